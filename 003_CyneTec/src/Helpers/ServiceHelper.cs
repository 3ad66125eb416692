/*
 * Static access to the running app's service provider, read anew from the platform application on
 * each call.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using System;
using CyneTec.Helpers.Exceptions;
using CyneTec.ViewModels;

namespace CyneTec.Helpers
{
	public static class ServiceHelper
	{
		/// <summary>
		/// Returns default, null for reference types, when the service is not registered.
		/// </summary>
		public static TService GetService<TService>() => Current.GetService<TService>();

		public static IServiceProvider Current
			=> IPlatformApplication.Current.Services;

		public static TViewModel GetViewModel<TViewModel>() where TViewModel : BaseViewModel
		{
			// Unlike GetService, a missing view model throws, so callers never get null.
			var viewModel = Current.GetService<TViewModel>();
			if (viewModel is null)
			{
				throw new ResolveViewModelException<TViewModel>();
			}

			return viewModel;
		}

		public static TViewModel GetViewModelObservable<TViewModel>() where TViewModel : ObservableObject
		{
			var viewModel = Current.GetService<TViewModel>();
			if (viewModel is null)
			{
				throw new ResolveViewModelException<TViewModel>();
			}

			return viewModel;
		}
	}
}
