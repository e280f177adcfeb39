/*
 * Loads one embedded resource, decrypted through ResourceDecryptor, into a static byte array when
 * the type is first used, and serves UI text from it by byte offset. Each entry is a
 * variable-length length prefix followed by that many bytes of UTF-16 text.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace Resources
{
	internal class StringPool
	{
		static StringPool()
		{
			bool flag = StringPool.Data != null;
			if (!flag)
			{
				string strings = "aUNodXJjaC5BbGltaS5VSSQ=";
				byte[] bytes = Convert.FromBase64String(strings);
				strings = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
				Stream input = Assembly.GetExecutingAssembly().GetManifestResourceStream(strings);
				StringPool.Data = ResourceDecryptor.Decrypt(97L, input);
			}
		}

		public StringPool()
		{
		}

		internal static string GetString(int index)
		{
			int num = 0;
			// High bit clear: one-byte length up to 127. Bits 10: 14-bit length over two bytes.
			// Bits 11: 30-bit length over four bytes. Example: 0x81 0x02 gives 258 bytes, which is
			// 129 characters.
			bool flag = (StringPool.Data[index] & 128) == 0;
			if (flag)
			{
				num = (int)StringPool.Data[index];
				index++;
			}
			else
			{
				bool flag2 = (StringPool.Data[index] & 64) == 0;
				if (flag2)
				{
					num = ((int)StringPool.Data[index] & -129) << 8;
					num |= (int)StringPool.Data[index + 1];
					index += 2;
				}
				else
				{
					num = ((int)StringPool.Data[index] & -193) << 24;
					num |= (int)StringPool.Data[index + 1] << 16;
					num |= (int)StringPool.Data[index + 2] << 8;
					num |= (int)StringPool.Data[index + 3];
					index += 4;
				}
			}
			// A length below 1 gives an empty string; other results are interned, so repeated
			// lookups of one offset return the same instance.
			bool flag3 = num < 1;
			string result;
			if (flag3)
			{
				result = string.Empty;
			}
			else
			{
				string @string = System.Text.Encoding.Unicode.GetString(StringPool.Data, index, num);
				result = string.Intern(@string);
			}
			return result;
		}

		internal static readonly byte[] Data;
	}
}
