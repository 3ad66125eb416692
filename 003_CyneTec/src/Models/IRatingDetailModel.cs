/*
 * Contract for one rating entry in a list: raw values such as Category, Rating and Comment, and
 * read-only display values such as ShortenedComment, AgreeCountDisplay and ButtonApplyColor.
 */
using Color = Microsoft.Maui.Graphics.Color;
using CommunityToolkit.Mvvm.Input;

namespace CyneTec.Models
{
    public interface IRatingDetailModel
    {
        string Category { get; set; }
        int Rating { get; set; }
        string Comment { get; set; }
        string ShortenedComment { get; }
        bool IsAgree { get; set; }
        Color ButtonApplyColor { get; }
        string AgreeCountDisplay { get; }  
        bool IsSelected  { get; set; }
        bool IsVisibleReadMore  { get; }
        DateTimeOffset DateDisplay { get; }
        string HistoryIdDisplay { get; }
        /// <summary>
        /// Expand and collapse state is settable and paired with CollapseText, while
        /// ReadMoreCommand takes an object argument.
        /// </summary>
        bool IsVisibleAllComment { get; set; }
        string CollapseText { get; set; }
        IRelayCommand<object> ReadMoreCommand { get; }
    }
}
