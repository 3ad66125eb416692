/*
 * Empty subclass of ScrollView that adds no members of its own.
 */
namespace CyneTec.Views.Controls;
public class NoBouncingScrollView : ScrollView
{
}
