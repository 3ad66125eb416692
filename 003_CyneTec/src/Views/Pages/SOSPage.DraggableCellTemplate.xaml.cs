using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Sharpnado.CollectionView;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class SOSPage : BasePage
{
	private sealed partial class DraggableCellTemplate
	{
		/// <summary>
		/// Builds a new spacer cell on every call, so no view instance is shared between rows;
		/// IsDraggable is false so the spacer itself cannot be dragged.
		/// </summary>
		internal object LoadDataTemplate()
		{
			// 1. Create the custom cell
			DraggableViewCell draggableViewCell = new DraggableViewCell
			{
				IsDraggable = false
			};

			// 2. Create the BoxView
			BoxView boxView = new BoxView
			{
				BackgroundColor = Colors.Transparent,
				HeightRequest = 20,
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill
			};

			// 3. Create a ContentView to wrap the BoxView
			ContentView contentView = new ContentView
			{
				Content = boxView
			};

			// 4. Set the content of the cell
			draggableViewCell.View = contentView;

			// 5. Return the fully constructed cell
			return draggableViewCell;
		}
	}
}
