namespace CyneTec.Views.Controls.MessageCollection;

/// <summary>
/// A row of the message list: a message, or the list's header or footer.
/// </summary>
public interface IMessageItem
{
}
