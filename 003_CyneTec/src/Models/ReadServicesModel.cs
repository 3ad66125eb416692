/*
 * Holds two lists of identifiers persisted with Realm, one of read services and one of recorded
 * messages, each paired with a bindable model whose collection property raises change notification
 * when replaced. The Realm classes carry only a string primary key, and their Preserve attributes
 * keep members from being stripped by the linker.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Services;
using CyneTec.ViewModels;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using FFImageLoading.Maui;
using GraphQL;
using Realms;

namespace CyneTec.Models
{
    public class ReadServicesModel : BaseModel
    {

        private ObservableCollection<ReadService> readServices;
        public ObservableCollection<ReadService> ReadServices
        {
            get => readServices;
            set
            {
                // ObservableCollection does not override Equals, so this compares references:
                // reassigning the same instance sends no notification, and item edits are reported
                // by the collection itself.
                if (Equals(readServices, value))
                {
                    return;
                }
                readServices = value;
                OnPropertyChanged();
            }
        }
    }



    [Preserve(AllMembers = true)]
    public class ReadService : RealmObject
    {
        /// <summary>
        /// Realm keeps primary keys unique per type, so each service ID is stored at most once.
        /// </summary>
        [PrimaryKey]
        [Preserve]
        public string ServiceId { get; set; }

        [Preserve]
        public ReadService()
        {
        }
    }


    public class RecordMessagesModel : BaseModel
    {

        private ObservableCollection<RecordMessage> recordMessages;
        public ObservableCollection<RecordMessage> RecordMessages
        {
            get => recordMessages;
            set
            {
                // Same reference check as ReadServices; only a different instance raises the
                // notification.
                if (Equals(recordMessages, value))
                {
                    return;
                }
                recordMessages = value;
                OnPropertyChanged();
            }
        }
    }



    [Preserve(AllMembers = true)]
    public class RecordMessage : RealmObject
    {
        /// <summary>
        /// Unique per RecordMessage type, so each message ID is stored at most once.
        /// </summary>
        [PrimaryKey]
        [Preserve]
        public string MessageId { get; set; }

        [Preserve]
        public RecordMessage()
        {
        }
    }

}
