namespace RALRABEX
{
    /// <summary>
    /// The navigation context a BrowserExtendedNavigatingEventArgs carries.
    /// </summary>
    public enum UrlContext
    {
    }
}
