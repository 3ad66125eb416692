/*
 * Builds compiled, strongly typed bindings that read a SubCategory's Name and Questions. Each
 * getter reports success only for a non-null source, and each binding re-reads its value when that
 * SubCategory signals a change to the property it reads.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls.Internals;
using CyneTec.ViewModels;

using Page = CyneTec.Views.Pages.BasePages.BasePage;

namespace CyneTec.Views.Pages
{
    public partial class HelpPage : Page
    {
        private static TypedBinding<SubCategory, string> CreateSubCategoryNameBinding()
        {
            // A null source returns default, which is (null, false), so the binding treats the
            // value as unresolved. The null setter means nothing is written back to the source.
            return new TypedBinding<SubCategory, string>(
                subCategory => subCategory != null ? (subCategory.Name, true) : default,
                null,
                new[] { new Tuple<Func<SubCategory, object>, string>(subCategory => subCategory, nameof(SubCategory.Name)) });
        }

        /// <summary>
        /// Same shape as the Name binding, differing only in the property it reads and watches.
        /// </summary>
        private static TypedBinding<SubCategory, IEnumerable<Question>> CreateSubCategoryQuestionsBinding()
        {
            return new TypedBinding<SubCategory, IEnumerable<Question>>(
                subCategory => subCategory != null ? (subCategory.Questions, true) : default,
                null,
                new[] { new Tuple<Func<SubCategory, object>, string>(subCategory => subCategory, nameof(SubCategory.Questions)) });
        }
    }
}
