using CyneTec.Models;
using CyneTec.Models.Dtos;
using static CyneTec.Helpers.Constant;

namespace CyneTec.ViewModels;

/// <summary>
/// What a dealer screen is opened with: the dealer, the bike and how the screen is reached.
/// </summary>
public class DealerData
{
    public DealerModel SelectedDealer { get; set; }
    public MotorcycleModel SelectedMotorcycle { get; set; }
    public OwnersUpdateModelDto OwnersUpdate { get; set; }
    public DealerDetailConfigure DealerDetailConfigure { get; set; }
    public SelectBookingType BookingType { get; set; }
    public IList<ModelSelector> ListServiceBooking { get; set; }
    public ServiceBookingListModel SelectedServiceBookingItem { get; set; }
    public DealerRatingCategory SelectedDealerRatingCategory { get; set; }
    public string SalesHistoryId { get; set; }
    public string ServiceHistoryId { get; set; }
}

/// <summary>
/// Which parts the dealer detail screen shows.
/// </summary>
public class DealerDetailConfigure
{
    public bool ShowFsc { get; set; }
    public bool SosCall { get; set; }
}

/// <summary>
/// The bike and the service a service detail or rating screen is opened with.
/// </summary>
public class ServiceData
{
    public MotorcycleModel Motorcycle { get; set; }
    public ServiceHistoryModel CurrentService { get; set; }
}

/// <summary>
/// The bike and owners update the SOS screen is opened with.
/// </summary>
public class SOSDataModel
{
    public MotorcycleModel MotorcycleModel { get; set; }
    public OwnersUpdateModelDto OwnersUpdate { get; set; }
}

/// <summary>
/// What the verification and message screens hand on to each other.
/// </summary>
public class MessageFlowParams
{
    public string MessageId { get; set; }
    public MessageItemViewModel MessageItem { get; set; }
    public string VinCode { get; set; }
    public bool IsTransferFromVerificationSucceededPage { get; set; }
}
