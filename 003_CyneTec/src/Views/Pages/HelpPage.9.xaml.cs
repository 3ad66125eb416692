using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.Input;
using GraphQL;
using Sentry;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class HelpPage : BasePage
{
}
