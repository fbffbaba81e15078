using System.Collections.Generic;
using System.Text;

namespace ObnoRia
{
    // Turns the bytes the caller-ID box sends, a few at a time, into text: a character split
    // between two reads is kept until its last byte comes.
    public class WATUTF8
    {
        private readonly Decoder decoder = Encoding.UTF8.GetDecoder();

        public string AddBytes(List<byte> bytes)
        {
            byte[] data = bytes.ToArray();
            char[] chars = new char[decoder.GetCharCount(data, 0, data.Length)];
            int count = decoder.GetChars(data, 0, data.Length, chars, 0);
            return new string(chars, 0, count);
        }
    }
}
