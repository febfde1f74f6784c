/*
 * Holds one queued request: a copy of its frame bytes, the id, address and count used for
 * de-duplication and reply routing, and the retry count (starting at 3) and send time.
 */
using System;
using System.Collections.Generic;

namespace ADSyncGraph
{
	public class PacketStruct
	{
		public PacketStruct(int id, int addr, List<byte> data, int count = 1)
		{
			if (Packet == null)
			{
				Packet = new List<byte>(data);
			}
			Id = id;
			Address = addr;
			Count = count;
			Retry = 3;
			IsActive = false;
		}

		public List<byte> Packet { get; set; }
		public int Id { get; set; }
		public int Address { get; set; }
		public int Count { get; set; }
		public bool IsActive { get; set; }
		public int Retry { get; set; }
		public DateTime Time { get; set; }
	}
}
