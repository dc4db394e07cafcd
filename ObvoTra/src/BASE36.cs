/*
 * Converts between integers and uppercase base-36 text using the digits 0-9 then A-Z. Decode sums
 * weighted digit values right to left, and Encode collects digits least significant first, then
 * reverses them.
 */
using System;
using System.Text;

namespace ObvoTra
{
    class BASE36
    {
        private const string _charList = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public static Int64 Decode(string input)
        {
            Int64 result = 0;
            double Ctr = 0;
            // Walks from the last character, so the exponent starts at 0; "1Z" gives 35*1 + 1*36 =
            // 71, and an empty string returns 0.
            for (int i = input.Length - 1; i >= 0; i--)
            {
                char tmp = input[i];
                // The lookup is case-sensitive, so lowercase letters are not found.
                int idx = _charList.IndexOf(tmp);
                if (idx > -1)
                {
                    result = result + (idx * (long)Math.Pow(_charList.Length, Ctr));
                }
                else
                {
                    // Any character outside the list makes the whole result -1.
                    return -1;
                }
                Ctr++;
            }
            return result;
        }

        private static readonly char[] _charArray = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();

        public static string Encode(UInt64 input)
        {
            StringBuilder sb = new StringBuilder();
            // The do-while runs at least once, so an input of 0 encodes as "0".
            do
            {
                sb.Append(_charArray[input % (ulong)_charList.Length]);
                input /= (ulong)_charList.Length;
            } while (input != 0);
            return Reverse(sb.ToString());
        }
        private static string Reverse(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
    }
}
