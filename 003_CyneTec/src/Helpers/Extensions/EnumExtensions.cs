using System.Reflection;

namespace CyneTec.Helpers.Extensions
{
    /// <summary>
    /// Provides helper methods for enum values
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Returns string value associated to given enum
        /// </summary>
        /// <param name="en"><see cref="Enum"/> instance</param>
        /// <returns>Associated string value</returns>
        public static string GetText(this Enum en)
        {
            // Flags combinations or values with no named member give a name no member matches, so
            // GetMember returns an empty array and the method falls back to ToString.
            var type = en.GetType()
                .GetMember(en.ToString());

            if (type?.FirstOrDefault() is MemberInfo memberInfo)
            {
                // A resource attribute takes precedence over a description attribute when a member
                // carries both.
                if (memberInfo.GetCustomAttributes(typeof(EnumResourceAttribute), false)?.FirstOrDefault() is EnumResourceAttribute attribute)
                {
                    return I18nHelper.Get(attribute.ResourceId);
                }
                else if (type?.FirstOrDefault() is MemberInfo member)
                {
                    if (member.GetCustomAttributes(typeof(EnumDescriptionAttribute), false)?.FirstOrDefault() is EnumDescriptionAttribute enuminfo)
                    {
                        return enuminfo.Text;
                    }
                }
            }

            // Reached when neither attribute is present, yielding the member name, or the number
            // for an unnamed value.
            return en.ToString();
        }

    }   
}
