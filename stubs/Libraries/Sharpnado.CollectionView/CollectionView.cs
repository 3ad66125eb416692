// Stands in for Sharpnado.CollectionView.Maui's CollectionView: lays out one view per item, in a scrolling list.
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

[assembly: XmlnsDefinition("http://sharpnado.com", "Sharpnado.CollectionView")]

namespace Sharpnado.CollectionView;

public class CollectionView : ContentView
{
	public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CollectionView),
		propertyChanged: (bindable, oldValue, newValue) => ((CollectionView)bindable).OnItemsSourceChanged((IEnumerable)oldValue, (IEnumerable)newValue));

	public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CollectionView),
		propertyChanged: (bindable, _, _) => ((CollectionView)bindable).Refill());

	public static readonly BindableProperty ItemSpacingProperty = BindableProperty.Create(nameof(ItemSpacing), typeof(int), typeof(CollectionView), 0,
		propertyChanged: (bindable, _, newValue) => ((CollectionView)bindable).items.Spacing = (int)newValue);

	public static readonly BindableProperty ItemHeightProperty = BindableProperty.Create(nameof(ItemHeight), typeof(double), typeof(CollectionView), -1d,
		propertyChanged: (bindable, _, _) => ((CollectionView)bindable).Refill());

	/// <summary>
	/// Stored but never read in this stub, so items cannot be dragged to reorder them, as
	/// Sharpnado's list allows when this is true.
	/// </summary>
	public static readonly BindableProperty EnableDragAndDropProperty = BindableProperty.Create(nameof(EnableDragAndDrop), typeof(bool), typeof(CollectionView), false);

	public static readonly BindableProperty CurrentIndexProperty = BindableProperty.Create(nameof(CurrentIndex), typeof(int), typeof(CollectionView), -1, BindingMode.TwoWay);

	public static readonly BindableProperty ScrollEndedCommandProperty = BindableProperty.Create(nameof(ScrollEndedCommand), typeof(ICommand), typeof(CollectionView));

	readonly VerticalStackLayout items = [];
	readonly ScrollView scroller;

	public CollectionView()
	{
		scroller = new ScrollView { Content = items };
		Content = scroller;
	}

	public IEnumerable ItemsSource
	{
		get => (IEnumerable)GetValue(ItemsSourceProperty);
		set => SetValue(ItemsSourceProperty, value);
	}

	/// <summary>A template, or a selector (a SizedDataTemplateSelector also gives each item's height).</summary>
	public DataTemplate ItemTemplate
	{
		get => (DataTemplate)GetValue(ItemTemplateProperty);
		set => SetValue(ItemTemplateProperty, value);
	}

	public int ItemSpacing
	{
		get => (int)GetValue(ItemSpacingProperty);
		set => SetValue(ItemSpacingProperty, value);
	}

	public double ItemHeight
	{
		get => (double)GetValue(ItemHeightProperty);
		set => SetValue(ItemHeightProperty, value);
	}

	public bool EnableDragAndDrop
	{
		get => (bool)GetValue(EnableDragAndDropProperty);
		set => SetValue(EnableDragAndDropProperty, value);
	}

	public int CurrentIndex
	{
		get => (int)GetValue(CurrentIndexProperty);
		set => SetValue(CurrentIndexProperty, value);
	}

	/// <summary>Run when a scroll comes to its end.</summary>
	public ICommand ScrollEndedCommand
	{
		get => (ICommand)GetValue(ScrollEndedCommandProperty);
		set => SetValue(ScrollEndedCommandProperty, value);
	}

	/// <summary>Whether the handler is disconnected when the view leaves the screen.</summary>
	public bool AutoDisconnectHandler { get; set; } = true;

	public async void ScrollTo(int index, bool animate = true)
	{
		if (index < 0 || index >= items.Count)
			return;
		await scroller.ScrollToAsync((Element)items[index], ScrollToPosition.Start, animate);
		// Here the command runs only after this method's own scroll, not when the user stops a
		// scroll by hand as in Sharpnado.
		ScrollEndedCommand?.Execute(null);
	}

	void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
	{
		if (oldSource is INotifyCollectionChanged oldCollection)
			oldCollection.CollectionChanged -= OnCollectionChanged;
		if (newSource is INotifyCollectionChanged newCollection)
			newCollection.CollectionChanged += OnCollectionChanged;
		Refill();
	}

	void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Refill();

	/// <summary>
	/// Every collection change clears and rebuilds one view per item, without the view recycling
	/// that Sharpnado's native list does.
	/// </summary>
	void Refill()
	{
		items.Clear();
		if (ItemsSource is null || ItemTemplate is null)
			return;
		foreach (var item in ItemsSource)
			items.Add(CreateItemView(item));
	}

	View CreateItemView(object item)
	{
		var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
		var view = template.CreateContent() switch
		{
			ViewCell cell => cell.View,
			View content => content,
			var other => throw new InvalidOperationException($"An item template must make a View or a ViewCell, not {other?.GetType().Name}"),
		};
		view.BindingContext = item;
		var height = ItemTemplate is SizedDataTemplateSelector sized ? sized.GetItemSize(item, ItemHeight) : ItemHeight;
		if (height > 0)
			view.HeightRequest = height;
		return view;
	}
}

public class DraggableViewCell : ViewCell
{
	public static readonly BindableProperty IsDraggableProperty = BindableProperty.Create(nameof(IsDraggable), typeof(bool), typeof(DraggableViewCell), true);

	public bool IsDraggable
	{
		get => (bool)GetValue(IsDraggableProperty);
		set => SetValue(IsDraggableProperty, value);
	}
}

/// <summary>A template with the height of the rows it makes.</summary>
[ContentProperty(nameof(Template))]
public class SizedDataTemplate : DataTemplate, IMarkupExtension<DataTemplate>
{
	DataTemplate template;

	public DataTemplate Template
	{
		get => template;
		set
		{
			template = value;
			LoadTemplate = value is null ? null : () => value.CreateContent();
		}
	}

	public double Size { get; set; } = -1;

	public DataTemplate ProvideValue(IServiceProvider serviceProvider) => this;

	object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;
}

/// <summary>A template selector that also tells each item's height.</summary>
public abstract class SizedDataTemplateSelector : DataTemplateSelector
{
	public virtual double GetItemSize(object item, double defaultSize) =>
		SelectTemplate(item, null) is SizedDataTemplate { Size: > 0 } sized ? sized.Size : defaultSize;
}

public static class MauiAppBuilderExtensions
{
	// The list is laid out by MAUI itself here, so there is no handler to register; logging isn't kept.
	public static MauiAppBuilder UseSharpnadoCollectionView(this MauiAppBuilder builder, bool loggerEnable, bool debugLogEnable = false) => builder;
}
