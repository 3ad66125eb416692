// Stands in for PanCardView (CardsView.Maui): shows one card per item, swiped through by hand or by a slideshow.
using System.Collections;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;
using PanCardView.Enums;
using PanCardView.EventArgs;

namespace PanCardView
{
	public delegate void CardsViewUserInteractedHandler(CardsView view, UserInteractedEventArgs args);

	/// <summary>Shows the selected item's card; a horizontal swipe moves to the next or previous one.</summary>
	public class CardsView : ContentView
	{
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CardsView));

		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CardsView));

		public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(CardsView), 0, BindingMode.TwoWay);

		public static readonly BindableProperty ItemsCountProperty = BindableProperty.Create(nameof(ItemsCount), typeof(int), typeof(CardsView), 0);

		public static readonly BindableProperty IsUserInteractionEnabledProperty = BindableProperty.Create(nameof(IsUserInteractionEnabled), typeof(bool), typeof(CardsView), true);

		public static readonly BindableProperty IsCyclicalProperty = BindableProperty.Create(nameof(IsCyclical), typeof(bool), typeof(CardsView), false);

		public static readonly BindableProperty SlideShowDurationProperty = BindableProperty.Create(nameof(SlideShowDuration), typeof(int), typeof(CardsView), 0);

		public static readonly BindableProperty UserInteractionDelayProperty = BindableProperty.Create(nameof(UserInteractionDelay), typeof(int), typeof(CardsView), 0);

		CancellationTokenSource slideShow;

		public CardsView()
		{
			var pan = new PanGestureRecognizer();
			pan.PanUpdated += OnPanUpdated;
			GestureRecognizers.Add(pan);
		}

		public IEnumerable ItemsSource
		{
			get => (IEnumerable)GetValue(ItemsSourceProperty);
			set => SetValue(ItemsSourceProperty, value);
		}

		public DataTemplate ItemTemplate
		{
			get => (DataTemplate)GetValue(ItemTemplateProperty);
			set => SetValue(ItemTemplateProperty, value);
		}

		public int SelectedIndex
		{
			get => (int)GetValue(SelectedIndexProperty);
			set => SetValue(SelectedIndexProperty, value);
		}

		public int ItemsCount
		{
			get => (int)GetValue(ItemsCountProperty);
			protected set => SetValue(ItemsCountProperty, value);
		}

		public bool IsUserInteractionEnabled
		{
			get => (bool)GetValue(IsUserInteractionEnabledProperty);
			set => SetValue(IsUserInteractionEnabledProperty, value);
		}

		/// <summary>Whether moving past the last card comes back to the first.</summary>
		public bool IsCyclical
		{
			get => (bool)GetValue(IsCyclicalProperty);
			set => SetValue(IsCyclicalProperty, value);
		}

		/// <summary>Milliseconds each card stays before the next one; 0 means no slideshow.</summary>
		public int SlideShowDuration
		{
			get => (int)GetValue(SlideShowDurationProperty);
			set => SetValue(SlideShowDurationProperty, value);
		}

		/// <summary>Milliseconds between two interaction events.</summary>
		public int UserInteractionDelay
		{
			get => (int)GetValue(UserInteractionDelayProperty);
			set => SetValue(UserInteractionDelayProperty, value);
		}

		public event CardsViewUserInteractedHandler UserInteracted;

		/// <summary>Builds the selected item's card again.</summary>
		public void SetAllViews(bool animated)
		{
			// The animated argument is ignored here: the new card replaces the old one at once,
			// while PanCardView animates the move between cards.
			var items = ItemsSource?.Cast<object>().ToList() ?? [];
			if (items.Count == 0 || ItemTemplate is null)
			{
				Content = null;
				return;
			}
			var item = items[Math.Clamp(SelectedIndex, 0, items.Count - 1)];
			var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
			var card = (View)template.CreateContent();
			card.BindingContext = item;
			Content = card;
		}

		/// <summary>The automatic move (as the slideshow makes it): to the next card, or the previous one, wrapping round.</summary>
		public void SetSelectedIndexWithShouldAutoNavigateToNext(bool isNext)
		{
			if (ItemsCount > 0)
				SelectedIndex = (SelectedIndex + (isNext ? 1 : -1) + ItemsCount) % ItemsCount;
		}

		/// <summary>Puts the cards in place at once, without animation.</summary>
		protected virtual Task HardSetAsync()
		{
			SetAllViews(false);
			return Task.CompletedTask;
		}

		/// <summary>Starts the slideshow, or stops it when forced, when its duration is 0 or there is one card or none.</summary>
		protected virtual void AdjustSlideShow(bool isForceStop = false)
		{
			slideShow?.Cancel();
			slideShow = null;
			if (isForceStop || SlideShowDuration <= 0 || ItemsCount <= 1)
				return;
			slideShow = new CancellationTokenSource();
			_ = RunSlideShowAsync(slideShow.Token);
		}

		protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			base.OnPropertyChanged(propertyName);
			// Only assigning a new ItemsSource recounts the items and rebuilds the card here;
			// changes made inside an observable collection are not followed, unlike PanCardView,
			// which reacts to them.
			if (propertyName == nameof(ItemsSource))
			{
				ItemsCount = ItemsSource?.Cast<object>().Count() ?? 0;
				if (SelectedIndex >= ItemsCount)
					SelectedIndex = Math.Max(0, ItemsCount - 1);
				_ = HardSetAsync();
				AdjustSlideShow();
			}
			else if (propertyName is nameof(SelectedIndex) or nameof(ItemTemplate))
			{
				SetAllViews(true);
			}
			else if (propertyName == nameof(SlideShowDuration))
			{
				AdjustSlideShow();
			}
		}

		async Task RunSlideShowAsync(CancellationToken token)
		{
			while (!token.IsCancellationRequested)
			{
				await Task.Delay(SlideShowDuration, token).ContinueWith(_ => { }, TaskScheduler.Default);
				if (!token.IsCancellationRequested)
					Dispatcher.Dispatch(() => SetSelectedIndexWithShouldAutoNavigateToNext(true));
			}
		}

		void Swipe(int step)
		{
			if (ItemsCount == 0)
				return;
			var index = SelectedIndex + step;
			if (IsCyclical)
				SelectedIndex = (index + ItemsCount) % ItemsCount;
			else if (index >= 0 && index < ItemsCount)
				SelectedIndex = index;
		}

		void OnPanUpdated(object sender, PanUpdatedEventArgs e)
		{
			if (!IsUserInteractionEnabled)
				return;
			switch (e.StatusType)
			{
				case GestureStatus.Started:
					UserInteracted?.Invoke(this, new UserInteractedEventArgs(UserInteractionStatus.Started, 0, SelectedIndex));
					break;
				case GestureStatus.Running:
					UserInteracted?.Invoke(this, new UserInteractedEventArgs(UserInteractionStatus.Running, e.TotalX, SelectedIndex));
					break;
				case GestureStatus.Completed:
				case GestureStatus.Canceled:
					UserInteracted?.Invoke(this, new UserInteractedEventArgs(UserInteractionStatus.Ending, e.TotalX, SelectedIndex));
					// Here any nonzero horizontal pan moves one card when the gesture completes,
					// and the card does not follow the finger while panning, unlike PanCardView,
					// where it moves with the pan.
					if (e.StatusType == GestureStatus.Completed && e.TotalX != 0)
						Swipe(e.TotalX < 0 ? 1 : -1);
					UserInteracted?.Invoke(this, new UserInteractedEventArgs(UserInteractionStatus.Ended, e.TotalX, SelectedIndex));
					break;
			}
		}
	}

	/// <summary>Cards shown side by side, the selected one in front.</summary>
	public class CoverFlowView : CardsView
	{
	}

	public static class MauiAppBuilderExtensions
	{
		// The cards are MAUI views here, so there is no handler to register.
		public static MauiAppBuilder UseCardsView(this MauiAppBuilder builder) => builder;
	}
}

namespace PanCardView.Enums
{
	public enum UserInteractionStatus
	{
		Started,
		Running,
		Ending,
		Ended,
	}
}

namespace PanCardView.EventArgs
{
	using PanCardView.Enums;

	public class UserInteractedEventArgs(UserInteractionStatus status, double diff, int index) : System.EventArgs
	{
		public UserInteractionStatus Status { get; } = status;

		public double Diff { get; } = diff;

		public int Index { get; } = index;
	}
}

namespace PanCardView.Processors
{
	static class NamespaceMarker { }
}
