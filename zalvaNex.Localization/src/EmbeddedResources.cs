namespace EmbeddedResources
{
    /// <summary>
    /// Decodes the embedded blobs that BlobReader and StringResources read, with the project's own
    /// decoder (zalvaNex.Alimi.UI's ResourceDecryptor, compiled into this assembly too).
    /// </summary>
    internal static class StreamDecompressor
    {
        internal static byte[] Decompress(long seed, global::System.IO.Stream stream)
        {
            return global::Resources.ResourceDecryptor.Decrypt(seed, stream);
        }
    }

    /// <summary>Fills a localizer's text template with the rest of an id's name.</summary>
    internal static class LocalizationFormatter
    {
        internal static string Format(string template, string arg)
        {
            return string.Format(template, arg);
        }
    }
}
