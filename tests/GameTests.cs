/*
 * Tests drive the tic-tac-toe form only through its click handlers and check what it shows. Each
 * test gets a new MainForm from the constructor, which is shown and stored in Program.MainForm,
 * and Dispose frees it afterwards. The helpers click controls by name, read the status label and
 * the nine fields, and run a game to its end while a timer closes the modal result box. The tests
 * cover the start screen, one move with the computer's reply, the possible endings and starting a
 * new game.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace tictactoe.Tests
{
    /// <summary>
    /// Plays the game through MainForm as Program.Main joins it: the shown form runs gui_Load,
    /// and clicks on the labels and the button run field_click and new_game_click.
    /// </summary>
    public class GameTests : IDisposable
    {
        static readonly GameLogic fieldMap = new GameLogic();
        /// <summary>
        /// Names come from GameLogic in field ID order 0 to 8, so board() and the expected arrays
        /// use that order.
        /// </summary>
        static readonly string[] fieldNames = Enumerable.Range(0, 9)
            .Select(fieldID => fieldMap.fieldID_to_fieldName((short)fieldID)).ToArray();

        readonly MainForm form;

        public GameTests()
        {
            this.form = new MainForm();
            // Set before Show, so Program.MainForm already holds this form when showing it runs
            // gui_Load.
            Program.MainForm = this.form;
            this.form.Show();
        }

        public void Dispose()
        {
            this.form.Dispose();
        }

        private void click(string controlName)
        {
            // Find searches nested controls too, and Single fails the test if the name is missing
            // or appears twice.
            Control control = this.form.Controls.Find(controlName, true).Single();
            // OnClick is protected, so it is called through reflection to raise Click the way a
            // real click does, running the handler before the call returns.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        private string status()
        {
            return this.form.Controls.Find("label_output", true).Single().Text;
        }

        private string[] board()
        {
            return fieldNames.Select(this.form.get_field).ToArray();
        }

        /// <summary>
        /// Clicks the fields in turn and returns the text of the message box that the game opens,
        /// which a timer reads and closes so that the modal box cannot hold the test.
        /// </summary>
        private string play_to_end(params string[] fields)
        {
            string message = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                // A click that ends the game stays blocked while the box is open, and this tick
                // still fires inside the box's message loop. Every open form except the game form
                // is taken as the box, and ToList copies the list first because closing a form
                // changes OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open != this.form).ToList())
                {
                    // The text comes from the box's private msgbox_text field. If no box ever
                    // opens, message stays null.
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            foreach (string field in fields)
            {
                this.click(field);
            }
            timer.Stop();
            timer.Dispose();
            return message;
        }

        [Fact]
        public void start_shows_empty_board_and_welcome()
        {
            Assert.Equal("Tic Tac Toe", this.form.Text);
            Assert.Equal("neues Spiel starten", this.form.Controls.Find("button_newGame", true).Single().Text);
            Assert.All(this.board(), field => Assert.Equal("", field));
            Assert.Equal("Willkommen beim Spiel. Spieler 1 ist dran.", this.status());
        }

        [Fact]
        public void move_writes_X_and_computer_answers_next_to_it()
        {
            this.click("field_ul");
            string[] afterMove = this.board();
            // The computer's O lands at index 1 after the player's X at index 0.
            Assert.Equal(new[] { "X", "O", "", "", "", "", "", "", "" }, afterMove);
            Assert.Equal("Spieler 1 ist dran.", this.status());

            // Clicking a field that is already taken must leave the board unchanged.
            this.click("field_ul");
            Assert.Equal(afterMove, this.board());
        }

        /// <summary>
        /// Each case lists only the player's clicks, because the computer moves after each one.
        /// </summary>
        [Theory]
        [InlineData("Der Spieler gewinnt", "field_ul", "field_mc", "field_dl", "field_ml")]
        [InlineData("Die KI gewinnt", "field_ul", "field_ur", "field_ml")]
        [InlineData("Das Spiel hat keinen Gewinner.", "field_ul", "field_ur", "field_dc", "field_mr", "field_dl")]
        [InlineData("Der Spieler gewinnt", "field_ul", "field_mr", "field_dc", "field_dr", "field_dl")]
        public void end_shows_result_and_ignores_later_clicks(string expected, params string[] fields)
        {
            Assert.Equal(expected, this.play_to_end(fields));

            // After the game ends, clicking any field that is still empty must leave it empty.
            List<string> freeFields = fieldNames.Where(name => this.form.get_field(name) == "").ToList();
            freeFields.ForEach(this.click);
            Assert.All(freeFields, name => Assert.Equal("", this.form.get_field(name)));
        }

        [Fact]
        public void new_game_clears_board_and_play_starts_again()
        {
            this.click("field_ul");
            this.click("field_mc");
            this.click("button_newGame");
            Assert.All(this.board(), field => Assert.Equal("", field));
            Assert.Equal("Willkommen beim Spiel. Spieler 1 ist dran.", this.status());

            // Play starts again after the reset, so a new X is accepted.
            this.click("field_dr");
            Assert.Equal("X", this.form.get_field("field_dr"));
        }
    }
}
