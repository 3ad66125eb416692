/*
 * View model for a guide message page. Its only command, BackToFAQAsync, pops the current page off
 * the navigation stack.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Services;

namespace CyneTec.ViewModels
{
    public partial class GuideMessageViewModel : BaseViewModel
    {
        public GuideMessageViewModel(IDataService dataService) : base(dataService, true, true, true)
        {
        }

        [RelayCommand]
        private async Task BackToFAQAsync()
        {
            await NavigationService.PopPageAsync();
        }
    }
}
