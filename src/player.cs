/*
 * Holds a player's name and the figure written into board labels and compared against their text.
 */
namespace tictactoe
{
    class player
    {
        public string PlayerName { get; set; }
        public string figure { get; set; }

        public player(string name, string figure)
        {
            this.PlayerName = name;
            this.figure = figure;
        }
    }
}
