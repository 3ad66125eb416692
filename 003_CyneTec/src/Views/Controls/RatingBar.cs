/*
 * Builds the whole rating form in code: a row of five tappable stars, three improvement check
 * boxes and a submit button. A star tap or a new ServiceDetail goes through SetRating, which
 * stores Rating and recolours the stars. Submit turns Rating, the service id and the check boxes
 * into one input for SubmitCommand, and IsBusy disables the submit button while it is true.
 */
using System.Windows.Input;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Models.Mutations;

namespace CyneTec.Views.Controls;

/// <summary>
/// The owner's rating of a service: five stars and three points to improve; Submit hands a
/// ServiceRatingApplyInput to SubmitCommand.
/// </summary>
public class RatingBar : ContentView
{
    public static readonly BindableProperty OwnerChangedDateProperty = BindableProperty.Create(nameof(OwnerChangedDate), typeof(DateTimeOffset?), typeof(RatingBar));
    /// <summary>
    /// A new ServiceDetail shows its stored Rating, and a null detail clears the stars to 0.
    /// </summary>
    public static readonly BindableProperty ServiceDetailProperty = BindableProperty.Create(nameof(ServiceDetail), typeof(ServiceHistoryModel), typeof(RatingBar), propertyChanged: (b, o, n) => ((RatingBar)b).SetRating(((ServiceHistoryModel)n)?.Rating ?? 0));
    public static readonly BindableProperty SubmitCommandProperty = BindableProperty.Create(nameof(SubmitCommand), typeof(ICommand), typeof(RatingBar));
    /// <summary>
    /// IsBusy true disables _submit and false enables it again. _submit is a field initializer, so
    /// it already exists when this callback runs.
    /// </summary>
    public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(RatingBar), false, propertyChanged: (b, o, n) => ((RatingBar)b)._submit.IsEnabled = !(bool)n);

    public DateTimeOffset? OwnerChangedDate { get => (DateTimeOffset?)GetValue(OwnerChangedDateProperty); set => SetValue(OwnerChangedDateProperty, value); }
    public ServiceHistoryModel ServiceDetail { get => (ServiceHistoryModel)GetValue(ServiceDetailProperty); set => SetValue(ServiceDetailProperty, value); }
    public ICommand SubmitCommand { get => (ICommand)GetValue(SubmitCommandProperty); set => SetValue(SubmitCommandProperty, value); }
    public bool IsBusy { get => (bool)GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }

    /// <summary>The stars chosen, 0 to 5.</summary>
    public int Rating { get; private set; }

    private readonly HorizontalStackLayout _stars = new() { Spacing = 8, HorizontalOptions = LayoutOptions.Center };
    private readonly CheckBox _improveService = new();
    private readonly CheckBox _improveTechnical = new();
    private readonly CheckBox _improveWaiting = new();
    private readonly Button _submit = new();

    public RatingBar()
    {
        // Each star is a StarStackLayout numbered 1 to 5 that holds one StarView with touch off.
        // Taps therefore reach the layout's recognizer, whose sender is that layout.
        for (int i = 1; i <= 5; i++)
        {
            var star = new StarStackLayout { StarParameter = i };
            star.Children.Add(new StarView { EnableTouchEvents = false, WidthRequest = 40, HeightRequest = 40 });
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => SetRating(((StarStackLayout)s).StarParameter);
            star.GestureRecognizers.Add(tap);
            _stars.Children.Add(star);
        }

        // The button and option texts are looked up from localization keys through the Get
        // extension.
        _submit.Text = "MessageDetailPage_SalesRating_Submit".Get();
        _submit.Clicked += (s, e) => Submit();
        Content = new VerticalStackLayout
        {
            Spacing = 8,
            Children =
            {
                _stars,
                Option(_improveService, "RatingPopup_Improve_Service"),
                Option(_improveTechnical, "RatingPopup_Improve_Technical"),
                Option(_improveWaiting, "RatingPopup_Improve_Waiting"),
                _submit
            }
        };
        // Paints all five stars gray before any rating arrives.
        SetRating(0);
    }

    private static View Option(CheckBox box, string key) =>
        new HorizontalStackLayout { Children = { box, new Label { Text = key.Get(), VerticalOptions = LayoutOptions.Center } } };

    /// <summary>
    /// Stars whose number is at most rating turn orange and the rest gray: 3 colours stars 1 to 3.
    /// Every child of _stars must be a StarStackLayout with a StarView first, as the constructor
    /// builds them.
    /// </summary>
    public void SetRating(int rating)
    {
        Rating = rating;
        foreach (StarStackLayout star in _stars.Children)
        {
            ((StarView)star.Children[0]).ColorOn = star.StarParameter <= rating ? Color.FromArgb("#F09235") : Colors.Gray;
        }
    }

    /// <summary>A rating needs at least one star.</summary>
    public void Submit()
    {
        // Without at least one star, Submit returns without sending anything or showing any
        // message.
        if (Rating == 0)
        {
            return;
        }

        // Each check box is sent as 1 or 0. ServiceId is null when there is no ServiceDetail, and
        // a null SubmitCommand drops the input.
        SubmitCommand?.Execute(new ServiceRatingApplyInput
        {
            ServiceId = ServiceDetail?.ServiceId,
            Rating = Rating,
            ImproveService = _improveService.IsChecked ? 1 : 0,
            ImproveTechnical = _improveTechnical.IsChecked ? 1 : 0,
            ImproveWaiting = _improveWaiting.IsChecked ? 1 : 0
        });
    }
}
