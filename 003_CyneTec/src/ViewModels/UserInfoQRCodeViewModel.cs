using CyneTec.Services;

namespace CyneTec.ViewModels;

/// <summary>
/// The member's QR code page: the membership card's QR code and data, with the point balance.
/// </summary>
public partial class UserInfoQRCodeViewModel : MembershipCardViewModel
{
    public string UserPoint => UserInfo?.TotalPointsDisplay;

    public override Task InitAsync(object initData = null) => base.InitAsync(initData);

    public UserInfoQRCodeViewModel(IDataService dataService) : base(dataService)
    {
        PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == nameof(UserInfo))
            {
                OnPropertyChanged(nameof(UserPoint));
            }
        };
    }
}
