/*
 * Compresses and decompresses whole byte arrays in gzip format in memory, so Zip output passed to
 * Unzip gives back the original bytes.
 */
namespace TORDANO.Utilities
{
    using System.IO;
    using System.IO.Compression;

    public class GZip
    {
        /// <summary>
        /// Gives back the bytes that the gzip data holds.
        /// </summary>
        public static byte[] Unzip(byte[] input)
        {
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(new MemoryStream(input), CompressionMode.Decompress))
                {
                    gzip.CopyTo(output);
                }
                return output.ToArray();
            }
        }

        public static byte[] Zip(byte[] input)
        {
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(input, 0, input.Length);
                }
                // ToArray runs after the GZipStream is disposed, because disposing writes the
                // final compressed block and the gzip trailer into output.
                return output.ToArray();
            }
        }
    }
}
