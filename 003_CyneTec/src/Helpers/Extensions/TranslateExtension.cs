namespace CyneTec.Helpers.Extensions;

/// <summary>
/// XAML {i18n:Translate Key}: the string of that key in the current language.
/// </summary>
[ContentProperty(nameof(Text))]
public class TranslateExtension : IMarkupExtension<string>
{
    public string Text { get; set; }

    public string ProvideValue(IServiceProvider serviceProvider) => GetValueFromKey(Text);

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);

    public static string GetValueFromKey(string key) => I18nHelper.Get(key);
}
