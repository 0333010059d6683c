/*
 * Wraps the fingerprint ActiveX control: ReaderHost creates one in its ReaderControl field, and
 * ReaderWrapper takes such a control and forwards Capture to it, returning the captured bytes.
 */
using AxGrFingerXLib;

namespace App
{
    /// <summary>
    /// Holds the fingerprint reader's control.
    /// </summary>
    internal class ReaderAdapter
    {
        internal AxGrFingerXCtrl ReaderControl;
    }

    internal sealed class ReaderHost : ReaderAdapter
    {
        internal ReaderHost()
        {
            ReaderControl = new AxGrFingerXCtrl();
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
