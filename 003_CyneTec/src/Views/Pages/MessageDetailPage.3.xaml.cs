using CyneTec.Models;
using CyneTec.ViewModels;

namespace CyneTec.Views.Pages;

public partial class MessageDetailPage : BasePages.KeyboardStateHandleBasePage
{
	/// <summary>
	/// Starts null despite its type; assign it before anything reads it.
	/// </summary>
	public MessageDetailViewModel MessageDetailViewModel { get; set; } = null!;
}
