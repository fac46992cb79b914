// Plain stand-in for the web browser: prints the address it is asked to open and exits.
class Program
{
    static void Main(string[] args)
    {
        System.Console.WriteLine("IEXPLORE " + string.Join(" ", args));
    }
}
