namespace Support
{
    public static class PhotoConverter
    {
        /// <summary>The bytes of a stored photo: the column's value, or none when it holds no bytes.</summary>
        public static byte[] ImageFileToBytes(object photo)
        {
            return photo as byte[] ?? new byte[0];
        }
    }
}
