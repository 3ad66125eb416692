/*
 * Bindable pair of a subcategory name and its questions, with each setter notifying only on a real
 * change.
 */
using System.Collections.Generic;
using CyneTec.Models;

namespace CyneTec.ViewModels;

public class SubCategory : BaseModel
{
   private string name;
   public string Name
    {
        get
        {
            return this.name;
        }
        set
        {
            // Ordinal comparison, so a change of letter case alone counts as a change.
            if (System.String.Equals(this.name, value, System.StringComparison.Ordinal))
            {
                return;
            }

            this.name = value;
            this.OnPropertyChanged();
        }
    }
   
   private IEnumerable<Question> questions;
   public IEnumerable<Question> Questions
    {
        get
        {
            return this.questions;
        }

        set
        {
            // Reassigning the same collection instance raises no notification.
            if (System.Object.Equals(this.questions, value))
            {
                return;
            }

            this.questions = value;
            this.OnPropertyChanged();
        }
    }
}
