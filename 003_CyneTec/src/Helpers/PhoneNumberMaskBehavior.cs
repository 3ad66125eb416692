/*
 * Entry behavior that inserts spaces while the user types, at lengths tied to the placeholder's
 * length; the one shared Instance can be attached to several entries.
 */
namespace CyneTec.Helpers
{
	public class PhoneNumberMaskBehavior : Behavior<Entry>
	{
		public static PhoneNumberMaskBehavior Instance = new();

		protected override void OnAttachedTo(Entry entry)
		{
			entry.TextChanged += OnEntryTextChanged;
			base.OnAttachedTo(entry);
		}

		protected override void OnDetachingFrom(Entry entry)
		{
			entry.TextChanged -= OnEntryTextChanged;
			base.OnDetachingFrom(entry);
		}

		private void OnEntryTextChanged(object sender, TextChangedEventArgs args)
		{
			if (!string.IsNullOrWhiteSpace(args.NewTextValue))
			{
				if (args.OldTextValue is not null && (args.NewTextValue.Length < args.OldTextValue.Length))
				{
					return;
				}

				var placeholderCount = (sender as Entry)?.Placeholder?.Length;

				// With a 3-character placeholder, a space is appended when the text reaches 7 and
				// 11 characters; deletions return earlier, and a null placeholder never matches.
				if ((args.NewTextValue.Length) == (placeholderCount + 4))
				{
					(sender as Entry).Text += " ";
					return;
				}

				if ((args.NewTextValue.Length) == (placeholderCount + 8))
				{
					(sender as Entry).Text += " ";
					return;
				}
				(sender as Entry).Text = args.NewTextValue;
			}
		}
	}
}
