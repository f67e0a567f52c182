using System;

internal static class PayloadCipher
{
    /// <summary>
    /// The transformed data length will be the same as the input data length.
    /// </summary>
    public static Byte[] Transform(Byte[] source, Byte[] password)
    {
        Byte PasswordE = source[1];
        Int32 len = password.Length;
        Byte Mask = (Byte)((len + 11) ^ (PasswordE + 7));
        UInt32 rand = (UInt32)(source[0] | ((UInt32)source[2] << 8)) + ((UInt32)Mask << 3);

        UInt16 strs = 0;
        for (int i = 0; i < len; i++)
        {
            if ((i & 1) == 0)
            {
                rand = rand * 214013u + 2531011u;
                strs = (UInt16)(rand >> 16);
            }

            Byte mask2 = (Byte)strs;
            strs >>= 8;

            Byte tmpByte = password[i];
            password[i] = (Byte)(((tmpByte ^ PasswordE) ^ (Mask + 3)) ^ mask2);
            Mask = tmpByte;
        }
        return password;
    }
}
