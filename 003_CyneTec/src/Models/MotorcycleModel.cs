/*
 * Persists one motorcycle in Realm, keyed by Vin, and links its detail model, SOS call, warranty
 * and lists of services, Fsc entries and user parts. Computed properties feed the display: helpers
 * build the nickname and image, flags test whether data is present, and Model.WarrantyModelOption
 * picks the warranty texts. Index is held only in memory and raises a change notification when it
 * changes.
 */
using System;
using System.Collections.Generic;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using Realms;

namespace CyneTec.Models
{
    public class MotorcycleModel : RealmObject, ITreasureProvider
    {
        [PrimaryKey]
        [Preserve]
        public string Vin { get; set; }

        [Preserve]
        public string EngineNo { get; set; }

        [Preserve]
        public DateTimeOffset? OwnerChangedDate { get; set; }

        [Preserve]
        public MotorcycleDetailModel Model { get; set; }

        [Preserve]
        public SosCallModel SosCall { get; set; }

        [Preserve]
        public WarrantyModel Warranty { get; set; }

        [Preserve]
        public IList<ServiceHistoryModel> Services { get; }

        [Preserve]
        public IList<FscModel> Fsc { get; }

        [Preserve]
        public IList<UserPartsModel> UsrParts { get; }

        /// <summary>
        /// Vin also serves as the ITreasureProvider identifier.
        /// </summary>
        public string TreasureId => Vin;

        public string MotorcycleNickName => MotorHelper.GetNickNameFromMotor(this, MotoNickNameType.NickNameWithModelName);
        public Microsoft.Maui.Controls.ImageSource MotorcycleImage => ImageSourceUtil.GetMotorcycleImage(Vin, Model.ModelImageUrl);
        public bool IsFscVisible => Fsc != null && Fsc.Count > 0;
        public bool IsSosCallVisible => SosCall != null;

        private int _index;

        /// <summary>
        /// Ignored keeps Index out of the Realm schema. The equality check stops a notification
        /// when an unchanged value is assigned.
        /// </summary>
        [Ignored]
        public int Index
        {
            get => _index;
            set
            {
                if (_index == value)
                {
                    return;
                }

                _index = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// For BIGBIKE both texts are null, so this is false. For EVBIKE or any other option it is
        /// true.
        /// </summary>
        public bool IsShowStandardWarranty => !string.IsNullOrEmpty(StandardWarrantyService) || !string.IsNullOrEmpty(StandardWarrantyMessage);

        /// <summary>
        /// EVBIKE gives the EV warranty text, BIGBIKE gives null, and any other value, including
        /// null, gives the standard text. Model must be set, because it is read directly.
        /// </summary>
        public string StandardWarrantyService => Model.WarrantyModelOption switch
        {
            "BIGBIKE" => null,
            "EVBIKE" => I18nHelper.Get("BikeDetailPage_Warranty_EvWarranty"),
            _ => I18nHelper.Get("BikeDetailPage_Warranty_StandardWarranty")
        };
        
        /// <summary>
        /// Only options other than BIGBIKE and EVBIKE get the message.
        /// </summary>
        public string StandardWarrantyMessage => Model.WarrantyModelOption == "BIGBIKE" || Model.WarrantyModelOption == "EVBIKE" ? null : I18nHelper.Get("BikeDetailPage_Warranty_Message");

    }
}
