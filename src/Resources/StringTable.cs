/*
 * Serves 101 fixed UTF-8 strings that are packed end to end in one byte array, each through its
 * own numbered getter. The static constructor fills the array, removes a position-based XOR mask
 * from every byte and allocates an empty cache, and the runtime finishes it before any getter can
 * read either field. Each getter checks its own slot in CachedStrings and calls DecodeString with
 * a fixed slot index, start offset and byte count only when that slot is still null. DecodeString
 * turns the slice into text and writes it back into the slot, so later calls return the stored
 * string without reading the bytes again.
 */
using System.Text;

namespace Resources
{
    /// <summary>
    /// All state is static, so every caller in the process shares the same byte table and the same
    /// cache.
    /// </summary>
    internal class StringTable
	{
		/// <summary>
		/// After the static constructor runs, this holds plain UTF-8 bytes. It is internal and not
		/// readonly, so other code in the assembly can replace or change it. Getters that have not
		/// cached yet would then decode the new bytes, while cached getters keep returning their
		/// old strings.
		/// </summary>
		internal static byte[] EncodedData;
		/// <summary>
		/// Has one slot per getter: slot n belongs to GetStringn. A null slot means the string has
		/// not been decoded yet, and the ?? in each getter checks only for null.
		/// </summary>
		internal static string[] CachedStrings;
		/// <summary>
		/// Slot index, byte offset and byte length all come as constants from the calling getter,
		/// and nothing here checks them. Encoding.GetString throws ArgumentOutOfRangeException if
		/// offset plus length runs past the end of EncodedData. With the default Encoding.UTF8,
		/// invalid byte sequences become U+FFFD instead of throwing.
		/// </summary>
		private static string DecodeString(int index, int offset, int length)
		{
			// The length is a count of bytes, not characters. Any character outside ASCII takes
			// two to four bytes, so the returned string can be shorter than the slice.
			string result = Encoding.UTF8.GetString(StringTable.EncodedData, offset, length);
			// The store must happen before the return, or every call would decode again and give
			// back a new string instance. Two threads that both find the slot null can each
			// decode. They store equal strings, and the later write stays in the slot.
			StringTable.CachedStrings[index] = result;
			return result;
		}
		public static string GetString0()
		{
			// A length of 0 reads no bytes, so the offset is never used. The result is still
			// non-null, so it is stored and later calls take the cached path.
			return StringTable.CachedStrings[0] ?? StringTable.DecodeString(0, 0, 0);
		}
		public static string GetString1()
		{
			// Slices are contiguous, and each start offset equals the previous offset plus its
			// length. This slice covers bytes 0 to 3, and GetString2 starts at 4 = 0 + 4. Because
			// GetString0 is empty, it and this getter can both start at 0.
			return StringTable.CachedStrings[1] ?? StringTable.DecodeString(1, 0, 4);
		}
		public static string GetString2()
		{
			return StringTable.CachedStrings[2] ?? StringTable.DecodeString(2, 4, 4);
		}
		public static string GetString3()
		{
			// Takes bytes 8 to 30. The next getter starts at 31 = 8 + 23, which shows the chaining
			// rule that every offset below follows.
			return StringTable.CachedStrings[3] ?? StringTable.DecodeString(3, 8, 23);
		}
		public static string GetString4()
		{
			return StringTable.CachedStrings[4] ?? StringTable.DecodeString(4, 31, 25);
		}
		public static string GetString5()
		{
			return StringTable.CachedStrings[5] ?? StringTable.DecodeString(5, 56, 40);
		}
		public static string GetString6()
		{
			return StringTable.CachedStrings[6] ?? StringTable.DecodeString(6, 96, 13);
		}
		public static string GetString7()
		{
			return StringTable.CachedStrings[7] ?? StringTable.DecodeString(7, 109, 19);
		}
		public static string GetString8()
		{
			return StringTable.CachedStrings[8] ?? StringTable.DecodeString(8, 128, 17);
		}
		public static string GetString9()
		{
			return StringTable.CachedStrings[9] ?? StringTable.DecodeString(9, 145, 19);
		}
		public static string GetString10()
		{
			// A one-byte slice at 164, directly after GetString9's 19 bytes that start at 145 (145
			// + 19 = 164).
			return StringTable.CachedStrings[10] ?? StringTable.DecodeString(10, 164, 1);
		}
		public static string GetString11()
		{
			return StringTable.CachedStrings[11] ?? StringTable.DecodeString(11, 165, 28);
		}
		public static string GetString12()
		{
			return StringTable.CachedStrings[12] ?? StringTable.DecodeString(12, 193, 25);
		}
		public static string GetString13()
		{
			return StringTable.CachedStrings[13] ?? StringTable.DecodeString(13, 218, 30);
		}
		public static string GetString14()
		{
			return StringTable.CachedStrings[14] ?? StringTable.DecodeString(14, 248, 6);
		}
		public static string GetString15()
		{
			// Bytes 254 to 260 cross position 256, where the constructor's mask starts over from
			// the low byte 0. The bytes still come out contiguous, because unmasking happens per
			// position before any slice is read.
			return StringTable.CachedStrings[15] ?? StringTable.DecodeString(15, 254, 7);
		}
		public static string GetString16()
		{
			return StringTable.CachedStrings[16] ?? StringTable.DecodeString(16, 261, 15);
		}
		public static string GetString17()
		{
			return StringTable.CachedStrings[17] ?? StringTable.DecodeString(17, 276, 34);
		}
		public static string GetString18()
		{
			return StringTable.CachedStrings[18] ?? StringTable.DecodeString(18, 310, 7);
		}
		public static string GetString19()
		{
			return StringTable.CachedStrings[19] ?? StringTable.DecodeString(19, 317, 7);
		}
		public static string GetString20()
		{
			return StringTable.CachedStrings[20] ?? StringTable.DecodeString(20, 324, 10);
		}
		public static string GetString21()
		{
			return StringTable.CachedStrings[21] ?? StringTable.DecodeString(21, 334, 12);
		}
		public static string GetString22()
		{
			return StringTable.CachedStrings[22] ?? StringTable.DecodeString(22, 346, 4);
		}
		public static string GetString23()
		{
			// Bytes 350 to 370. GetString24 then starts at 371 = 350 + 21.
			return StringTable.CachedStrings[23] ?? StringTable.DecodeString(23, 350, 21);
		}
		public static string GetString24()
		{
			return StringTable.CachedStrings[24] ?? StringTable.DecodeString(24, 371, 4);
		}
		public static string GetString25()
		{
			return StringTable.CachedStrings[25] ?? StringTable.DecodeString(25, 375, 23);
		}
		public static string GetString26()
		{
			return StringTable.CachedStrings[26] ?? StringTable.DecodeString(26, 398, 26);
		}
		public static string GetString27()
		{
			return StringTable.CachedStrings[27] ?? StringTable.DecodeString(27, 424, 10);
		}
		public static string GetString28()
		{
			return StringTable.CachedStrings[28] ?? StringTable.DecodeString(28, 434, 15);
		}
		public static string GetString29()
		{
			return StringTable.CachedStrings[29] ?? StringTable.DecodeString(29, 449, 8);
		}
		public static string GetString30()
		{
			return StringTable.CachedStrings[30] ?? StringTable.DecodeString(30, 457, 5);
		}
		public static string GetString31()
		{
			return StringTable.CachedStrings[31] ?? StringTable.DecodeString(31, 462, 8);
		}
		public static string GetString32()
		{
			return StringTable.CachedStrings[32] ?? StringTable.DecodeString(32, 470, 10);
		}
		public static string GetString33()
		{
			return StringTable.CachedStrings[33] ?? StringTable.DecodeString(33, 480, 17);
		}
		public static string GetString34()
		{
			return StringTable.CachedStrings[34] ?? StringTable.DecodeString(34, 497, 20);
		}
		public static string GetString35()
		{
			return StringTable.CachedStrings[35] ?? StringTable.DecodeString(35, 517, 7);
		}
		public static string GetString36()
		{
			// One of the longer entries, 43 bytes from 524 to 566. GetString37 starts at 567.
			return StringTable.CachedStrings[36] ?? StringTable.DecodeString(36, 524, 43);
		}
		public static string GetString37()
		{
			return StringTable.CachedStrings[37] ?? StringTable.DecodeString(37, 567, 11);
		}
		public static string GetString38()
		{
			return StringTable.CachedStrings[38] ?? StringTable.DecodeString(38, 578, 9);
		}
		public static string GetString39()
		{
			return StringTable.CachedStrings[39] ?? StringTable.DecodeString(39, 587, 11);
		}
		public static string GetString40()
		{
			return StringTable.CachedStrings[40] ?? StringTable.DecodeString(40, 598, 9);
		}
		public static string GetString41()
		{
			return StringTable.CachedStrings[41] ?? StringTable.DecodeString(41, 607, 11);
		}
		public static string GetString42()
		{
			return StringTable.CachedStrings[42] ?? StringTable.DecodeString(42, 618, 8);
		}
		public static string GetString43()
		{
			return StringTable.CachedStrings[43] ?? StringTable.DecodeString(43, 626, 11);
		}
		public static string GetString44()
		{
			return StringTable.CachedStrings[44] ?? StringTable.DecodeString(44, 637, 8);
		}
		public static string GetString45()
		{
			// The longest slice in the table, 98 bytes from 645 to 742. The next offset is 645 +
			// 98 = 743.
			return StringTable.CachedStrings[45] ?? StringTable.DecodeString(45, 645, 98);
		}
		public static string GetString46()
		{
			return StringTable.CachedStrings[46] ?? StringTable.DecodeString(46, 743, 8);
		}
		public static string GetString47()
		{
			return StringTable.CachedStrings[47] ?? StringTable.DecodeString(47, 751, 12);
		}
		public static string GetString48()
		{
			return StringTable.CachedStrings[48] ?? StringTable.DecodeString(48, 763, 8);
		}
		public static string GetString49()
		{
			return StringTable.CachedStrings[49] ?? StringTable.DecodeString(49, 771, 12);
		}
		public static string GetString50()
		{
			return StringTable.CachedStrings[50] ?? StringTable.DecodeString(50, 783, 8);
		}
		public static string GetString51()
		{
			// 91 bytes from 791 to 881. GetString52 continues at 882.
			return StringTable.CachedStrings[51] ?? StringTable.DecodeString(51, 791, 91);
		}
		public static string GetString52()
		{
			return StringTable.CachedStrings[52] ?? StringTable.DecodeString(52, 882, 8);
		}
		public static string GetString53()
		{
			// A single byte at 890. A one-byte slice yields one character only if that byte is
			// below 128. Otherwise it is not a complete UTF-8 sequence, and decoding gives U+FFFD.
			return StringTable.CachedStrings[53] ?? StringTable.DecodeString(53, 890, 1);
		}
		public static string GetString54()
		{
			return StringTable.CachedStrings[54] ?? StringTable.DecodeString(54, 891, 8);
		}
		public static string GetString55()
		{
			return StringTable.CachedStrings[55] ?? StringTable.DecodeString(55, 899, 9);
		}
		public static string GetString56()
		{
			return StringTable.CachedStrings[56] ?? StringTable.DecodeString(56, 908, 22);
		}
		public static string GetString57()
		{
			return StringTable.CachedStrings[57] ?? StringTable.DecodeString(57, 930, 5);
		}
		public static string GetString58()
		{
			return StringTable.CachedStrings[58] ?? StringTable.DecodeString(58, 935, 10);
		}
		public static string GetString59()
		{
			return StringTable.CachedStrings[59] ?? StringTable.DecodeString(59, 945, 10);
		}
		public static string GetString60()
		{
			return StringTable.CachedStrings[60] ?? StringTable.DecodeString(60, 955, 21);
		}
		public static string GetString61()
		{
			return StringTable.CachedStrings[61] ?? StringTable.DecodeString(61, 976, 6);
		}
		public static string GetString62()
		{
			return StringTable.CachedStrings[62] ?? StringTable.DecodeString(62, 982, 13);
		}
		public static string GetString63()
		{
			return StringTable.CachedStrings[63] ?? StringTable.DecodeString(63, 995, 14);
		}
		public static string GetString64()
		{
			return StringTable.CachedStrings[64] ?? StringTable.DecodeString(64, 1009, 10);
		}
		public static string GetString65()
		{
			return StringTable.CachedStrings[65] ?? StringTable.DecodeString(65, 1019, 37);
		}
		public static string GetString66()
		{
			// Four bytes at 1056, right after GetString65's 37 bytes from 1019 (1019 + 37 = 1056).
			return StringTable.CachedStrings[66] ?? StringTable.DecodeString(66, 1056, 4);
		}
		public static string GetString67()
		{
			return StringTable.CachedStrings[67] ?? StringTable.DecodeString(67, 1060, 20);
		}
		public static string GetString68()
		{
			return StringTable.CachedStrings[68] ?? StringTable.DecodeString(68, 1080, 4);
		}
		public static string GetString69()
		{
			return StringTable.CachedStrings[69] ?? StringTable.DecodeString(69, 1084, 15);
		}
		public static string GetString70()
		{
			return StringTable.CachedStrings[70] ?? StringTable.DecodeString(70, 1099, 31);
		}
		public static string GetString71()
		{
			return StringTable.CachedStrings[71] ?? StringTable.DecodeString(71, 1130, 4);
		}
		public static string GetString72()
		{
			return StringTable.CachedStrings[72] ?? StringTable.DecodeString(72, 1134, 5);
		}
		public static string GetString73()
		{
			return StringTable.CachedStrings[73] ?? StringTable.DecodeString(73, 1139, 15);
		}
		public static string GetString74()
		{
			return StringTable.CachedStrings[74] ?? StringTable.DecodeString(74, 1154, 3);
		}
		public static string GetString75()
		{
			return StringTable.CachedStrings[75] ?? StringTable.DecodeString(75, 1157, 14);
		}
		public static string GetString76()
		{
			return StringTable.CachedStrings[76] ?? StringTable.DecodeString(76, 1171, 11);
		}
		public static string GetString77()
		{
			return StringTable.CachedStrings[77] ?? StringTable.DecodeString(77, 1182, 15);
		}
		public static string GetString78()
		{
			return StringTable.CachedStrings[78] ?? StringTable.DecodeString(78, 1197, 11);
		}
		public static string GetString79()
		{
			return StringTable.CachedStrings[79] ?? StringTable.DecodeString(79, 1208, 8);
		}
		public static string GetString80()
		{
			// A single byte at 1216, which follows GetString79's 8 bytes from 1208.
			return StringTable.CachedStrings[80] ?? StringTable.DecodeString(80, 1216, 1);
		}
		public static string GetString81()
		{
			return StringTable.CachedStrings[81] ?? StringTable.DecodeString(81, 1217, 14);
		}
		public static string GetString82()
		{
			return StringTable.CachedStrings[82] ?? StringTable.DecodeString(82, 1231, 4);
		}
		public static string GetString83()
		{
			return StringTable.CachedStrings[83] ?? StringTable.DecodeString(83, 1235, 1);
		}
		public static string GetString84()
		{
			return StringTable.CachedStrings[84] ?? StringTable.DecodeString(84, 1236, 4);
		}
		public static string GetString85()
		{
			return StringTable.CachedStrings[85] ?? StringTable.DecodeString(85, 1240, 4);
		}
		public static string GetString86()
		{
			return StringTable.CachedStrings[86] ?? StringTable.DecodeString(86, 1244, 4);
		}
		public static string GetString87()
		{
			return StringTable.CachedStrings[87] ?? StringTable.DecodeString(87, 1248, 3);
		}
		public static string GetString88()
		{
			return StringTable.CachedStrings[88] ?? StringTable.DecodeString(88, 1251, 3);
		}
		public static string GetString89()
		{
			return StringTable.CachedStrings[89] ?? StringTable.DecodeString(89, 1254, 3);
		}
		public static string GetString90()
		{
			return StringTable.CachedStrings[90] ?? StringTable.DecodeString(90, 1257, 3);
		}
		public static string GetString91()
		{
			return StringTable.CachedStrings[91] ?? StringTable.DecodeString(91, 1260, 21);
		}
		public static string GetString92()
		{
			return StringTable.CachedStrings[92] ?? StringTable.DecodeString(92, 1281, 4);
		}
		public static string GetString93()
		{
			return StringTable.CachedStrings[93] ?? StringTable.DecodeString(93, 1285, 1);
		}
		public static string GetString94()
		{
			// A two-byte slice at 1286, between one-byte slices at 1285 and 1288.
			return StringTable.CachedStrings[94] ?? StringTable.DecodeString(94, 1286, 2);
		}
		public static string GetString95()
		{
			return StringTable.CachedStrings[95] ?? StringTable.DecodeString(95, 1288, 1);
		}
		public static string GetString96()
		{
			return StringTable.CachedStrings[96] ?? StringTable.DecodeString(96, 1289, 13);
		}
		public static string GetString97()
		{
			return StringTable.CachedStrings[97] ?? StringTable.DecodeString(97, 1302, 1);
		}
		public static string GetString98()
		{
			return StringTable.CachedStrings[98] ?? StringTable.DecodeString(98, 1303, 2);
		}
		public static string GetString99()
		{
			return StringTable.CachedStrings[99] ?? StringTable.DecodeString(99, 1305, 5);
		}
		public static string GetString100()
		{
			// The last slice, bytes 1310 to 1354, ends at 1310 + 45 = 1355, which is the length of
			// the array. Changing any earlier slice's length shifts the offset of every getter
			// after it, and all of those constants would need to change together.
			return StringTable.CachedStrings[100] ?? StringTable.DecodeString(100, 1310, 45);
		}
		/// <summary>
		/// The runtime runs this once, before the first access to any static member. So every
		/// getter sees both fields already set and the bytes already unmasked. An exception here
		/// would make every later access to the class throw TypeInitializationException.
		/// </summary>
		static StringTable()
        {
			// The literal holds masked bytes, not text. Until the loop below has run over them,
			// they must not be read as UTF-8.
			byte[] array = new byte[]
			{
				132, 207, 201, 204, 128, 203, 200, 222, 225, 204, 213, 205, 194, 201, 131, 209, 154, 201, 221, 216, 218, 159, 200, 213, 215, 147, 221, 222, 210, 210, 216, 246,
				229, 254, 228, 237, 224, 168, 248, 173, 240, 230, 225, 229, 166, 243, 236, 224, 186, 239, 253, 225, 234, 234, 238, 248, 199, 253, 241, 243, 250, 242, 180, 225,
				133, 203, 139, 155, 139, 142, 152, 136, 194, 147, 146, 132, 144, 142, 129, 146, 212, 219, 172, 139, 135, 223, 153, 133, 130, 156, 130, 133, 159, 153, 147, 219,
				131, 165, 190, 168, 162, 166, 168, 237, 164, 170, 172, 164, 232, 129, 173, 169, 191, 251, 182, 182, 170, 255, 175, 168, 162, 163, 191, 163, 162, 178, 176, 251,
				111, 83, 88, 70, 92, 91, 3, 86, 18, 94, 15, 108, 73, 67, 65, 73, 73, 126, 64, 73, 81, 77, 72, 18, 73, 3, 77, 30, 98, 82, 76, 65,
				127, 121, 109, 122, 33, 75, 99, 99, 103, 45, 32, 71, 111, 105, 96, 37, 110, 115, 125, 57, 115, 112, 120, 120, 126, 51, 121, 127, 54, 108, 36, 104,
				68, 40, 7, 28, 2, 11, 2, 74, 22, 67, 5, 25, 22, 8, 22, 17, 90, 15, 16, 28, 94, 18, 19, 25, 23, 31, 52, 30, 24, 18, 90, 85,
				12, 34, 38, 45, 110, 59, 36, 40, 98, 55, 37, 57, 50, 50, 54, 32, 122, 50, 54, 121, 37, 111, 33, 115, 23, 43, 32, 62, 36, 35, 17, 45,
				218, 196, 218, 221, 129, 225, 195, 141, 196, 202, 204, 196, 213, 135, 200, 202, 219, 223, 221, 221, 250, 208, 210, 216, 156, 147, 246, 216, 216, 211, 148, 193,
				226, 238, 168, 239, 231, 227, 233, 254, 162, 234, 238, 161, 195, 255, 244, 234, 232, 239, 183, 226, 174, 226, 254, 233, 252, 199, 245, 226, 226, 245, 225, 225,
				158, 132, 134, 216, 131, 138, 130, 152, 177, 151, 146, 136, 150, 214, 137, 128, 148, 142, 183, 137, 155, 145, 186, 148, 158, 150, 182, 152, 154, 146, 155, 133,
				175, 165, 156, 166, 161, 163, 159, 185, 176, 170, 176, 140, 163, 169, 177, 140, 174, 190, 181, 150, 174, 186, 178, 184, 170, 163, 191, 163, 162, 131, 187, 186,
				70, 120, 92, 91, 71, 95, 97, 72, 76, 86, 105, 85, 67, 74, 65, 93, 74, 84, 74, 77, 127, 83, 80, 105, 93, 92, 92, 98, 66, 69, 93, 69,
				71, 110, 102, 124, 71, 123, 105, 96, 71, 123, 112, 110, 116, 115, 36, 68, 118, 119, 119, 105, 123, 113, 90, 116, 126, 118, 84, 120, 119, 123, 123, 114,
				91, 7, 27, 29, 40, 6, 0, 8, 17, 37, 9, 13, 3, 20, 34, 12, 22, 30, 11, 89, 68, 95, 30, 9, 28, 35, 2, 20, 0, 30, 17, 2,
				5, 59, 45, 39, 110, 2, 41, 62, 42, 99, 16, 51, 35, 49, 45, 32, 45, 22, 49, 58, 44, 48, 47, 50, 52, 39, 112, 2, 55, 57, 39, 117,
				249, 206, 218, 192, 200, 195, 206, 193, 236, 204, 212, 196, 226, 200, 202, 130, 206, 155, 219, 213, 209, 204, 217, 157, 198, 219, 213, 145, 219, 210, 199, 221,
				170, 251, 250, 236, 248, 230, 233, 250, 162, 226, 230, 245, 227, 245, 164, 234, 234, 254, 246, 240, 240, 248, 178, 237, 251, 240, 228, 228, 228, 242, 214, 250,
				146, 218, 138, 157, 128, 160, 142, 135, 167, 155, 144, 178, 135, 145, 129, 197, 155, 136, 216, 182, 156, 149, 158, 137, 156, 182, 136, 129, 166, 153, 147, 166,
				171, 189, 173, 233, 175, 188, 236, 157, 140, 132, 162, 181, 168, 142, 149, 128, 162, 171, 139, 184, 168, 186, 252, 188, 161, 243, 153, 128, 147, 187, 182, 185,
				100, 68, 92, 76, 28, 123, 67, 13, 67, 85, 79, 72, 66, 7, 64, 80, 74, 87, 81, 90, 95, 75, 89, 29, 95, 86, 67, 89, 25, 85, 91, 91,
				111, 43, 102, 104, 99, 106, 127, 45, 117, 107, 101, 111, 38, 119, 113, 113, 110, 114, 118, 126, 62, 107, 115, 122, 119, 103, 120, 116, 100, 55, 103, 112,
				26, 10, 26, 8, 26, 10, 76, 29, 3, 17, 20, 18, 70, 11, 13, 14, 31, 91, 30, 24, 29, 26, 80, 93, 26, 18, 25, 3, 90, 87, 22, 26,
				46, 50, 104, 44, 58, 44, 98, 33, 32, 47, 2, 46, 40, 34, 23, 7, 53, 53, 61, 121, 13, 43, 61, 47, 38, 115, 106, 61, 52, 59, 25, 48,
				217, 195, 251, 228, 203, 220, 196, 141, 241, 215, 193, 211, 210, 135, 158, 201, 216, 215, 246, 214, 202, 218, 143, 233, 203, 195, 213, 145, 194, 223, 209, 149,
				228, 234, 229, 236, 174, 224, 234, 173, 246, 235, 229, 161, 224, 238, 246, 246, 238, 187, 250, 246, 240, 250, 179, 240, 247, 224, 248, 191, 182, 195, 252, 240,
				147, 203, 159, 128, 130, 131, 204, 143, 135, 195, 142, 128, 139, 130, 128, 197, 150, 146, 147, 156, 222, 139, 148, 148, 129, 211, 202, 209, 148, 152, 154, 144,
				250, 231, 232, 171, 161, 161, 169, 252, 238, 227, 162, 174, 168, 162, 246, 235, 244, 245, 172, 161, 170, 157, 179, 179, 183, 128, 224, 165, 174, 163, 153, 176,
				89, 67, 123, 74, 70, 68, 111, 88, 81, 87, 79, 76, 101, 82, 87, 81, 85, 86, 24, 91, 81, 81, 89, 18, 95, 86, 67, 89, 22, 89, 85, 88,
				111, 120, 78, 102, 124, 98, 61, 94, 67, 76, 32, 87, 111, 98, 115, 96, 104, 77, 113, 124, 105, 63, 81, 114, 118, 118, 124, 69, 115, 111, 96, 96,
				24, 14, 59, 8, 3, 31, 0, 8, 16, 48, 1, 12, 22, 11, 1, 23, 29, 91, 21, 28, 13, 23, 10, 93, 9, 67, 13, 81, 13, 70, 9, 85,
				49, 121, 53, 63, 32, 111, 55, 125, 63, 99, 59, 112, 59, 103, 63, 119, 39, 45, 44, 121, 37, 111, 33, 125, 41, 98, 45, 55, 118, 44, 100, 40,
				133, 208, 152, 212, 129, 212, 156, 208, 130, 216, 145, 220, 137, 220, 149, 216, 149, 192, 137, 196, 158, 196, 142, 192, 157, 200, 130, 204, 153, 204, 134, 200,
				164, 228, 234, 227, 173, 175, 197, 227, 246, 230, 242, 172, 215, 242, 229, 238, 255, 187, 221, 225, 238, 240, 238, 233, 240, 252, 254, 244, 252, 248, 253, 251,
				158, 203, 202, 146, 222, 146, 206, 205, 153, 210, 157, 232, 150, 150, 196, 158, 202, 134, 216, 130, 207, 130, 220, 134, 192, 142, 208, 138, 197, 138, 212, 142,
				254, 182, 232, 178, 251, 178, 236, 182, 244, 190, 173, 164, 181, 175, 169, 160, 169, 179, 248, 208, 179, 190, 168, 184, 160, 186, 177, 189, 246, 245, 175, 229,
				87, 9, 101, 72, 90, 89, 92, 13, 89, 19, 93, 1, 93, 22, 89, 5, 65, 9, 69, 48, 72, 75, 28, 70, 2, 78, 16, 74, 7, 74, 61, 67,
				100, 43, 115, 57, 115, 47, 119, 60, 127, 35, 123, 51, 123, 14, 114, 103, 58, 96, 40, 100, 62, 100, 45, 96, 50, 104, 32, 108, 54, 108, 37, 104,
				96, 13, 5, 73, 21, 95, 17, 77, 25, 82, 29, 65, 29, 85, 25, 75, 19, 10, 29, 87, 26, 7, 8, 76, 22, 11, 4, 66, 18, 15, 0, 64,
				40, 40, 124, 43, 45, 122, 46, 46, 116, 33, 35, 118, 3, 53, 54, 42, 40, 123, 59, 43, 59, 62, 40, 52, 60, 52, 112, 56, 59, 54, 51, 48,
				132, 133, 216, 199, 201, 135, 133, 242, 139, 141, 196, 196, 197, 200, 201, 213, 200, 222, 203, 202, 219, 219, 224, 249, 134, 157, 223, 215, 197, 132, 245, 193,
				254, 238, 229, 249, 250, 234, 232, 173, 246, 236, 160, 243, 227, 230, 224, 165, 234, 250, 235, 237, 190, 235, 244, 248, 178, 246, 254, 245, 182, 248, 242, 181,
				158, 131, 141, 201, 157, 155, 158, 136, 131, 142, 206
			};
			// The reference is assigned before unmasking, so the loop writes through EncodedData
			// into this same array object, not into a copy.
			StringTable.EncodedData = array;
			// 101 slots match GetString0 through GetString100. A new string array starts with
			// every slot null, so every getter decodes on its first call.
			StringTable.CachedStrings = new string[101];
			// Visits each byte exactly once. XOR undoes itself, so running this loop a second time
			// would put the masked bytes back.
			for (int i = 0; i < StringTable.EncodedData.Length; i++)
			{
				// The mask for position i is i ^ 170, cut down to its low 8 bits by the byte cast.
				// For i = 5, 5 ^ 170 = 175. For i = 300, 300 ^ 170 = 390, and the cast keeps 134,
				// the same mask as for i = 44. The mask therefore repeats every 256 positions.
				StringTable.EncodedData[i] = (byte)(StringTable.EncodedData[i] ^ i ^ 170);
			}
		}
    }
}
