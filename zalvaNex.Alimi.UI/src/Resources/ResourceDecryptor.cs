/*
 * Turns an embedded resource stream into plain bytes. It skips a short header, then reads a flag
 * byte that selects DES decryption, Deflate decompression, both in that order, or neither. The
 * work goes through two static MemoryStreams that every call shares, so callers are meant to go
 * through DecryptLocked, which serializes calls on one lock object. Decrypt prefers that locked
 * path and calls the core directly only when taking the lock raises HostProtectionException.
 * StringPool's static constructor calls Decrypt once to load its data.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace Resources
{
    internal class ResourceDecryptor
    {
        static ResourceDecryptor()
        {
            ResourceDecryptor.cipherBuffer = null;
            ResourceDecryptor.inflateBuffer = null;
            ResourceDecryptor.cipherCapacity = int.MaxValue;
            ResourceDecryptor.inflateCapacity = int.MinValue;
            ResourceDecryptor.cipherBuffer = new global::System.IO.MemoryStream(0);
            ResourceDecryptor.inflateBuffer = new global::System.IO.MemoryStream(0);
            ResourceDecryptor.syncRoot = new object();
        }

        public ResourceDecryptor()
        {
        }

        /// <summary>
        /// Reads the public key token out of the assembly's display name and returns it as 8 bytes,
        /// or null when the name has no token, the token is "null", or parsing throws.
        /// </summary>
        private static byte[] GetPublicKeyToken(global::System.Reflection.Assembly assembly)
        {
            try
            {
                string fullName = assembly.FullName;
                int num = fullName.IndexOf("PublicKeyToken=");
                bool flag = num < 0;
                if (flag)
                {
                    num = fullName.IndexOf("publickeytoken=");
                }
                bool flag2 = num < 0;
                if (flag2)
                {
                    return null;
                }
                // Skips the 15 characters of the "PublicKeyToken=" marker to reach the first hex
                // digit; a token of "null" starts with n and yields no key.
                num += 15;
                bool flag3 = fullName[num] == 'n' || fullName[num] == 'N';
                if (flag3)
                {
                    return null;
                }
                string text = fullName.Substring(num, 16);
                long num2 = long.Parse(text, global::System.Globalization.NumberStyles.HexNumber);
                // On a little-endian machine GetBytes puts the low byte first, so the reverse
                // restores the written order: "0123456789abcdef" becomes 01 23 45 67 89 AB CD EF.
                byte[] array = global::System.BitConverter.GetBytes(num2);
                global::System.Array.Reverse(array);
                return array;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Holds syncRoot for the whole call because DecryptCore rewinds and refills the shared
        /// static buffers.
        /// </summary>
        internal static byte[] DecryptLocked(global::System.IO.Stream stream)
        {
            object obj = ResourceDecryptor.syncRoot;
            lock (obj)
            {
                return ResourceDecryptor.DecryptCore(97L, stream);
            }
        }

        /// <summary>
        /// The seed argument is not passed on; both paths give DecryptCore the same fixed value,
        /// which DecryptCore does not read.
        /// </summary>
        internal static byte[] Decrypt(long seed, global::System.IO.Stream stream)
        {
            try
            {
                return ResourceDecryptor.DecryptLocked(stream);
            }
            catch (global::System.Security.HostProtectionException)
            {
                return ResourceDecryptor.DecryptCore(97L, stream);
            }
        }

        internal static byte[] DecryptCore(long seed, global::System.IO.Stream stream)
        {
            global::System.IO.Stream source = stream;
            global::System.IO.MemoryStream memoryStream = null;
            // Reads and discards the first three header bytes; the fourth, complemented, holds the
            // flag bits tested below.
            for (int i = 1; i < 4; i++)
            {
                stream.ReadByte();
            }
            ushort num = (ushort)stream.ReadByte();
            num = (ushort)(~(int)num);
            // Bit 2 of the complemented flag byte selects DES; the next 16 bytes are the IV
            // followed by the key.
            bool flag = (num & 2) != 0;
            if (flag)
            {
                global::System.Security.Cryptography.DESCryptoServiceProvider descryptoServiceProvider = new global::System.Security.Cryptography.DESCryptoServiceProvider();
                byte[] array = new byte[8];
                stream.Read(array, 0, 8);
                descryptoServiceProvider.IV = array;
                byte[] array2 = new byte[8];
                stream.Read(array2, 0, 8);
                bool flag2 = true;
                foreach (byte b in array2)
                {
                    bool flag3 = b != 0;
                    if (flag3)
                    {
                        flag2 = false;
                        break;
                    }
                }
                // When every stored key byte is zero, the key is taken from this assembly's public
                // key token instead.
                bool flag4 = flag2;
                if (flag4)
                {
                    array2 = ResourceDecryptor.GetPublicKeyToken(global::System.Reflection.Assembly.GetExecutingAssembly());
                }
                descryptoServiceProvider.Key = array2;
                bool flag5 = ResourceDecryptor.cipherBuffer == null;
                if (flag5)
                {
                    bool flag6 = ResourceDecryptor.cipherCapacity == int.MaxValue;
                    if (flag6)
                    {
                        ResourceDecryptor.cipherBuffer.Capacity = (int)stream.Length;
                    }
                    else
                    {
                        ResourceDecryptor.cipherBuffer.Capacity = ResourceDecryptor.cipherCapacity;
                    }
                }
                // The shared buffer is rewound before it is written, so each call writes over the
                // previous call's output from the start.
                ResourceDecryptor.cipherBuffer.Position = 0L;
                global::System.Security.Cryptography.ICryptoTransform cryptoTransform = descryptoServiceProvider.CreateDecryptor();
                int inputBlockSize = cryptoTransform.InputBlockSize;
                int outputBlockSize = cryptoTransform.OutputBlockSize;
                byte[] array3 = new byte[cryptoTransform.OutputBlockSize];
                byte[] array4 = new byte[cryptoTransform.InputBlockSize];
                int num2 = (int)stream.Position;
                // Full blocks go through TransformBlock while at least one more byte follows, so
                // the last block always reaches TransformFinalBlock for padding removal. Example
                // with 8-byte blocks, a 44-byte stream and the position at 20: blocks at 20 and 28
                // are transformed here, and 36 to 44 is the final block.
                while ((long)(num2 + inputBlockSize) < stream.Length)
                {
                    int num3 = stream.Read(array4, 0, inputBlockSize);
                    int num4 = cryptoTransform.TransformBlock(array4, 0, inputBlockSize, array3, 0);
                    ResourceDecryptor.cipherBuffer.Write(array3, 0, num4);
                    num2 += inputBlockSize;
                }
                int num5 = stream.Read(array4, 0, (int)(stream.Length - (long)num2));
                byte[] array5 = cryptoTransform.TransformFinalBlock(array4, 0, (int)(stream.Length - (long)num2));
                ResourceDecryptor.cipherBuffer.Write(array5, 0, array5.Length);
                // Decompression, if flagged, then reads the decrypted bytes instead of the raw
                // stream.
                source = ResourceDecryptor.cipherBuffer;
                source.Position = 0L;
                memoryStream = ResourceDecryptor.cipherBuffer;
            }
            // Bit 8 selects Deflate; its input is the decrypted buffer when DES ran, or else the
            // rest of the original stream.
            bool flag7 = (num & 8) != 0;
            if (flag7)
            {
                bool flag8 = ResourceDecryptor.inflateBuffer == null;
                if (flag8)
                {
                    bool flag9 = ResourceDecryptor.inflateCapacity == int.MinValue;
                    if (flag9)
                    {
                        ResourceDecryptor.inflateBuffer.Capacity = (int)source.Length * 2;
                    }
                    else
                    {
                        ResourceDecryptor.inflateBuffer.Capacity = ResourceDecryptor.inflateCapacity;
                    }
                }
                ResourceDecryptor.inflateBuffer.Position = 0L;
                global::System.IO.Compression.DeflateStream deflateStream = new global::System.IO.Compression.DeflateStream(source, global::System.IO.Compression.CompressionMode.Decompress);
                int num6 = 1000;
                byte[] array6 = new byte[num6];
                int num7;
                // Reads 1000-byte chunks and stops after the first read that returns fewer than
                // 1000 bytes.
                do
                {
                    num7 = deflateStream.Read(array6, 0, num6);
                    bool flag10 = num7 > 0;
                    if (flag10)
                    {
                        ResourceDecryptor.inflateBuffer.Write(array6, 0, num7);
                    }
                }
                while (num7 >= num6);
                memoryStream = ResourceDecryptor.inflateBuffer;
            }
            // The result comes from the last buffer written, inflate over cipher; with neither
            // flag set it is the raw bytes after the four header bytes.
            bool flag11 = memoryStream != null;
            byte[] result;
            if (flag11)
            {
                result = memoryStream.ToArray();
            }
            else
            {
                byte[] array7 = new byte[stream.Length - stream.Position];
                stream.Read(array7, 0, array7.Length);
                result = array7;
            }
            return result;
        }

        private static readonly object syncRoot;

        private static readonly int cipherCapacity;

        private static readonly int inflateCapacity;

        private static readonly global::System.IO.MemoryStream cipherBuffer;

        private static readonly global::System.IO.MemoryStream inflateBuffer;
    }
}
