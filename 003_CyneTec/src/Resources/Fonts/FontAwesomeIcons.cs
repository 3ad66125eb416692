namespace CyneTec.Resources.Fonts
{
    /// <summary>
    /// Glyphs of the icon font.
    /// </summary>
    public static class FontAwesomeIcons
    {
        public const string CircleArrowDown = "\uf0ab";
        public const string CircleArrowUp = "\uf0aa";
    }
}
