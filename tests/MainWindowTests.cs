/*
 * Drives the card enrollment window and its search popup against the loopback server that
 * ServerFixture starts once for the class and points the URL setting at. Popups that open modally
 * block PerformClick, so each test registers Ui.When actions before the click that opens one, and
 * those actions run from timer ticks inside the modal loop. Tests that change Settings.Default
 * restore the value in finally, because every test reads the same shared instance.
 */
using System.Windows.Forms;
using App;
using WebLis.Properties;
using Xunit;

namespace Tests
{
    public class MainWindowTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture server;

        public MainWindowTests(ServerFixture server)
        {
            this.server = server;
            // Ui.Start installs a WinForms synchronization context on this thread if none is set,
            // so the windows built below have a context to post their updates to.
            Ui.Start();
        }

        /// <summary>
        /// The window is shown non-modally, so the test keeps control and waits on it with Ui.Pump.
        /// </summary>
        private static CardEnrollmentForm Open()
        {
            var form = new CardEnrollmentForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Finds a member by code in the search popup and submits the only result.
        /// </summary>
        private static void ChooseMember(CardEnrollmentForm form, string code)
        {
            // This is registered before the click on findMemberButton below. That button opens the
            // search modally, and PerformClick does not return until the search closes, so this
            // action runs from a timer tick inside that modal loop. The inner When waits for
            // exactly one result panel before submitting.
            Ui.When<SearchBox>(search => true, search =>
            {
                search.SetBoxText(code);
                search.SearchButton.PerformClick();
                Ui.When<SearchBox>(found => found.Panel.Controls.Count == 1, found => found.SubmitButton.PerformClick());
            });
            Ui.Find<Button>(form, "findMemberButton").PerformClick();
        }

        [Fact]
        public void WindowAppliesTheSettingsLoadsCardTypesAndRunsTheClock()
        {
            var form = Open();
            // A text of eight characters shows the clock has written a time. The day box is
            // expected to hold the full weekday name in the current culture.
            Assert.True(Ui.Pump(() => Ui.Find<TextBox>(form, "timeTextBox").Text.Length == 8));
            Assert.Equal(System.DateTime.Now.ToString("dddd"), Ui.Find<TextBox>(form, "dayTextBox").Text);
            Assert.Equal(Settings.Default.CompanyName, Ui.Find<Label>(form, "titleLabel").Text);
            // The three tiles are the card types the server answers for items.
            Assert.True(Ui.Pump(() => Ui.Find<FlowLayoutPanel>(form, "flAllItem").Controls.Count == 3));
            form.Close();
        }

        [Fact]
        public void EmptyStationCodeStopsBeforeTheClock()
        {
            // Settings.Default is shared by every test, so finally puts the default MAIN back.
            Settings.Default["StationCode"] = "";
            try
            {
                var form = Open();
                // The condition is always false, so this only pumps messages for 500 ms, long
                // enough for the clock to have started if it were going to.
                Ui.Pump(() => false, 500);
                Assert.Equal("", Ui.Find<TextBox>(form, "timeTextBox").Text);
                form.Close();
            }
            finally
            {
                Settings.Default["StationCode"] = "MAIN";
            }
        }

        [Fact]
        public void SearchListsMembersWhoseCodeHoldsTheDigits()
        {
            // The search box is built on its own and hosted non-modally, so its buttons can be
            // clicked directly.
            var search = new SearchBox { Hub = new HubController(server.Url), Context = Ui.Start(), AutoSearch = true };
            StatusPanel handed = null;
            search.OkAction = chosen => handed = chosen;
            search.Popup = Ui.Host(search);
            // The server keeps a member when the digits of its code contain the text it receives.
            // Two members are expected for this input.
            search.SetBoxText("s-100");
            search.SearchButton.PerformClick();
            Assert.True(Ui.Pump(() => search.Panel.Controls.Count == 2));
            var second = (StatusPanel)search.Panel.Controls[1];
            Assert.True(Ui.Pump(() => second.GetName() == "Ben Carter"));
            // A click on the name box is expected to make this panel the one held in StatusState.
            // Submit then hands that panel to OkAction.
            Ui.Click(Ui.Find<TextBox>(second, "txtName"));
            Assert.True(Ui.Pump(() => StatusState.Panel == second));
            search.SubmitButton.PerformClick();
            Assert.Same(second, handed);
        }

        [Fact]
        public void SearchShowsTheDownStateWhenNoServerAnswers()
        {
            // FreeUrl gives a port that was free when probed, so nothing answers and the call
            // fails.
            var search = new SearchBox { Hub = new HubController(Ui.FreeUrl()), Context = Ui.Start(), AutoSearch = true };
            search.Popup = Ui.Host(search);
            search.SetSearchText("1001");
            Assert.True(Ui.Pump(() => search.Panel.Controls.Count == 1
                && Ui.Find<TextBox>(search.Panel, "txtStartDate").Text.StartsWith("WorkShop down at")));
        }

        [Fact]
        public void EnrollmentNamesWhatIsMissingIsRefusedForAHeldCardAndReachesTheServer()
        {
            var form = Open();
            Label message = Ui.Find<Label>(form, "messageLabel");
            Button enroll = Ui.Find<Button>(form, "enrollButton");
            var tiles = Ui.Find<FlowLayoutPanel>(form, "flAllItem").Controls;
            // This waits for the card types, so tiles[1] exists when it is clicked.
            Assert.True(Ui.Pump(() => tiles.Count == 3));
            ChooseMember(form, "1002");
            Assert.Equal("Ben Carter", Ui.Find<Label>(form, "detailLabel2").Text);
            enroll.PerformClick();
            Assert.True(Ui.Pump(() => message.Text == "Missing: card number"));
            Ui.Click(tiles[1]);
            // The first card already belongs to another member, so the server refuses it with
            // 'card 5550001 is held by member T-2001', and the window shows that text. The second
            // card is free and gets enrolled.
            foreach (var (card, answer) in new[] { ("5550001", "is held by member T-2001"), ("7770001", "Card enrolled") })
            {
                Ui.Find<TextBox>(form, "cardNumberTextBox").Text = card;
                // The keypad and the confirm are modal, so their actions are queued before the
                // enroll click. The keypad gets 2 then 5.
                Ui.When<DecimalPicker>(keypad => true, keypad =>
                {
                    keypad.NumericKeyButton02.PerformClick();
                    keypad.NumericKeyButton05.PerformClick();
                    keypad.OkButton.PerformClick();
                });
                Ui.When<ConfirmDialog>(confirm => true, confirm => confirm.YesButton.PerformClick());
                enroll.PerformClick();
                Assert.True(Ui.Pump(() => message.Text.EndsWith(answer)));
            }
            Assert.Equal("7770001", Ui.Find<Label>(form, "detailLabel3").Text);
            Assert.Equal("2", Ui.Find<Label>(form, "detailLabel4").Text);
            // A fresh HubController asks the server directly, so this shows the enrolment was
            // stored for member 2 and not only displayed.
            Assert.Equal(7770001u, new HubController(server.Url).Member(2).SerialNo);
            form.Close();
        }

        [Fact]
        public void ThreeScansSendTheMembersTemplates()
        {
            // Fingerprint is on for this test only and restored in finally.
            Settings.Default["Fingerprint"] = true;
            try
            {
                var form = Open();
                ChooseMember(form, "1001");
                Label message = Ui.Find<Label>(form, "messageLabel");
                for (int scan = 1; scan <= 3; scan++)
                {
                    Ui.Find<Button>(form, "scanButton").PerformClick();
                    // The wait also ends on any message, so an early failure does not sit out the
                    // whole timeout. The final check then decides the result.
                    Assert.True(Ui.Pump(() => Ui.Find<Label>(form, "progressLabel").Text == scan + " / 3" || message.Text != ""));
                }
                // The server's templates method answers with the number of templates it received,
                // so three scans give 3.
                Assert.True(Ui.Pump(() => message.Text == "3 templates saved"));
                form.Close();
            }
            finally
            {
                Settings.Default["Fingerprint"] = false;
            }
        }
    }
}
