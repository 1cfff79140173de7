/*
 * Extension that returns a localized label for an enum value, falling back to the member name.
 */
using System;
using System.Text;

namespace ZendeFen.Mikro.Enumler
{
    public static class EnumUtility
    {
        public static string? EnumToLocalizedString(this Enum en)
        {
            string? description = null;

            Type type = en.GetType();

            string? enum_string = Enum.GetName(type, en);

            // Values with no named member, such as an undefined cast or combined flags, return
            // null.
            if(enum_string != null)
            {
                // A value Renk.Kirmizi would give the key Renk_Kirmizi.
                string res_name = type.Name + "_" + enum_string;

                description = MikroLocalizationResource.ResourceManager.GetString(res_name);

                if(description == null)
                {
                    description = enum_string;
                }

                return description;
            }

            return null;
        }
    }
}
