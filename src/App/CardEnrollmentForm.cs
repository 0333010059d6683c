/*
 * Enrolls a card for a member in a Windows Forms window: the operator finds the member through a
 * search popup, types or reads a card number, picks a card-type tile, enters a fee on a keypad and
 * confirms, and the form then sends the enrollment to the server through the hub controller. The
 * constructor applies settings, loads card types on the thread pool, builds the popups and wires
 * the events. Timers and background work reach the controls by posting through the UI context
 * captured at construction. selectedRecord is the shared state: the photo, enroll and fingerprint
 * actions need it, and LoadMember and SendEnroll replace it. Fingerprint templates are captured
 * one per press and sent in batches of three.
 */
namespace App
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using AxGrFingerXLib;
    using WebLis.Properties;

    public sealed partial class CardEnrollmentForm : Form
    {
        /// <summary>
        /// Captured in the constructor; the clock, the message timer, the item list and the search
        /// box post through it to touch controls from other threads.
        /// </summary>
        SynchronizationContext syncContext;
        bool fingerprintEnabled;
        AxGrFingerXCtrl fingerprintControl;
        /// <summary>
        /// Fingerprint templates for the current member; cleared after each batch of three is sent
        /// and when another member loads.
        /// </summary>
        List<byte[]> templates = new List<byte[]>();
        /// <summary>
        /// Set while a capture is running so a second press of the scan button is ignored.
        /// </summary>
        bool captureActive;
        System.Threading.Timer clockTimer;
        DateTime now;
        /// <summary>
        /// The last day, second and minute written to the clock boxes; UpdateClock compares the
        /// time against these so it only writes what changed.
        /// </summary>
        int lastDay = EmbeddedBlob.GetInt32(4160);
        int lastSecond = EmbeddedBlob.GetInt32(4164);
        int lastMinute = EmbeddedBlob.GetInt32(4168);
        byte readerState;
        byte captureMode;
        System.Threading.Timer messageTimer;
        bool messagePending;
        /// <summary>
        /// Reparsed on every edit of the card number box; zero means no usable number and Enroll
        /// reports it as missing.
        /// </summary>
        uint cardNumber;
        byte[] cardData;
        WebLis.SubRec selectedRecord;
        /// <summary>
        /// Low byte of the chosen tile's Id, which is the card type sent to the server;
        /// selectedItemId keeps the full value.
        /// </summary>
        byte selectedItem;
        ushort selectedItemId;
        bool itemChosen;
        PaymentMode paymentMode;
        /// <summary>
        /// The fee from the keypad, held between AskConfirm and SendEnroll.
        /// </summary>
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
        DialogForm keypadDialog;
        DialogForm confirmDialog;
        DialogForm searchDialog;
        string stationCode;
        HubController hub = new HubController(Settings.Default.URL);
        ReaderHost readerHost;
        ReaderWrapper reader;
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
        Button findMemberButton;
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
        Button enrollButton;
        Button photoButton;

        public CardEnrollmentForm()
        {
            InitializeComponent();
            syncContext = SynchronizationContext.Current;
            fingerprintEnabled = Settings.Default.Fingerprint;
            Text = EmbeddedBlobAlt.GetString(2691) + Application.ProductVersion;
            now = DateTime.Now;
            // ApplySettings does its work synchronously and returns a completed task, so nothing
            // is awaited here.
            ApplySettings().ConfigureAwait(EmbeddedBlob.GetInt32(4172) != 0);
            // Starts without waiting, so the card types may arrive after the constructor returns;
            // the list already has the UI context from ApplySettings.
            Task.Run(LoadCardTypes);
            stationCode = Settings.Default.StationCode;
            // When the station code is empty, the constructor stops after the message call, so the
            // reader objects, the remaining setup calls and the clock timer are never created.
            // Code that later uses those members must allow for them being null.
            if (stationCode.Length == 0)
            {
                ShowMessage(EmbeddedBlobAlt.GetString(2708), EmbeddedBlob.GetInt32(4176));
                return;
            }
            readerHost = new ReaderHost();
            reader = new ReaderWrapper(readerHost.ReaderControl);
            SetUpReader();
            CreatePopups();
            ClearMember();
            // Not awaited; the method only registers a Shown handler here and sets the focus
            // later.
            FocusCardNumberWhenShown().ConfigureAwait(EmbeddedBlob.GetInt32(4180) != 0);
            HookEvents();
            // Made without a due time so it cannot fire before the field is assigned; Change then
            // starts it.
            clockTimer = new System.Threading.Timer(UpdateClock);
            clockTimer.Change(EmbeddedBlob.GetInt32(4184), EmbeddedBlob.GetInt32(4188));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                // Null-conditional because the constructor's early return skips creating the clock
                // timer, and the message timer exists only once a message was shown.
                clockTimer?.Dispose();
                messageTimer?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the settings to the window, and hands the UI context to the card-type list
        /// before anything fills it.
        /// </summary>
        Task ApplySettings()
        {
            var settings = Settings.Default;
            itemList.SetContext(syncContext);
            titleLabel.Text = settings.CompanyName;
            label1.Text = settings.CompanyAddress;
            // The logo path is relative to the application folder from the settings.
            logoPictureBox.ImageLocation = Path.Combine(settings.AppDir, settings.LogoFile);
            if (settings.Maximize)
                WindowState = FormWindowState.Maximized;
            else
            {
                // Bounds are only kept at show time when the start position is Manual; otherwise
                // the default placement would move the window.
                StartPosition = FormStartPosition.Manual;
                Bounds = new Rectangle(settings.Left, settings.Top, settings.Width, settings.Height);
            }
            if (!settings.DisplayBorder)
                FormBorderStyle = FormBorderStyle.None;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs on the thread pool: asks the server for the card types and fills the list.
        /// </summary>
        void LoadCardTypes()
        {
            try
            {
                // hub.Items() runs on the thread pool; a failure is reported through Say, which
                // posts to the UI thread.
                itemList.RefreshItems(hub.Items(), Color.DarkBlue);
            }
            catch (Exception e)
            {
                Say("Server can't be reached: " + e.Message);
            }
        }

        void SetUpReader()
        {
            fingerprintControl = readerHost.ReaderControl;
            scanButton.Enabled = fingerprintEnabled;
        }

        void CreatePopups()
        {
            // One keyboard serves the card number, photo and search prompts; AskKeyboard swaps its
            // Ok action before each use.
            var keyboard = new VirtualKeyboard { AutoClose = true, ClearFirst = true };
            keyboard.Popup = keyboardDialog = Host(keyboard, keyboard.PrimaryButton, keyboard.SecondaryButton);
            // The popups form a chain: Enroll opens the keypad, its Ok calls AskConfirm, and Yes
            // on the confirm dialog calls SendEnroll.
            var keypad = new DecimalPicker { ClearFirst = true, Ok = AskConfirm };
            keypad.SetDecimalPlaces(2);
            keypad.Popup = keypadDialog = Host(keypad, keypad.OkButton, keypad.CancelButton);
            var confirm = new ConfirmDialog { Yes = SendEnroll, No = () => Say("Nothing was sent") };
            confirm.Popup = confirmDialog = Host(confirm, confirm.YesButton, confirm.NoButton);
            var search = new SearchBox { Hub = hub, Context = syncContext, AutoSearch = true, ClearFirst = true, PopupAlphaNumeric = keyboardDialog, OkAction = LoadMember };
            // Enter stays with the search box, which searches on it, so the host gets no accept button.
            search.Popup = searchDialog = Host(search, null, search.CloseButton);
        }

        static DialogForm Host(Control control, Button ok, Button cancel)
        {
            var dialog = new DialogForm { AcceptBtn = ok, CancelBtn = cancel, ClientSize = control.Size };
            dialog.Controls.Add(control);
            return dialog;
        }

        /// <summary>
        /// Clears the member display.
        /// </summary>
        void ClearMember()
        {
            selectedRecord = null;
            ShowMember(null);
        }

        /// <summary>
        /// The clock: on the UI context, writes the boxes whose day, minute or second changed.
        /// </summary>
        void UpdateClock(object state)
        {
            // The timer callback runs on a pool thread, so now and the last values are read and
            // written only inside the posted delegate on the UI thread.
            syncContext.Post(_ =>
            {
                now = DateTime.Now;
                // For example, going from 23:59:59 to 00:00:00 changes the day, so the date and
                // weekday boxes are rewritten as well as the time.
                if (now.Day != lastDay)
                {
                    lastDay = now.Day;
                    dateTextBox.Text = now.ToString("yyyy-MM-dd");
                    dayTextBox.Text = now.ToString("dddd");
                }
                // With 10:15:30 last written, a tick at 10:15:31 differs in the second and
                // rewrites the time box, while a second tick within the same second writes
                // nothing.
                if (now.Minute != lastMinute || now.Second != lastSecond)
                {
                    lastMinute = now.Minute;
                    lastSecond = now.Second;
                    timeTextBox.Text = now.ToString("HH:mm:ss");
                }
            }, null);
        }

        /// <summary>
        /// Shows a message, and clears it after duration ms unless another has replaced it.
        /// </summary>
        void ShowMessage(string text, int duration)
        {
            // Dropping the earlier timer stops it from clearing the new message on its own
            // schedule.
            messageTimer?.Dispose();
            messagePending = true;
            // The label is set through a post, so Say may be called from the thread pool, as
            // LoadCardTypes does.
            syncContext.Post(_ => messageLabel.Text = text, null);
            messageTimer = new System.Threading.Timer(_ => syncContext.Post(__ =>
            {
                // A clear that was posted before its timer was disposed finds a different text and
                // leaves it alone.
                if (messageLabel.Text == text)
                {
                    messageLabel.Text = string.Empty;
                    messagePending = false;
                }
            }, null), null, duration, Timeout.Infinite);
        }

        void Say(string text)
        {
            ShowMessage(text, EmbeddedBlob.GetInt32(4176));
        }

        /// <summary>
        /// Waits for the window to be shown, then puts the focus where the card reader types.
        /// </summary>
        async Task FocusCardNumberWhenShown()
        {
            var shown = new TaskCompletionSource<bool>();
            // TrySetResult lets a repeated Shown event pass without throwing; the await resumes on
            // the UI context, so Focus runs on the UI thread.
            Shown += (sender, e) => shown.TrySetResult(true);
            await shown.Task;
            cardNumberTextBox.Focus();
        }

        void HookEvents()
        {
            // When the operator picks a search result, the search box calls LoadMember through its
            // OkAction.
            findMemberButton.Click += (sender, e) => ((IJob)searchDialog.HostedControl()).Run();
            photoButton.Click += (sender, e) => AskPhoto();
            photoBox.ClickPicture = AskPhoto;
            // A card reader types like a keyboard and ends with Enter.
            cardNumberTextBox.TextChanged += (sender, e) => uint.TryParse(TextNormalizer.Numeric(cardNumberTextBox.Text), out cardNumber);
            cardNumberTextBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter is swallowed and the text selected, so the next card read replaces the
                    // number instead of adding to it.
                    e.SuppressKeyPress = true;
                    cardNumberTextBox.SelectAll();
                }
            };
            cardNumberTextBox.Click += (sender, e) => AskKeyboard("Card number", value => cardNumberTextBox.Text = value);
            itemList.OnClickItem = ChooseItem;
            enrollButton.Click += (sender, e) => Enroll();
            scanButton.Click += (sender, e) => Scan();
        }

        void AskKeyboard(string prompt, Action<string> ok)
        {
            var keyboard = (VirtualKeyboard)keyboardDialog.HostedControl();
            keyboard.SetDisplay(prompt);
            // The shared keyboard keeps only the latest Ok action, so each prompt must set its own
            // before Run.
            keyboard.Ok = ok;
            keyboard.Run();
        }

        void AskPhoto()
        {
            if (selectedRecord == null)
            {
                Say("Missing: member");
                return;
            }
            AskKeyboard("Photo file", value =>
            {
                // Changes only the local record; SendEnroll copies this filename into the record
                // sent to the server.
                selectedRecord.Filename = value;
                ShowMember(selectedRecord);
            });
        }

        void LoadMember(StatusPanel chosen)
        {
            if (chosen == null)
                return;
            try
            {
                // If the call throws, the previous member and its partial templates stay as they
                // were, because the assignment and the clear are skipped.
                selectedRecord = hub.Member(chosen.GetMeasureId());
                templates.Clear();
                ShowMember(selectedRecord);
            }
            catch (Exception e)
            {
                Say(e.Message);
            }
        }

        void ShowMember(WebLis.SubRec rec)
        {
            // With a null record every field shows null, which blanks it; rec?.SerialNo.ToString()
            // also gives null then.
            photoBox.SetValue(rec?.Name);
            photoBox.SetPicturePath(string.IsNullOrEmpty(rec?.Filename) ? null : Path.Combine(Settings.Default.AppDir, rec.Filename));
            detailLabel1.Text = rec?.Code;
            detailLabel2.Text = rec?.Name;
            detailLabel3.Text = rec?.SerialNo.ToString();
            detailLabel4.Text = rec?.CardType.ToString();
            detailLabel5.Text = rec?.Filename;
        }

        void ChooseItem(ItemLabelPanel tile)
        {
            selectedItemId = tile.Id;
            // Only the low 8 bits are kept: an Id of 300 gives card type 44.
            selectedItem = (byte)tile.Id;
            itemChosen = true;
            // The list is filtered by the chosen tile's subtitle.
            itemList.SetFilter(tile.GetSubtitle());
        }

        void Enroll()
        {
            // Checks run in order and only the first gap is named: with no member and no card
            // number the message is "Missing: member".
            string missing = selectedRecord == null ? "member" : cardNumber == 0 ? "card number" : !itemChosen ? "card type" : null;
            if (missing != null)
                Say("Missing: " + missing);
            else
                ((IJob)keypadDialog.HostedControl()).Run();
        }

        void AskConfirm(decimal fee)
        {
            amount = fee;
            var confirm = (ConfirmDialog)confirmDialog.HostedControl();
            confirm.SetMessage("Enroll this card?");
            // The fee shows two decimals, so 12.5 appears as 12.50.
            confirm.SetDetail($"{selectedRecord.Name}: card {cardNumber}, type {selectedItem}, fee {amount:0.00}");
            confirm.Run();
        }

        void SendEnroll()
        {
            // Eight random bytes become the record's RandNo through BitConverter.ToUInt64.
            cardData = new byte[sizeof(ulong)];
            new Random().NextBytes(cardData);
            // Only these fields are sent; the server's reply replaces selectedRecord, and on
            // failure the old record stays.
            var rec = new WebLis.SubRec { Id = selectedRecord.Id, Filename = selectedRecord.Filename, SerialNo = cardNumber, CardType = selectedItem, RandNo = BitConverter.ToUInt64(cardData, 0) };
            try
            {
                selectedRecord = hub.Enroll(rec, amount);
                ShowMember(selectedRecord);
                Say("Card enrolled");
            }
            catch (Exception e)
            {
                Say(e.Message);
            }
        }

        async void Scan()
        {
            // Returns silently when no member is loaded or a capture is still running.
            if (captureActive || selectedRecord == null)
                return;
            captureActive = true;
            // Capture runs on the thread pool; the await resumes on the UI thread, so the counter
            // boxes can be set directly.
            templates.Add(await Task.Run(() => reader.Capture()));
            counterTextBox.Text = templates.Count.ToString();
            progressLabel.Text = templates.Count + " / 3";
            // The first two presses show 1 / 3 and 2 / 3; the third sends the batch, and the list
            // is cleared whether or not the save succeeded.
            if (templates.Count == 3)
            {
                try
                {
                    Say(hub.SaveTemplates(selectedRecord.Id, templates) + " templates saved");
                }
                catch (Exception e)
                {
                    Say(e.Message);
                }
                templates.Clear();
            }
            captureActive = false;
        }

        public struct ItemRec
        {
            public ushort Id;
            public string Code;
            public string Name;
            public string Unit;
        }
    }
}
