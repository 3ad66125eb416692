/*
 * Holds the displayable parts of a message in a Realm object: title, title background colour,
 * body, sender, image, link, icon and a copy of the message, several of them with a Local1
 * variant. Every property is a nullable string. Each property reads its private field while the
 * object is unmanaged and reads the Realm by name once managed. The nested RealmHelper copies the
 * fields into the database when the object is added, and reports that the type has no primary key.
 * GeneralMessageModel links to one of these objects and adds it to the Realm before it sets the
 * link.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Realms;

namespace CyneTec.Models;

/// <summary>
/// Preserve keeps the type and its members from being removed by a trimming linker. WovenAttribute
/// ties the class to its RealmHelper.
/// </summary>
[Realms.Preserve(true, false)]
[Realms.WovenAttribute(typeof(global::CyneTec.Models.MessageContents.RealmHelper))]
public class MessageContents : Realms.RealmObject
{
	/// <summary>
	/// Each backing field, like this one, holds the value only until the object is managed; after
	/// that, reads go through GetValue by property name.
	/// </summary>
	private global::System.String? _messageTitle;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? MessageTitle 
	{
		get
		{
			// IsManaged decides on every access where the value comes from, so the same instance
			// can return different results before and after it is added to a Realm.
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("MessageTitle");
			return this._messageTitle;
		}
		set
		{
			// An unmanaged set updates the field and raises PropertyChanged. A managed set writes
			// to the Realm; nothing here raises a notification on that path.
			if (!this.IsManaged)
			{
				this._messageTitle = value;
				this.RaisePropertyChanged("MessageTitle");
			}
			else
			{
				this.SetValue("MessageTitle", (Realms.RealmValue)value);
			}
		}
	}
	/// <summary>
	/// Stored as a separate string from MessageTitle; no code here keeps the two values consistent
	/// or derives one from the other.
	/// </summary>
	private global::System.String? _messageTitleLocal1;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? MessageTitleLocal1 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("MessageTitleLocal1");
			return this._messageTitleLocal1;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._messageTitleLocal1 = value;
				this.RaisePropertyChanged("MessageTitleLocal1");
			}
			else
			{
				this.SetValue("MessageTitleLocal1", (Realms.RealmValue)value);
			}
		}
	}
	/// <summary>
	/// Kept as free text. Nothing in this class parses or checks the colour format.
	/// </summary>
	private global::System.String? _messageTitleBackgroundColor;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? MessageTitleBackgroundColor 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("MessageTitleBackgroundColor");
			return this._messageTitleBackgroundColor;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._messageTitleBackgroundColor = value;
				this.RaisePropertyChanged("MessageTitleBackgroundColor");
			}
			else
			{
				this.SetValue("MessageTitleBackgroundColor", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _message;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? Message 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("Message");
			return this._message;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._message = value;
				this.RaisePropertyChanged("Message");
			}
			else
			{
				this.SetValue("Message", (Realms.RealmValue)value);
			}
		}
	}
	/// <summary>
	/// Like the other Local1 fields, this is an independent column that is null unless set.
	/// </summary>
	private global::System.String? _messageLocal1;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? MessageLocal1 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("MessageLocal1");
			return this._messageLocal1;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._messageLocal1 = value;
				this.RaisePropertyChanged("MessageLocal1");
			}
			else
			{
				this.SetValue("MessageLocal1", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _from;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? From 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("From");
			return this._from;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._from = value;
				this.RaisePropertyChanged("From");
			}
			else
			{
				this.SetValue("From", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _fromLocal1;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? FromLocal1 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("FromLocal1");
			return this._fromLocal1;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._fromLocal1 = value;
				this.RaisePropertyChanged("FromLocal1");
			}
			else
			{
				this.SetValue("FromLocal1", (Realms.RealmValue)value);
			}
		}
	}
	/// <summary>
	/// The URL and position strings are stored as given, with no format or range check.
	/// </summary>
	private global::System.String? _imageUrl;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? ImageUrl 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("ImageUrl");
			return this._imageUrl;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._imageUrl = value;
				this.RaisePropertyChanged("ImageUrl");
			}
			else
			{
				this.SetValue("ImageUrl", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _imagePosition;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? ImagePosition 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("ImagePosition");
			return this._imagePosition;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._imagePosition = value;
				this.RaisePropertyChanged("ImagePosition");
			}
			else
			{
				this.SetValue("ImagePosition", (Realms.RealmValue)value);
			}
		}
	}
	/// <summary>
	/// LinkUrl, LinkName and LinkNameLocal1 are separate columns. Setting one does not set the
	/// others.
	/// </summary>
	private global::System.String? _linkUrl;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? LinkUrl 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("LinkUrl");
			return this._linkUrl;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._linkUrl = value;
				this.RaisePropertyChanged("LinkUrl");
			}
			else
			{
				this.SetValue("LinkUrl", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _linkName;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? LinkName 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("LinkName");
			return this._linkName;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._linkName = value;
				this.RaisePropertyChanged("LinkName");
			}
			else
			{
				this.SetValue("LinkName", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _linkNameLocal1;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? LinkNameLocal1 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("LinkNameLocal1");
			return this._linkNameLocal1;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._linkNameLocal1 = value;
				this.RaisePropertyChanged("LinkNameLocal1");
			}
			else
			{
				this.SetValue("LinkNameLocal1", (Realms.RealmValue)value);
			}
		}
	}
	private global::System.String? _iconUrl;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? IconUrl 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("IconUrl");
			return this._iconUrl;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._iconUrl = value;
				this.RaisePropertyChanged("IconUrl");
			}
			else
			{
				this.SetValue("IconUrl", (Realms.RealmValue)value);
			}
		}
	}
	/// <summary>
	/// The property string "MessageCopy" must match the property name exactly, because managed
	/// reads and writes look the column up by that string.
	/// </summary>
	private global::System.String? _messageCopy;
	[Realms.PreserveAttribute]
	[Realms.WovenProperty]
	public global::System.String? MessageCopy 
	{
		get
		{
			if (this.IsManaged)
				return (global::System.String?)this.GetValue("MessageCopy");
			return this._messageCopy;
		}
		set
		{
			if (!this.IsManaged)
			{
				this._messageCopy = value;
				this.RaisePropertyChanged("MessageCopy");
			}
			else
			{
				this.SetValue("MessageCopy", (Realms.RealmValue)value);
			}
		}
	}
	[Realms.Preserve]
	public MessageContents()
	{
	}

	/// <summary>
	/// Creates MessageContents instances and copies their unmanaged field values into a Realm; the
	/// parent's CopyToRealm calls Realm.Add on this type before it links it.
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
			var typedInstance = (global::CyneTec.Models.MessageContents)instance;
			// Worked case: with skipDefaults true and only _message set to "Hi", only Message is
			// written and the other 13 string properties stay unwritten. With skipDefaults false,
			// all 14 are written, including the nulls.
			if (!skipDefaults || typedInstance._messageTitle != null)
			{
				// The assignment goes through the property setter, so it writes to the Realm only
				// because the instance is managed by this point.
				typedInstance.MessageTitle = typedInstance._messageTitle;
			}
			if (!skipDefaults || typedInstance._messageTitleLocal1 != null)
			{
				typedInstance.MessageTitleLocal1 = typedInstance._messageTitleLocal1;
			}
			if (!skipDefaults || typedInstance._messageTitleBackgroundColor != null)
			{
				typedInstance.MessageTitleBackgroundColor = typedInstance._messageTitleBackgroundColor;
			}
			if (!skipDefaults || typedInstance._message != null)
			{
				typedInstance.Message = typedInstance._message;
			}
			if (!skipDefaults || typedInstance._messageLocal1 != null)
			{
				typedInstance.MessageLocal1 = typedInstance._messageLocal1;
			}
			if (!skipDefaults || typedInstance._from != null)
			{
				typedInstance.From = typedInstance._from;
			}
			if (!skipDefaults || typedInstance._fromLocal1 != null)
			{
				typedInstance.FromLocal1 = typedInstance._fromLocal1;
			}
			if (!skipDefaults || typedInstance._imageUrl != null)
			{
				typedInstance.ImageUrl = typedInstance._imageUrl;
			}
			if (!skipDefaults || typedInstance._imagePosition != null)
			{
				typedInstance.ImagePosition = typedInstance._imagePosition;
			}
			if (!skipDefaults || typedInstance._linkUrl != null)
			{
				typedInstance.LinkUrl = typedInstance._linkUrl;
			}
			if (!skipDefaults || typedInstance._linkName != null)
			{
				typedInstance.LinkName = typedInstance._linkName;
			}
			if (!skipDefaults || typedInstance._linkNameLocal1 != null)
			{
				typedInstance.LinkNameLocal1 = typedInstance._linkNameLocal1;
			}
			if (!skipDefaults || typedInstance._iconUrl != null)
			{
				typedInstance.IconUrl = typedInstance._iconUrl;
			}
			if (!skipDefaults || typedInstance._messageCopy != null)
			{
				// Order does not matter between these blocks, because each one touches a single
				// independent column.
				typedInstance.MessageCopy = typedInstance._messageCopy;
			}
		}

		/// <summary>
		/// Returns an empty unmanaged instance; every field starts as null.
		/// </summary>
		public Realms.IRealmObjectBase CreateInstance()
		{
			return new global::CyneTec.Models.MessageContents();
		}

		[Realms.Preserve]
		public Boolean TryGetPrimaryKeyValue(Realms.IRealmObjectBase instance, out Realms.RealmValue value)
		{
			// Returns false with a default value, so objects of this type carry no key and cannot
			// be matched by key when update is true.
			value = default;
			return false;
		}

		public Realms.ManagedAccessor CreateAccessor()
		{
			return null;
		}
	}
}
