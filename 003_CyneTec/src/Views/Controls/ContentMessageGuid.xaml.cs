/*
 * Shows a guide whose optional service-check panel and numbered step titles depend on HasFsc,
 * recomputed each time the binding context changes.
 */
namespace CyneTec.Views.Controls;

public partial class ContentMessageGuid : ContentView
{
	public static readonly BindableProperty HasFscProperty = BindableProperty.Create(nameof(HasFsc),typeof(bool),typeof(RatingBar));

	public bool HasFsc
	{
		get => (bool)GetValue(HasFscProperty);
		// Skips SetValue and the change notification when the value is unchanged.
		set
		{
			if (HasFsc == value)
			{
				return;
			}

			SetValue(HasFscProperty, value);
			OnPropertyChanged();
		}
	}

	public ContentMessageGuid()
	{
		InitializeComponent();
	}

	protected override void OnBindingContextChanged()
	{
		base.OnBindingContextChanged();

		int countRemindRegularMaintainceText = 0;
		int countServiceHistoryText = 0;
		int countMyRalleriaMotorMembersText = 0;

		// HasFsc is read only here, so a later change takes effect at the next binding context
		// change.
		borderCheckSVC.IsVisible = HasFsc;

		// When the panel shows, it holds step 1, so the other steps become 2, 3 and 4; otherwise
		// they are 1, 2 and 3.
		if (HasFsc)
		{
			countRemindRegularMaintainceText = 2;
			countServiceHistoryText = 3;
			countMyRalleriaMotorMembersText = 4;
		}
		else
		{
			countRemindRegularMaintainceText = 1;
			countServiceHistoryText = 2;
			countMyRalleriaMotorMembersText = 3;
		}

		// A missing localized string gives empty text; every "{0}" becomes the step number.
		numberRemindRegularMaintainceTitle.Text = (Helpers.Extensions.I18nHelper.Get("MessageDetailPage_Guide_RemindRegularMaintaince_Title") ?? "").Replace("{0}", countRemindRegularMaintainceText.ToString());
		numberCheckServiceHistoryTitle.Text = (Helpers.Extensions.I18nHelper.Get("MessageDetailPage_Guide_CheckServiceHistory_Title") ?? "").Replace("{0}", countServiceHistoryText.ToString());
		numberMyRalleriaMotorMembersTitle.Text = (Helpers.Extensions.I18nHelper.Get("MessageDetailPage_Guide_MyRalleriaMotorMembers_Title") ?? "").Replace("{0}", countMyRalleriaMotorMembersText.ToString());
	}

    private void ImageResized(object? sender, System.ComponentModel.PropertyChangedEventArgs e) { }
}
