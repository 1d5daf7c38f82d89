// Replacement for the LZMA SDK's LZMA Decoder (SevenZip.Compression.LZMA): decodes a raw LZMA stream with the five bytes of
// properties given first; the decoding is handed to SharpCompress's LzmaStream.
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
    public class Decoder
    {
        byte[] m_Properties;

        public void SetDecoderProperties(byte[] properties)
        {
            if (properties == null || properties.Length < 5) throw new ArgumentException("LZMA properties need five bytes");
            m_Properties = (byte[])properties.Clone();
        }

        // Writes outSize decoded bytes (all up to the end marker when outSize is -1) from inStream to outStream.
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            if (m_Properties == null) throw new InvalidOperationException("SetDecoderProperties first");
            LzmaStream lzma = new LzmaStream(m_Properties, inStream, -1, outSize);
            byte[] buffer = new byte[16384];
            long written = 0;
            int n;
            while ((outSize < 0 || written < outSize) && (n = lzma.Read(buffer, 0, buffer.Length)) > 0)
            {
                outStream.Write(buffer, 0, n);
                written += n;
                if (progress != null) progress.SetProgress(inStream.Position, written);
            }
            if (outSize >= 0 && written < outSize) throw new InvalidDataException("LZMA data ends early");
        }
    }
}
