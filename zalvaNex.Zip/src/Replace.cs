using System;
using System.IO;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace zalvaNex.Zip
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Common.Biz;

    public class ZipDoc : Base
    {
        public int ZipID = Support.NumberLookup.ReadInt32(1276);
        public string ZipCode = "";
        public string City = "";
        public string Gu = "";
        public string Dong = "";
        public string Bunji = "";
        public string Address = "";
        public string AddrKey = "";
        public double Lat = Support.NumberLookup.ReadDouble(1280);
        public double Lon = Support.NumberLookup.ReadDouble(1288);

        public ZipDoc()
        {
        }

        public DataSet FindByDong()
        {
            DataSet ds = null;

            try
            {
                OpenDB();
                InitProcCommand(Support.StringLookup.ReadString(1816));
                SqlParameter p = Command.Parameters.AddWithValue(Support.StringLookup.ReadString(1861), Dong);
                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }

            return ds;
        }

        public void Row2Doc(System.Data.DataRow dr)
        {
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(1872)) && !dr.IsNull(Support.StringLookup.ReadString(1872))) ZipID = Convert.ToInt32(dr[Support.StringLookup.ReadString(1872)]);
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(1883)) && !dr.IsNull(Support.StringLookup.ReadString(1883))) ZipCode = dr[Support.StringLookup.ReadString(1883)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(1075)) && !dr.IsNull(Support.StringLookup.ReadString(1075))) City = dr[Support.StringLookup.ReadString(1075)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(1106)) && !dr.IsNull(Support.StringLookup.ReadString(1106))) Gu = dr[Support.StringLookup.ReadString(1106)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(1133)) && !dr.IsNull(Support.StringLookup.ReadString(1133))) Dong = dr[Support.StringLookup.ReadString(1133)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(1162)) && !dr.IsNull(Support.StringLookup.ReadString(1162))) Bunji = dr[Support.StringLookup.ReadString(1162)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(303)) && !dr.IsNull(Support.StringLookup.ReadString(303))) Address = dr[Support.StringLookup.ReadString(303)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(1898)) && !dr.IsNull(Support.StringLookup.ReadString(1898))) AddrKey = dr[Support.StringLookup.ReadString(1898)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(200)) && !dr.IsNull(Support.StringLookup.ReadString(200))) ZipCode = dr[Support.StringLookup.ReadString(200)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(215)) && !dr.IsNull(Support.StringLookup.ReadString(215))) City = dr[Support.StringLookup.ReadString(215)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(232)) && !dr.IsNull(Support.StringLookup.ReadString(232))) Gu = dr[Support.StringLookup.ReadString(232)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(245)) && !dr.IsNull(Support.StringLookup.ReadString(245))) Dong = dr[Support.StringLookup.ReadString(245)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(262)) && !dr.IsNull(Support.StringLookup.ReadString(262))) Bunji = dr[Support.StringLookup.ReadString(262)].ToString();
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(318)) && !dr.IsNull(Support.StringLookup.ReadString(318))) Lat = Convert.ToDouble(dr[Support.StringLookup.ReadString(318)]);
            if (dr.Table.Columns.Contains(Support.StringLookup.ReadString(325)) && !dr.IsNull(Support.StringLookup.ReadString(325))) Lon = Convert.ToDouble(dr[Support.StringLookup.ReadString(325)]);
        }
    }
}


