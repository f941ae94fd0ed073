using System.Linq;
using System.Text;

namespace TellaLin.AraCrypt
{
    /// <summary>
    /// The symmetric cipher for secrets kept in TellaLin.ini (TellaLin.AraCrypt; only 020 uses it,
    /// so it is built here). BinaryTransform XORs each character with an RC4 key stream made from
    /// the key, so transforming twice with the same key gives the text back; BinToHex and HexToBin
    /// carry the result as four hex digits per character.
    /// </summary>
    public class Crypt
    {
        public string BinaryTransform(string key, string text)
        {
            var state = Enumerable.Range(0, 256).ToArray();
            for (int i = 0, j = 0; i < 256; i++)
            {
                j = (j + state[i] + key[i % key.Length]) & 0xFF;
                (state[i], state[j]) = (state[j], state[i]);
            }
            var result = new StringBuilder();
            for (int n = 0, i = 0, j = 0; n < (text ?? string.Empty).Length; n++)
            {
                i = (i + 1) & 0xFF;
                j = (j + state[i]) & 0xFF;
                (state[i], state[j]) = (state[j], state[i]);
                result.Append((char)(text[n] ^ state[(state[i] + state[j]) & 0xFF]));
            }
            return result.ToString();
        }

        public string BinToHex(string binary)
        {
            return string.Concat(binary.Select(c => ((int)c).ToString("X4")));
        }

        public string HexToBin(string hex)
        {
            return string.Concat(Enumerable.Range(0, hex.Length / 4)
                .Select(i => (char)System.Convert.ToInt32(hex.Substring(i * 4, 4), 16)));
        }
    }
}
