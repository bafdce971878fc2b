/*
 * Pairs players in list order two at a time, first with second and third with fourth, skipping the
 * bye player and numbering tables from 1. It then appends the bye game and balances who starts.
 */
using System.Collections.Generic;
using Algorithm.Structures;

namespace Algorithm.Algorithms
{
    public class Danish : AlgorithmBase, IAlgorithm
    {
        public Danish(List<TourPlayer> players) : base(players)
        {
        }

        public List<Game> Seed(bool firstRound)
        {
            List<Game> games = new List<Game>();

            CreateBye(firstRound);

            TourPlayer player = First();
            if (player != null && player.Bye)
            {
                player = Next(player);
            }
            int tbl = 1;
            while (player != null)
            {
                TourPlayer player2 = Next(player);
                if(player2 != null && player2.Bye)
                {
                    player2 = Next(player2);
                }
                Game game = new Game(player, player2, tbl++);
                games.Add(game);

                player = Next(player);

                // Player2 of the table just made is now Seeded, so this skips it and any bye
                // player to reach the next unpaired one.
                while (player != null && (player.Seeded || player.Bye))
                {
                    player = Next(player);
                }
            }

            AddBye(games);
            SetStarted(games);
            return games;
        }
    }
}
