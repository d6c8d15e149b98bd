namespace NetTalk 
{
	/// <summary>
	/// Class : xcrc16
	/// </summary>
	internal class xcrc16 
	{
		/// <summary>
		/// Starts at 0xFFFF and shifts right, XOR-ing polybase after each set low bit; each char is
		/// XOR-ed in whole, so a char above 0xFF changes the high byte too.
		/// </summary>
		public string CRC16(string cache, ushort polybase)
		{
			ushort crc = 65535;//0xFFFF;
			int length = cache.Length;
			for(int index=0;index< length;index++)
			{
				crc = (ushort)(crc ^ cache[index]);
				for (int bitindex = 0; bitindex < 8; bitindex++) 
				{
					if((crc & 1) > 0)
					{
						crc = (ushort)(crc >> 1);
						crc = (ushort)(crc ^ polybase);
					}
					else
						crc = (ushort)(crc >> 1);
				}
			}
			// Upper-case hex padded to four digits, so a CRC of 0x1F becomes "001F".
			return(crc.ToString("X").PadLeft(4, '0'));
		}

		private int ConvertHTD(byte Hexa)
		{
			if(Hexa >= '0' && Hexa <= '9'){ return Hexa- 48;}
			else{ return Hexa - 55;}
		}
	}
}
