/*
 * A picker that lists countries loaded once from an embedded JSON resource into a shared list
 * sorted by name. The static constructor fills that list before any instance is built. Each
 * instance starts in phone mode, showing every country by its phone code. Turning IsPhonePicker
 * off narrows the items to the "VN" and "ID" entries, shown by name. After each switch, the
 * selection resets to the country matching the stored locale.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Text;
using Microsoft.Maui.Controls;
using CyneTec.Models;

namespace CyneTec.Views.Controls;

public class CountryPicker : Picker
{
	public CountryPicker()
	{
        Title = "Select Country";
        // All instances share the same static list object as their default item source.
        ItemsSource = _countryMaster;
        ItemDisplayBinding = new Binding("DisplayPhoneCode");

        SetDefaultSelectedItem();
    }


    /// <summary>
    /// The SelectedCountryProperty property.
    /// </summary>
    public static readonly BindableProperty SelectedCountryProperty = BindableProperty.Create(
            propertyName: nameof(SelectedCountry),
            returnType: typeof(CountryModel),
            declaringType: typeof(CountryPicker),
            defaultValue: default(CountryModel),
            defaultBindingMode: BindingMode.TwoWay);

    /// <summary>
    /// Property of SelectedCountry
    /// </summary>
    public CountryModel SelectedCountry
    {
        get => (CountryModel)GetValue(CountryPicker.SelectedCountryProperty);
        set
        {
            // object.Equals handles null, so setting the same country again raises no change
            // notification.
            if (Equals(SelectedCountry, value))
                return;
            SetValue(CountryPicker.SelectedCountryProperty, value);
            OnPropertyChanged(nameof(SelectedCountry));
        }
    }

    public static List<CountryModel> _countryMaster;


    /// <summary>
    /// The IsPhonePickerProperty property.
    /// </summary>
    public static readonly BindableProperty IsPhonePickerProperty = BindableProperty.Create("IsPhonePicker", typeof(bool), typeof(CountryPicker), true, BindingMode.OneWay);

    /// <summary>
    /// Property of IsPhonePicker
    /// </summary>
    public bool IsPhonePicker
    {
        get => (bool)GetValue(IsPhonePickerProperty);
        set
        {
            if (IsPhonePicker == value)
                return;
            SetValue(IsPhonePickerProperty, value);
            OnPropertyChanged(nameof(IsPhonePicker));
        }
    }


    void SetDefaultSelectedItem()
    {
        var locale = Helpers.UserSetting.Get(Helpers.StorageKey.Locale);
        // FirstOrDefault returns null when the locale is unset or unmatched, leaving no item
        // selected; a stored locale of "VN" selects the entry whose IsoCode is "VN".
        SelectedItem = _countryMaster.FirstOrDefault(country => country.IsoCode == locale);
    }


    protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);

        // Only IsPhonePicker changes rebuild the items; the base call still raises the ordinary
        // notification for every property.
        if (propertyName == nameof(IsPhonePicker))
        {
            if (IsPhonePicker)
            {
                ItemsSource = _countryMaster;
                ItemDisplayBinding = new Binding("DisplayPhoneCode");

                SetDefaultSelectedItem();
            }
            else
            {
                string[] filter = new[] { "VN", "ID" };
                // ToList builds a separate filtered list, so the shared master list keeps all
                // countries.
                ItemsSource = _countryMaster.Where(country => filter.Any(iso => iso == country.IsoCode)).ToList();
                ItemDisplayBinding = new Binding("DisplayName");

                SetDefaultSelectedItem();
            }
        }
    }


    static CountryPicker()
    {
        var localFile = Helpers.EmbeddedResourceHelper.Load("CyneTec.Resources.countries.json");
        // DataContractJsonSerializer reads from a stream, so the loaded text is turned into UTF-8
        // bytes and wrapped in a MemoryStream.
        byte[] buff = Encoding.UTF8.GetBytes(localFile);

        using MemoryStream stream = new(buff);
        DataContractJsonSerializer js = new(typeof(List<CountryModel>));
        // Sorting by Name here fixes the alphabetical order used by both modes.
        _countryMaster = (js.ReadObject(stream) as List<CountryModel>).OrderBy(c => c.Name).ToList();
    }
}
