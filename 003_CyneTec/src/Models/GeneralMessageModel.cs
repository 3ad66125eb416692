/*
 * Stores one message record in a Realm database: an identifier, a timestamp, a type string and
 * links to a MessageContents and a ParametersGeneral object. While the object is unmanaged, each
 * property reads and writes its own private field and raises a change notification. Once it is
 * managed, each property reads and writes the Realm by property name. When the object is added,
 * the nested RealmHelper copies the field values into the database, adds the two linked objects
 * first, and reports MessageId as the primary key.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Realms;

namespace CyneTec.Models;

[Realms.Preserve(true, false)]
[Realms.WovenAttribute(typeof(global::CyneTec.Models.GeneralMessageModel.RealmHelper))]
public class GeneralMessageModel : Realms.RealmObject
{
	/// <summary>
	/// Holds the identifier only while unmanaged; once managed, reads go to the Realm and this
	/// field keeps its last unmanaged value.
	/// </summary>
	private global::System.String? _messageId;
	/// <summary>
	/// Primary key column; in managed mode its setter uses SetValueUnique, the only property here
	/// that does not use plain SetValue.
	/// </summary>
	[Realms.PrimaryKeyAttribute]
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? MessageId 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("MessageId");
			return this._messageId;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._messageId = value;
				this.RaisePropertyChanged("MessageId");
			}
			else
			{
				this.SetValueUnique("MessageId", (Realms.RealmValue)value);
			}
		}
	}
	/// <summary>
	/// A non-nullable value type that starts as default(DateTimeOffset) and can never be null, so
	/// CopyToRealm writes it without a skipDefaults check.
	/// </summary>
	private global::System.DateTimeOffset _messageDatetime = default;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.DateTimeOffset MessageDatetime 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.DateTimeOffset)this.GetValue("MessageDatetime");
			return this._messageDatetime;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._messageDatetime = value;
				this.RaisePropertyChanged("MessageDatetime");
			}
			else
			{
				this.SetValue("MessageDatetime", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _type;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? Type 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("Type");
			return this._type;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._type = value;
				this.RaisePropertyChanged("Type");
			}
			else
			{
				this.SetValue("Type", (Realms.RealmValue)value);
			}
		}
	}
	private global::CyneTec.Models.MessageContents? _messageContents;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::CyneTec.Models.MessageContents? MessageContents 
	{
		get
		{
			// GetValue returns a RealmValue, so the value is converted to RealmObjectBase first
			// and then cast down to MessageContents.
			if (this.IsManaged)
				return (global::CyneTec.Models.MessageContents?)(Realms.RealmObjectBase)this.GetValue("MessageContents");
			return this._messageContents;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._messageContents = value;
				this.RaisePropertyChanged("MessageContents");
			}
			else
			{
				this.SetValue("MessageContents", (Realms.RealmValue)(Realms.RealmObjectBase)value);
			}
		}
	}
	private global::CyneTec.Models.ParametersGeneral? _parametersGeneral;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::CyneTec.Models.ParametersGeneral? ParametersGeneral 
	{
		get
		{
			if (this.IsManaged)
				return (global::CyneTec.Models.ParametersGeneral?)(Realms.RealmObjectBase)this.GetValue("ParametersGeneral");
			return this._parametersGeneral;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._parametersGeneral = value;
				this.RaisePropertyChanged("ParametersGeneral");
			}
			else
			{
				this.SetValue("ParametersGeneral", (Realms.RealmValue)(Realms.RealmObjectBase)value);
			}
		}
	}
	[Realms.Preserve]
	public GeneralMessageModel()
	{
	}

	/// <summary>
	/// The WovenAttribute on the class names this type as the Realm helper that creates
	/// GeneralMessageModel instances and copies their field values into the database.
	/// </summary>
	private class RealmHelper : Realms.Weaving.IRealmObjectHelper
	{
		[Realms.Preserve]
		public RealmHelper()
		{
		}

		[Realms.Preserve]
		public void CopyToRealm(Realms.IRealmObjectBase instance, Boolean update, Boolean skipDefaults)
		{
			var typedInstance = (global::CyneTec.Models.GeneralMessageModel)instance;
			// Setters write to the Realm only when IsManaged is true, and managed writes leave the
			// private fields untouched. Assigning each field to its own property is therefore what
			// carries the pre-add value into storage.
			typedInstance.MessageDatetime = typedInstance._messageDatetime;
			// With skipDefaults true, a null Type is left unwritten; with skipDefaults false, null
			// is written as well.
			if (!skipDefaults || typedInstance._type != null)
			{
				typedInstance.Type = typedInstance._type;
			}
			// The child is added to the same Realm, with the same update flag, before the link is
			// set. A null child is never assigned, whatever skipDefaults is.
			if (typedInstance._messageContents != null)
			{
				((Realms.RealmObjectBase)typedInstance).Realm.Add<global::CyneTec.Models.MessageContents>(typedInstance._messageContents, update);
				typedInstance.MessageContents = typedInstance._messageContents;
			}
			if (typedInstance._parametersGeneral != null)
			{
				((Realms.RealmObjectBase)typedInstance).Realm.Add<global::CyneTec.Models.ParametersGeneral>(typedInstance._parametersGeneral, update);
				typedInstance.ParametersGeneral = typedInstance._parametersGeneral;
			}
		}

		public Realms.IRealmObjectBase CreateInstance()
		{
			return new global::CyneTec.Models.GeneralMessageModel();
		}

		[Realms.Preserve]
		public Boolean TryGetPrimaryKeyValue(Realms.IRealmObjectBase instance, out Realms.RealmValue value)
		{
			var typedInstance = (global::CyneTec.Models.GeneralMessageModel)instance;
			// Returns true even when MessageId is null, so null is passed on as the key. MessageId
			// is never assigned in CopyToRealm; its value reaches the Realm only through this
			// method.
			value = typedInstance.MessageId;
			return true;
		}

		public Realms.ManagedAccessor CreateAccessor()
		{
			return null;
		}
	}
}
