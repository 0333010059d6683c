// Stand-in for the obfuscator's store of the program's own constants, whose blob is not in the
// source. Strings stay hidden: every offset answers string.Empty (nothing is decoded). Numbers are
// working values chosen for this build, for the offsets that the code reads and no others.
using System;

namespace App
{
    public static class EmbeddedBlobAlt
    {
        public static string GetString(int offset)
        {
            return string.Empty;
        }
    }

    public static class EmbeddedBlob
    {
        public static int GetInt32(int offset)
        {
            switch (offset)
            {
                case 4160: case 4164: case 4168: return -1;
                case 4172: case 4180: case 4184: return 0;
                case 4176: return 3000;
                case 4188: return 250;
                case 8064: case 8068: case 8264: return 32;
                case 8220: return 0;
                case 8224: return 3;
                case 8228: return 1;
                case 8232: case 8236: case 8240: return 0;
                case 8244: case 8248: case 8252: case 8256: return 2;
                default: throw new ArgumentOutOfRangeException(nameof(offset));
            }
        }

        public static float GetSingle(int offset)
        {
            if (offset == 8216)
                return 9f;
            throw new ArgumentOutOfRangeException(nameof(offset));
        }
    }
}
