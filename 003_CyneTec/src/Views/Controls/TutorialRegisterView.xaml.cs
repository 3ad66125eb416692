/*
 * Backs a MAUI view and exposes an image aspect mode that depends on the running platform.
 */
using Microsoft.Maui.Devices;

namespace CyneTec.Views.Controls;

public partial class TutorialRegisterView
{
	/// <summary>
	/// On iOS images stretch to fill; elsewhere they scale to fit while keeping their proportions.
	/// </summary>
	public Microsoft.Maui.Aspect ImageAspectOS => DeviceInfo.Platform == DevicePlatform.iOS
		? Microsoft.Maui.Aspect.Fill
		: Microsoft.Maui.Aspect.AspectFit;

    public TutorialRegisterView()
	{
		InitializeComponent();
	}
}
