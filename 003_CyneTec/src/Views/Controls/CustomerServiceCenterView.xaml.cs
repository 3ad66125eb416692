using Microsoft.Maui.Graphics.Text;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;
using CommunityToolkit.Mvvm.Input;

namespace CyneTec.Views.Controls;

public partial class CustomerServiceCenterView
{
    public CustomerServiceCenterView()
	{
		InitializeComponent();
    }

    public bool IsShowServiceCenterDetail
    {
        get => (bool)GetValue(IsShowServiceCenterDetailProperty);
        set
        {
            if (IsShowServiceCenterDetail != value)
            {
                // Chỉ đánh giá lại nếu giá trị mới là `false` hoặc điều kiện nghiêm ngặt hơn được đáp ứng
                if (!value)
                {
                  // Only false is stored here, so assigning true through this property raises a
                  // change notification but leaves the stored value as it was. Bindings write
                  // through SetValue directly and skip this check.
                  SetValue(IsShowServiceCenterDetailProperty, value);
                }
                OnPropertyChanged(nameof(IsShowServiceCenterDetail));
            }
        }
    }

    /// <summary>
    /// Defaults to true, so the section is visible until something hides it.
    /// </summary>
    public static readonly BindableProperty IsShowServiceCenterDetailProperty =
		BindableProperty.CreateAttached("IsShowServiceCenterDetail", typeof(bool), typeof(CustomerServiceCenterView), true, BindingMode.OneWay);
}
