namespace CyneTec.Services
{
    /// <summary>
    /// A dialog button: its text and what a tap on it does.
    /// </summary>
    public class AlertButton
    {
        public AlertButton(string text, Action onClick)
        {
            Text = text;
            OnClick = onClick;
        }

        public string Text { get; }

        public Action OnClick { get; }
    }
}
