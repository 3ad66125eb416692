/*
 * Mutable data holder: a name, percent, index, PeopleRate integer and a settable relay command.
 */
using CommunityToolkit.Mvvm.Input;

namespace CyneTec.ViewModels;
public class RateData
{
    public string Name { get; set; }
    public double Percent { get; set; }
    public int Index { get; set; }
    public int PeopleRate { get; set; }
    public IRelayCommand FilterRatingComment { get; set; }
}
