// Stands in for Sentry.Maui: sets the served Sentry SDK up when the app is built.
using Microsoft.Extensions.DependencyInjection;
using Sentry;
using Sentry.Maui;

namespace Sentry.Maui
{
	public class SentryMauiOptions : SentryOptions
	{
		public AndroidOptions Android { get; } = new();

		public class AndroidOptions
		{
			/// <summary>Leave native crashes (segfaults) out of the reports.</summary>
			public bool SuppressSegfaults { get; set; }
		}
	}
}

namespace Microsoft.Maui.Hosting
{
	public static class SentryMauiAppBuilderExtensions
	{
		public static MauiAppBuilder UseSentry(this MauiAppBuilder builder, Action<SentryMauiOptions> configureOptions)
		{
			var options = new SentryMauiOptions();
			configureOptions(options);
			builder.Services.AddSingleton<IMauiInitializeService>(new SentryInitializer(options));
			return builder;
		}

		// A DSN that is no address (a placeholder) leaves Sentry off.
		sealed class SentryInitializer(SentryMauiOptions options) : IMauiInitializeService
		{
			public void Initialize(IServiceProvider services)
			{
				if (Uri.IsWellFormedUriString(options.Dsn, UriKind.Absolute))
					SentrySdk.Init(options);
			}
		}
	}
}
