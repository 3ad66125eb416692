namespace CyneTec.Helpers.Extensions
{
    /// <summary>
    /// The fixed text of an enum value (EnumExtensions.GetText).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDescriptionAttribute : Attribute
    {
        public EnumDescriptionAttribute(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
