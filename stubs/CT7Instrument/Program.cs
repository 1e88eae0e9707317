// Stand-in for the CT7 instrument (placeholder until the instrument stand-in is written).
namespace CT7Instrument
{
    static class Program
    {
        static int Main(string[] args)
        {
            return 0;
        }
    }
}