namespace Support
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    internal class ZipResources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal ZipResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    ResourceManager manager = new System.Resources.ResourceManager(StringLookup.ReadString(1913), typeof(ZipResources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    }

    internal class NumberLookup
    {
        internal readonly static byte[] DataPayload;
        internal readonly int DataPayloadSize;

        static NumberLookup()
        {
            if ((DataPayload == null))
            {
                string s = "aUNodXJjaC5aaXAl";
                byte[] nameBytes = System.Convert.FromBase64String(s);
                s = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                DataPayload = StreamBytesReader.DecodeWithFallback(97L, resourceStream);
            }
        }

        public NumberLookup()
        {
        }

        internal static int ReadInt32(int offset)
        {
            return BitConverter.ToInt32(DataPayload, offset);
        }

        internal static long ReadInt64(int offset)
        {
            return BitConverter.ToInt64(DataPayload, offset);
        }

        internal static float ReadSingle(int offset)
        {
            return BitConverter.ToSingle(DataPayload, offset);
        }

        internal static Double ReadDouble(int offset)
        {
            return BitConverter.ToDouble(DataPayload, offset);
        }

        internal static void CopyBlock(Array array, int offset)
        {
            int count = 0;
            if ((DataPayload[offset] & 128) == 0)
            {
                count = DataPayload[offset];
                offset += 1;
            }
            else if ((DataPayload[offset] & 64) == 0)
            {
                count = ((DataPayload[offset] & -129) << 8);
                count |= DataPayload[offset + 1];
                offset += 2;
            }
            else
            {
                count = ((DataPayload[offset] & -193) << 24);
                count |= (DataPayload[offset + 1] << 16);
                count |= (DataPayload[offset + 2] << 8);
                count |= DataPayload[offset + 3];
                offset += 4;
            }
            if (count < 1)
            {
                return;
            }
            Buffer.BlockCopy(DataPayload, offset, array, 0, count);
        }
    }

    internal class StringLookup
    {
        internal readonly static byte[] StringPayload;

        static StringLookup()
        {
            if ((StringPayload == null))
            {
                string s = "aUNodXJjaC5aaXAk";
                byte[] nameBytes = System.Convert.FromBase64String(s);
                s = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                StringPayload = StreamBytesReader.DecodeWithFallback(97L, resourceStream);
            }
        }

        public StringLookup()
        {
        }

        internal static string ReadString(int offset)
        {
            int count = 0;
            if ((StringPayload[offset] & 128) == 0)
            {
                count = StringPayload[offset];
                offset += 1;
            }
            else if ((StringPayload[offset] & 64) == 0)
            {
                count = ((StringPayload[offset] & -129) << 8);
                count |= StringPayload[offset + 1];
                offset += 2;
            }
            else
            {
                count = ((StringPayload[offset] & -193) << 24);
                count |= (StringPayload[offset + 1] << 16);
                count |= (StringPayload[offset + 2] << 8);
                count |= StringPayload[offset + 3];
                offset += 4;
            }
            if (count < 1)
            {
                return string.Empty;
            }
            string r = System.Text.Encoding.Unicode.GetString(StringPayload, offset, count);
            return string.Intern(r);
        }
    }

    internal class StreamBytesReader
    {
        private readonly static System.Object syncRoot;

        private readonly static System.IO.MemoryStream decryptBuffer;

        private readonly static System.IO.MemoryStream inflateBuffer;

        static StreamBytesReader()
        {
            decryptBuffer = new System.IO.MemoryStream(0);
            inflateBuffer = new System.IO.MemoryStream(0);
            syncRoot = new System.Object();
        }

        public StreamBytesReader()
        {
        }

        private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly)
        {
            try
            {
                string fullName = assembly.FullName;
                int index = fullName.IndexOf("PublicKeyToken=");
                if (index < 0)
                {
                    index = fullName.IndexOf("publickeytoken=");
                }
                if (index < 0)
                {
                    return null;
                }
                index += 15;
                if (fullName[index] == 'n' || fullName[index] == 'N')
                {
                    return null;
                }
                string token = fullName.Substring(index, 16);
                long value = long.Parse(token, System.Globalization.NumberStyles.HexNumber);
                byte[] bytes = BitConverter.GetBytes(value);
                Array.Reverse(bytes);
                return bytes;
            }
            catch
            {
                return null;
            }
        }

        internal static byte[] Decode(System.IO.Stream input)
        {
            lock (syncRoot)
            {
                return DecodeStream(97L, input);
            }
        }

        internal static byte[] DecodeWithFallback(long seed, System.IO.Stream input)
        {
            try
            {
                return Decode(input);
            }
            catch (System.Security.HostProtectionException)
            {
                return DecodeStream(97L, input);
            }
        }

        internal static byte[] DecodeStream(long seed, System.IO.Stream input)
        {
            System.IO.Stream source = input;
            System.IO.MemoryStream result = null;
            for (int i = 1; i < 4; i++)
            {
                input.ReadByte();
            }
            System.UInt16 flags = (System.UInt16)input.ReadByte();
            flags = (System.UInt16)(~flags);
            if ((flags & 2) != 0)
            {
                System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
                byte[] iv = new byte[8];
                input.Read(iv, 0, 8);
                des.IV = iv;
                byte[] key = new byte[8];
                input.Read(key, 0, 8);
                bool keyIsEmpty = true;
                for (int i = 0; i < key.Length; i++)
                {
                    if (key[i] != 0)
                    {
                        keyIsEmpty = false;
                        break;
                    }
                }
                if (keyIsEmpty)
                {
                    key = GetPublicKeyToken(System.Reflection.Assembly.GetExecutingAssembly());
                }
                des.Key = key;
                decryptBuffer.Position = 0L;
                System.Security.Cryptography.ICryptoTransform decryptor = des.CreateDecryptor();
                int inputBlockSize = decryptor.InputBlockSize;
                byte[] outputBlock = new byte[decryptor.OutputBlockSize];
                byte[] inputBlock = new byte[decryptor.InputBlockSize];
                int position = (int)input.Position;
                while (position + inputBlockSize < input.Length)
                {
                    input.Read(inputBlock, 0, inputBlockSize);
                    int written = decryptor.TransformBlock(inputBlock, 0, inputBlockSize, outputBlock, 0);
                    decryptBuffer.Write(outputBlock, 0, written);
                    position += inputBlockSize;
                }
                input.Read(inputBlock, 0, (int)(input.Length - position));
                byte[] finalBlock = decryptor.TransformFinalBlock(inputBlock, 0, (int)(input.Length - position));
                decryptBuffer.Write(finalBlock, 0, finalBlock.Length);
                source = decryptBuffer;
                source.Position = 0L;
                result = decryptBuffer;
            }
            if ((flags & 8) != 0)
            {
                inflateBuffer.Position = 0L;
                System.IO.Compression.DeflateStream inflater = new System.IO.Compression.DeflateStream(
                    source, System.IO.Compression.CompressionMode.Decompress
                );
                int chunkSize = 1000;
                byte[] chunk = new byte[chunkSize];
                int read;
                do
                {
                    read = inflater.Read(chunk, 0, chunkSize);
                    if (read > 0)
                    {
                        inflateBuffer.Write(chunk, 0, read);
                    }
                }
                while (read >= chunkSize);
                result = inflateBuffer;
            }
            if (result != null)
            {
                return result.ToArray();
            }
            byte[] remaining = new byte[(int)(input.Length - input.Position)];
            input.Read(remaining, 0, remaining.Length);
            return remaining;
        }
    }
}
