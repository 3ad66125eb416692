using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using CyneTec.Views.Pages.BasePages;
using CyneTec.Models;

namespace CyneTec.Views.Pages;

public partial class ServiceDetailPage : BasePage
{
}
