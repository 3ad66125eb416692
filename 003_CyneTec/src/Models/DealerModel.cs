/*
 * Holds a dealer record that is stored in a Realm database and also bound directly to MAUI views.
 * Each persisted property reads and writes through Realm's GetValue and SetValue once the object
 * is managed. Before that, it uses a private backing field and raises a change notification. The
 * nested RealmHelper constructs instances, moves those backing fields into storage when an
 * unmanaged dealer is added, and supplies Id as the primary key. Properties marked [Ignored] stay
 * in memory: they format hours, ratings, holidays and distance from the stored fields and the
 * device position, and carry per-screen state such as favorite, bookmark and header flags.
 * Commands open phone, WhatsApp, Zalo and Facebook contact paths and toggle the bookmark through
 * IDataService.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Networking;
using Realms;
using CyneTec.Helpers;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;

namespace CyneTec.Models;

/// <summary>
/// Woven ties this class to the nested RealmHelper, which Realm calls to construct instances, to
/// move an unmanaged dealer's backing fields into storage, and to read its primary key.
/// </summary>
[Preserve(true, false)]
[Woven(typeof(RealmHelper))]
public class DealerModel : RealmObject
{
    /// <summary>
    /// Resolved by a field initializer, so it runs for both constructors, including the
    /// parameterless one that RealmHelper.CreateInstance uses; each dealer holds its own reference,
    /// and only WhatsAppCommand and FavoriteTapCommand call it.
    /// </summary>
    private readonly IDataService _dataService = ServiceHelper.GetService<IDataService>();

    /// <summary>
    /// Holds Id only while the dealer is unmanaged; once Realm manages the object, the getter reads
    /// storage and this field is no longer consulted.
    /// </summary>
    private string _id;

    /// <summary>
    /// Id is the primary key; RealmHelper.TryGetPrimaryKeyValue hands it to Realm, and CopyToRealm
    /// does not write it alongside the other fields.
    /// </summary>
    [PrimaryKey]
    [Preserve]
    [WovenProperty]
    public string Id
    {
        get
        {
            // IsManaged picks the source for every persisted property in this class: storage when
            // the object is attached to a realm, the backing field otherwise. A dealer built with
            // new, as the copy constructor does, therefore keeps its values purely in memory.
            if (IsManaged)
            {
                return (string)GetValue("Id");
            }

            return _id;
        }
        set
        {
            // Unmanaged writes update the field and raise PropertyChanged on every assignment,
            // with no equality check, unlike the [Ignored] properties further down, which return
            // early on an equal value.
            if (!IsManaged)
            {
                _id = value;
                RaisePropertyChanged(nameof(Id));
                return;
            }

            // The primary key is the only persisted property written through SetValueUnique
            // instead of SetValue.
            SetValueUnique("Id", value);
        }
    }

    /// <summary>
    /// Stored as text; ExpireDateExact parses it with the yyyyMMdd pattern, so a non-empty value
    /// must be an eight-digit year, month and day string.
    /// </summary>
    private string _expireDate;
    [Preserve]
    [WovenProperty]
    public string ExpireDate
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ExpireDate");
            }

            return _expireDate;
        }
        set
        {
            if (!IsManaged)
            {
                _expireDate = value;
                RaisePropertyChanged(nameof(ExpireDate));
                return;
            }

            SetValue("ExpireDate", value);
        }
    }

    /// <summary>
    /// Name feeds NormalizeName, DealerInfo and the bookmark tracking event in FavoriteTapCommand.
    /// Once NormalizeName has been read, changing Name does not refresh the cached normalized text.
    /// </summary>
    private string _name;
    [Preserve]
    [WovenProperty]
    public string Name
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("Name");
            }

            return _name;
        }
        set
        {
            if (!IsManaged)
            {
                _name = value;
                RaisePropertyChanged(nameof(Name));
                return;
            }

            SetValue("Name", value);
        }
    }

    /// <summary>
    /// Address feeds NormalizeAddress, whose cached value is likewise not refreshed after its first
    /// read.
    /// </summary>
    private string _address;
    [Preserve]
    [WovenProperty]
    public string Address
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("Address");
            }

            return _address;
        }
        set
        {
            if (!IsManaged)
            {
                _address = value;
                RaisePropertyChanged(nameof(Address));
                return;
            }

            SetValue("Address", value);
        }
    }

    /// <summary>
    /// Written only by the copy constructor and CopyToRealm; no other member of this class reads
    /// it.
    /// </summary>
    private string _secretKey;
    [Preserve]
    [WovenProperty]
    public string SecretKey
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("SecretKey");
            }

            return _secretKey;
        }
        set
        {
            if (!IsManaged)
            {
                _secretKey = value;
                RaisePropertyChanged(nameof(SecretKey));
                return;
            }

            SetValue("SecretKey", value);
        }
    }

    /// <summary>
    /// Lazily cached. The first read stores ConvertStringToUnSigned applied to Name, or an empty
    /// string when Name is null. Because the empty string is non-null, it is cached too, so later
    /// reads never recompute even if Name has since been set.
    /// </summary>
    private string _normalizeName;
    [Ignored]
    public string NormalizeName => _normalizeName ?? (_normalizeName = Name?.ConvertStringToUnSigned() ?? string.Empty);

    /// <summary>
    /// Same one-time caching as NormalizeName, applied to Address; the copy constructor does not
    /// carry it over, so a copied dealer recomputes it from its own Address on first read.
    /// </summary>
    private string _normalizeAddress;
    [Ignored]
    public string NormalizeAddress => _normalizeAddress ?? (_normalizeAddress = Address?.ConvertStringToUnSigned() ?? string.Empty);

    /// <summary>
    /// ImageFileName returns this only when Uri.IsWellFormedUriString accepts it as an absolute
    /// URI; anything else falls back to DealerDefaultImage.
    /// </summary>
    private string _imageUrl;
    [Preserve]
    [WovenProperty]
    public string ImageUrl
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ImageUrl");
            }

            return _imageUrl;
        }
        set
        {
            if (!IsManaged)
            {
                _imageUrl = value;
                RaisePropertyChanged(nameof(ImageUrl));
                return;
            }

            SetValue("ImageUrl", value);
        }
    }

    private string _locationProvinceId;
    [Preserve]
    [WovenProperty]
    public string LocationProvinceId
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("LocationProvinceId");
            }

            return _locationProvinceId;
        }
        set
        {
            if (!IsManaged)
            {
                _locationProvinceId = value;
                RaisePropertyChanged(nameof(LocationProvinceId));
                return;
            }

            SetValue("LocationProvinceId", value);
        }
    }

    private string _locationDistrictId;
    [Preserve]
    [WovenProperty]
    public string LocationDistrictId
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("LocationDistrictId");
            }

            return _locationDistrictId;
        }
        set
        {
            if (!IsManaged)
            {
                _locationDistrictId = value;
                RaisePropertyChanged(nameof(LocationDistrictId));
                return;
            }

            SetValue("LocationDistrictId", value);
        }
    }

    /// <summary>
    /// Nullable, so a dealer without coordinates can be told apart from one at zero. Latitude maps
    /// null to 0, while IsShowMap, Distance and DistanceDisplay each require both coordinates to
    /// have a value.
    /// </summary>
    private double? _locationLatitude;
    [Preserve]
    [WovenProperty]
    public double? LocationLatitude
    {
        get
        {
            if (IsManaged)
            {
                return (double?)GetValue("LocationLatitude");
            }

            return _locationLatitude;
        }
        set
        {
            if (!IsManaged)
            {
                _locationLatitude = value;
                RaisePropertyChanged(nameof(LocationLatitude));
                return;
            }

            SetValue("LocationLatitude", value);
        }
    }

    /// <summary>
    /// Distance clamps this into the range -180 to 180 only while building a Location; the stored
    /// value itself is never changed.
    /// </summary>
    private double? _locationLongitude;
    [Preserve]
    [WovenProperty]
    public double? LocationLongitude
    {
        get
        {
            if (IsManaged)
            {
                return (double?)GetValue("LocationLongitude");
            }

            return _locationLongitude;
        }
        set
        {
            if (!IsManaged)
            {
                _locationLongitude = value;
                RaisePropertyChanged(nameof(LocationLongitude));
                return;
            }

            SetValue("LocationLongitude", value);
        }
    }

    /// <summary>
    /// ContTel1 is the only number a command here dials. ContTel2 to ContTel5 are stored and
    /// copied, but no other member of this class reads them.
    /// </summary>
    private string _contTel1;
    [Preserve]
    [WovenProperty]
    public string ContTel1
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContTel1");
            }

            return _contTel1;
        }
        set
        {
            if (!IsManaged)
            {
                _contTel1 = value;
                RaisePropertyChanged(nameof(ContTel1));
                return;
            }

            SetValue("ContTel1", value);
        }
    }

    private string _contTel2;
    [Preserve]
    [WovenProperty]
    public string ContTel2
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContTel2");
            }

            return _contTel2;
        }
        set
        {
            if (!IsManaged)
            {
                _contTel2 = value;
                RaisePropertyChanged(nameof(ContTel2));
                return;
            }

            SetValue("ContTel2", value);
        }
    }

    private string _contTel3;
    [Preserve]
    [WovenProperty]
    public string ContTel3
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContTel3");
            }

            return _contTel3;
        }
        set
        {
            if (!IsManaged)
            {
                _contTel3 = value;
                RaisePropertyChanged(nameof(ContTel3));
                return;
            }

            SetValue("ContTel3", value);
        }
    }

    private string _contTel4;
    [Preserve]
    [WovenProperty]
    public string ContTel4
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContTel4");
            }

            return _contTel4;
        }
        set
        {
            if (!IsManaged)
            {
                _contTel4 = value;
                RaisePropertyChanged(nameof(ContTel4));
                return;
            }

            SetValue("ContTel4", value);
        }
    }

    private string _contTel5;
    [Preserve]
    [WovenProperty]
    public string ContTel5
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContTel5");
            }

            return _contTel5;
        }
        set
        {
            if (!IsManaged)
            {
                _contTel5 = value;
                RaisePropertyChanged(nameof(ContTel5));
                return;
            }

            SetValue("ContTel5", value);
        }
    }

    /// <summary>
    /// The five mail fields are stored and copied only; no member of this class reads them.
    /// </summary>
    private string _contMail1;
    [Preserve]
    [WovenProperty]
    public string ContMail1
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContMail1");
            }

            return _contMail1;
        }
        set
        {
            if (!IsManaged)
            {
                _contMail1 = value;
                RaisePropertyChanged(nameof(ContMail1));
                return;
            }

            SetValue("ContMail1", value);
        }
    }

    private string _contMail2;
    [Preserve]
    [WovenProperty]
    public string ContMail2
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContMail2");
            }

            return _contMail2;
        }
        set
        {
            if (!IsManaged)
            {
                _contMail2 = value;
                RaisePropertyChanged(nameof(ContMail2));
                return;
            }

            SetValue("ContMail2", value);
        }
    }

    private string _contMail3;
    [Preserve]
    [WovenProperty]
    public string ContMail3
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContMail3");
            }

            return _contMail3;
        }
        set
        {
            if (!IsManaged)
            {
                _contMail3 = value;
                RaisePropertyChanged(nameof(ContMail3));
                return;
            }

            SetValue("ContMail3", value);
        }
    }

    private string _contMail4;
    [Preserve]
    [WovenProperty]
    public string ContMail4
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContMail4");
            }

            return _contMail4;
        }
        set
        {
            if (!IsManaged)
            {
                _contMail4 = value;
                RaisePropertyChanged(nameof(ContMail4));
                return;
            }

            SetValue("ContMail4", value);
        }
    }

    private string _contMail5;
    [Preserve]
    [WovenProperty]
    public string ContMail5
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContMail5");
            }

            return _contMail5;
        }
        set
        {
            if (!IsManaged)
            {
                _contMail5 = value;
                RaisePropertyChanged(nameof(ContMail5));
                return;
            }

            SetValue("ContMail5", value);
        }
    }

    private string _contWebsiteUrl;
    [Preserve]
    [WovenProperty]
    public string ContWebsiteUrl
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContWebsiteUrl");
            }

            return _contWebsiteUrl;
        }
        set
        {
            if (!IsManaged)
            {
                _contWebsiteUrl = value;
                RaisePropertyChanged(nameof(ContWebsiteUrl));
                return;
            }

            SetValue("ContWebsiteUrl", value);
        }
    }

    /// <summary>
    /// ZaloCommand opens this through IBrowserService only when Uri.IsWellFormedUriString accepts
    /// it as relative or absolute.
    /// </summary>
    private string _contZaloUrl;
    [Preserve]
    [WovenProperty]
    public string ContZaloUrl
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContZaloUrl");
            }

            return _contZaloUrl;
        }
        set
        {
            if (!IsManaged)
            {
                _contZaloUrl = value;
                RaisePropertyChanged(nameof(ContZaloUrl));
                return;
            }

            SetValue("ContZaloUrl", value);
        }
    }

    /// <summary>
    /// FacebookMessengerCommand applies the same well-formedness check as ZaloCommand before
    /// opening this value.
    /// </summary>
    private string _contFacebookUrl;
    [Preserve]
    [WovenProperty]
    public string ContFacebookUrl
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContFacebookUrl");
            }

            return _contFacebookUrl;
        }
        set
        {
            if (!IsManaged)
            {
                _contFacebookUrl = value;
                RaisePropertyChanged(nameof(ContFacebookUrl));
                return;
            }

            SetValue("ContFacebookUrl", value);
        }
    }

    private string _contWhatappUrl;
    [Preserve]
    [WovenProperty]
    public string ContWhatappUrl
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ContWhatappUrl");
            }

            return _contWhatappUrl;
        }
        set
        {
            if (!IsManaged)
            {
                _contWhatappUrl = value;
                RaisePropertyChanged(nameof(ContWhatappUrl));
                return;
            }

            SetValue("ContWhatappUrl", value);
        }
    }

    private string _capCategory;
    [Preserve]
    [WovenProperty]
    public string CapCategory
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("CapCategory");
            }

            return _capCategory;
        }
        set
        {
            if (!IsManaged)
            {
                _capCategory = value;
                RaisePropertyChanged(nameof(CapCategory));
                return;
            }

            SetValue("CapCategory", value);
        }
    }

    /// <summary>
    /// The Cap counts are plain ints. When skipDefaults is set, CopyToRealm skips any that are
    /// zero, so a zero never overwrites what storage already holds.
    /// </summary>
    private int _capMechanicNum;
    [Preserve]
    [WovenProperty]
    public int CapMechanicNum
    {
        get
        {
            if (IsManaged)
            {
                return (int)GetValue("CapMechanicNum");
            }

            return _capMechanicNum;
        }
        set
        {
            if (!IsManaged)
            {
                _capMechanicNum = value;
                RaisePropertyChanged(nameof(CapMechanicNum));
                return;
            }

            SetValue("CapMechanicNum", value);
        }
    }

    private int _capLiftNum;
    [Preserve]
    [WovenProperty]
    public int CapLiftNum
    {
        get
        {
            if (IsManaged)
            {
                return (int)GetValue("CapLiftNum");
            }

            return _capLiftNum;
        }
        set
        {
            if (!IsManaged)
            {
                _capLiftNum = value;
                RaisePropertyChanged(nameof(CapLiftNum));
                return;
            }

            SetValue("CapLiftNum", value);
        }
    }

    private int _capYtaGoldNum;
    [Preserve]
    [WovenProperty]
    public int CapYtaGoldNum
    {
        get
        {
            if (IsManaged)
            {
                return (int)GetValue("CapYtaGoldNum");
            }

            return _capYtaGoldNum;
        }
        set
        {
            if (!IsManaged)
            {
                _capYtaGoldNum = value;
                RaisePropertyChanged(nameof(CapYtaGoldNum));
                return;
            }

            SetValue("CapYtaGoldNum", value);
        }
    }

    private int _capYtaSilverNum;
    [Preserve]
    [WovenProperty]
    public int CapYtaSilverNum
    {
        get
        {
            if (IsManaged)
            {
                return (int)GetValue("CapYtaSilverNum");
            }

            return _capYtaSilverNum;
        }
        set
        {
            if (!IsManaged)
            {
                _capYtaSilverNum = value;
                RaisePropertyChanged(nameof(CapYtaSilverNum));
                return;
            }

            SetValue("CapYtaSilverNum", value);
        }
    }

    private int _capYtaBronzeNum;
    [Preserve]
    [WovenProperty]
    public int CapYtaBronzeNum
    {
        get
        {
            if (IsManaged)
            {
                return (int)GetValue("CapYtaBronzeNum");
            }

            return _capYtaBronzeNum;
        }
        set
        {
            if (!IsManaged)
            {
                _capYtaBronzeNum = value;
                RaisePropertyChanged(nameof(CapYtaBronzeNum));
                return;
            }

            SetValue("CapYtaBronzeNum", value);
        }
    }

    /// <summary>
    /// Opening and closing times are kept as four-digit hhmm strings. ParseTimeSpan turns them into
    /// display text, for example 0830 becomes 08:30, and IsInTime compares them with the dealer's
    /// current time.
    /// </summary>
    private string _bizhourWeekdayOpenTime;
    [Preserve]
    [WovenProperty]
    public string BizhourWeekdayOpenTime
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("BizhourWeekdayOpenTime");
            }

            return _bizhourWeekdayOpenTime;
        }
        set
        {
            if (!IsManaged)
            {
                _bizhourWeekdayOpenTime = value;
                RaisePropertyChanged(nameof(BizhourWeekdayOpenTime));
                return;
            }

            SetValue("BizhourWeekdayOpenTime", value);
        }
    }

    private string _bizhourWeekdayCloseTime;
    [Preserve]
    [WovenProperty]
    public string BizhourWeekdayCloseTime
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("BizhourWeekdayCloseTime");
            }

            return _bizhourWeekdayCloseTime;
        }
        set
        {
            if (!IsManaged)
            {
                _bizhourWeekdayCloseTime = value;
                RaisePropertyChanged(nameof(BizhourWeekdayCloseTime));
                return;
            }

            SetValue("BizhourWeekdayCloseTime", value);
        }
    }

    private string _bizhourSaturdayOpenTime;
    [Preserve]
    [WovenProperty]
    public string BizhourSaturdayOpenTime
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("BizhourSaturdayOpenTime");
            }

            return _bizhourSaturdayOpenTime;
        }
        set
        {
            if (!IsManaged)
            {
                _bizhourSaturdayOpenTime = value;
                RaisePropertyChanged(nameof(BizhourSaturdayOpenTime));
                return;
            }

            SetValue("BizhourSaturdayOpenTime", value);
        }
    }

    private string _bizhourSaturdayCloseTime;
    [Preserve]
    [WovenProperty]
    public string BizhourSaturdayCloseTime
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("BizhourSaturdayCloseTime");
            }

            return _bizhourSaturdayCloseTime;
        }
        set
        {
            if (!IsManaged)
            {
                _bizhourSaturdayCloseTime = value;
                RaisePropertyChanged(nameof(BizhourSaturdayCloseTime));
                return;
            }

            SetValue("BizhourSaturdayCloseTime", value);
        }
    }

    private string _bizhourSundayOpenTime;
    [Preserve]
    [WovenProperty]
    public string BizhourSundayOpenTime
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("BizhourSundayOpenTime");
            }

            return _bizhourSundayOpenTime;
        }
        set
        {
            if (!IsManaged)
            {
                _bizhourSundayOpenTime = value;
                RaisePropertyChanged(nameof(BizhourSundayOpenTime));
                return;
            }

            SetValue("BizhourSundayOpenTime", value);
        }
    }

    private string _bizhourSundayCloseTime;
    [Preserve]
    [WovenProperty]
    public string BizhourSundayCloseTime
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("BizhourSundayCloseTime");
            }

            return _bizhourSundayCloseTime;
        }
        set
        {
            if (!IsManaged)
            {
                _bizhourSundayCloseTime = value;
                RaisePropertyChanged(nameof(BizhourSundayCloseTime));
                return;
            }

            SetValue("BizhourSundayCloseTime", value);
        }
    }

    /// <summary>
    /// IsInTime passes this to DealerHelper.GetTimeZoneFromApi and adds the returned value as hours
    /// to UTC to get the dealer's current time of day.
    /// </summary>
    private string _bizhourTimezone;
    [Preserve]
    [WovenProperty]
    public string BizhourTimezone
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("BizhourTimezone");
            }

            return _bizhourTimezone;
        }
        set
        {
            if (!IsManaged)
            {
                _bizhourTimezone = value;
                RaisePropertyChanged(nameof(BizhourTimezone));
                return;
            }

            SetValue("BizhourTimezone", value);
        }
    }

    /// <summary>
    /// The seven Bizday flags mark trading days. Holiday lists each day whose flag is false, and
    /// IsOpenToday requires today's flag to be true before it checks hours.
    /// </summary>
    private bool _bizdaySunFlg;
    [Preserve]
    [WovenProperty]
    public bool BizdaySunFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("BizdaySunFlg");
            }

            return _bizdaySunFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _bizdaySunFlg = value;
                RaisePropertyChanged(nameof(BizdaySunFlg));
                return;
            }

            SetValue("BizdaySunFlg", value);
        }
    }

    private bool _bizdayMonFlg;
    [Preserve]
    [WovenProperty]
    public bool BizdayMonFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("BizdayMonFlg");
            }

            return _bizdayMonFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _bizdayMonFlg = value;
                RaisePropertyChanged(nameof(BizdayMonFlg));
                return;
            }

            SetValue("BizdayMonFlg", value);
        }
    }

    private bool _bizdayTueFlg;
    [Preserve]
    [WovenProperty]
    public bool BizdayTueFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("BizdayTueFlg");
            }

            return _bizdayTueFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _bizdayTueFlg = value;
                RaisePropertyChanged(nameof(BizdayTueFlg));
                return;
            }

            SetValue("BizdayTueFlg", value);
        }
    }

    private bool _bizdayWedFlg;
    [Preserve]
    [WovenProperty]
    public bool BizdayWedFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("BizdayWedFlg");
            }

            return _bizdayWedFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _bizdayWedFlg = value;
                RaisePropertyChanged(nameof(BizdayWedFlg));
                return;
            }

            SetValue("BizdayWedFlg", value);
        }
    }

    private bool _bizdayThuFlg;
    [Preserve]
    [WovenProperty]
    public bool BizdayThuFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("BizdayThuFlg");
            }

            return _bizdayThuFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _bizdayThuFlg = value;
                RaisePropertyChanged(nameof(BizdayThuFlg));
                return;
            }

            SetValue("BizdayThuFlg", value);
        }
    }

    private bool _bizdayFriFlg;
    [Preserve]
    [WovenProperty]
    public bool BizdayFriFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("BizdayFriFlg");
            }

            return _bizdayFriFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _bizdayFriFlg = value;
                RaisePropertyChanged(nameof(BizdayFriFlg));
                return;
            }

            SetValue("BizdayFriFlg", value);
        }
    }

    private bool _bizdaySatFlg;
    [Preserve]
    [WovenProperty]
    public bool BizdaySatFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("BizdaySatFlg");
            }

            return _bizdaySatFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _bizdaySatFlg = value;
                RaisePropertyChanged(nameof(BizdaySatFlg));
                return;
            }

            SetValue("BizdaySatFlg", value);
        }
    }

    /// <summary>
    /// This and the other service, facility and certification flags feed IsShowFacility, which is
    /// true as soon as any flag it lists is set.
    /// </summary>
    private bool _servRoadsvceFlg;
    [Preserve]
    [WovenProperty]
    public bool ServRoadsvceFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("ServRoadsvceFlg");
            }

            return _servRoadsvceFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _servRoadsvceFlg = value;
                RaisePropertyChanged(nameof(ServRoadsvceFlg));
                return;
            }

            SetValue("ServRoadsvceFlg", value);
        }
    }

    private bool _facilFastpitFlg;
    [Preserve]
    [WovenProperty]
    public bool FacilFastpitFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("FacilFastpitFlg");
            }

            return _facilFastpitFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _facilFastpitFlg = value;
                RaisePropertyChanged(nameof(FacilFastpitFlg));
                return;
            }

            SetValue("FacilFastpitFlg", value);
        }
    }

    private bool _facilRpitFlg;
    [Preserve]
    [WovenProperty]
    public bool FacilRpitFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("FacilRpitFlg");
            }

            return _facilRpitFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _facilRpitFlg = value;
                RaisePropertyChanged(nameof(FacilRpitFlg));
                return;
            }

            SetValue("FacilRpitFlg", value);
        }
    }

    private bool _facilFireadyFlg;
    [Preserve]
    [WovenProperty]
    public bool FacilFireadyFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("FacilFireadyFlg");
            }

            return _facilFireadyFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _facilFireadyFlg = value;
                RaisePropertyChanged(nameof(FacilFireadyFlg));
                return;
            }

            SetValue("FacilFireadyFlg", value);
        }
    }

    private bool _facilAcsFlg;
    [Preserve]
    [WovenProperty]
    public bool FacilAcsFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("FacilAcsFlg");
            }

            return _facilAcsFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _facilAcsFlg = value;
                RaisePropertyChanged(nameof(FacilAcsFlg));
                return;
            }

            SetValue("FacilAcsFlg", value);
        }
    }

    private bool _servSamedayFlg;
    [Preserve]
    [WovenProperty]
    public bool ServSamedayFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("ServSamedayFlg");
            }

            return _servSamedayFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _servSamedayFlg = value;
                RaisePropertyChanged(nameof(ServSamedayFlg));
                return;
            }

            SetValue("ServSamedayFlg", value);
        }
    }

    private bool _servServrsvFlg;
    [Preserve]
    [WovenProperty]
    public bool ServServrsvFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("ServServrsvFlg");
            }

            return _servServrsvFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _servServrsvFlg = value;
                RaisePropertyChanged(nameof(ServServrsvFlg));
                return;
            }

            SetValue("ServServrsvFlg", value);
        }
    }

    private bool _bengkelJagaFlg;
    [Preserve]
    [WovenProperty]
    public bool BengkelJagaFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("BengkelJagaFlg");
            }

            return _bengkelJagaFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _bengkelJagaFlg = value;
                RaisePropertyChanged(nameof(BengkelJagaFlg));
                return;
            }

            SetValue("BengkelJagaFlg", value);
        }
    }

    private string _facilExtra;
    [Preserve]
    [WovenProperty]
    public string FacilExtra
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("FacilExtra");
            }

            return _facilExtra;
        }
        set
        {
            if (!IsManaged)
            {
                _facilExtra = value;
                RaisePropertyChanged(nameof(FacilExtra));
                return;
            }

            SetValue("FacilExtra", value);
        }
    }

    /// <summary>
    /// The rating averages are nullable; each matching Display property returns an empty string for
    /// null and otherwise one decimal place.
    /// </summary>
    private double? _serviceRatingAvg;
    [Preserve]
    [WovenProperty]
    public double? ServiceRatingAvg
    {
        get
        {
            if (IsManaged)
            {
                return (double?)GetValue("ServiceRatingAvg");
            }

            return _serviceRatingAvg;
        }
        set
        {
            if (!IsManaged)
            {
                _serviceRatingAvg = value;
                RaisePropertyChanged(nameof(ServiceRatingAvg));
                return;
            }

            SetValue("ServiceRatingAvg", value);
        }
    }

    /// <summary>
    /// The rating counts are nullable; each matching NumFormat property renders null as an empty
    /// string and a value in parentheses with group separators.
    /// </summary>
    private int? _serviceRatingNum;
    [Preserve]
    [WovenProperty]
    public int? ServiceRatingNum
    {
        get
        {
            if (IsManaged)
            {
                return (int?)GetValue("ServiceRatingNum");
            }

            return _serviceRatingNum;
        }
        set
        {
            if (!IsManaged)
            {
                _serviceRatingNum = value;
                RaisePropertyChanged(nameof(ServiceRatingNum));
                return;
            }

            SetValue("ServiceRatingNum", value);
        }
    }

    private double? _salesRatingAvg;
    [Preserve]
    [WovenProperty]
    public double? SalesRatingAvg
    {
        get
        {
            if (IsManaged)
            {
                return (double?)GetValue("SalesRatingAvg");
            }

            return _salesRatingAvg;
        }
        set
        {
            if (!IsManaged)
            {
                _salesRatingAvg = value;
                RaisePropertyChanged(nameof(SalesRatingAvg));
                return;
            }

            SetValue("SalesRatingAvg", value);
        }
    }

    private int? _salesRatingNum;
    [Preserve]
    [WovenProperty]
    public int? SalesRatingNum
    {
        get
        {
            if (IsManaged)
            {
                return (int?)GetValue("SalesRatingNum");
            }

            return _salesRatingNum;
        }
        set
        {
            if (!IsManaged)
            {
                _salesRatingNum = value;
                RaisePropertyChanged(nameof(SalesRatingNum));
                return;
            }

            SetValue("SalesRatingNum", value);
        }
    }

    private double? _dealerRatingAvg;
    [Preserve]
    [WovenProperty]
    public double? DealerRatingAvg
    {
        get
        {
            if (IsManaged)
            {
                return (double?)GetValue("DealerRatingAvg");
            }

            return _dealerRatingAvg;
        }
        set
        {
            if (!IsManaged)
            {
                _dealerRatingAvg = value;
                RaisePropertyChanged(nameof(DealerRatingAvg));
                return;
            }

            SetValue("DealerRatingAvg", value);
        }
    }

    private int? _dealerRatingNum;
    [Preserve]
    [WovenProperty]
    public int? DealerRatingNum
    {
        get
        {
            if (IsManaged)
            {
                return (int?)GetValue("DealerRatingNum");
            }

            return _dealerRatingNum;
        }
        set
        {
            if (!IsManaged)
            {
                _dealerRatingNum = value;
                RaisePropertyChanged(nameof(DealerRatingNum));
                return;
            }

            SetValue("DealerRatingNum", value);
        }
    }

    private string _servExtra;
    [Preserve]
    [WovenProperty]
    public string ServExtra
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("ServExtra");
            }

            return _servExtra;
        }
        set
        {
            if (!IsManaged)
            {
                _servExtra = value;
                RaisePropertyChanged(nameof(ServExtra));
                return;
            }

            SetValue("ServExtra", value);
        }
    }

    private bool _facilKsgpitFlg;
    [Preserve]
    [WovenProperty]
    public bool FacilKsgpitFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("FacilKsgpitFlg");
            }

            return _facilKsgpitFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _facilKsgpitFlg = value;
                RaisePropertyChanged(nameof(FacilKsgpitFlg));
                return;
            }

            SetValue("FacilKsgpitFlg", value);
        }
    }

    private bool _certifAcsFlg;
    [Preserve]
    [WovenProperty]
    public bool CertifAcsFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("CertifAcsFlg");
            }

            return _certifAcsFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _certifAcsFlg = value;
                RaisePropertyChanged(nameof(CertifAcsFlg));
                return;
            }

            SetValue("CertifAcsFlg", value);
        }
    }

    private bool _certifAcsstarFlg;
    [Preserve]
    [WovenProperty]
    public bool CertifAcsstarFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("CertifAcsstarFlg");
            }

            return _certifAcsstarFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _certifAcsstarFlg = value;
                RaisePropertyChanged(nameof(CertifAcsstarFlg));
                return;
            }

            SetValue("CertifAcsstarFlg", value);
        }
    }

    private bool _certifPmrshopbenkelFlg;
    [Preserve]
    [WovenProperty]
    public bool CertifPmrshopbenkelFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("CertifPmrshopbenkelFlg");
            }

            return _certifPmrshopbenkelFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _certifPmrshopbenkelFlg = value;
                RaisePropertyChanged(nameof(CertifPmrshopbenkelFlg));
                return;
            }

            SetValue("CertifPmrshopbenkelFlg", value);
        }
    }

    private bool _certifPmrshopFlg;
    [Preserve]
    [WovenProperty]
    public bool CertifPmrshopFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("CertifPmrshopFlg");
            }

            return _certifPmrshopFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _certifPmrshopFlg = value;
                RaisePropertyChanged(nameof(CertifPmrshopFlg));
                return;
            }

            SetValue("CertifPmrshopFlg", value);
        }
    }

    private bool _sosMailFlg;
    [Preserve]
    [WovenProperty]
    public bool SosMailFlg
    {
        get
        {
            if (IsManaged)
            {
                return (bool)GetValue("SosMailFlg");
            }

            return _sosMailFlg;
        }
        set
        {
            if (!IsManaged)
            {
                _sosMailFlg = value;
                RaisePropertyChanged(nameof(SosMailFlg));
                return;
            }

            SetValue("SosMailFlg", value);
        }
    }

    private string _mechanics;
    [Preserve]
    [WovenProperty]
    public string Mechanics
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("Mechanics");
            }

            return _mechanics;
        }
        set
        {
            if (!IsManaged)
            {
                _mechanics = value;
                RaisePropertyChanged(nameof(Mechanics));
                return;
            }

            SetValue("Mechanics", value);
        }
    }

    /// <summary>
    /// Open and Close are stored separately from the Bizhour times; IsOpenToday and the hour
    /// display properties read only the Bizhour fields.
    /// </summary>
    private string _open;
    [Preserve]
    [WovenProperty]
    public string Open
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("Open");
            }

            return _open;
        }
        set
        {
            if (!IsManaged)
            {
                _open = value;
                RaisePropertyChanged(nameof(Open));
                return;
            }

            SetValue("Open", value);
        }
    }

    private string _close;
    [Preserve]
    [WovenProperty]
    public string Close
    {
        get
        {
            if (IsManaged)
            {
                return (string)GetValue("Close");
            }

            return _close;
        }
        set
        {
            if (!IsManaged)
            {
                _close = value;
                RaisePropertyChanged(nameof(Close));
                return;
            }

            SetValue("Close", value);
        }
    }

    /// <summary>
    /// Held only in memory, because [Ignored] keeps it out of the realm schema, and carried over by
    /// the copy constructor; assigning the current value raises no event.
    /// </summary>
    private int _countCorrectWordOnSearch;

    [Ignored]
    public int CountCorrectWordOnSearch
    {
        get => _countCorrectWordOnSearch;
        set
        {
            if (_countCorrectWordOnSearch == value)
            {
                return;
            }

            _countCorrectWordOnSearch = value;
            RaisePropertyChanged(nameof(CountCorrectWordOnSearch));
        }
    }

    /// <summary>
    /// The image-source strings below are view state kept out of the realm. An ordinal string
    /// comparison suppresses notifications when the same path is assigned again, and null equals
    /// null under that comparison.
    /// </summary>
    private string _fiShopImageSource;

    [Ignored]
    public string FiShopImageSource
    {
        get => _fiShopImageSource;
        set
        {
            if (string.Equals(_fiShopImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _fiShopImageSource = value;
            RaisePropertyChanged(nameof(FiShopImageSource));
        }
    }

    private string _skyImageSource;

    [Ignored]
    public string SkyImageSource
    {
        get => _skyImageSource;
        set
        {
            if (string.Equals(_skyImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _skyImageSource = value;
            RaisePropertyChanged(nameof(SkyImageSource));
        }
    }

    private string _ksgImageSource;

    [Ignored]
    public string KsgImageSource
    {
        get => _ksgImageSource;
        set
        {
            if (string.Equals(_ksgImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _ksgImageSource = value;
            RaisePropertyChanged(nameof(KsgImageSource));
        }
    }
    
    private string _samedayImageSource;

    [Ignored]
    public string SamedayImageSource
    {
        get => _samedayImageSource;
        set
        {
            if (string.Equals(_samedayImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _samedayImageSource = value;
            RaisePropertyChanged(nameof(SamedayImageSource));
        }
    }
    
    private string _bookingImageSource;

    [Ignored]
    public string BookingImageSource
    {
        get => _bookingImageSource;
        set
        {
            if (string.Equals(_bookingImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _bookingImageSource = value;
            RaisePropertyChanged(nameof(BookingImageSource));
        }
    }
    
    private string _fastPitImageSource;

    [Ignored]
    public string FastPitImageSource
    {
        get => _fastPitImageSource;
        set
        {
            if (string.Equals(_fastPitImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _fastPitImageSource = value;
            RaisePropertyChanged(nameof(FastPitImageSource));
        }
    }
    
    private string _pmrShopImageSource;

    [Ignored]
    public string PMRShopImageSource
    {
        get => _pmrShopImageSource;
        set
        {
            if (string.Equals(_pmrShopImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _pmrShopImageSource = value;
            RaisePropertyChanged(nameof(PMRShopImageSource));
        }
    }
    
    private string _pmrShopBenkelImageSource;

    [Ignored]
    public string PMRShopBenkelImageSource
    {
        get => _pmrShopBenkelImageSource;
        set
        {
            if (string.Equals(_pmrShopBenkelImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _pmrShopBenkelImageSource = value;
            RaisePropertyChanged(nameof(PMRShopBenkelImageSource));
        }
    }

    private string _acsImageSource;

    [Ignored]
    public string ACSImageSource
    {
        get => _acsImageSource;
        set
        {
            if (string.Equals(_acsImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _acsImageSource = value;
            RaisePropertyChanged(nameof(ACSImageSource));
        }
    }
    
    private string _acsStarImageSource;

    [Ignored]
    public string ACSStarImageSource
    {
        get => _acsStarImageSource;
        set
        {
            if (string.Equals(_acsStarImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _acsStarImageSource = value;
            RaisePropertyChanged(nameof(ACSStarImageSource));
        }
    }

    private string _rpitImageSource;

    [Ignored]
    public string RPitImageSource
    {
        get => _rpitImageSource;
        set
        {
            if (string.Equals(_rpitImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _rpitImageSource = value;
            RaisePropertyChanged(nameof(RPitImageSource));
        }
    }
    
    private string _bengkelJagaImageSource;

    [Ignored]
    public string BengkelJagaImageSource
    {
        get => _bengkelJagaImageSource;
        set
        {
            if (string.Equals(_bengkelJagaImageSource, value, StringComparison.Ordinal))
            {
                return;
            }

            _bengkelJagaImageSource = value;
            RaisePropertyChanged(nameof(BengkelJagaImageSource));
        }
    }

    private bool _isVisibleBookmark;

    [Ignored]
    public bool IsVisibleBookmark
    {
        get => _isVisibleBookmark;
        set
        {
            if (_isVisibleBookmark == value)
            {
                return;
            }

            _isVisibleBookmark = value;
            RaisePropertyChanged(nameof(IsVisibleBookmark));
        }
    }

    /// <summary>
    /// FavoriteTapCommand reads this on the dealer passed to it and does nothing while it is true.
    /// </summary>
    private bool _isDisableBookmarkInteraction;

    [Ignored]
    public bool IsDisableBookmarkInteraction
    {
        get => _isDisableBookmarkInteraction;
        set
        {
            if (_isDisableBookmarkInteraction == value)
            {
                return;
            }

            _isDisableBookmarkInteraction = value;
            RaisePropertyChanged(nameof(IsDisableBookmarkInteraction));
        }
    }

    private string _skyImageSourceInDealerPage;

    [Ignored]
    public string SkyImageSourceInDealerPage
    {
        get => _skyImageSourceInDealerPage;
        set
        {
            if (string.Equals(_skyImageSourceInDealerPage, value, StringComparison.Ordinal))
            {
                return;
            }

            _skyImageSourceInDealerPage = value;
            RaisePropertyChanged(nameof(SkyImageSourceInDealerPage));
        }
    }

    /// <summary>
    /// Null coordinates become 0 here, so code that must know whether a position exists should
    /// check IsShowMap or the nullable properties instead.
    /// </summary>
    [Ignored]
    public double Longitude => LocationLongitude ?? 0;
    [Ignored]
    public double Latitude => LocationLatitude ?? 0;

    /// <summary>A dealer with both coordinates can be shown on the map.</summary>
    public bool IsShowMap => LocationLatitude.HasValue && LocationLongitude.HasValue;
    
    /// <summary>
    /// Returns an empty string when the stored time is null or does not fit hhmm.
    /// IsVisibleOperationHourWeekday treats two empty weekday values as hidden.
    /// </summary>
    [Ignored]
    public string WeekdayOpeningHour => ParseTimeSpan(BizhourWeekdayOpenTime);
    
    /// <summary>
    /// Same parsing as WeekdayOpeningHour, applied to the weekday closing time.
    /// </summary>
    [Ignored]
    public string WeekdayClosingHour => ParseTimeSpan(BizhourWeekdayCloseTime);

    /// <summary>
    /// Saturday and Sunday use their own stored times instead of the weekday pair; an unparsable
    /// value yields an empty string, as for weekdays.
    /// </summary>
    [Ignored]
    public string SaturdayClosingHour => ParseTimeSpan(BizhourSaturdayCloseTime);

    [Ignored]
    public string SaturdayOpeningHour => ParseTimeSpan(BizhourSaturdayOpenTime);

    [Ignored]
    public string SundayClosingHour => ParseTimeSpan(BizhourSundayCloseTime);

    [Ignored]
    public string SundayOpeningHour => ParseTimeSpan(BizhourSundayOpenTime);
    
    /// <summary>
    /// Distance is double.MaxValue when either position is unknown, so such dealers are never
    /// highlighted; otherwise any dealer closer than 10 km is.
    /// </summary>
    [Ignored]
    public bool IsHighLightDistance => Distance < 10d;
    
    /// <summary>
    /// Compares the nullable count with 0, so only an actual value of 0 returns false; a null count
    /// returns true.
    /// </summary>
    [Ignored]
    public bool IsDisplayServiceRatingNum => ServiceRatingNum != 0;
    
    [Ignored]
    public bool IsDisplaySalesRatingNum => SalesRatingNum != 0;
    
    /// <summary>
    /// The format #.0 keeps one decimal and drops a leading zero. In a culture using a dot, 4.56
    /// gives 4.6 and 0.5 gives .5; null gives an empty string.
    /// </summary>
    [Ignored]
    public string ServiceRatingAvgDisplay => !ServiceRatingAvg.HasValue ? string.Empty : string.Format("{0:#.0}", ServiceRatingAvg);
    
    [Ignored]
    public string SalesRatingAvgDisplay => !SalesRatingAvg.HasValue ? string.Empty : string.Format("{0:#.0}", SalesRatingAvg);
    
    [Ignored]
    public string DealerRatingAvgDisplay => !DealerRatingAvg.HasValue ? string.Empty : string.Format("{0:#.0}", DealerRatingAvg);
    
    /// <summary>
    /// Joins without a space, for example Name A and Id 7 give A(7); a null part contributes
    /// nothing, because string concatenation treats null as empty.
    /// </summary>
    [Ignored]
    public string DealerInfo => Name + "(" + Id + ")";
    
    /// <summary>
    /// Nullable int's ToString returns an empty string when there is no value, which the
    /// IsNullOrEmpty test catches before Value is read. A count of 1234 becomes (1,234), using the
    /// current culture's group separator.
    /// </summary>
    [Ignored]
    public string ServiceRatingNumFormat => string.IsNullOrEmpty(ServiceRatingNum.ToString()) ? string.Empty : "(" + ServiceRatingNum.Value.ToString("#,0") + ")";

    [Ignored]
    public string SalesRatingNumFormat => string.IsNullOrEmpty(SalesRatingNum.ToString()) ? string.Empty : "(" + SalesRatingNum.Value.ToString("#,0") + ")";
    
    [Ignored]
    public string DealerRatingNumFormat => string.IsNullOrEmpty(DealerRatingNum.ToString()) ? string.Empty : "(" + DealerRatingNum.Value.ToString("#,0") + ")";
    
    /// <summary>
    /// Checks twelve flags and is true when any one is set; it is false only when all twelve are
    /// false.
    /// </summary>
    [Ignored]
    public bool IsShowFacility => ServRoadsvceFlg || FacilKsgpitFlg || FacilFastpitFlg || CertifPmrshopFlg || CertifPmrshopbenkelFlg || CertifAcsFlg || CertifAcsstarFlg || FacilFireadyFlg || ServSamedayFlg ||
                                  ServServrsvFlg || FacilRpitFlg || BengkelJagaFlg;

    /// <summary>
    /// Null or empty ExpireDate yields null. Any other value must match yyyyMMdd exactly, because
    /// DateTime.ParseExact throws FormatException otherwise and this getter does not catch it.
    /// </summary>
    [Ignored]
    public DateTime? ExpireDateExact => !string.IsNullOrEmpty(ExpireDate) ? DateTime.ParseExact(ExpireDate, "yyyyMMdd", CultureInfo.InvariantCulture) : null;
    
    [Ignored]
    public string Holiday
    {
        get
        {
            // Days are checked Sunday through Saturday, which fixes the output order. Each day
            // whose flag is false adds its localized name; for example, Sunday and Monday closed
            // gives those two names separated by a comma and space, and a dealer open every day
            // gives an empty string.
            var listHoliday = new List<string>();

            if (!BizdaySunFlg)
            {
                listHoliday.Add(I18nHelper.Get("Common_DayOfWeek_Sunday"));
            }

            if (!BizdayMonFlg)
            {
                listHoliday.Add(I18nHelper.Get("Common_DayOfWeek_Monday"));
            }

            if (!BizdayTueFlg)
            {
                listHoliday.Add(I18nHelper.Get("Common_DayOfWeek_Tuesday"));
            }

            if (!BizdayWedFlg)
            {
                listHoliday.Add(I18nHelper.Get("Common_DayOfWeek_Wednesday"));
            }

            if (!BizdayThuFlg)
            {
                listHoliday.Add(I18nHelper.Get("Common_DayOfWeek_Thursday"));
            }

            if (!BizdayFriFlg)
            {
                listHoliday.Add(I18nHelper.Get("Common_DayOfWeek_Friday"));
            }

            if (!BizdaySatFlg)
            {
                listHoliday.Add(I18nHelper.Get("Common_DayOfWeek_Saturday"));
            }
            return string.Join(", ", listHoliday);
        }
    }

    [Ignored]
    public string ImageFileName
    {
        get
        {
            // An absolute, well-formed URI is returned unchanged; null, relative or malformed
            // values fall back to the bundled default name.
            if (Uri.IsWellFormedUriString(ImageUrl, UriKind.Absolute))
            {
                return ImageUrl;
            }

            return DealerDefaultImage;
        }
    }

    /// <summary>
    /// Chooses between two bundled file names by comparing the stored locale with VN exactly; any
    /// other locale value gets the second name.
    /// </summary>
    [Ignored]
    public string DealerDefaultImage => UserSetting.Get(StorageKey.Locale) == "VN" ? "dealer_zallevel_default.png" : "dealer_telnelix_default.png";

    [Ignored]
    public string DistanceDisplay
    {
        get
        {
            // Shows a dash when the device position or either dealer coordinate is missing, or
            // when network access is not full Internet. Connectivity is read on each get and
            // raises nothing on this object.
            if (DeviceLocation == null
                || !LocationLatitude.HasValue
                || !LocationLongitude.HasValue
                || Connectivity.NetworkAccess != NetworkAccess.Internet)
                return "- km";
            // One decimal in the current culture, for example 3.46 km is shown as 3.5km.
            return string.Format("{0:0.0}km", Distance);
        }
    }

    public void NotifyDistanceChanged()
    {
        // DistanceDisplay also depends on Connectivity.NetworkAccess, which this object does not
        // observe; this method lets outside code refresh that label without changing
        // DeviceLocation.
        RaisePropertyChanged(nameof(DistanceDisplay));
    }

    [Ignored]
    public double Distance
    {
        get
        {
            // Both positions are required; without them the getter returns double.MaxValue, which
            // keeps IsHighLightDistance false.
            if (DeviceLocation != null && LocationLatitude != null && LocationLongitude != null)
            {
                // Coordinates are clamped before the Location is built, for example a stored
                // latitude of 95 is used as 90 and a longitude of -200 as -180; the result is in
                // kilometres.
                return Location.CalculateDistance(DeviceLocation,
                    new Location(Math.Min(Math.Max(LocationLatitude.GetValueOrDefault(), -90), 90), Math.Min(Math.Max(LocationLongitude.GetValueOrDefault(), -180), 180)), DistanceUnits.Kilometers);
            }
            return double.MaxValue;
        }
    }

    /// <summary>
    /// Backing field for DeviceLocation, whose setter announces every property computed from the
    /// device position.
    /// </summary>
    private Location _deviceLocation;

    [Ignored]
    public ICommand CallCommand => new Command(async () =>
    {
        // A new Command is built on every read of CallCommand. It dials ContTel1 only, and does
        // nothing when that number is null or empty.
        if (!string.IsNullOrEmpty(ContTel1))
        {
            await PhoneHelper.CallAsync(ContTel1);
        }
    });

    [Ignored]
    public ICommand WhatsAppCommand => new Command<object>(async param =>
    {
        var content = string.Empty;
        // A null parameter means no text was supplied: the getter sends a tracking event and
        // builds a message from a template. Any other parameter is sent through ToString as the
        // text, with no tracking.
        if (param == null)
        {
            BelbeRixHelper.Treasure(BelbeRixScreenId.WhatsAppToDealerEvent);

            // UserSetting.Language selects which embedded HTML file is loaded as the message
            // template.
            content = EmbeddedResourceHelper.Load($"CyneTec.Resources.ContactDealerFromEmail_{UserSetting.Language}.html");
            var account = await _dataService.GetGigyaAsync();
            // string.Replace replaces every occurrence, so each placeholder may appear more than
            // once in the template; the values come from the account returned by GetGigyaAsync.
            content = content.Replace("@@@username@@@", account.GigyaName);
            content = content.Replace("@@@phonenumber@@@", account.Phone);
            content = content.Replace("@@@email@@@", account.Email);
        }
        else
        {
            content = param.ToString();
        }

        // Only the message passes through Uri.EscapeDataString, so a space becomes %20 and an
        // ampersand becomes %26 and cannot split the query.
        var isSuccess = await Microsoft.Maui.ApplicationModel.Launcher.TryOpenAsync("whatsapp://send?phone=" + ContWhatappUrl + "&text=" + Uri.EscapeDataString(content));

        // TryOpenAsync returns false when the URI cannot be opened, and the fallback then opens a
        // store page in the browser.
        if (!isSuccess)
        {
            // iOS gets the App Store listing; every other platform gets the Google Play listing.
            if (Microsoft.Maui.Devices.DeviceInfo.Current.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS)
                await ServiceHelper.GetService<IBrowserService>().OpenAsync("https://apps.apple.com/us/app/whatsapp-messenger/id310633997", "web");
            else
                await ServiceHelper.GetService<IBrowserService>().OpenAsync("https://play.google.com/store/apps/details?id=com.whatsapp", "web");
        }
    });

    [Ignored]
    public ICommand ZaloCommand => new Command<object>(async param =>
    {
        // Here tracking runs only when a parameter is supplied, the reverse of WhatsAppCommand's
        // rule.
        if (param != null)
        {
            BelbeRixHelper.Treasure(BelbeRixScreenId.ZaloToDealerEvent);
        }

        // RelativeOrAbsolute accepts any well-formed relative or absolute string; null or
        // malformed values open nothing.
        if (Uri.IsWellFormedUriString(ContZaloUrl, UriKind.RelativeOrAbsolute))
        {
            await ServiceHelper.GetService<IBrowserService>().OpenAsync(ContZaloUrl, "web");
        }
    });

    [Ignored]
    public ICommand FacebookMessengerCommand => new Command<object>(async param =>
    {
        // Same tracking rule as ZaloCommand: an event is sent only for a non-null parameter.
        if (param != null)
        {
            BelbeRixHelper.Treasure(BelbeRixScreenId.MessengerToDealerEvent);
        }

        // Same well-formedness check as ZaloCommand, applied to ContFacebookUrl.
        if (Uri.IsWellFormedUriString(ContFacebookUrl, UriKind.RelativeOrAbsolute))
        {
            await ServiceHelper.GetService<IBrowserService>().OpenAsync(ContFacebookUrl, "web");
        }
    });

    [Ignored]
    public ICommand FavoriteTapCommand => new Command<object>(async obj =>
    {
        // Acts only when the parameter is a DealerModel whose IsDisableBookmarkInteraction is
        // false; any other argument, including null, is ignored.
        if (obj is DealerModel dealer && dealer.IsDisableBookmarkInteraction == false)
        {
            // The toggle changes this instance's IsFavorite, while the name and Id used for
            // tracking come from the parameter.
            IsFavorite = !IsFavorite;

            string screenId;
            // The bookmark count is read from GetDealerBookmark before SetFavoriteDealerAsync
            // runs, so the tracked event carries the count as it stood at tap time.
            var numberDealerInBookMark = _dataService.GetDealerBookmark().Dealers.Count();
            // The on or off event format is chosen from the already toggled IsFavorite, then
            // filled with the dealer name and that count.
            screenId = IsFavorite
                ? string.Format(BelbeRixScreenId.BookmarkOnEvent, dealer.Name, numberDealerInBookMark)
                : string.Format(BelbeRixScreenId.BookmarkOffEvent, dealer.Name, numberDealerInBookMark);
            BelbeRixHelper.Treasure(screenId, dealer.Id);
            // Persisted last, using this instance's Id. If this await throws, IsFavorite has
            // already flipped in memory and the tracking event has already been sent.
            await _dataService.SetFavoriteDealerAsync(Id, IsFavorite);
        }
    });

    /// <summary>
    /// Visible when at least one of the two Sunday times parses; when both are unparsable, the row
    /// is hidden.
    /// </summary>
    [Ignored]
    public bool IsVisibleOperationHourSunday =>
        !string.IsNullOrEmpty(SundayOpeningHour) ||
        !string.IsNullOrEmpty(SundayClosingHour);

    /// <summary>
    /// Same rule as IsVisibleOperationHourSunday, applied to the Saturday pair.
    /// </summary>
    [Ignored]
    public bool IsVisibleOperationHourSaturday =>
        !string.IsNullOrEmpty(SaturdayOpeningHour) ||
        !string.IsNullOrEmpty(SaturdayClosingHour);

    /// <summary>
    /// Same rule again, applied to the weekday pair shared by Monday to Friday.
    /// </summary>
    [Ignored]
    public bool IsVisibleOperationHourWeekday =>
        !string.IsNullOrEmpty(WeekdayOpeningHour) ||
        !string.IsNullOrEmpty(WeekdayClosingHour);
    
    [Ignored]
    public bool IsOpenToday
    {
        get
        {
            // The day of week comes from the device's local DateTime.Now, while IsInTime compares
            // hours at UTC plus the dealer's offset.
            switch (DateTime.Now.DayOfWeek)
            {
                // Monday to Friday each need their own flag but share the weekday open and close
                // times.
                case DayOfWeek.Monday:
                    return BizdayMonFlg == true && IsInTime(BizhourWeekdayOpenTime, BizhourWeekdayCloseTime);
                case DayOfWeek.Tuesday:
                    return BizdayTueFlg == true && IsInTime(BizhourWeekdayOpenTime, BizhourWeekdayCloseTime);
                case DayOfWeek.Wednesday:
                    return BizdayWedFlg == true && IsInTime(BizhourWeekdayOpenTime, BizhourWeekdayCloseTime);
                case DayOfWeek.Thursday:
                    return BizdayThuFlg == true && IsInTime(BizhourWeekdayOpenTime, BizhourWeekdayCloseTime);
                case DayOfWeek.Friday:
                    return BizdayFriFlg == true && IsInTime(BizhourWeekdayOpenTime, BizhourWeekdayCloseTime);
                // Saturday and Sunday check their own flag together with their own pair of stored
                // times.
                case DayOfWeek.Saturday:
                    return BizdaySatFlg == true && IsInTime(BizhourSaturdayOpenTime, BizhourSaturdayCloseTime);
                case DayOfWeek.Sunday:
                    return BizdaySunFlg == true && IsInTime(BizhourSundayOpenTime, BizhourSundayCloseTime);
                default:
                    return true;
            }
        }
    }

    /// <summary>
    /// Held only in memory; FavoriteTapCommand flips it and then saves the choice through
    /// IDataService.
    /// </summary>
    private bool _isFavorite;

    [Ignored]
    public bool IsFavorite
    {
        get => _isFavorite;
        set
        {
            if (_isFavorite == value)
            {
                return;
            }

            _isFavorite = value;
            RaisePropertyChanged(nameof(IsFavorite));
        }
    }

    private bool _isLastVisited;

    [Ignored]
    public bool IsLastVisited
    {
        get => _isLastVisited;
        set
        {
            if (_isLastVisited == value)
            {
                return;
            }

            _isLastVisited = value;
            RaisePropertyChanged(nameof(IsLastVisited));
        }
    }

    [Ignored]
    public Location DeviceLocation
    {
        get => _deviceLocation;
        set
        {
            // An equal assignment returns early. Otherwise every property computed from the device
            // position is announced, since none of them stores its own value.
            if (_deviceLocation == value)
            {
                return;
            }
            _deviceLocation = value;
            RaisePropertyChanged(nameof(DistanceDisplay));
            RaisePropertyChanged(nameof(Distance));
            RaisePropertyChanged(nameof(IsHighLightDistance));
            RaisePropertyChanged(nameof(DeviceLocation));
        }
    }

    /// <summary>
    /// The copy constructor sets this from its isHeaderDealer argument rather than taking it from
    /// the source dealer.
    /// </summary>
    private bool _isHeader;
    [Ignored]
    public bool IsHeader
    {
        get => _isHeader;
        set
        {
            if (_isHeader == value)
            {
                return;
            }

            _isHeader = value;
            RaisePropertyChanged(nameof(IsHeader));
        }
    }

    /// <summary>
    /// Parameterless constructor that RealmHelper.CreateInstance calls; Preserve keeps it from
    /// being removed by the linker.
    /// </summary>
    [Preserve]
    public DealerModel()
    { }

    /// <summary>
    /// Builds a new, unmanaged dealer. Every assignment takes the unmanaged branch of its setter,
    /// so values land in backing fields and change events fire before anyone can be listening.
    /// </summary>
    public DealerModel(DealerModel dealer, bool isHeaderDealer = false)
    {
        // Reading from the source works whether it is managed or not, since each getter picks its
        // own source; a null source throws NullReferenceException at this first access.
        Id = dealer.Id;
        ExpireDate = dealer.ExpireDate;
        Name = dealer.Name;
        Address = dealer.Address;
        SecretKey = dealer.SecretKey;
        ImageUrl = dealer.ImageUrl;
        LocationProvinceId = dealer.LocationProvinceId;
        LocationDistrictId = dealer.LocationDistrictId;
        LocationLatitude = dealer.LocationLatitude;
        LocationLongitude = dealer.LocationLongitude;
        ContTel1 = dealer.ContTel1;
        ContTel2 = dealer.ContTel2;
        ContTel3 = dealer.ContTel3;
        ContTel4 = dealer.ContTel4;
        ContTel5 = dealer.ContTel5;
        ContMail1 = dealer.ContMail1;
        ContMail2 = dealer.ContMail2;
        ContMail3 = dealer.ContMail3;
        ContMail4 = dealer.ContMail4;
        ContMail5 = dealer.ContMail5;
        ContWebsiteUrl = dealer.ContWebsiteUrl;
        ContZaloUrl = dealer.ContZaloUrl;
        ContFacebookUrl = dealer.ContFacebookUrl;
        ContWhatappUrl = dealer.ContWhatappUrl;
        CapCategory = dealer.CapCategory;
        CapMechanicNum = dealer.CapMechanicNum;
        CapLiftNum = dealer.CapLiftNum;
        CapYtaGoldNum = dealer.CapYtaGoldNum;
        CapYtaSilverNum = dealer.CapYtaSilverNum;
        CapYtaBronzeNum = dealer.CapYtaBronzeNum;
        BizhourWeekdayOpenTime = dealer.BizhourWeekdayOpenTime;
        BizhourWeekdayCloseTime = dealer.BizhourWeekdayCloseTime;
        BizhourSaturdayOpenTime = dealer.BizhourSaturdayOpenTime;
        BizhourSaturdayCloseTime = dealer.BizhourSaturdayCloseTime;
        BizhourSundayOpenTime = dealer.BizhourSundayOpenTime;
        BizhourSundayCloseTime = dealer.BizhourSundayCloseTime;
        BizhourTimezone = dealer.BizhourTimezone;
        BizdaySunFlg = dealer.BizdaySunFlg;
        BizdayMonFlg = dealer.BizdayMonFlg;
        BizdayTueFlg = dealer.BizdayTueFlg;
        BizdayWedFlg = dealer.BizdayWedFlg;
        BizdayThuFlg = dealer.BizdayThuFlg;
        BizdayFriFlg = dealer.BizdayFriFlg;
        BizdaySatFlg = dealer.BizdaySatFlg;
        ServRoadsvceFlg = dealer.ServRoadsvceFlg;
        FacilFastpitFlg = dealer.FacilFastpitFlg;
        FacilRpitFlg = dealer.FacilRpitFlg;
        FacilFireadyFlg = dealer.FacilFireadyFlg;
        FacilAcsFlg = dealer.FacilAcsFlg;
        ServSamedayFlg = dealer.ServSamedayFlg;
        ServServrsvFlg = dealer.ServServrsvFlg;
        BengkelJagaFlg = dealer.BengkelJagaFlg;
        FacilExtra = dealer.FacilExtra;
        ServiceRatingAvg = dealer.ServiceRatingAvg;
        ServiceRatingNum = dealer.ServiceRatingNum;
        SalesRatingAvg = dealer.SalesRatingAvg;
        SalesRatingNum = dealer.SalesRatingNum;
        DealerRatingAvg = dealer.DealerRatingAvg;
        DealerRatingNum = dealer.DealerRatingNum;
        ServExtra = dealer.ServExtra;
        FacilKsgpitFlg = dealer.FacilKsgpitFlg;
        CertifAcsFlg = dealer.CertifAcsFlg;
        CertifAcsstarFlg = dealer.CertifAcsstarFlg;
        CertifPmrshopbenkelFlg = dealer.CertifPmrshopbenkelFlg;
        CertifPmrshopFlg = dealer.CertifPmrshopFlg;
        SosMailFlg = dealer.SosMailFlg;
        Mechanics = dealer.Mechanics;
        Open = dealer.Open;
        Close = dealer.Close;
        // From here on, in-memory view state is carried over as well as the persisted fields.
        CountCorrectWordOnSearch = dealer.CountCorrectWordOnSearch;
        FiShopImageSource = dealer.FiShopImageSource;
        SkyImageSource = dealer.SkyImageSource;
        KsgImageSource = dealer.KsgImageSource;
        SamedayImageSource = dealer.SamedayImageSource;
        BookingImageSource = dealer.BookingImageSource;
        IsVisibleBookmark = dealer.IsVisibleBookmark;
        IsDisableBookmarkInteraction = dealer.IsDisableBookmarkInteraction;
        SkyImageSourceInDealerPage = dealer.SkyImageSourceInDealerPage;
        // Assigned through the setter, so the new dealer raises the distance-related notifications
        // during construction.
        DeviceLocation = dealer.DeviceLocation;
        IsFavorite = dealer.IsFavorite;
        IsLastVisited = dealer.IsLastVisited;
        // IsHeader is the one value taken from the argument instead of from the source dealer.
        IsHeader = isHeaderDealer;
    }

    private string ParseTimeSpan(string input)
    {
        // A null format provider means the current culture is used. Input matching hhmm, such as
        // 1745, parses to 17 hours 45 minutes; null or anything else returns an empty string.
        if (!TimeSpan.TryParseExact(input, "hhmm", null, out var ts))
        {
            return string.Empty;
        }

        // The colon is escaped because TimeSpan custom formats reject unescaped literal
        // characters; 17 hours 45 minutes becomes 17:45.
        return ts.ToString(@"hh\:mm");
    }

    private bool IsInTime(string open, string close)
    {
        // The returned value is treated as whole or fractional hours added to UTC; for example, 7
        // with UTC at 02:15 gives 09:15.
        var hourShiftApi = DealerHelper.GetTimeZoneFromApi(BizhourTimezone);
        var date = DateTime.UtcNow.AddHours(hourShiftApi);
        // Both bounds are inclusive and parsed with the same hhmm pattern, and a bound that fails
        // to parse makes the result false. For example, open 0800 and close 1700 accept 09:15 and
        // exactly 17:00.
        return TimeSpan.TryParseExact(open, "hhmm", null, out var openTimeSpan) && TimeSpan.TryParseExact(close, "hhmm", null, out var closeTimeSpan) && (date.TimeOfDay >= openTimeSpan && date.TimeOfDay <= closeTimeSpan);
    }

    /// <summary>
    /// Implements Realm's IRealmObjectHelper for DealerModel and is referenced by the Woven
    /// attribute on the class.
    /// </summary>
    private class RealmHelper : Realms.Weaving.IRealmObjectHelper
    {
        [Preserve]
        public RealmHelper()
        { }

        /// <summary>
        /// Returns an unmanaged instance; its field initializer still resolves IDataService.
        /// </summary>
        public IRealmObjectBase CreateInstance()
        {
            return new DealerModel();
        }

        public ManagedAccessor CreateAccessor()
        {
            return null;
        }

        [Preserve]
        public void CopyToRealm(IRealmObjectBase instance, bool update, bool skipDefaults)
        {
            // Setters write to storage only when IsManaged is true, so this copy persists values
            // only on a managed instance. It reads the backing fields filled while the object was
            // unmanaged and writes each one through its property.
            var dealer = (DealerModel)instance;

            // With skipDefaults set, a field still at its type default is not written: null
            // strings, zero ints and false flags are skipped. For example, CapLiftNum 0 is left
            // out while 3 is written; with skipDefaults clear, every listed field is written.
            if (!skipDefaults || dealer._expireDate != null)
            {
                dealer.ExpireDate = dealer._expireDate;
            }

            if (!skipDefaults || dealer._name != null)
            {
                dealer.Name = dealer._name;
            }

            if (!skipDefaults || dealer._address != null)
            {
                dealer.Address = dealer._address;
            }

            if (!skipDefaults || dealer._secretKey != null)
            {
                dealer.SecretKey = dealer._secretKey;
            }

            if (!skipDefaults || dealer._imageUrl != null)
            {
                dealer.ImageUrl = dealer._imageUrl;
            }

            if (!skipDefaults || dealer._locationProvinceId != null)
            {
                dealer.LocationProvinceId = dealer._locationProvinceId;
            }

            if (!skipDefaults || dealer._locationDistrictId != null)
            {
                dealer.LocationDistrictId = dealer._locationDistrictId;
            }

            // The coordinates are written without the skip test, so a null latitude or longitude
            // is stored even when skipDefaults is set.
            dealer.LocationLatitude = dealer._locationLatitude;
            dealer.LocationLongitude = dealer._locationLongitude;

            if (!skipDefaults || dealer._contTel1 != null)
            {
                dealer.ContTel1 = dealer._contTel1;
            }

            if (!skipDefaults || dealer._contTel2 != null)
            {
                dealer.ContTel2 = dealer._contTel2;
            }

            if (!skipDefaults || dealer._contTel3 != null)
            {
                dealer.ContTel3 = dealer._contTel3;
            }

            if (!skipDefaults || dealer._contTel4 != null)
            {
                dealer.ContTel4 = dealer._contTel4;
            }

            if (!skipDefaults || dealer._contTel5 != null)
            {
                dealer.ContTel5 = dealer._contTel5;
            }

            if (!skipDefaults || dealer._contMail1 != null)
            {
                dealer.ContMail1 = dealer._contMail1;
            }

            if (!skipDefaults || dealer._contMail2 != null)
            {
                dealer.ContMail2 = dealer._contMail2;
            }

            if (!skipDefaults || dealer._contMail3 != null)
            {
                dealer.ContMail3 = dealer._contMail3;
            }

            if (!skipDefaults || dealer._contMail4 != null)
            {
                dealer.ContMail4 = dealer._contMail4;
            }

            if (!skipDefaults || dealer._contMail5 != null)
            {
                dealer.ContMail5 = dealer._contMail5;
            }

            if (!skipDefaults || dealer._contWebsiteUrl != null)
            {
                dealer.ContWebsiteUrl = dealer._contWebsiteUrl;
            }

            if (!skipDefaults || dealer._contZaloUrl != null)
            {
                dealer.ContZaloUrl = dealer._contZaloUrl;
            }

            if (!skipDefaults || dealer._contFacebookUrl != null)
            {
                dealer.ContFacebookUrl = dealer._contFacebookUrl;
            }

            if (!skipDefaults || dealer._contWhatappUrl != null)
            {
                dealer.ContWhatappUrl = dealer._contWhatappUrl;
            }

            if (!skipDefaults || dealer._capCategory != null)
            {
                dealer.CapCategory = dealer._capCategory;
            }

            if (!skipDefaults || dealer._capMechanicNum != 0)
            {
                dealer.CapMechanicNum = dealer._capMechanicNum;
            }

            if (!skipDefaults || dealer._capLiftNum != 0)
            {
                dealer.CapLiftNum = dealer._capLiftNum;
            }

            if (!skipDefaults || dealer._capYtaGoldNum != 0)
            {
                dealer.CapYtaGoldNum = dealer._capYtaGoldNum;
            }

            if (!skipDefaults || dealer._capYtaSilverNum != 0)
            {
                dealer.CapYtaSilverNum = dealer._capYtaSilverNum;
            }

            if (!skipDefaults || dealer._capYtaBronzeNum != 0)
            {
                dealer.CapYtaBronzeNum = dealer._capYtaBronzeNum;
            }

            if (!skipDefaults || dealer._bizhourWeekdayOpenTime != null)
            {
                dealer.BizhourWeekdayOpenTime = dealer._bizhourWeekdayOpenTime;
            }

            if (!skipDefaults || dealer._bizhourWeekdayCloseTime != null)
            {
                dealer.BizhourWeekdayCloseTime = dealer._bizhourWeekdayCloseTime;
            }

            if (!skipDefaults || dealer._bizhourSaturdayOpenTime != null)
            {
                dealer.BizhourSaturdayOpenTime = dealer._bizhourSaturdayOpenTime;
            }

            if (!skipDefaults || dealer._bizhourSaturdayCloseTime != null)
            {
                dealer.BizhourSaturdayCloseTime = dealer._bizhourSaturdayCloseTime;
            }

            if (!skipDefaults || dealer._bizhourSundayOpenTime != null)
            {
                dealer.BizhourSundayOpenTime = dealer._bizhourSundayOpenTime;
            }

            if (!skipDefaults || dealer._bizhourSundayCloseTime != null)
            {
                dealer.BizhourSundayCloseTime = dealer._bizhourSundayCloseTime;
            }

            if (!skipDefaults || dealer._bizhourTimezone != null)
            {
                dealer.BizhourTimezone = dealer._bizhourTimezone;
            }

            // Flags pass the skip test only when true, so with skipDefaults set a false flag never
            // overwrites storage.
            if (!skipDefaults || dealer._bizdaySunFlg)
            {
                dealer.BizdaySunFlg = dealer._bizdaySunFlg;
            }

            if (!skipDefaults || dealer._bizdayMonFlg)
            {
                dealer.BizdayMonFlg = dealer._bizdayMonFlg;
            }

            if (!skipDefaults || dealer._bizdayTueFlg)
            {
                dealer.BizdayTueFlg = dealer._bizdayTueFlg;
            }

            if (!skipDefaults || dealer._bizdayWedFlg)
            {
                dealer.BizdayWedFlg = dealer._bizdayWedFlg;
            }

            if (!skipDefaults || dealer._bizdayThuFlg)
            {
                dealer.BizdayThuFlg = dealer._bizdayThuFlg;
            }

            if (!skipDefaults || dealer._bizdayFriFlg)
            {
                dealer.BizdayFriFlg = dealer._bizdayFriFlg;
            }

            if (!skipDefaults || dealer._bizdaySatFlg)
            {
                dealer.BizdaySatFlg = dealer._bizdaySatFlg;
            }

            if (!skipDefaults || dealer._servRoadsvceFlg)
            {
                dealer.ServRoadsvceFlg = dealer._servRoadsvceFlg;
            }

            if (!skipDefaults || dealer._facilFastpitFlg)
            {
                dealer.FacilFastpitFlg = dealer._facilFastpitFlg;
            }

            if (!skipDefaults || dealer._facilRpitFlg)
            {
                dealer.FacilRpitFlg = dealer._facilRpitFlg;
            }

            if (!skipDefaults || dealer._facilFireadyFlg)
            {
                dealer.FacilFireadyFlg = dealer._facilFireadyFlg;
            }

            if (!skipDefaults || dealer._facilAcsFlg)
            {
                dealer.FacilAcsFlg = dealer._facilAcsFlg;
            }

            if (!skipDefaults || dealer._servSamedayFlg)
            {
                dealer.ServSamedayFlg = dealer._servSamedayFlg;
            }

            if (!skipDefaults || dealer._servServrsvFlg)
            {
                dealer.ServServrsvFlg = dealer._servServrsvFlg;
            }

            if (!skipDefaults || dealer._bengkelJagaFlg)
            {
                dealer.BengkelJagaFlg = dealer._bengkelJagaFlg;
            }

            if (!skipDefaults || dealer._facilExtra != null)
            {
                dealer.FacilExtra = dealer._facilExtra;
            }

            // The rating averages and counts are also written without the skip test, including
            // nulls.
            dealer.ServiceRatingAvg = dealer._serviceRatingAvg;
            dealer.ServiceRatingNum = dealer._serviceRatingNum;
            dealer.SalesRatingAvg = dealer._salesRatingAvg;
            dealer.SalesRatingNum = dealer._salesRatingNum;
            dealer.DealerRatingAvg = dealer._dealerRatingAvg;
            dealer.DealerRatingNum = dealer._dealerRatingNum;

            if (!skipDefaults || dealer._servExtra != null)
            {
                dealer.ServExtra = dealer._servExtra;
            }

            if (!skipDefaults || dealer._facilKsgpitFlg)
            {
                dealer.FacilKsgpitFlg = dealer._facilKsgpitFlg;
            }

            if (!skipDefaults || dealer._certifAcsFlg)
            {
                dealer.CertifAcsFlg = dealer._certifAcsFlg;
            }

            if (!skipDefaults || dealer._certifAcsstarFlg)
            {
                dealer.CertifAcsstarFlg = dealer._certifAcsstarFlg;
            }

            if (!skipDefaults || dealer._certifPmrshopbenkelFlg)
            {
                dealer.CertifPmrshopbenkelFlg = dealer._certifPmrshopbenkelFlg;
            }

            if (!skipDefaults || dealer._certifPmrshopFlg)
            {
                dealer.CertifPmrshopFlg = dealer._certifPmrshopFlg;
            }

            if (!skipDefaults || dealer._sosMailFlg)
            {
                dealer.SosMailFlg = dealer._sosMailFlg;
            }

            if (!skipDefaults || dealer._mechanics != null)
            {
                dealer.Mechanics = dealer._mechanics;
            }

            if (!skipDefaults || dealer._open != null)
            {
                dealer.Open = dealer._open;
            }

            if (!skipDefaults || dealer._close != null)
            {
                dealer.Close = dealer._close;
            }
        }

        [Preserve]
        public bool TryGetPrimaryKeyValue(IRealmObjectBase instance, out RealmValue value)
        {
            // Id is read through the property, so an unmanaged instance returns its backing field;
            // the method reports success on every call.
            value = ((DealerModel)instance).Id;
            return true;
        }
    }
}
