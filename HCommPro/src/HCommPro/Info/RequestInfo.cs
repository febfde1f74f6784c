/*
 * One frame from ReceiveFilter: header length, message id, revision and the post-header bytes.
 */
using SuperSocket.ProtoBase;

namespace HCommPro.Info {
    public class RequestInfo : IRequestInfo {
        public byte[] Body { get; set; }

        public ushort Length { get; set; }

        public MessageIdTypes MessageId { get; set; }

        public ushort Revision { get; set; }

    }
}
