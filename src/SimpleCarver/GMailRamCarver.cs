/*
 * Carver subclass that declares two private length constants.
 */
namespace SimpleCarver
{
    class GMailRamCarver : Carver
    {
        private const int maxRawDataLength = 9990;
        private const int maxLength = 1000;
    }
}
