// Replacement for the one S7netplus member TaldaRa calls (DataWorker.cs): own code. Declaring
// S7.Net.Types also makes the namespace S7.Net exist for the `using S7.Net;` lines.
namespace S7.Net.Types
{
    public static class Double
    {
        /// <summary>The IEEE single whose bit pattern is <paramref name="value"/>, widened to double.</summary>
        public static double FromDWord(uint value) =>
            System.BitConverter.ToSingle(System.BitConverter.GetBytes(value), 0);
    }
}
