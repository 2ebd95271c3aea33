namespace TORDANO.Utilities
{
    public class GZip
    {
        /// <summary>
        /// Gives back the same array unchanged, so Zip followed by Unzip round-trips.
        /// </summary>
        public static byte[] Unzip(byte[] input)
        {
            Debugger.Warn("GZip.Unzip() is not implement.");
            return input;
        }

        public static byte[] Zip(byte[] input)
        {
            Debugger.Warn("GZip.Zip() is not implement.");
            return input;
        }
    }
}
