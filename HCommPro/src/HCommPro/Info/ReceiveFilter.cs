/*
 * Splits the SuperSocket byte stream into RequestInfo frames; each frame has a 16-byte header
 * whose first 16-bit field is the total frame length.
 */
using System;
using System.Linq;
using SuperSocket.ProtoBase;

namespace HCommPro.Info {
    public class ReceiveFilter : FixedHeaderReceiveFilter<RequestInfo> {
        public ReceiveFilter()
            : base(16) {
        }

        /// <summary>
        /// Example: a length field of 344 gives a 328-byte body; a length under 16 clamps to an
        /// empty body.
        /// </summary>
        protected override int GetBodyLengthFromHeader(IBufferStream bufferStream, int length) =>
            Math.Max(0, bufferStream.ReadUInt16() - 16);

        public override RequestInfo ResolvePackage(IBufferStream bufferStream) {
            var request = new RequestInfo {
                Length = bufferStream.ReadUInt16(),
                MessageId = (MessageIdTypes)bufferStream.ReadUInt16(),
                Revision = bufferStream.ReadUInt16()
            };
            bufferStream.Skip(10);
            var count = Math.Max(0, request.Length - 16);
            request.Body = new byte[count];
            for(var i = 0; i < count; ++i)
                request.Body[i] = (byte)bufferStream.ReadByte();
            return request;
        }
    }
}
