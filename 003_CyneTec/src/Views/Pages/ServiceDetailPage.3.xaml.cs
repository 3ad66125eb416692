using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using CyneTec.Services.Context;
using CyneTec.Views.Pages.BasePages;
using CyneTec.Models;
using CyneTec.Models.AppModels;
using CyneTec.Models.RedeemptionModels;
using CyneTec.Services.Data;
using CyneTec.Services.Encryption;
using CyneTec.Services.Prefs;
using CyneTec.ViewModels.ServiceDetalsViewModels;
using CyneTec.Views.PopupPages;

namespace CyneTec.Views.Pages;

public partial class ServiceDetailPage : BasePage
{
}
