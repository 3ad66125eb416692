/*
 * Bundles a VIN code with a TaskCompletionSource<bool>, so whoever holds these params can await or
 * complete a bool outcome.
 */
using System.Threading.Tasks;
using CyneTec.Helpers;
using CyneTec.Models;

namespace CyneTec.ViewModels.Popups;

public class MotoEditNameParams
{
    public string VinCode { get; }

    public TaskCompletionSource<bool> CloseTask { get; } = new();

    public MotoEditNameParams(string vincode)
    {
        VinCode = vincode;
    }
}
