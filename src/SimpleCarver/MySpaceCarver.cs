/*
 * Provides header and footer byte signatures seven and five bytes long, and a maximum length of
 * 300000 for header-footer carving.
 */
using ForensicCarver.KeyAbstractions.Data;

namespace SimpleCarver {
    internal class MySpaceCarver : HeaderFooterCarver {
        private static byte[] startSignature = new byte[] { 0x5C, 0x7B, 0x5C, 0x72, 0x74, 0x66, 0x31 };
        private static byte[] endSignature = new byte[] { 0x5C, 0x10, 0x7D, 0x7D, 0x00 };
        private static int maxLength = 300000;
    }
}
