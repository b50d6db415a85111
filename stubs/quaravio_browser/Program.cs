// Stand-in for quaravio_browser.exe, the ERP's other browser, which this machine does not have.
// It prints the address it was started with.
class Program
{
    static void Main(string[] args)
    {
        System.Console.WriteLine("quaravio_browser: " + string.Join(" ", args));
    }
}
