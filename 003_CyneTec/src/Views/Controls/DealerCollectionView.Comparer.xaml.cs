/*
 * Orders and equates dealer models by a fixed chain of keys: favorite flag, name, distance display
 * text, then the ServServrsvFlg value, with the first key that differs deciding the result. Each
 * key is wrapped in a tuple whose second item is true only for a non-null model, so a null model
 * gets (default, false) and ranks before every non-null model at the first key. Compare, Equals
 * and GetHashCode all read the same four properties, so models that Equals treats as equal also
 * share a hash code.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Messages;
using CyneTec.Models;

namespace CyneTec.Views.Controls;

/// <summary>
/// Represents a user control for displaying a collection of dealers.
/// </summary>
public partial class DealerCollectionView : ContentView, IRecipient<DistrictFilterMessage>, IDisposable
{
    #region Types

    private sealed partial class DealerDisplayModelComparer :

          IComparer<DealerModel>
        , IEqualityComparer<DealerModel>
    {
        #region IComparer<T> 実装

        /// <summary>
        /// Returns at the first key that differs, so later keys only break ties. In ascending order
        /// null models come first, then non-favorites, then favorites, because tuples compare item
        /// by item and (false,false) &lt; (false,true) &lt; (true,true).
        /// </summary>
        public int Compare(
              DealerModel? aX
            , DealerModel? aY
        )
        {
            var iStateX =
                aX is not null
                    ? (aX.IsFavorite, true)
                    : default;

            var iStateY =
                aY is not null
                    ? (aY.IsFavorite, true)
                    : default;

            var iRet =
                Comparer<(bool, bool)>.Default.Compare(iStateX, iStateY); // Favoriteのあるなしで比較

            if (iRet != 0)
            {
                return iRet;
            }

            // Comparer<string?>.Default puts a null name before any text and orders other names
            // with culture-sensitive string comparison.
            var iTextX =
                GetNameKey(aX);

            var iTextY =
                GetNameKey(aY);

            iRet =
                Comparer<(string?, bool)>.Default.Compare(iTextX, iTextY); // 名称で比較

            if (iRet != 0)
            {
                return iRet;
            }

            // Distance display is compared as text, not as a number, so for example "10" sorts
            // before "9" because the first characters are compared first.
            iTextX =
                GetDistanceDisplayKey(aX);

            iTextY =
                GetDistanceDisplayKey(aY);

            iRet =
                Comparer<(string?, bool)>.Default.Compare(iTextX, iTextY); // 距離表示で比較

            if (iRet != 0)
            {
                return iRet;
            }

            // Reuses the (bool,bool) variables for the last key, where false sorts before true.
            iStateX =
                GetServServrsvFlgKey(aX);

            iStateY =
                GetServServrsvFlgKey(aY);

            return
                Comparer<(bool, bool)>.Default.Compare(iStateX, iStateY); // ServServrsvFlgで比較
        }

        #endregion IComparer<T> 実装

        #region IEqualityComparer<T> 実装

        /// <summary>
        /// Follows the same key chain as Compare but uses EqualityComparer, so names and distance
        /// texts must match ordinally. Two null models are equal because all their keys are the
        /// same default tuples.
        /// </summary>
        public bool Equals(
              DealerModel? aX
            , DealerModel? aY
        )
        {
            var iStateX =
                aX is not null
                    ? (aX.IsFavorite, true)
                    : default;

            var iStateY =
                aY is not null
                    ? (aY.IsFavorite, true)
                    : default;

            if (EqualityComparer<(bool, bool)>.Default.Equals(iStateX, iStateY) == false) // Favoriteのあるなしで比較
            {
                return false;
            }

            var iTextX =
                GetNameKey(aX);

            var iTextY =
                GetNameKey(aY);

            if (EqualityComparer<(string?, bool)>.Default.Equals(iTextX, iTextY) == false) // 名称で比較
            {
                return false;
            }

            iTextX =
                GetDistanceDisplayKey(aX);

            iTextY =
                GetDistanceDisplayKey(aY);

            if (EqualityComparer<(string?, bool)>.Default.Equals(iTextX, iTextY) == false) // 距離表示で比較
            {
                return false;
            }

            iStateX =
                GetServServrsvFlgKey(aX);

            iStateY =
                GetServServrsvFlgKey(aY);

            return
                EqualityComparer<(bool, bool)>.Default.Equals(iStateX, iStateY); // ServServrsvFlgで比較
        }

        /// <summary>
        /// Hashes the same four properties that Equals checks, so models that Equals treats as
        /// equal get equal hashes. A null model hashes as the all-default tuple.
        /// </summary>
        public int GetHashCode(
            DealerModel? a
        )
        {
            var iState =
                a is not null
                    ? (false, a.IsFavorite, a.Name, a.DistanceDisplay, a.ServServrsvFlg)
                    : default;

            return
                EqualityComparer<(bool, bool, string?, string?, bool)>.Default.GetHashCode(iState);
        }

        #endregion IEqualityComparer<T> 実装

        #region Keys

        /// <summary>
        /// The true flag tells a model whose Name is null, (null,true), apart from a null model,
        /// (null,false).
        /// </summary>
        private static (string?, bool) GetNameKey(
            DealerModel? a
        )
        {
            return
                a is not null
                    ? (a.Name, true)
                    : default;
        }

        private static object? GetNameSource(
            DealerModel? a
        )
        {
            return a;
        }

        private static (string?, bool) GetDistanceDisplayKey(
            DealerModel? a
        )
        {
            return
                a is not null
                    ? (a.DistanceDisplay, true)
                    : default;
        }

        private static object? GetDistanceDisplaySource(
            DealerModel? a
        )
        {
            return a;
        }

        /// <summary>
        /// Uses the same null handling as the other keys, so a null model gives (false,false) and
        /// sorts before any model's (false,true).
        /// </summary>
        private static (bool, bool) GetServServrsvFlgKey(
            DealerModel? a
        )
        {
            return
                a is not null
                    ? (a.ServServrsvFlg, true)
                    : default;
        }

        private static object? GetServServrsvFlgSource(
            DealerModel? a
        )
        {
            return a;
        }

        #endregion Keys
    }
    #endregion Types
}
