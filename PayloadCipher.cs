/*
 * Transforms a byte array in place, XORing each byte with the second key byte, a chaining mask and
 * a stream from a linear congruential generator seeded from the first three key bytes and the data
 * length.
 */
using System;

internal static class PayloadCipher
{
    /// <summary>
    /// The transformed data length will be the same as the input data length.
    /// </summary>
    public static Byte[] Transform(Byte[] key, Byte[] data)
    {
        Byte keyByte = key[1];
        Int32 len = data.Length;
        Byte mask = (Byte)((len + 11) ^ (keyByte + 7));
        UInt32 rand = (key[0] | ((UInt32)key[2] << 8)) + ((UInt32)mask << 3);

        UInt16 randomBits = 0;
        for (int i = 0; i < len; i++)
        {
            // One generator step per even index; its upper 16 bits supply this byte, and after the
            // shift they supply the next odd-index byte.
            if ((i & 1) == 0)
            {
                rand = rand * 214013u + 2531011u;
                randomBits = (UInt16)(rand >> 16);
            }

            Byte randomByte = (Byte)randomBits;
            randomBits >>= 8;

            Byte inputByte = data[i];
            data[i] = (Byte)(((inputByte ^ keyByte) ^ (mask + 3)) ^ randomByte);
            mask = inputByte;
        }
        return data;
    }
}
