// Stands in for Realm's RealmValue: one stored value, with the conversions the woven models use.
using System.Globalization;

namespace Realms;

/// <summary>
/// Unlike Realm, whose non-nullable casts throw InvalidCastException for Null or for a value of
/// another type, this stub gives the type's default for Null and converts across numeric types, so
/// a stored double cast to int is rounded rather than refused.
/// </summary>
public readonly struct RealmValue : IEquatable<RealmValue>
{
	readonly object value;

	RealmValue(object value) => this.value = value;

	public static RealmValue Null => default;

	// Whole numbers are stored as long, so an int key and a long key are the same key.
	internal static RealmValue FromObject(object value) => new(value is int number ? (long)number : value);

	public bool IsNull => value is null;

	/// <summary>The stored value as a plain object (null for Null).</summary>
	public object AsAny() => value;

	public static implicit operator RealmValue(string value) => new(value);
	public static implicit operator RealmValue(bool value) => new(value);
	public static implicit operator RealmValue(bool? value) => new(value);
	public static implicit operator RealmValue(int value) => new((long)value);
	public static implicit operator RealmValue(int? value) => new((long?)value);
	public static implicit operator RealmValue(long value) => new(value);
	public static implicit operator RealmValue(long? value) => new(value);
	public static implicit operator RealmValue(double value) => new(value);
	public static implicit operator RealmValue(double? value) => new(value);
	public static implicit operator RealmValue(DateTimeOffset value) => new(value);
	public static implicit operator RealmValue(DateTimeOffset? value) => new(value);
	public static implicit operator RealmValue(RealmObjectBase value) => new(value);

	// A column that was never written reads as its type's default.
	public static explicit operator string(RealmValue value) => (string)value.value;
	public static explicit operator bool(RealmValue value) => value.value is not null && (bool)value.value;
	public static explicit operator bool?(RealmValue value) => (bool?)value.value;
	public static explicit operator int(RealmValue value) => value.value is null ? 0 : Convert.ToInt32(value.value, CultureInfo.InvariantCulture);
	public static explicit operator int?(RealmValue value) => value.value is null ? null : Convert.ToInt32(value.value, CultureInfo.InvariantCulture);
	public static explicit operator long(RealmValue value) => value.value is null ? 0 : Convert.ToInt64(value.value, CultureInfo.InvariantCulture);
	public static explicit operator long?(RealmValue value) => value.value is null ? null : Convert.ToInt64(value.value, CultureInfo.InvariantCulture);
	public static explicit operator double(RealmValue value) => value.value is null ? 0 : Convert.ToDouble(value.value, CultureInfo.InvariantCulture);
	public static explicit operator double?(RealmValue value) => value.value is null ? null : Convert.ToDouble(value.value, CultureInfo.InvariantCulture);
	public static explicit operator DateTimeOffset(RealmValue value) => value.value is null ? default : (DateTimeOffset)value.value;
	public static explicit operator DateTimeOffset?(RealmValue value) => (DateTimeOffset?)value.value;
	public static explicit operator RealmObjectBase(RealmValue value) => (RealmObjectBase)value.value;

	public bool Equals(RealmValue other) => Equals(value, other.value);

	public override bool Equals(object obj) => obj is RealmValue other && Equals(other);

	public override int GetHashCode() => value?.GetHashCode() ?? 0;

	public static bool operator ==(RealmValue left, RealmValue right) => left.Equals(right);

	public static bool operator !=(RealmValue left, RealmValue right) => !left.Equals(right);

	public override string ToString() => value?.ToString() ?? "<null>";
}
