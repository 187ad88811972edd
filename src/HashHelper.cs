/*
 * Computes 32-bit FNV-1a over a string's UTF-16 characters, each XORed in whole before multiplying
 * by the prime; null yields 0, empty yields 0x811c9dc5.
 */
using System;

namespace Archives
{
    internal sealed class HashHelper
    {
        internal static uint ComputeFnv1a(String str)
        {
            uint hash = 0;
            if (str != null)
            {
                hash = 0x811c9dc5; //32-bit FNV-1a: XOR, then multiply
                for (var i = 0; i < str.Length; i++)
                {
                    hash = ((str[i] ^ hash) * 0x01000193);
                }
            }
            return hash;
        }
    }
}
