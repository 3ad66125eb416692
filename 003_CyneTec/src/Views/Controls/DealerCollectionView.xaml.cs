using CyneTec.Models;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Messages;
using CommunityToolkit.Maui.Core.Extensions;
using System.Linq.Expressions;
using PanCardView;

namespace CyneTec.Views.Controls;

public partial class DealerCollectionView : ContentView, IRecipient<DistrictFilterMessage>, IDisposable
{
    /// <summary>
    /// Handles a DistrictFilterMessage sent through the messenger: the district becomes the search
    /// text, the list is refiltered, then the shown count is refreshed.
    /// </summary>
    public void Receive(DistrictFilterMessage message)
    {
        try{
            this.SearchText = message.Value;
            this.ApplyFilters(null);
			// The count update is queued on the dispatcher, so it runs after ApplyFilters has
			// returned.
			Dispatcher.Dispatch(() => {			
				this.UpdateResultsCount();
			});
        }
        catch(Exception ex){
        }
    }
}
