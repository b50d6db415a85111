// Stand-in for Internet Explorer (the SHDocVw.InternetExplorer COM class), which this machine does
// not have. It takes the address and the bar settings; made visible, it prints one line with them.
namespace SHDocVw
{
    public class InternetExplorer
    {
        private string url;

        public bool AddressBar { get; set; } = true;
        public bool MenuBar { get; set; } = true;
        public bool StatusBar { get; set; } = true;
        public int ToolBar { get; set; } = 1;

        private bool visible;
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (visible)
                    System.Console.WriteLine("Internet Explorer: " + url + " (AddressBar=" + AddressBar + ", MenuBar=" + MenuBar
                        + ", StatusBar=" + StatusBar + ", ToolBar=" + ToolBar + ")");
            }
        }

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            url = URL;
        }
    }
}
