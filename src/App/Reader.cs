using AxGrFingerXLib;

namespace App
{
    /// <summary>
    /// Holds the fingerprint reader's control.
    /// </summary>
    internal class ReaderAdapter
    {
        internal AxGrFingerXCtrl __n68aa2e2ee5dff96e3355e6c7;
    }

    internal sealed class ReaderHost : ReaderAdapter
    {
        internal ReaderHost()
        {
            __n68aa2e2ee5dff96e3355e6c7 = new AxGrFingerXCtrl();
        }
    }

    internal sealed class ReaderWrapper
    {
        private readonly AxGrFingerXCtrl reader;

        internal ReaderWrapper(AxGrFingerXCtrl reader)
        {
            this.reader = reader;
        }

        internal byte[] Capture() => reader.Capture();
    }
}
