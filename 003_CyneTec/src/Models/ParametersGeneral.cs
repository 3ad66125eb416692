/*
 * Holds vehicle and dealer parameters for a message as five nullable strings plus a link to an
 * Others object. GeneralMessageModel links to one of these through its ParametersGeneral property.
 * Each property uses its private field while the object is unmanaged and the Realm, by property
 * name, once managed. When the object is added, the nested RealmHelper copies the fields across,
 * adds the Others child to the same Realm first, and reports no primary key.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Realms;

namespace CyneTec.Models;

[Realms.Preserve(true, false)]
[Realms.WovenAttribute(typeof(global::CyneTec.Models.ParametersGeneral.RealmHelper))]
public class ParametersGeneral : Realms.RealmObject
{
	/// <summary>
	/// VinHin and the other four strings are stored as given, with no length or format check. A
	/// null value stays null.
	/// </summary>
	private global::System.String? _vinHin;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? VinHin 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("VinHin");
			return this._vinHin;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._vinHin = value;
				this.RaisePropertyChanged("VinHin");
			}
			else
			{
				this.SetValue("VinHin", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _mdlName;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? MdlName 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("MdlName");
			return this._mdlName;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._mdlName = value;
				this.RaisePropertyChanged("MdlName");
			}
			else
			{
				this.SetValue("MdlName", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _egNo;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? EgNo 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("EgNo");
			return this._egNo;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._egNo = value;
				this.RaisePropertyChanged("EgNo");
			}
			else
			{
				this.SetValue("EgNo", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _dealerCd;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? DealerCd 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("DealerCd");
			return this._dealerCd;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._dealerCd = value;
				this.RaisePropertyChanged("DealerCd");
			}
			else
			{
				this.SetValue("DealerCd", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _dealerName;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? DealerName 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("DealerName");
			return this._dealerName;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._dealerName = value;
				this.RaisePropertyChanged("DealerName");
			}
			else
			{
				this.SetValue("DealerName", (Realms.RealmValue)value);
			}
		}
	}
	/// <summary>
	/// A link to another Realm object rather than a plain value, so in managed mode it is converted
	/// between RealmValue and RealmObjectBase in both directions.
	/// </summary>
	private global::CyneTec.Models.Others? _others;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::CyneTec.Models.Others? Others 
	{
		get
		{
			// The value read from the Realm is converted to RealmObjectBase and then cast to
			// Others.
			if (this.IsManaged)
				return (global::CyneTec.Models.Others?)(Realms.RealmObjectBase)this.GetValue("Others");
			return this._others;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._others = value;
				this.RaisePropertyChanged("Others");
			}
			else
			{
				// The Others value is converted to RealmObjectBase before it is wrapped as a
				// RealmValue.
				this.SetValue("Others", (Realms.RealmValue)(Realms.RealmObjectBase)value);
			}
		}
	}
	[Realms.Preserve]
	public ParametersGeneral()
	{
	}

	private class RealmHelper : Realms.Weaving.IRealmObjectHelper
	{
		[Realms.Preserve]
		public RealmHelper()
		{
		}

		[Realms.Preserve]
		public void CopyToRealm(Realms.IRealmObjectBase instance, Boolean update, Boolean skipDefaults)
		{
			// The caller passes a ParametersGeneral, because this helper is attached to that type;
			// any other type would make this cast throw InvalidCastException.
			var typedInstance = (global::CyneTec.Models.ParametersGeneral)instance;
			// When skipDefaults is true, a null string is skipped and the column is not written.
			// When it is false, every string is written, null included.
			if (!skipDefaults || typedInstance._vinHin != null)
			{
				typedInstance.VinHin = typedInstance._vinHin;
			}
			if (!skipDefaults || typedInstance._mdlName != null)
			{
				typedInstance.MdlName = typedInstance._mdlName;
			}
			if (!skipDefaults || typedInstance._egNo != null)
			{
				typedInstance.EgNo = typedInstance._egNo;
			}
			if (!skipDefaults || typedInstance._dealerCd != null)
			{
				typedInstance.DealerCd = typedInstance._dealerCd;
			}
			if (!skipDefaults || typedInstance._dealerName != null)
			{
				typedInstance.DealerName = typedInstance._dealerName;
			}
			// Others is handled apart from skipDefaults. It is added to the Realm with the
			// caller's update flag and then linked; when it is null, nothing is added or assigned.
			if (typedInstance._others != null)
			{
				((Realms.RealmObjectBase)typedInstance).Realm.Add<global::CyneTec.Models.Others>(typedInstance._others, update);
				typedInstance.Others = typedInstance._others;
			}
		}

		public Realms.IRealmObjectBase CreateInstance()
		{
			// A new unmanaged instance with all five strings and Others set to null.
			return new global::CyneTec.Models.ParametersGeneral();
		}

		[Realms.Preserve]
		public Boolean TryGetPrimaryKeyValue(Realms.IRealmObjectBase instance, out Realms.RealmValue value)
		{
			// Reports no primary key, so the update flag passed to CopyToRealm cannot find an
			// existing object of this type by key.
			value = default;
			return false;
		}

		public Realms.ManagedAccessor CreateAccessor()
		{
			return null;
		}
	}
}
