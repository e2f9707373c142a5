/*
 * Serves numeric constants and arrays stored as binary records, where counts and some values are
 * XOR-masked by fixed constants. The nested singleton reads an embedded manifest resource once, in
 * its static constructor. The resource's name is rebuilt at run time. It fills four typed tables
 * that the static getters index into. LoadArray instead reads one self-describing array record
 * from a caller's byte buffer: a masked length, a type name, and a one-byte code that picks how
 * elements are read.
 */
using System;
using System.IO;
using System.Reflection;

internal class ResourceData
{
	/// <summary>
	/// An index outside the table throws, as does reading a table left null because its stored
	/// count was zero or less.
	/// </summary>
	public static int GetInt32(int index)
	{
		return DataTables.Instance.Int32Values[index];
	}

	public static long GetInt64(int index)
	{
		return DataTables.Instance.Int64Values[index];
	}

	public static float GetSingle(int index)
	{
		return DataTables.Instance.SingleValues[index];
	}

	public static double GetDouble(int index)
	{
		return DataTables.Instance.DoubleValues[index];
	}

	public static Array LoadArray(byte[] bytes)
	{
		Stream stream = q.ax(new MemoryStream(bytes));
		try
		{
			return DataTables.ReadArray(stream);
		}
		finally
		{
			if (stream != null)
			{
				stream.Dispose();
			}
		}
	}

	public static string BuildString()
	{
		char[] array = "35*\u0018(".ToCharArray();
		int index = array.Length;
		// Walks from the last char down to index 0, XOR-ing each with 0x59; applying the same XOR
		// again restores the input.
		while (--index >= 0)
		{
			array[index] = (char)(array[index] ^ 0x59);
		}
		return new string(array);
	}

	private delegate string StringSource();

	private sealed class DataTables
	{
		private static readonly StringSource resourceName;

		public static readonly DataTables Instance;

		internal int[] Int32Values;

		internal long[] Int64Values;

		internal float[] SingleValues;

		internal double[] DoubleValues;

		static DataTables()
		{
			// The delegate must be assigned before Instance is built, because the private
			// constructor calls it.
			resourceName = BuildString;
			Instance = new DataTables();
		}

		private DataTables()
		{
			Stream stream = q.ax(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName()));
			Load(stream);
		}

		private void Load(Stream stream)
		{
			BinaryReader binaryReader = new BinaryReader(stream);

			// Each section is a masked Int32 count followed by that many values, unmasked with a
			// section-specific constant.
			int count = binaryReader.ReadInt32() ^ 685641988;
			if (count > 0)
			{
				Int32Values = new int[count];
				// Filling runs backwards, so with a count of 3 the reads land in [2], [1], then
				// [0].
				while (--count >= 0)
				{
					Int32Values[count] = binaryReader.ReadInt32() ^ 335033484;
				}
			}

			count = binaryReader.ReadInt32() ^ 277409380;
			if (count > 0)
			{
				Int64Values = new long[count];
				while (--count >= 0)
				{
					// The mask is a positive Int32 widened to long, so only the low 32 bits
					// change.
					Int64Values[count] = binaryReader.ReadInt64() ^ 828337421;
				}
			}

			count = binaryReader.ReadInt32() ^ 1344474063;
			if (count > 0)
			{
				SingleValues = new float[count];
				while (--count >= 0)
				{
					// Floats and doubles are stored without a mask.
					SingleValues[count] = binaryReader.ReadSingle();
				}
			}

			count = binaryReader.ReadInt32() ^ 954677257;
			if (count > 0)
			{
				DoubleValues = new double[count];
				while (--count >= 0)
				{
					DoubleValues[count] = binaryReader.ReadDouble();
				}
			}
		}

		internal static Array ReadArray(Stream stream)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			int length = binaryReader.ReadInt32() ^ 745574517;
			string typeName = binaryReader.ReadString();
			byte typeCode = binaryReader.ReadByte();
			// Codes 1 and 2 return early as byte and char arrays, and the type name read above
			// goes unused.
			if (typeCode == 1)
			{
				byte[] bytes = new byte[length];
				binaryReader.Read(bytes, 0, length);
				return bytes;
			}
			if (typeCode == 2)
			{
				return binaryReader.ReadChars(length);
			}
			// Passing true makes Type.GetType throw if the name can't be resolved.
			Array array = Array.CreateInstance(Type.GetType(typeName, true), length);
			ReadElements(typeCode, array, length, binaryReader);
			return array;
		}

		/// <summary>
		/// Each element is boxed and stored with SetValue, so the array's element type must accept
		/// that boxed value.
		/// </summary>
		private static void ReadElements(byte typeCode, Array array, int length, BinaryReader binaryReader)
		{
			for (int index = 0; index < length; index++)
			{
				object value;
				switch (typeCode)
				{
				case 3:
					value = binaryReader.ReadBoolean();
					break;
				case 4:
					value = binaryReader.ReadDouble();
					break;
				case 5:
					value = binaryReader.ReadInt16();
					break;
				case 6:
					value = binaryReader.ReadInt32();
					break;
				case 7:
					value = binaryReader.ReadInt64();
					break;
				case 8:
					value = binaryReader.ReadSByte();
					break;
				case 9:
					value = binaryReader.ReadSingle();
					break;
				case 10:
					value = binaryReader.ReadUInt16();
					break;
				case 11:
					value = binaryReader.ReadUInt32();
					break;
				case 12:
					value = binaryReader.ReadUInt64();
					break;
				case 13:
					value = binaryReader.ReadDecimal();
					break;
				default:
					// An unknown code throws on the first element, but with a length of 0 nothing
					// is read and no exception occurs.
					throw new InvalidOperationException();
				}
				array.SetValue(value, index);
			}
		}
	}
}
