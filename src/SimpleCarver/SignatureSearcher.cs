/*
 * Searches for byte signatures through native CarverCore.dll calls. AddSignature registers a
 * pattern under a guid string. KarpRabin scans n bytes at y from start for that guid and writes
 * into result. Each Signature keeps its guid, bytes and callback together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SimpleCarver
{
    public class SignatureSearcher
    {
        public static string DataName_Signature;

        private List<Signature> signatures;
        private int[] buffer;

        [DllImport("CarverCore.dll", EntryPoint = "AddSignature", CharSet = CharSet.Ansi)]
        private static extern void AddSignature([In] string guid, [In] IntPtr pattern, int patternLenght);

        [DllImport("CarverCore.dll", EntryPoint = "KarpRabin", CharSet = CharSet.Ansi)]
        private static extern void KarpRabin([In] string guid, IntPtr y, int n, int start, [In, Out] IntPtr result, ref int resultSize);

        internal bool SearchOnce { get; private set; }

        /// <summary>
        /// Links a registered guid to its pattern bytes and the handler for matches.
        /// </summary>
        private class Signature
        {
            public string Guid;
            public byte[] Bytes;
            public DataRequestFulfilledHandler Callback;
        }
    }
}
