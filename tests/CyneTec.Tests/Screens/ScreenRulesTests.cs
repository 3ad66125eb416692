/*
 * Builds view models, a template selector and a dealer filter directly and checks their results
 * without showing a page. xUnit makes a new instance for each test, so the constructor starts the
 * core device before every test. The view models get null in place of their service, so only steps
 * that stop before using it run.
 */
using CyneTec.Models;
using CyneTec.ViewModels;
using CyneTec.Views.Controls.FilterDealer;
using CyneTec.Views.Controls.MessageCollection;
using Xunit;

namespace CyneTec.Tests.Screens;

// The rules the screens' jobs rest on: a form with a wrong field sends nothing and names the field,
// a list picks each row's template by the row's kind, and the dealer list keeps the dealers the
// filters ask for.
[Collection("Device")]
public class ScreenRulesTests
{
    // The phone's settings and connectivity, and the app's services as the MAUI application hands them over.
    public ScreenRulesTests() => Core.CoreDevice.Run(() => Core.CoreDevice.Start());

    /// <summary>
    /// Name is the only empty field, so the error list names it alone, and Distinct folds several
    /// errors on one field into one name.
    /// </summary>
    [Fact]
    public async Task An_inquiry_without_a_name_is_not_sent_and_names_the_field()
    {
        // No data service: a form that passed validation would fail on it.
        var inquiry = new CallCenterInquiryViewModel(null)
        {
            Name = "",
            Email = "owner@example.com",
            Phone = "0912345678",
            Comment = "The front brake squeaks."
        };

        await inquiry.SendInquiryCommand.ExecuteAsync(null);

        Assert.Equal(["Name"], inquiry.ValidatorResult.Errors.Select(e => e.PropertyName).Distinct());
    }

    [Fact]
    public void A_photo_registration_without_photo_or_vin_names_both()
    {
        // No photo is set and the VIN is empty, and the expected list is ordered, so Vincode is
        // reported before FrontImage.
        var registration = new PhotoRegistrationViewModel(null)
        {
            Vincode = "",
            OwnerTel = "0912345678",
            OwnerEmail = "owner@example.com"
        };

        Assert.False(registration.Validate());
        Assert.Equal(["Vincode", "FrontImage"], registration.ValidatorResult.Errors.Select(e => e.PropertyName).Distinct());
    }

    [Fact]
    public void The_message_list_picks_the_header_and_footer_templates_by_row_kind()
    {
        var header = new Microsoft.Maui.Controls.DataTemplate();
        var footer = new Microsoft.Maui.Controls.DataTemplate();
        // The selector returns the template set for the row's type, and a size for each type: 12
        // for a header and 50 for a footer.
        var selector = new MessageItemTemplateSelector { HeaderTemplate = header, FooterTemplate = footer };

        Assert.Same(header, selector.SelectTemplate(new MessageHeader(), null));
        Assert.Same(footer, selector.SelectTemplate(new MessageFooter(), null));
        Assert.Equal((12d, 50d), (selector.GetItemSize(new MessageHeader(), 0), selector.GetItemSize(new MessageFooter(), 0)));
    }

    [Fact]
    public void The_dealer_filter_keeps_the_area_the_words_and_the_bookmarks_asked_for()
    {
        // Builds a dealer from a name, a province id, a district id and a bookmark flag, with an
        // empty address.
        DealerModel Dealer(string name, string province, string district, bool favorite) => new()
        {
            Name = name, Address = "", LocationProvinceId = province, LocationDistrictId = district, IsFavorite = favorite
        };
        var dealers = new[]
        {
            Dealer("Hà Nội Motor", "01", "001", false),
            Dealer("Hanoi Service", "01", "002", true),
            Dealer("Sài Gòn Motor", "79", "760", true)
        };
        var filter = new DealerFilterStrategy();

        // Province 01 keeps both Hanoi dealers, and adding district 002 keeps only the second. A
        // lower-case keyword without accents still matches Hà Nội Motor, and the results keep the
        // input order.
        Assert.Equal(["Hà Nội Motor", "Hanoi Service"], filter.Filter(dealers, new FilterCriteria { Area = new SelectedAreaInfo { ProvinceId = "01" } }).Select(d => d.Name));
        Assert.Equal(["Hanoi Service"], filter.Filter(dealers, new FilterCriteria { Area = new SelectedAreaInfo { ProvinceId = "01", District = new DistrictModel { Id = "002" } } }).Select(d => d.Name));
        Assert.Equal(["Hà Nội Motor"], filter.Filter(dealers, new FilterCriteria { Keyword = "ha noi motor" }).Select(d => d.Name));
        // The bookmark filter on its own keeps the two favourites, whatever their province.
        Assert.Equal(["Hanoi Service", "Sài Gòn Motor"], filter.Filter(dealers, new FilterCriteria { IsBookmarkOnly = true }).Select(d => d.Name));
    }

    [Fact]
    public async Task A_service_detail_steps_through_the_bikes_services_and_offers_rating_once_to_its_owner()
    {
        ServiceHistoryModel Service(string id, int day, int? rating = null) =>
            new() { ServiceId = id, ServiceDate = new DateTimeOffset(2024, 1, day, 0, 0, 0, TimeSpan.Zero), CustomerRatingScoreNum = rating };
        var bike = new MotorcycleModel { Vin = "VIN1", OwnerChangedDate = new DateTimeOffset(2024, 1, 15, 0, 0, 0, TimeSpan.Zero) };
        // Services are added out of date order (10th, 25th, 20th), and the owner changed on the
        // 15th.
        var (early, middle, late) = (Service("s1", 10), Service("s2", 20), Service("s3", 25, rating: 4));
        foreach (var service in new[] { early, late, middle })
            bike.Services.Add(service);
        var detail = new ServiceDetailViewModel(null);

        // Opened on the service of the 20th, it has one earlier and one later service, and rating
        // is offered.
        await detail.InitAsync(new ServiceData { Motorcycle = bike, CurrentService = middle });
        Assert.True(detail.IsPrevMotorcycleEnabled && detail.IsNextMotorcycleEnabled && detail.IsShowRating);

        // Previous goes to the 10th, the earliest by date rather than by insertion, so stepping
        // follows the service dates.
        detail.PreviousModelCommand.Execute(null);
        // Done before the bike changed hands: the new owner does not rate it.
        Assert.Equal((early, false, false), (detail.Service, detail.IsPrevMotorcycleEnabled, detail.IsShowRating));

        // Two steps forward reach the 25th, which already has a score of 4, and no later service
        // follows it.
        detail.NextModelCommand.Execute(null);
        detail.NextModelCommand.Execute(null);
        // Already rated.
        Assert.Equal((late, false, false), (detail.Service, detail.IsNextMotorcycleEnabled, detail.IsShowRating));
    }
}
