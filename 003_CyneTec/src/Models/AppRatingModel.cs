/*
 * Persists an optional evaluable flag and an optional link to a LastRating record in Realm. Each
 * property reads and writes Realm storage once the object is managed, and otherwise uses a backing
 * field and raises a change notification. When the object is added to a Realm, the nested helper
 * copies those field values into the object's managed storage, adding the linked LastRating first.
 * The helper also reports that no primary key exists.
 */
#nullable enable

using Realms;

namespace CyneTec.Models
{
    [Realms.Preserve(true, false)]
    [Realms.Woven(typeof(AppRatingModel.RealmHelper))]
    public class AppRatingModel : RealmObject
    {
        bool? _isEvaluable;
        [Realms.Preserve]
        [Realms.WovenProperty]
        public bool? IsEvaluable
        {
            // Values set before the object joins a Realm live only in the backing field, so the
            // field, not Realm, is the source until then.
            get => IsManaged ? (bool?)GetValue(nameof(IsEvaluable)) : _isEvaluable;
            set
            {
                if (!IsManaged)
                {
                    _isEvaluable = value;
                    RaisePropertyChanged(nameof(IsEvaluable));
                }
                else
                    SetValue(nameof(IsEvaluable), value);
            }
        }

        LastRating? _lastRating;
        [Realms.Preserve]
        [Realms.WovenProperty]
        public LastRating? LastRating
        {
            get => IsManaged ? (LastRating?)(RealmObjectBase?)GetValue(nameof(LastRating)) : _lastRating;
            set
            {
                if (!IsManaged)
                {
                    _lastRating = value;
                    RaisePropertyChanged(nameof(LastRating));
                }
                else
                    SetValue(nameof(LastRating), (RealmObjectBase?)value);
            }
        }

        [Realms.Preserve]
        public AppRatingModel()
        {
        }

        private class RealmHelper : Realms.Weaving.IRealmObjectHelper
        {
            public Realms.IRealmObjectBase CreateInstance() => (Realms.IRealmObjectBase)new global::CyneTec.Models.AppRatingModel();

            public Realms.ManagedAccessor CreateAccessor() => null!;

            [Realms.PreserveAttribute]
            public void CopyToRealm(Realms.IRealmObjectBase instance, bool update, bool skipDefaults)
            {
                var obj = (global::CyneTec.Models.AppRatingModel)instance;
                // Here the object already belongs to a Realm (its Realm is used below), so
                // assigning the property writes the field's value into managed storage.
                obj.IsEvaluable = obj._isEvaluable;
                // The linked record is added to the same Realm before the link is set, with the
                // same update flag; a null field skips this and stores no link.
                if (obj._lastRating is not null)
                    ((RealmObjectBase)obj).Realm.Add(obj._lastRating, update);
                obj.LastRating = obj._lastRating;
            }

            [Realms.PreserveAttribute]
            public bool TryGetPrimaryKeyValue(Realms.IRealmObjectBase instance, out Realms.RealmValue value)
            {
                value = Realms.RealmValue.Null;
                // Returning false with a null value signals that this model has no primary key.
                return false;
            }

            [Realms.PreserveAttribute]
            public RealmHelper()
            {
            }
        }
    }
}
