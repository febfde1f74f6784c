// Stand-in for SuperSocket.ProtoBase, which no registry serves: only the members that
// HCommPro.Info.ReceiveFilter / RequestInfo and HCommPro's SessionManager use.
// FixedHeaderReceiveFilter<T> cuts a received byte stream into packages of a fixed-size
// header followed by a body whose length the header gives.
using System;
using System.Collections.Generic;

namespace SuperSocket.ProtoBase
{
    /// <summary>Marks a package resolved by a receive filter.</summary>
    public interface IRequestInfo
    {
    }

    /// <summary>Reads one package (or its header) from the front of the receive buffer.</summary>
    public interface IBufferStream
    {
        /// <summary>Reads a big-endian unsigned 16-bit value.</summary>
        ushort ReadUInt16();

        /// <summary>Reads one byte, or -1 past the end.</summary>
        int ReadByte();

        /// <summary>Skips count bytes.</summary>
        IBufferStream Skip(int count);
    }

    public abstract class FixedHeaderReceiveFilter<TPackageInfo> where TPackageInfo : class
    {
        private readonly List<byte> _buffer = new List<byte>();

        protected FixedHeaderReceiveFilter(int headerSize)
        {
            HeaderSize = headerSize;
        }

        public int HeaderSize { get; }

        /// <summary>Length of the body that follows the header, read from the header.</summary>
        protected abstract int GetBodyLengthFromHeader(IBufferStream bufferStream, int length);

        /// <summary>Builds the package from its header and body.</summary>
        public abstract TPackageInfo ResolvePackage(IBufferStream bufferStream);

        /// <summary>Adds received bytes; returns the packages they complete, in order.</summary>
        public IList<TPackageInfo> Filter(byte[] data, int offset, int count)
        {
            var packages = new List<TPackageInfo>();
            for (var i = 0; i < count; i++)
                _buffer.Add(data[offset + i]);

            while (_buffer.Count >= HeaderSize)
            {
                var size = HeaderSize + GetBodyLengthFromHeader(new BufferStream(_buffer, HeaderSize), HeaderSize);
                if (_buffer.Count < size)
                    break;
                packages.Add(ResolvePackage(new BufferStream(_buffer, size)));
                _buffer.RemoveRange(0, size);
            }
            return packages;
        }

        /// <summary>Drops a partly received package.</summary>
        public void Reset() => _buffer.Clear();

        private sealed class BufferStream : IBufferStream
        {
            private readonly List<byte> _data;
            private readonly int _length;
            private int _position;

            public BufferStream(List<byte> data, int length)
            {
                _data = data;
                _length = length;
            }

            public ushort ReadUInt16() => (ushort)((ReadByte() & 0xFF) << 8 | (ReadByte() & 0xFF));

            public int ReadByte() => _position < _length ? _data[_position++] : -1;

            public IBufferStream Skip(int count)
            {
                _position = Math.Min(_length, _position + count);
                return this;
            }
        }
    }
}
