using System;
using System.IO;
using System.Reflection;

/// <summary>
/// Hands out process-wide numeric constants by index and rebuilds typed arrays from packed bytes;
/// the tables are read once, on first use of DataTables.
/// </summary>
internal class ResourceData
{
	public static int GetInt32(int A_0)
	{
		return DataTables.Instance.Int32Values[A_0];
	}

	public static long GetInt64(int A_0)
	{
		return DataTables.Instance.Int64Values[A_0];
	}

	public static float GetSingle(int A_0)
	{
		return DataTables.Instance.SingleValues[A_0];
	}

	public static double GetDouble(int A_0)
	{
		return DataTables.Instance.DoubleValues[A_0];
	}

	public static Array LoadArray(byte[] A_0)
	{
		Stream stream = q.ax(new MemoryStream(A_0));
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
		int num = array.Length;
		while (--num >= 0)
		{
			array[num] = (char)(array[num] ^ 0x59);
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

		/// <summary>
		/// The name source must be assigned before Instance is built, because the constructor calls
		/// it.
		/// </summary>
		static DataTables()
		{
			resourceName = BuildString;
			Instance = new DataTables();
		}

		private DataTables()
		{
			// The four tables are read in a fixed order; changing the order here breaks reading of
			// existing resources.
			Stream stream = q.ax(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName()));
			Load(stream);
		}

		private void Load(Stream A_0)
		{
			BinaryReader binaryReader = new BinaryReader(A_0);

			// Each table starts with a masked count; a count of zero or less leaves that table
			// null, so indexing it then throws NullReferenceException.
			int num = binaryReader.ReadInt32() ^ 685641988;
			if (num > 0)
			{
				Int32Values = new int[num];
				// Entries are stored last-to-first: the first value read lands at the highest
				// index.
				while (--num >= 0)
				{
					Int32Values[num] = binaryReader.ReadInt32() ^ 335033484;
				}
			}

			num = binaryReader.ReadInt32() ^ 277409380;
			if (num > 0)
			{
				Int64Values = new long[num];
				while (--num >= 0)
				{
					// The mask is an int widened to long, so only the low 32 bits of each entry
					// are unmasked.
					Int64Values[num] = binaryReader.ReadInt64() ^ 828337421;
				}
			}

			num = binaryReader.ReadInt32() ^ 1344474063;
			if (num > 0)
			{
				SingleValues = new float[num];
				while (--num >= 0)
				{
					SingleValues[num] = binaryReader.ReadSingle();
				}
			}

			num = binaryReader.ReadInt32() ^ 954677257;
			if (num > 0)
			{
				DoubleValues = new double[num];
				while (--num >= 0)
				{
					DoubleValues[num] = binaryReader.ReadDouble();
				}
			}
		}

		internal static Array ReadArray(Stream A_0)
		{
			BinaryReader binaryReader = new BinaryReader(A_0);
			int length = binaryReader.ReadInt32() ^ 745574517;
			string typeName = binaryReader.ReadString();
			byte typeCode = binaryReader.ReadByte();
			if (typeCode == 1)
			{
				byte[] bytes = new byte[length];
				// Read may return fewer bytes than requested, leaving the tail zero if the stream
				// ends early.
				binaryReader.Read(bytes, 0, length);
				return bytes;
			}
			if (typeCode == 2)
			{
				return binaryReader.ReadChars(length);
			}
			// Type codes 3 to 13 need an element type that accepts the boxed value; SetValue
			// throws otherwise.
			Array array = Array.CreateInstance(Type.GetType(typeName, true), length);
			ReadElements(typeCode, array, length, binaryReader);
			return array;
		}

		private static void ReadElements(byte A_0, Array A_1, int A_2, BinaryReader A_3)
		{
			for (int index = 0; index < A_2; index++)
			{
				object value;
				switch (A_0)
				{
				case 3:
					value = A_3.ReadBoolean();
					break;
				case 4:
					value = A_3.ReadDouble();
					break;
				case 5:
					value = A_3.ReadInt16();
					break;
				case 6:
					value = A_3.ReadInt32();
					break;
				case 7:
					value = A_3.ReadInt64();
					break;
				case 8:
					value = A_3.ReadSByte();
					break;
				case 9:
					value = A_3.ReadSingle();
					break;
				case 10:
					value = A_3.ReadUInt16();
					break;
				case 11:
					value = A_3.ReadUInt32();
					break;
				case 12:
					value = A_3.ReadUInt64();
					break;
				case 13:
					value = A_3.ReadDecimal();
					break;
				default:
					// An unknown type code fails here, after the array has been allocated.
					throw new InvalidOperationException();
				}
				A_1.SetValue(value, index);
			}
		}
	}
}
