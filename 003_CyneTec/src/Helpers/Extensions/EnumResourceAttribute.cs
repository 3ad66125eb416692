namespace CyneTec.Helpers.Extensions
{
    /// <summary>
    /// Names the string resource that shows an enum value (EnumExtensions.GetText).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumResourceAttribute : Attribute
    {
        public EnumResourceAttribute(string resourceId)
        {
            ResourceId = resourceId;
        }

        public string ResourceId { get; }
    }
}
