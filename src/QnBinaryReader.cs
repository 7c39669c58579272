/*
 * BinaryReader with a ReadInt alias that reads a four-byte little-endian int.
 */
using System.IO;

public class QnBinaryReader : BinaryReader {
    public QnBinaryReader(Stream stream) : base(stream) {
    }

    public int ReadInt() {
        return ReadInt32();
    }
}
