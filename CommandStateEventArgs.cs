using System;
using System.Windows.Forms;

namespace RALRABEX
{
    /// <summary>
    /// Event arguments that track changes in the browser's
    /// Back and Forward button state. Allows a control to be
    /// built to encapsulate Browser Navigation and expose
    /// a simple Stop/Back/Forward button in its UI.
    /// </summary>
    public class CommandStateEventArgs : EventArgs
    {
        /// <summary>
        /// Stored once with no setter, so handlers see the command state captured when the event
        /// was raised.
        /// </summary>
        BrowserCommands _commands;

        /// <summary>
        /// Constructor to create a new object for 
        /// the BrowserCommands Status.
        /// </summary>
        /// <param name="commands">The bitmap of Browser Commands</param>
        public CommandStateEventArgs(BrowserCommands commands)
        {
            _commands = commands;
        }



        /// <summary>
        /// The current information about the browser commands
        /// available.
        /// </summary>
        public BrowserCommands BrowserCommands
        {
            // The value is a bitmap, so test individual commands with a bitwise AND.
            get { return _commands; }
        }

    }
}
