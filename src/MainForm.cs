/*
 * Shows the board as nine labels whose Text holds each mark and passes clicks and the new-game
 * button on to GameLogic. GameLogic reads and writes the labels and the status line back through
 * get_field, set_field and set_status.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace tictactoe
{
    public partial class MainForm : Form
    {
        GameLogic TicTacToe;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The game is built on Load rather than in the constructor because reset_game writes the
        /// status through Program.MainForm, which is only assigned after the constructor returns.
        /// </summary>
        private void gui_Load(object sender, EventArgs e)
        {
            this.TicTacToe = new GameLogic();
            this.TicTacToe.HumanPlayer = new player("Spieler", "X");
            this.TicTacToe.ComputerPlayer = new player("Computer", "O");

            this.TicTacToe.reset_game();
        }

        /// <summary>
        /// Clicks count only on the human's turn and only on empty fields; the clicked label's Name
        /// gives the field ID.
        /// </summary>
        private void field_click(object sender, EventArgs e)
        {
            if (this.TicTacToe.isPlaying == 0)
            {
                short fieldID = this.TicTacToe.fieldName_to_fieldID(((Label)sender).Name);
                if (this.TicTacToe.isFieldEmpty(fieldID))
                {

                    this.TicTacToe.change_field(this.TicTacToe.HumanPlayer.figure, fieldID);
                    this.TicTacToe.next_player();
                }
            }
        }

        /// <summary>
        /// Searches only the direct children of grid_fields, and Single throws unless exactly one
        /// child has that name.
        /// </summary>
        public void set_field(string fieldName, string fieldValue)
        {
            this.grid_fields.Controls.Find(fieldName, false).Single().Text = fieldValue;
        }

        public string get_field(string fieldName)
        {
            return (this.grid_fields.Controls.Find(fieldName, false).Single().Text);
        }

        private void new_game_click(object sender, EventArgs e)
        {
            this.TicTacToe.reset_game();
        }

        public void set_status(string status)
        {
            this.label_output.Text = status;
        }
    }
}
