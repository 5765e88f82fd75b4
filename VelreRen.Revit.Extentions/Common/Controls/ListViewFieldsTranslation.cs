/*
 * Maps a property group name to a display label: unless the UI language is "en", three known group
 * names are looked up by resource key, and any other name passes through unchanged.
 */
namespace VelreRen.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // English returns early, so the resource lookups and their fallback strings are
            // reached only for other languages.
            if (Ac.Mui.Localization.Language=="en")
            {
                return value;
            }
            else if (value == "Identity Data")
            {
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            }
            else if (value == "Other")
            {
                return Ac.Mui.Localization.GetString("labelOther", "Other.");
            }
            else if (value == "Graphics")
            {
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            }
            else return value;
        } 
    }
}
