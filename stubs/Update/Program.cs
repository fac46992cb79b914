// Plain stand-in for the update program: exit code 0 means there is no newer version.
class Program
{
    static int Main(string[] args)
    {
        System.Console.WriteLine("no newer version");
        return 0;
    }
}
