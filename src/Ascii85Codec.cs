/*
 * Decodes Ascii85 text into bytes. Each run of five characters from '!' to 'u' is a base-85
 * number, and WriteBlock writes it as four big-endian bytes. A 'z' at the start of a group stands
 * for four zero bytes, and a short last group is padded and then cut back. Decode throws on null,
 * on any character outside the range, on a lone trailing character and on overflow.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

internal static class Ascii85Codec
{
    static readonly uint[] powers;

    public static byte[] Decode(string text)
    {
        int count = default;
        uint value = default;

        if (text == null)
        {
            throw new Exception();
        }

        // The capacity is only an estimate of four bytes per five characters; the stream grows if
        // 'z' groups produce more.
        MemoryStream stream = new MemoryStream(text.Length * 4 / 5);
        try
        {
            count = 0;
            value = 0u;

            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                // 'z' counts only at the start of a group, where value is still 0, so four zero
                // bytes are written.
                if (ch == 'z' && count == 0)
                {
                    WriteBlock(stream, value, 0);
                }
                else
                {
                    if (ch < '!' || ch > 'u')
                    {
                        throw new Exception();
                    }

                    // Checked arithmetic makes a group whose value exceeds the uint range throw
                    // OverflowException.
                    value = checked(value + (uint)(powers[count] * (ch - '!')));
                    count++;
                    if (count == 5)
                    {
                        WriteBlock(stream, value, 0);
                        count = 0;
                        value = 0u;
                    }
                }
            }

            if (count == 1)
            {
                throw new Exception();
            }

            if (count > 1)
            {
                // A tail of n characters is padded with the top digit 84 and yields n-1 bytes; two
                // characters give padding 3, so WriteBlock writes one byte.
                for (int j = count; j < 5; j++)
                {
                    value = checked(value + 84u * powers[j]);
                }

                WriteBlock(stream, value, 5 - count);
            }

            return stream.ToArray();
        }
        finally
        {
            stream.Dispose();
        }
    }

    static void WriteBlock(Stream stream, uint value, int padding)
    {
        stream.WriteByte((byte)(value >> 24));
        if (padding == 3)
        {
            return;
        }

        stream.WriteByte((byte)(value >> 16 & 0xffu));
        if (padding == 2)
        {
            return;
        }

        stream.WriteByte((byte)(value >> 8 & 0xffu));
        if (padding == 1)
        {
            return;
        }

        stream.WriteByte((byte)(value & 0xffu));
    }
}
