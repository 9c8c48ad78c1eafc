/*
 * Compresses a byte array to GZip in memory and restores it; DecompressBytes reverses
 * CompressBytes.
 */
using System.IO;
using System.IO.Compression;

namespace Brimezo.SystemUtils.Packaging
{
    /// <summary>
    /// GZip compression of byte arrays held in memory (e.g. stored grid layouts).
    /// </summary>
    public static class CompressionBuffer
    {
        public static byte[] CompressBytes(byte[] data)
        {
            using (MemoryStream output = new MemoryStream())
            {
                // Disposing the GZipStream before ToArray writes its last block and trailer; it
                // also closes output, whose ToArray still works.
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                    zip.Write(data, 0, data.Length);
                return output.ToArray();
            }
        }

        public static byte[] DecompressBytes(byte[] data)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                // Data that is not GZip fails here with an exception.
                zip.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
