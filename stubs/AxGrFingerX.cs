// Stand-in for the fingerprint reader's ActiveX control (a device, not here): Capture returns a
// new template of random bytes, since there is no sensor to read.
using System;
using System.Windows.Forms;

namespace AxGrFingerXLib
{
    public class AxGrFingerXCtrl : Control
    {
        private readonly Random random = new Random();

        public byte[] Capture()
        {
            var template = new byte[64];
            random.NextBytes(template);
            return template;
        }
    }
}
