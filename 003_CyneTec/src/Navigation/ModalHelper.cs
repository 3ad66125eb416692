/*
 * Pops every modal off the current Shell in one relative navigation, using one "../" per modal;
 * with two modals the route becomes "../../".
 */
using Microsoft.Maui.Controls;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace CyneTec.Navigation
{
    public static class ModalHelper
    {
        public static async Task UnwindModalStackToAsync(bool animated = false)
        {
            int modalCount = Shell.Current.Navigation.ModalStack.Count();

            StringBuilder route = new StringBuilder();

            // With an empty modal stack no navigation happens at all.
            if (modalCount != 0)
            {
                for (int i = 0; i < modalCount; i++)
                {
                    route.Append("../");
                }
                string path = route.ToString();
                await Shell.Current.GoToAsync(path, animated);
            }
        }
    }
}
