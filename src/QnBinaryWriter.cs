/*
 * BinaryWriter with WriteInt and WriteString aliases; strings are written length-prefixed, as
 * BinaryWriter does.
 */
using System.IO;

public class QnBinaryWriter : BinaryWriter {
    public QnBinaryWriter(Stream stream) : base(stream) {
    }

    public void WriteInt(int value) {
        Write(value);
    }

    public void WriteString(string value) {
        Write(value);
    }
}
