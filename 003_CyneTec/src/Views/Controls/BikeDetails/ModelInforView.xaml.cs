/*
 * Builds this content view's controls from its XAML markup on construction.
 */
using System.Reactive.Linq;

namespace CyneTec.Views.Controls.BikeDetails;

public partial class ModelInforView : ContentView
{
    public ModelInforView()
    {


            InitializeComponent();
    }
}
