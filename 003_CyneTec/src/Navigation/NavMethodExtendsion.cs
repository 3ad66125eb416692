/*
 * Navigation helpers that read a page's view model and resolve pages from the dependency injection
 * container.
 */
using System;
using Microsoft.Maui.Controls;
using CyneTec.Helpers;
using CyneTec.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace CyneTec.Navigation
{
    public static class NavMethodExtendsion
    {
        /// <summary>
        /// Yields null for a null page or a non-BaseViewModel binding context.
        /// </summary>
        public static BaseViewModel GetBaseViewModel(ContentPage p) => p?.BindingContext as BaseViewModel;

        public static T ResolvePage<T>() where T : ContentPage
        {
            return ServiceHelper.GetService<IServiceProvider>().GetService<T>();
        }
    }
}
