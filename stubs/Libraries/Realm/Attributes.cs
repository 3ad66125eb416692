// Stands in for Realm's model attributes (the woven models carry them; the store reads PrimaryKey and Woven).
namespace Realms;

[AttributeUsage(AttributeTargets.All)]
public sealed class PreserveAttribute : Attribute
{
	public PreserveAttribute()
	{
	}

	public PreserveAttribute(bool allMembers, bool conditional)
	{
		AllMembers = allMembers;
		Conditional = conditional;
	}

	public bool AllMembers { get; set; }

	public bool Conditional { get; set; }
}

[AttributeUsage(AttributeTargets.Property)]
public sealed class WovenPropertyAttribute : Attribute
{
}

/// <summary>Names the helper that copies a woven model into the store.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class WovenAttribute(Type helperType) : Attribute
{
	public Type HelperType { get; } = helperType;
}

/// <summary>The property is not stored.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class IgnoredAttribute : Attribute
{
}

/// <summary>The property identifies the object: one object per key value.</summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class PrimaryKeyAttribute : Attribute
{
}
