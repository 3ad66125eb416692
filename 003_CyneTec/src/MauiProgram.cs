/*
 * Builds the MAUI app. It registers UI, image, barcode, map and popup libraries, compatibility
 * renderers and the two font aliases. It sets up Sentry reporting, with each event passed through
 * SentryEventProcessor before sending. The app's services, localization, AutoMapper profiles and a
 * typed HttpClient for CloudFrontService are then added to the container before Build.
 */
using BarcodeScanning;
using CommunityToolkit.Maui;
using FFImageLoading.Maui;
using Maui.GoogleMaps.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Compatibility.Hosting;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;
using Mopups.Hosting;
using PanCardView;
using Sharpnado.CollectionView;
using SkiaSharp.Views.Maui.Controls.Hosting;
using CyneTec.Services;

namespace CyneTec;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .UseMauiCompatibility()
            .ConfigureMopups()
            .UseBarcodeScanning()
            .UseSkiaSharp()
            .UseCardsView()
            .UseFFImageLoading();

        // RegisterCompatibilityRenderer returns the builder, so the chain continues on the same
        // builder.
        ConfigureRenderer.RegisterCompatibilityRenderer(builder)
            .UseSharpnadoCollectionView(false, false)
            .ConfigureFonts(fonts =>
            {
                // The second argument is the alias that pages use as FontFamily.
                fonts.AddFont("materialdesignicons-webfont.ttf", "MaterialFontFamily");
                fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
            });

        builder.UseSentry(options =>
        {
            options.Dsn = "<SENTRY_DSN>";
            // SuppressSegfaults keeps Sentry's native Android handler from reporting segmentation
            // faults.
            options.Android.SuppressSegfaults = true;
            var processor = new SentryEventProcessor();
            // A single processor instance is shared by all events; when it returns null, the event
            // is dropped and not sent.
            options.SetBeforeSend((@event, hint) => processor.ProcessEvent(@event, hint));
        });

        builder.UseGoogleMaps();

        DependencyInjection.AddApplication(builder.Services);
        builder.Services.AddLocalization();
        builder.Services.AddAutoMapper(typeof(MappingProfile));
        builder.Services.AddHttpClient<CloudFrontService>(client =>
        {
            // Relative request URIs on this client resolve against the CloudFront domain.
            client.BaseAddress = new System.Uri(Apis.Environment.CloudFrontDomain);
        });

        return builder.Build();
    }
}
