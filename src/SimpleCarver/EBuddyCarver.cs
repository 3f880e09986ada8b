/*
 * Provides a start signature of two 1 bytes, an end signature of five zero bytes, and a maximum
 * length of 3000 for header-footer carving.
 */
using ForensicCarver.KeyAbstractions.Data;

namespace SimpleCarver {
    internal class EBuddyCarver : HeaderFooterCarver {
        private static byte[] startSignature = new byte[] { 1, 1 };
        private static byte[] endSignature = new byte[] { 0, 0, 0, 0, 0 };
        private static int maxLength = 3000;
    }
}
