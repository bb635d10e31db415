using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace MelvaDor.PARDesktop.Utilities
{
	/// <summary>
	/// Provides methods to handle serialization and deserialization
	/// of an object of the specified class.
	/// </summary>
	/// <typeparam name="T">The class on which to serialize and deserialize.</typeparam>
	[ComVisible(false)]
	public class SerializationHelper<T>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		private SerializationHelper()
		{
		}

		/// <summary>
		/// Serialize the specified data into an XML string.
		/// </summary>
		/// <param name="data">The data to serialize.</param>
		/// <returns>An XML string representing the data.</returns>
		public static string Serialize(T data)
		{
			// Uses invariant culture so formatting does not depend on the user's locale.
			string xml;
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
			using (StringWriter sw = new StringWriter(CultureInfo.InvariantCulture))
			{
				xmlSerializer.Serialize(sw, data, null);
				xml = sw.ToString();
			}

			return xml;
		}

		/// <summary>
		/// Deserialize the specified XML string into an object.
		/// </summary>
		/// <param name="data">The XML string.</param>
		/// <returns>An object representing the data.</returns>
		public static T Deserialize(string data)
		{
			// Returns default(T), which is null for classes, when the root element does not match
			// T instead of throwing. Malformed XML still throws.
			T deserializedObject = default(T);

			XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
			// A null string throws ArgumentNullException here.
			using (StringReader sr = new StringReader(data))
			{
				XmlReader reader = XmlReader.Create(sr);

				if (xmlSerializer.CanDeserialize(reader))
				{
					deserializedObject = (T)xmlSerializer.Deserialize(reader);
				}
			}

			return deserializedObject;
		}
	}
}
