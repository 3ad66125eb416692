/*
 * Event logging: events are added as string dictionaries per table name and then uploaded, and
 * Init and the session calls each take an Android Context.
 */
using System.Collections.Generic;
using Android.Content;

namespace CyneTec.Services
{
    public interface IBelbeRixService
    {
        void AddEvent(Dictionary<string, string> events, string nameTable);
        void UploadEvents();
        void StartSession(Context context);
        void EndSession(Context context);
        void Init(Context context);
    }
}
