/*
 * Plays tic-tac-toe between a human and the computer, keeping the board only in the Text of the
 * nine labels on Program.MainForm, read and written by field ID 0–8 in row-major order from the
 * top left. A click handler writes the human's figure and calls next_player, which checks for a
 * win or a draw and otherwise hands the turn to start_ki. start_ki scores every field in
 * fieldValues: fields next to human marks get small counts, fields that block a human line get 9,
 * and fields that complete a computer line get 10. The highest-valued empty field is then played.
 * isPlaying holds the turn: 0 is the human, 1 is the computer, -1 is game over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace tictactoe
{
    class GameLogic
    {
        /// <summary>
        /// At 0 field_click accepts a move. It is 1 while the computer moves. At -1 every click is
        /// ignored until reset_game sets it back to 0.
        /// </summary>
        public short isPlaying;
        /// <summary>
        /// Indexed [row, col]. The values are rebuilt from zero on each computer turn and read only
        /// by get_next_fieldID, so they mean nothing between turns.
        /// </summary>
        public short[,] fieldValues;
        public player HumanPlayer;
        public player ComputerPlayer;

        public GameLogic()
        {
            this.fieldValues = new short[3, 3];
        }

        /// <summary>
        /// Runs after each move. The human branch calls start_ki, which calls next_player again, so
        /// one click plays both moves; the inner call sets "Spieler 2" and the outer one then
        /// overwrites it with "Spieler 1", unless the computer's move ended the game.
        /// </summary>
        public void next_player()
        {
            short winner = this.check_win();
            bool isBoardFull = this.check_end();

            if (winner == -1 && !isBoardFull)
            {
                if (this.isPlaying == 0)
                {
                    this.isPlaying = 1;
                    this.start_ki();
                    if (this.isPlaying != -1)
                    {
                        Program.MainForm.set_status("Spieler 1 ist dran.");
                    }
                }
                else
                {
                    // Reached from the computer's move inside start_ki; the human can click again
                    // once this is 0.
                    this.isPlaying = 0;
                    Program.MainForm.set_status("Spieler 2 ist dran.");
                }
                return;
            }

            // The winner is tested before the full board, so a last move that fills the board and
            // completes a line reports the win, not a draw.
            this.isPlaying = -1;
            if (winner == 0)
            {
                MessageBox.Show("Der Spieler gewinnt");
            }
            else if (winner == 1)
            {
                MessageBox.Show("Die KI gewinnt");
            }
            else if (isBoardFull)
            {
                MessageBox.Show("Das Spiel hat keinen Gewinner.");
            }
        }

        /// <summary>
        /// Counts the fields whose label text is not empty; nine filled fields mean no move is
        /// left.
        /// </summary>
        private bool check_end()
        {
            short filledFields = 0;
            for (short fieldID = 0; fieldID < 9; fieldID++)
            {
                if (this.check_field(fieldID) != "")
                {
                    filledFields++;
                }
            }
            return filledFields >= 9;
        }

        /// <summary>
        /// Returns 0 for a human line, 1 for a computer line and -1 for none. It tests rows, then
        /// columns, then diagonals, and the human before the computer within each group. A full
        /// line shows up as a count of 3 in any slot of the helper arrays.
        /// </summary>
        private short check_win()
        {
            short[] humanRows = this.check_inRow(this.HumanPlayer.figure);
            short[] computerRows = this.check_inRow(this.ComputerPlayer.figure);
            if (humanRows.Max() == 3)
            {
                return 0;
            }
            if (computerRows.Max() == 3)
            {
                return 1;
            }

            short[] humanCols = this.check_inCol(this.HumanPlayer.figure);
            short[] computerCols = this.check_inCol(this.ComputerPlayer.figure);
            if (humanCols.Max() == 3)
            {
                return 0;
            }
            if (computerCols.Max() == 3)
            {
                return 1;
            }

            short[] humanDiags = this.check_inDiag(this.HumanPlayer.figure);
            short[] computerDiags = this.check_inDiag(this.ComputerPlayer.figure);
            if (humanDiags.Max() == 3)
            {
                return 0;
            }
            if (computerDiags.Max() == 3)
            {
                return 1;
            }

            return -1;
        }

        /// <summary>
        /// Returns one slot per column: the number of cells holding figure, or -1 when there are
        /// none. Only matches are counted, so a column X, X, O gives 2 for X, the same as X, X,
        /// empty.
        /// </summary>
        private short[] check_inCol(string figure)
        {
            short[] counts = new short[] { -1, -1, -1 };
            for (short col = 0; col < 3; col++)
            {
                short count = 0;
                for (short row = 0; row < 3; row++)
                {
                    if (this.check_field(this.fieldCoord_to_fieldID(new short[] { row, col })) == figure)
                    {
                        count++;
                    }
                }
                if (count > 0)
                {
                    counts[col] = count;
                }
            }
            return counts;
        }

        /// <summary>
        /// Same scheme as check_inCol, one slot per row.
        /// </summary>
        private short[] check_inRow(string figure)
        {
            short[] counts = new short[] { -1, -1, -1 };
            for (short row = 0; row < 3; row++)
            {
                short count = 0;
                for (short col = 0; col < 3; col++)
                {
                    if (this.check_field(this.fieldCoord_to_fieldID(new short[] { row, col })) == figure)
                    {
                        count++;
                    }
                }
                if (count > 0)
                {
                    counts[row] = count;
                }
            }
            return counts;
        }

        /// <summary>
        /// Slot 0 counts the diagonal through IDs 0, 4, 8 (step 4). Slot 1 counts the one through
        /// 2, 4, 6 (step 2 from 2 while below 7). A slot stays -1 when it holds no match.
        /// </summary>
        private short[] check_inDiag(string figure)
        {
            short[] counts = new short[] { -1, -1 };

            short count = 0;
            for (short fieldID = 0; fieldID < 9; fieldID += 4)
            {
                if (this.check_field(fieldID) == figure)
                {
                    count++;
                }
            }
            if (count > 0)
            {
                counts[0] = count;
            }

            count = 0;
            for (short fieldID = 2; fieldID < 7; fieldID += 2)
            {
                if (this.check_field(fieldID) == figure)
                {
                    count++;
                }
            }
            if (count > 0)
            {
                counts[1] = count;
            }

            return counts;
        }

        /// <summary>
        /// Risks are scored after the neighbour counts so that 9 and 10 overwrite them. The
        /// computer's own lines come last, so a field that both wins and blocks ends at 10. The
        /// move is written before next_player runs, so its win and draw check sees the new mark.
        /// </summary>
        private void start_ki()
        {
            this.value_fields();
            this.value_risks(this.HumanPlayer.figure, 9);
            this.value_risks(this.ComputerPlayer.figure, 10);

            short fieldID = this.get_next_fieldID();
            this.change_field(this.ComputerPlayer.figure, fieldID);
            this.next_player();
        }

        /// <summary>
        /// Gives each empty field one point per adjacent human mark, diagonals included. With X at
        /// 0 and 2, fields 1 and 4 get 2 and fields 3 and 5 get 1. A field has at most eight
        /// neighbours, so these counts stay below the risk values 9 and 10.
        /// </summary>
        private void value_fields()
        {
            this.reset_fieldValues();
            for (short fieldID = 0; fieldID < 9; fieldID++)
            {
                if (this.check_field(fieldID) != this.HumanPlayer.figure)
                {
                    continue;
                }

                foreach (short neighbour in this.find_neighbours(fieldID))
                {
                    if (neighbour > -1)
                    {
                        short[] coord = this.fieldID_to_fieldCoord(neighbour);
                        string value = this.check_field(neighbour);
                        if (value != this.HumanPlayer.figure && value != this.ComputerPlayer.figure)
                        {
                            this.fieldValues[coord[0], coord[1]]++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For every row, column or diagonal holding two cells of figure, writes kicker into that
        /// line's other cells. Continuing the example, row 0 holds two X, so field 1 becomes 9 and
        /// is chosen over the 2s. A cell holding the other player's mark can receive kicker too;
        /// get_next_fieldID passes over it because it takes only empty fields.
        /// </summary>
        private void value_risks(string figure, short kicker)
        {
            short[] rows = this.check_inRow(figure);
            if (rows.Max() == 2)
            {
                for (short row = 0; row < 3; row++)
                {
                    if (rows[row] >= 2)
                    {
                        for (short col = 0; col < 3; col++)
                        {
                            if (this.check_field(this.fieldCoord_to_fieldID(new short[] { row, col })) != figure)
                            {
                                this.fieldValues[row, col] = kicker;
                            }
                        }
                    }
                }
            }

            short[] cols = this.check_inCol(figure);
            if (cols.Max() == 2)
            {
                for (short col = 0; col < 3; col++)
                {
                    if (cols[col] >= 2)
                    {
                        for (short row = 0; row < 3; row++)
                        {
                            if (this.check_field(this.fieldCoord_to_fieldID(new short[] { row, col })) != figure)
                            {
                                this.fieldValues[row, col] = kicker;
                            }
                        }
                    }
                }
            }

            short[] diags = this.check_inDiag(figure);
            if (diags.Max() == 2)
            {
                if (diags[0] == 2)
                {
                    for (short fieldID = 0; fieldID < 9; fieldID += 4)
                    {
                        short[] coord = this.fieldID_to_fieldCoord(fieldID);
                        this.fieldValues[coord[0], coord[1]] = kicker;
                    }
                }
                if (diags[1] == 2)
                {
                    for (short fieldID = 2; fieldID < 7; fieldID += 2)
                    {
                        if (this.check_field(fieldID) != figure)
                        {
                            short[] coord = this.fieldID_to_fieldCoord(fieldID);
                            this.fieldValues[coord[0], coord[1]] = kicker;
                        }
                    }
                }
            }
        }

        private void reset_fieldValues()
        {
            for (short row = 0; row < 3; row++)
            {
                for (short col = 0; col < 3; col++)
                {
                    this.fieldValues[row, col] = 0;
                }
            }
        }

        /// <summary>
        /// Returns the IDs of every field whose score equals max, in row-major order, padded with
        /// -1. Nine slots hold the case where every field matches.
        /// </summary>
        private short[] max_fieldValue(short max)
        {
            short[] fieldIDs = new short[] { -1, -1, -1, -1, -1, -1, -1, -1, -1 };
            short found = 0;
            for (short row = 0; row < 3; row++)
            {
                for (short col = 0; col < 3; col++)
                {
                    if (this.fieldValues[row, col] == max)
                    {
                        fieldIDs[found] = this.fieldCoord_to_fieldID(new short[] { row, col });
                        found++;
                    }
                }
            }
            return fieldIDs;
        }

        /// <summary>
        /// Treats both null and the empty string as an unmarked field.
        /// </summary>
        public bool isFieldEmpty(short fieldID)
        {
            return string.IsNullOrEmpty(this.check_field(fieldID));
        }

        public string check_field(short fieldID)
        {
            return Program.MainForm.get_field(this.fieldID_to_fieldName(fieldID));
        }

        /// <summary>
        /// Any exception raised while writing the label is caught and dropped, and the field keeps
        /// its old text.
        /// </summary>
        public void change_field(string figure, short fieldID)
        {
            try
            {
                Program.MainForm.set_field(this.fieldID_to_fieldName(fieldID), figure);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Collects the IDs around fieldID that lie inside the 3x3 grid, leaving out fieldID
        /// itself. Corner 0 gives 1, 3, 4, and the centre 4 gives all eight others.
        /// </summary>
        private short[] find_neighbours(short fieldID)
        {
            short[] coord = this.fieldID_to_fieldCoord(fieldID);
            List<short> neighbours = new List<short>();

            for (short row = (short)(coord[0] - 1); row <= coord[0] + 1; row++)
            {
                for (short col = (short)(coord[1] - 1); col <= coord[1] + 1; col++)
                {
                    if (row >= 0 && row < 3 && col >= 0 && col < 3)
                    {
                        short neighbourID = this.fieldCoord_to_fieldID(new short[] { row, col });
                        if (!neighbours.Contains(neighbourID) && neighbourID != fieldID)
                        {
                            neighbours.Add(neighbourID);
                        }
                    }
                }
            }
            return neighbours.ToArray();
        }

        /// <summary>
        /// Starts at the highest score and takes the first empty field with that score in row-major
        /// order; if none is empty, it tries the next lower score. Scores are never negative and
        /// every empty field's score is at or below the starting maximum, so the loop ends whenever
        /// one empty field exists. next_player ensures this by calling start_ki only when the board
        /// is not full.
        /// </summary>
        private short get_next_fieldID()
        {
            short value = this.fieldValues.Cast<short>().Max();
            short nextFieldID = -1;
            bool found = false;

            do
            {
                foreach (short fieldID in this.max_fieldValue(value))
                {
                    if (fieldID != -1)
                    {
                        found = this.isFieldEmpty(fieldID);
                        if (found)
                        {
                            nextFieldID = fieldID;
                            break;
                        }
                    }
                }
                // Zero is the lowest score reset_fieldValues and the scoring can produce, so the
                // search does not go below it.
                if (!found && value - 1 >= 0)
                {
                    value--;
                }
            } while (!found);

            return nextFieldID;
        }

        /// <summary>
        /// Turns a [row, col] pair into an ID: row 2, col 1 gives 7.
        /// </summary>
        public short fieldCoord_to_fieldID(short[] coord)
        {
            return (short)(coord[0] * 3 + coord[1]);
        }

        /// <summary>
        /// Walks the cells in row-major order until the counter equals fieldID, so 5 gives [1, 2].
        /// An ID outside 0–8 never matches and leaves [0, 0].
        /// </summary>
        public short[] fieldID_to_fieldCoord(short fieldID)
        {
            short[] coord = new short[2];
            short counter = 0;
            for (short row = 0; row < 3; row++)
            {
                for (short col = 0; col < 3; col++)
                {
                    if (counter == fieldID)
                    {
                        coord[0] = row;
                        coord[1] = col;
                    }
                    counter++;
                }
            }
            return coord;
        }

        /// <summary>
        /// The IDs follow the designer's layout row by row from the top left: field_ul sits at (0,
        /// 0) and field_dr at (416, 384). Any other ID gives an empty name.
        /// </summary>
        public string fieldID_to_fieldName(short fieldID)
        {
            switch (fieldID)
            {
                case 0: return "field_ul";
                case 1: return "field_uc";
                case 2: return "field_ur";
                case 3: return "field_ml";
                case 4: return "field_mc";
                case 5: return "field_mr";
                case 6: return "field_dl";
                case 7: return "field_dc";
                case 8: return "field_dr";
                default: return "";
            }
        }

        /// <summary>
        /// An unknown name maps to field 0.
        /// </summary>
        public short fieldName_to_fieldID(string fieldname)
        {
            switch (fieldname)
            {
                case "field_ul": return 0;
                case "field_uc": return 1;
                case "field_ur": return 2;
                case "field_ml": return 3;
                case "field_mc": return 4;
                case "field_mr": return 5;
                case "field_dl": return 6;
                case "field_dc": return 7;
                case "field_dr": return 8;
                default: return 0;
            }
        }

        /// <summary>
        /// Clears all nine labels and gives the first move to the human. Setting isPlaying to 0
        /// also reopens the board after a finished game.
        /// </summary>
        public void reset_game()
        {
            for (short row = 0; row < 3; row++)
            {
                for (short col = 0; col < 3; col++)
                {
                    this.change_field("", this.fieldCoord_to_fieldID(new short[] { row, col }));
                }
            }
            this.isPlaying = 0;
            Program.MainForm.set_status("Willkommen beim Spiel. Spieler 1 ist dran.");
        }
    }
}
