/*
 * Pairs greedily across the whole list: each unpaired player in list order meets the nearest
 * following player who is not the Bye, not seeded and not a past opponent. When no such opponent
 * exists, DeleteLastTable removes the last game, returns its two players, and the search resumes
 * with the candidate after the removed opponent. Seed returns null when there is no game left to
 * remove.
 */
using System.Collections.Generic;
using Algorithm.Structures;
using CommonLogic;

namespace Algorithm.Algorithms
{
    public class Swiss : AlgorithmBase, IAlgorithm
    {
        public Swiss(List<TourPlayer> players) : base(players) { }

        #region IAlgorithm

        public List<Game> Seed (bool firstRound)
        {
            List<Game> list = new List<Game>();

            CreateBye (firstRound);

            TourPlayer player = First();
            // A Bye at the head of the list is skipped so it is never a host.
            if (player != null && player.Bye)
                player = Next(player);
            TourPlayer opponent = Next(player);
            int tableNum = 1;
            while (player != null)
            {
                #region Find first possible opponent
                while (opponent != null && (opponent.Bye || opponent.Seeded || player.Played(opponent)))
                {
                    opponent = Next(opponent);
                }
                #endregion
                if (opponent != null)
                {
                    list.Add(new Game(player, opponent, tableNum++));
                    #region Find first player for next table
                    // Moves on to the next player who is neither paired nor the Bye, which relies
                    // on the Seeded flag.
                    while (player != null && (player.Seeded || player.Bye))
                    {
                        player = Next(player);
                    }
                    #endregion
                    if (player != null)
                        opponent = Next(player);
                }
                else
                {
                    if (!DeleteLastTable(list, 1, ref player, ref opponent, ref tableNum))
                    {
                        return null;
                    }
                    // Continues the removed host's search past the opponent it had before, so that
                    // pairing is not repeated.
                    opponent = Next(opponent);
                }
            }
            AddBye (list);
            SetStarted(list);
            
            return list;
        }

        #endregion
    }
}
