/*
 * Copies and compares objects by running them through BinaryFormatter. CreateCopy serializes an
 * object to bytes and deserializes them again, which gives a deep copy of the whole object graph.
 * AreEqualWithReadOnlyFields counts two objects as equal when their serialized bytes match. Every
 * object passed in must be serializable. DumpToXml writes the public members as XML text instead.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Basis
{
	/// <summary>
	/// DORVAFENObjectComparer
	/// </summary>
	public static class DORVAFENObjectComparer
	{
		public static T CreateCopy<T>(T objectToCopy)
		{
			return DeserializeObject<T>(SerializeObject(objectToCopy));
		}

		public static T DeserializeObject<T>(byte[] binary)
		{
			using (Stream stream = new MemoryStream(binary))
			{
				BinaryFormatter binaryFmt = new BinaryFormatter();
				return (T)binaryFmt.Deserialize(stream);
			}
		}

		public static object DeserializeObject(byte[] binary)
		{
			using (Stream stream = new MemoryStream(binary))
			{
				BinaryFormatter binaryFmt = new BinaryFormatter();
				return binaryFmt.Deserialize(stream);
			}
		}

		public static byte[] SerializeObject(object item)
		{
			using (Stream stream = new MemoryStream())
			{
				BinaryFormatter binaryFmt = new BinaryFormatter();
				binaryFmt.Serialize(stream, item);
				// After serialization the stream is rewound and every written byte is copied into
				// an array sized to the stream length.
				Byte[] ret = new Byte[stream.Length];
				int i;
				int j = 0;
				stream.Position = 0;
				while ((i = stream.ReadByte()) != -1)
				{
					ret[j++] = (byte)i;
				}

				return ret;
			}
		}

		public static bool AreEqualWithReadOnlyFields(object item1, object item2)
		{
			using (Stream stream1 = new MemoryStream())
			using (Stream stream2 = new MemoryStream())
			{
				BinaryFormatter binaryFmt = new BinaryFormatter();
				binaryFmt.Serialize(stream1, item1);
				binaryFmt.Serialize(stream2, item2);

				// Streams of different length cannot match, so the byte loop only runs when the
				// lengths are equal.
				if (stream1.Length != stream2.Length)
				{
					return false;
				}

				stream1.Position = 0;
				stream2.Position = 0;
				for (int i = 0; i < stream1.Length; i++)
				{
					if (stream1.ReadByte() != stream2.ReadByte())
					{
						return false;
					}
				}

				return true;
			}
		}

		public static string DumpToXml(object item)
		{
			Guard.ArgumentNotNull(item, "object");
			// XmlSerializer is built for the runtime type, so a derived object is written with its
			// own members.
			XmlSerializer serializer = new XmlSerializer(item.GetType());
			using (StringWriter textWriter = new StringWriter(CultureInfo.CurrentCulture))
			{
				serializer.Serialize(textWriter, item);
				return textWriter.ToString();
			}
		}
	}
}
