using System.IO;
using System.Text;

namespace Helpers.Io
{
    /// <summary>
    /// A growable little-endian byte buffer over a MemoryStream, read and written with the same
    /// encodings as BinaryReader and BinaryWriter.
    /// </summary>
    public class ByteBuffer
    {
        private readonly MemoryStream _stream;
        private readonly BinaryReader _reader;
        private readonly BinaryWriter _writer;

        public ByteBuffer(int capacity)
        {
            _stream = new MemoryStream(capacity);
            _reader = new BinaryReader(_stream);
            _writer = new BinaryWriter(_stream);
        }

        /// <summary>
        /// Copies the rest of the stream into the buffer and positions it at the start for reading.
        /// </summary>
        public ByteBuffer(Stream stream) : this(0)
        {
            stream.CopyTo(_stream);
            _stream.Position = 0;
        }

        /// <summary>
        /// The number of bytes held, which after writing is the number written.
        /// </summary>
        public int Lenght
        {
            get { return (int) _stream.Length; }
        }

        /// <summary>
        /// Turns a written buffer to reading from its start.
        /// </summary>
        public void Flip()
        {
            _stream.Position = 0;
        }

        public byte[] ToByteArray()
        {
            return _stream.ToArray();
        }

        public int ReadInt32()
        {
            return _reader.ReadInt32();
        }

        public float ReadFloat()
        {
            return _reader.ReadSingle();
        }

        public bool ReadBool()
        {
            return _reader.ReadBoolean();
        }

        public byte ReadByte()
        {
            return _reader.ReadByte();
        }

        public short ReadShort()
        {
            return _reader.ReadInt16();
        }

        public string ReadAString(int length)
        {
            return Encoding.ASCII.GetString(_reader.ReadBytes(length));
        }

        public void WriteInt32(int value)
        {
            _writer.Write(value);
        }

        public void WriteFloat(float value)
        {
            _writer.Write(value);
        }

        public void WriteByte(byte value)
        {
            _writer.Write(value);
        }

        public void WriteInt16(short value)
        {
            _writer.Write(value);
        }

        public void WriteBytes(byte[] value)
        {
            _writer.Write(value);
        }
    }
}
