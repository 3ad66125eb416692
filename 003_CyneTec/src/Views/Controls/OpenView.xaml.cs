/*
 * Bindable Uri holder whose tap handler opens the referenced PDF through the platform's open-with
 * dialog. It reuses a copy in the device's external cache directory named after the Uri's file
 * name, and downloads the file when no copy exists. The view model's busy counter is raised for
 * the whole operation.
 */
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;


namespace CyneTec.Views.Controls;

public partial class OpenView
{
    public static readonly BindableProperty UriProperty = BindableProperty.Create("Uri", typeof(string), typeof(OpenView));

    public string Uri
    {
        get => (string)GetValue(UriProperty);
        set
        {
            // Equal values are ignored, so no extra property-changed notification fires.
            if (string.Equals(Uri, value, StringComparison.Ordinal))
            {
                return;
            }

            SetValue(UriProperty, value);
            OnPropertyChanged();
        }
    }

    public OpenView()
    {
        InitializeComponent();
    }

    async void OpenWidth_TappedAsync(object sender, EventArgs e)
    {
        ViewModelBusyManager bm = this.GetViewModel<BaseViewModel>()?.BusyManager;
        try
        {
            bm?.IncreaseRequest();
            var path = Path.Combine(ServiceHelper.GetService<Services.IDeviceService>().PrivateExternalCachedDir,
                Path.GetFileName(Uri));
            if (!File.Exists(path))
            {
                path = await FileManager.DownloadPdfUriAsync(Uri);
            }

            // A null path from the download is treated as a network failure and shows the
            // localized error alert.
            if (path != null)
            {
                await Launcher.OpenAsync(new OpenFileRequest()
                {
                    Title = "Open With",
                    File = new ReadOnlyFile(path)
                });
            }
            else
            {
                await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("Common_Error_Network"),
                    I18nHelper.Get("Common_Error_Network_Title"));
            }
        }
        finally
        {
            // Decrements the busy count even if opening or downloading throws, balancing the
            // earlier increase.
            bm?.DecreaseRequest();
        }
    }
}
