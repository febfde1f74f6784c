using System;
using System.Collections.Generic;
using System.Linq;
using HComm.Common;

namespace HCommPro.Info {
    /// <summary>
    /// One entry of HCommPro's send queue: a built frame and its delivery state.
    /// </summary>
    public class MessageInfo {
        /// <summary>
        /// The packet is copied here, so later changes to the caller's sequence do not alter what
        /// is sent.
        /// </summary>
        public MessageInfo(MessageIdTypes id, Command command, int address, int count, IEnumerable<byte> packet, int retry, bool acknowledge) {
            Id = id;
            Command = command;
            Address = address;
            Count = count;
            Packet = packet.ToArray();
            Retry = retry;
            Acknowledge = acknowledge;
        }

        public MessageIdTypes Id { get; }

        public Command Command { get; }

        public int Address { get; }

        public int Count { get; }

        /// <summary>
        /// Every get returns the same array, so writing into it changes the frame that is resent.
        /// </summary>
        public byte[] Packet { get; }

        /// <summary>Sends left before the message is dropped.</summary>
        public int Retry { get; set; }

        /// <summary>Wait for the reply (id + 1) before the next message is sent.</summary>
        public bool Acknowledge { get; }

        /// <summary>Sent and waiting for its reply.</summary>
        public bool Active { get; set; }

        /// <summary>When it was last sent.</summary>
        public DateTime Time { get; set; }
    }
}
