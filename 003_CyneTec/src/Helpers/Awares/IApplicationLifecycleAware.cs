namespace CyneTec.Helpers.Awares;

/// <summary>
/// A page or view model that App tells when the app goes to sleep and when it resumes.
/// </summary>
public interface IApplicationLifecycleAware
{
    void OnSleep();
    void OnResume();
}
