// Stands in for CommunityToolkit.Maui's value converters used by the app.
using System.Collections;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace CommunityToolkit.Maui.Converters;

/// <summary>A converter that XAML can use both as an element and as a markup extension.</summary>
public abstract class ValueConverterExtension : BindableObject, IMarkupExtension<IValueConverter>, IValueConverter
{
	public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

	public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
		throw new NotSupportedException($"{GetType().Name} converts one way only.");

	public IValueConverter ProvideValue(IServiceProvider serviceProvider) => this;

	object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;

	protected static T Expect<T>(object value) => value is T typed
		? typed
		: throw new ArgumentException($"Value needs to be of type {typeof(T)}", nameof(value));
}

public class InvertedBoolConverter : ValueConverterExtension
{
	public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !Expect<bool>(value);

	public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !Expect<bool>(value);
}

public class IsNotNullConverter : ValueConverterExtension
{
	public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is not null;
}

public class IsStringNotNullOrEmptyConverter : ValueConverterExtension
{
	public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
		!string.IsNullOrEmpty(value is null ? null : Expect<string>(value));
}

public class IsStringNullOrEmptyConverter : ValueConverterExtension
{
	public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
		string.IsNullOrEmpty(value is null ? null : Expect<string>(value));
}

public class IsListNotNullOrEmptyConverter : ValueConverterExtension
{
	public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
		value is not null && Expect<IEnumerable>(value).GetEnumerator().MoveNext();
}

public class IsListNullOrEmptyConverter : ValueConverterExtension
{
	public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
		value is null || !Expect<IEnumerable>(value).GetEnumerator().MoveNext();
}

/// <summary>True when the enum value equals the parameter (or, for a flags enum, holds it), or is one of TrueValues.</summary>
public class EnumToBoolConverter : ValueConverterExtension
{
	public IList<Enum> TrueValues { get; } = new List<Enum>();

	public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
	{
		var enumValue = Expect<Enum>(value);
		if (TrueValues.Count > 0)
			return TrueValues.Any(trueValue => Matches(enumValue, trueValue));
		if (parameter is not Enum enumParameter)
			throw new ArgumentException("The parameter needs to be an enum value when TrueValues is empty", nameof(parameter));
		return Matches(enumValue, enumParameter);
	}

	static bool Matches(Enum value, Enum other) =>
		value.GetType() == other.GetType()
		&& (value.GetType().IsDefined(typeof(FlagsAttribute), false) ? value.HasFlag(other) : value.Equals(other));
}

/// <summary>Evaluates the arithmetic expression in the parameter, with x standing for the value.</summary>
public class MathExpressionConverter : ValueConverterExtension
{
	/// <summary>
	/// This stub reads only + - * / ^, parentheses, decimal numbers and x, and throws an
	/// ArgumentException on anything else. The toolkit's converter also knows functions such as abs
	/// and sin, constants such as pi, and more operators, so an expression using any of those fails
	/// here.
	/// </summary>
	public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
	{
		var expression = Expect<string>(parameter);
		var x = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
		return new MathExpression(expression, x).Evaluate();
	}

	/// <summary>Recursive descent over + - * / ^, parentheses, numbers and x.</summary>
	sealed class MathExpression(string text, double x)
	{
		int position;

		public double Evaluate()
		{
			var result = Sum();
			SkipSpaces();
			if (position < text.Length)
				throw new ArgumentException($"Unexpected '{text[position]}' in expression '{text}'");
			return result;
		}

		double Sum()
		{
			var result = Product();
			while (true)
			{
				if (Take('+'))
					result += Product();
				else if (Take('-'))
					result -= Product();
				else
					return result;
			}
		}

		double Product()
		{
			var result = Power();
			while (true)
			{
				if (Take('*'))
					result *= Power();
				else if (Take('/'))
					result /= Power();
				else
					return result;
			}
		}

		double Power()
		{
			var result = Unary();
			return Take('^') ? Math.Pow(result, Power()) : result;
		}

		double Unary()
		{
			if (Take('-'))
				return -Unary();
			if (Take('('))
			{
				var inner = Sum();
				if (!Take(')'))
					throw new ArgumentException($"Missing ')' in expression '{text}'");
				return inner;
			}
			if (Take('x'))
				return x;
			var start = position;
			while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
				position++;
			if (start == position)
				throw new ArgumentException($"Number expected at {start} in expression '{text}'");
			return double.Parse(text[start..position], CultureInfo.InvariantCulture);
		}

		bool Peek(char c)
		{
			SkipSpaces();
			return position < text.Length && text[position] == c;
		}

		bool Take(char c)
		{
			if (!Peek(c))
				return false;
			position++;
			return true;
		}

		void SkipSpaces()
		{
			while (position < text.Length && char.IsWhiteSpace(text[position]))
				position++;
		}
	}
}

public enum MultiBindingCondition
{
	None,
	All,
	Any,
	Exact,
	GreaterThan,
	LessThan,
}

/// <summary>Counts the true values of a multi-binding and compares the count to the condition.</summary>
public class VariableMultiValueConverter : BindableObject, IMultiValueConverter, IMarkupExtension<IMultiValueConverter>
{
	public MultiBindingCondition ConditionType { get; set; }

	public int Count { get; set; }

	public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
	{
		if (values is null || values.Length == 0 || values.Any(value => value is not bool))
			return false;
		var trueCount = values.Count(value => (bool)value);
		return ConditionType switch
		{
			MultiBindingCondition.None => trueCount == 0,
			MultiBindingCondition.All => trueCount == values.Length,
			MultiBindingCondition.Any => trueCount > 0,
			MultiBindingCondition.Exact => trueCount == Count,
			MultiBindingCondition.GreaterThan => trueCount > Count,
			MultiBindingCondition.LessThan => trueCount < Count,
			_ => false,
		};
	}

	// Only All and None say what each source must be; for the others the sources are left as they are.
	public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
		value is bool result && ConditionType is MultiBindingCondition.All or MultiBindingCondition.None
			? targetTypes.Select(_ => (object)(ConditionType == MultiBindingCondition.All ? result : !result)).ToArray()
			: null;

	public IMultiValueConverter ProvideValue(IServiceProvider serviceProvider) => this;

	object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;
}

/// <summary>A converter made of a function (and optionally its inverse).</summary>
public class FuncConverter<TFrom, TTo>(Func<TFrom, TTo> convert = null, Func<TTo, TFrom> convertBack = null) : ValueConverterExtension
{
	public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
		convert is null ? throw new NotSupportedException("No conversion function was given.") : convert((TFrom)value);

	public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
		convertBack is null ? base.ConvertBack(value, targetType, parameter, culture) : convertBack((TTo)value);
}
