internal partial class c2jlocale : c2japp
{
	/// <summary>
	/// Allocates len bytes with calloca, writes fixed bytes at offsets 0 through 30 and returns the
	/// base; len must be at least 31.
	/// </summary>
	internal static int localesinit31(int len)
	{
		int var_base;
		var_base = calloca(len);
		setMEMBYTE(var_base + 0, 0x47);
		setMEMBYTE(var_base + 1, 0x42);
		setMEMBYTE(var_base + 2, 0x50);
		setMEMBYTE(var_base + 3, 0x20);
		int tmpInt_for_i;
		// Offsets are bit counts divided by 8, so i = 0 and 1 give 32/8 = 4 and 40/8 = 5, zeroing
		// bytes 4 and 5.
		for (tmpInt_for_i = 0; tmpInt_for_i <= 1; tmpInt_for_i++)
		{
			int var_i = tmpInt_for_i;
			setMEMBYTE(var_base + (32 + (var_i * 8)) / 8, 0x00);
		}
		setMEMBYTE(var_base + 6, 0x24);
		int tmpInt_for_i_1;
		// 56/8 through 96/8 zeroes bytes 7 to 12.
		for (tmpInt_for_i_1 = 0; tmpInt_for_i_1 <= 5; tmpInt_for_i_1++)
		{
			int var_i = tmpInt_for_i_1;
			setMEMBYTE(var_base + (56 + (var_i * 8)) / 8, 0x00);
		}
		setMEMBYTE(var_base + 13, 0x2E);
		setMEMBYTE(var_base + 15, 0x2C);
		setMEMBYTE(var_base + 17, 0x03);
		setMEMBYTE(var_base + 18, 0x00);
		int tmpInt_for_i_2;
		// 152/8 and 160/8 zero bytes 19 and 20.
		for (tmpInt_for_i_2 = 0; tmpInt_for_i_2 <= 1; tmpInt_for_i_2++)
		{
			int var_i = tmpInt_for_i_2;
			setMEMBYTE(var_base + (152 + (var_i * 8)) / 8, 0x00);
		}
		setMEMBYTE(var_base + 21, 0x2D);
		setMEMBYTE(var_base + 23, 0x02);
		setMEMBYTE(var_base + 24, 0x02);
		setMEMBYTE(var_base + 25, 0x01);
		setMEMBYTE(var_base + 27, 0x01);
		setMEMBYTE(var_base + 29, 0x01);
		setMEMBYTE(var_base + 30, 0x01);
		return var_base;
	}
	
}
