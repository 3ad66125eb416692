namespace CyneTec.Views.Controls.MessageCollection;

/// <summary>
/// A row of the message list: a message, or the list header or footer.
/// </summary>
public interface IMessageItem
{
}
