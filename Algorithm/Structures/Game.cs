/*
 * One pairing at a table: a null Player2 is a bye, and Reference 0 marks a game not yet stored.
 */
namespace Algorithm.Structures
{
    public class Game
    {
        public int Reference;
        public int RoundRef;
        public int Table;
        public TourPlayer Player1;
        public TourPlayer Player2;

        public Game(TourPlayer player1, TourPlayer player2, int tbl)
        {
            Reference = 0;
            RoundRef = 0;
            Table = tbl;
            Player1 = player1;
            Player2 = player2;
            Player1.Seeded = true;
            // An absent Player2, or one with Reference 0, is not marked Seeded.
            if (Player2 != null && Player2.Reference > 0)
            {
                Player2.Seeded = true;
            }
        }
    }
}
