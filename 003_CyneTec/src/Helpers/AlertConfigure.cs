/*
 * Holds the title, message and button captions for an alert, with the OK and Cancel captions
 * preset from localized text.
 */
using CyneTec.Helpers.Extensions;

namespace CyneTec.Helpers;
public class AlertConfigure
{
    private string _title;
    public string Title
    {
        get
        {
            if (_title != null)
            {
                // Every trailing period is trimmed on each read and the trimmed text is stored
                // back, so "Saved..." comes back as "Saved".
                _title = _title.TrimEnd('.');
            }

            return _title;
        }
        set
        {
            _title = value;
        }
    }
    public string Message { get; set; }
    public string OK { get; set; } = I18nHelper.Get("Common_Text_OK");
    public string Cancel { get; set; } = I18nHelper.Get("Common_Text_Cancel");
}
