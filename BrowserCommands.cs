using System;

namespace RALRABEX
{
    /// <summary>
    /// The bitmap of Browser Commands that CommandStateEventArgs carries.
    /// </summary>
    [Flags]
    public enum BrowserCommands
    {
        Stop = 1,
        Back = 2,
        Forward = 4
    }
}
