/*
 * Shows one of two preset views based on the bound FscModel. Once the binding context changes and
 * nothing is displayed yet, CanSwipe true picks NextCoupon and false picks NormalCoupon.
 */
using System.Threading.Tasks;
using CyneTec.Models;

namespace CyneTec.Views.Controls;

public class SelectorCouponView : ContentView
{
    public static readonly BindableProperty NextCouponProperty =
        BindableProperty.Create(
            propertyName: nameof(NextCoupon),
            returnType: typeof(View),
            declaringType: typeof(SelectorCouponView),
            defaultValue: default(View),
            defaultBindingMode: BindingMode.TwoWay);

    public static readonly BindableProperty NormalCouponProperty =
        BindableProperty.Create(
            propertyName: nameof(NormalCoupon),
            returnType: typeof(View),
            declaringType: typeof(SelectorCouponView),
            defaultValue: default(View),
            defaultBindingMode: BindingMode.TwoWay);

    public View NextCoupon
    {
        get => (View)GetValue(NextCouponProperty);
        set
        {
            // Assigning the same view again returns early, so neither a value change nor an extra
            // PropertyChanged is raised.
            if (Equals(NextCoupon, value))
            {
                return;
            }

            SetValue(NextCouponProperty, value);
            OnPropertyChanged(nameof(NextCoupon));
        }
    }

    public View NormalCoupon
    {
        get => (View)GetValue(NormalCouponProperty);
        set
        {
            if (Equals(NormalCoupon, value))
            {
                return;
            }

            SetValue(NormalCouponProperty, value);
            OnPropertyChanged(nameof(NormalCoupon));
        } 
    }

    protected async override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        // With neither candidate set there is nothing to choose, so the wait is skipped.
        if (NextCoupon == null && NormalCoupon == null)
        {
            return;
        }

        await Task.Delay(1);
        // Checked again after the wait. An existing Content stops here, so later context changes
        // never replace the chosen view.
        if (BindingContext is not FscModel fsc || Content != null)
        {
            return;
        }

        // If the selected candidate was never set, Content stays null.
        Content = fsc.CanSwipe ? NextCoupon : NormalCoupon;
    }
}
