namespace App
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;
    using AxGrFingerXLib;

    public sealed partial class CardEnrollmentForm : Form
    {
        SynchronizationContext syncContext;
        bool startupCheck;
        AxGrFingerXCtrl fingerprintControl;
        List<byte[]> templates = new List<byte[]>();
        bool captureActive;
        System.Threading.Timer clockTimer;
        DateTime now;
        int lastDay = EmbeddedBlob.ajr(4160);
        int lastSecond = EmbeddedBlob.ajr(4164);
        int lastMinute = EmbeddedBlob.ajr(4168);
        byte readerState;
        byte captureMode;
        System.Threading.Timer messageTimer;
        bool messagePending;
        uint cardNumber;
        byte[] cardData;
        WebLis.SubRec selectedRecord;
        byte selectedItem;
        ushort selectedItemId;
        bool itemChosen;
        PaymentMode paymentMode;
        decimal amount;
        AccessLevel accessLevel;
        ushort scanState;
        string firstText = string.Empty;
        string secondText = string.Empty;
        bool firstFlag;
        bool secondFlag;
        byte firstCode;
        byte secondCode;
        DialogForm keyboardDialog;
        DialogForm secondDialog;
        DialogForm thirdDialog;
        DialogForm fourthDialog;
        string deviceId;
        ItemListPanel itemList;
        IContainer components;
        Panel topPanel;
        PictureBox logoPictureBox;
        LabelledImageBox photoBox;
        Panel infoPanel;
        Label titleLabel;
        Label messageLabel;
        Label label1;
        Label label2;
        Label label3;
        Button firstModeButton;
        TextBox cardNumberTextBox;
        Label label4;
        Label detailLabel1;
        Label progressLabel;
        TextBox dateTextBox;
        TextBox timeTextBox;
        TextBox counterTextBox;
        TextBox textBox1;
        TextBox dayTextBox;
        Label label5;
        Label label6;
        Label detailLabel2;
        Label label7;
        Label detailLabel3;
        Button scanButton;
        Label label8;
        Label detailLabel4;
        Label label9;
        Label detailLabel5;
        Button secondModeButton;
        Button photoButton;

        public CardEnrollmentForm()
        {
            abh();
            syncContext = GridSorter.biy();
            startupCheck = rz.cfx(DateFormatter2.bcq());
            os.bzc(this, vc.cma(EmbeddedBlobAlt.ala(2691), AppConfig.__n9652595f37edd08c51dfa265));
            now = ir.bnq();
            oj.byq(cnd(), EmbeddedBlob.ajr(4172) != 0);
            CertificateStore.bhy(ol.byt ?? new Action(abi));
            deviceId = so.chb(DateFormatter2.bcq());
            // When this check yields zero, the constructor stops after the message call, so the
            // reader objects, the remaining setup calls and the clock timer are never created.
            // Code that later uses those members must allow for them being null.
            if (mh.buo(deviceId) == 0)
            {
                aav(EmbeddedBlobAlt.ala(2708), EmbeddedBlob.ajr(4176));
                return;
            }
            // The wrapper is built from a member of the host, so the host must exist before the
            // wrapper.
            yh = new ReaderHost();
            yi = new ReaderWrapper(((ReaderAdapter)yh).__n68aa2e2ee5dff96e3355e6c7);
            aax();
            aaw();
            aav();
            oj.byq(cnc(), EmbeddedBlob.ajr(4180) != 0);
            abb();
            // The timer is built without a schedule and only starts once the following call sets
            // its due time and period. Its callback runs on a thread-pool thread, not the UI
            // thread.
            clockTimer = new System.Threading.Timer(TimerCallbackHolder.TimerCallbackSlot ?? new TimerCallback(aav));
            td.cid(clockTimer, EmbeddedBlob.ajr(4184), EmbeddedBlob.ajr(4188));
        }

        /// <summary>
        /// Managed components are released only when disposing is true. The base call always runs,
        /// whether or not any components exist.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                ControlDisposer.bik(components);
            }
            jp.bpg(this, disposing);
        }

        /// <summary>
        /// One selectable item: a numeric id together with its display text fields.
        /// </summary>
        public struct ItemRec
        {
            public ushort Id;
            public string Code;
            public string Name;
            public string Unit;
        }
    }
}
