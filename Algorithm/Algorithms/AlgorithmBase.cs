/*
 * Shared helpers for pairing algorithms that work over one list of players in standings order:
 * picking the bye player when the count is odd, appending the bye game, undoing the last unsaved
 * table, balancing who starts each game, and walking the list. The list is shared with the caller,
 * and players are changed in place through their Bye and Seeded flags. Danish and Dubov call
 * CreateBye before pairing, then AddBye and SetStarted after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Algorithm.Structures;

namespace Algorithm.Algorithms
{
    public class AlgorithmBase
    {
        protected readonly List<TourPlayer> Players;

        protected AlgorithmBase(List<TourPlayer> players)
        {
            Players = players;
        }

        /// <summary>
        /// Marks at most one player with Bye, and only when the count is odd. The first pass takes
        /// the eligible players with the highest GamesPlayedOrPaused and, among them, the lowest
        /// GamesPaused. It then records the place of the last such player and how many candidates
        /// in a row share that place. For example, candidates at places 5, 6, 6 give equalPlace 6
        /// and countEqual 2.
        /// </summary>
        protected void CreateBye(bool firstRound)
        {
            if (Players.Count % 2 == 0)
            {
                return;
            }
            TourPlayer selected = null;
            int minPaused = int.MaxValue;
            int maxPlayed = 0;

            int countEqual = 1;
            int equalPlace = 0;

            // In the first round debutants are skipped unless every player is a debutant; with no
            // eligible player nobody gets the bye.
            bool allDebuts = !Players.Exists(player => !player.Debut);

            foreach (TourPlayer player in Players)
            {
                if (!allDebuts && firstRound && player.Debut)
                    continue;

                int played = player.GamesPlayedOrPaused;
                if(played > maxPlayed)
                {
                    minPaused = int.MaxValue;
                    maxPlayed = played;
                }
                if (played == maxPlayed)
                {
                    int paused = player.GamesPaused;
                    if (paused < minPaused)
                    {
                        countEqual = 1;
                        selected = player;
                        minPaused = paused;
                        equalPlace = player.Place;
                    }
                    else if (paused == minPaused)
                    {
                        if (selected != null && selected.Place == player.Place)
                        {
                            ++countEqual;
                        }
                        else
                        {
                            countEqual = 1;
                        }
                        selected = player;
                        equalPlace = player.Place;
                    }
                }
            }
            selected = null;

            // Draws uniformly among the candidates at equalPlace; the loop skips ineligible
            // debutants before counting, so the indexes line up with countEqual.
            int chosen = new Random().Next(0, countEqual);
            int index = 0;
            foreach (TourPlayer player in Players.Where(p => p.GamesPlayedOrPaused == maxPlayed && p.GamesPaused == minPaused && p.Place == equalPlace))
            {
                if (!allDebuts && firstRound && player.Debut)
                    continue;

                if (index == chosen)
                {
                    selected = player;
                }
                index++;
            }

            if (selected != null)
            {
                selected.Bye = true;
            }
        }

        protected void AddBye(List<Game> games)
        {
            if (Players.Count % 2 == 0)
            {
                return;
            }
            foreach (TourPlayer player in Players)
            {
                if (player.Bye)
                {
                    // The bye goes one table past the real ones: 7 players give tables 1 to 3 and
                    // the bye at table 4.
                    Game game = new Game(player, null, Players.Count / 2 + 1);
                    games.Add(game);
                }
            }
        }

        /// <summary>
        /// Only an unsaved last game (Reference 0) at table minTable or above is removed. Its
        /// players and table come back through the ref arguments with Seeded cleared so they can be
        /// paired again, and a player not in Players comes back as null.
        /// </summary>
        protected bool DeleteLastTable(List<Game> games, int minTable, ref TourPlayer player1, ref TourPlayer player2, ref int table)
        {
            if(!games.Any())
                return false;
            
            Game last = games.Last();
            if (last.Reference != 0)
                return false;
            
            if (last.Table < minTable)
                return false;

            player1 = Players.FirstOrDefault(p => p == last.Player1);
            player2 = Players.FirstOrDefault(p => p == last.Player2);
            table = last.Table;
            if (player1 != null) player1.Seeded = false;
            if (player2 != null) player2.Seeded = false;
            games.Remove(last);
            return true;
        }

        /// <summary>
        /// In unsaved games with two players, the one who started less, judged by Started and then
        /// StartedSeries, becomes Player1. Full ties alternate down the list: the first is kept,
        /// the next swapped, and so on.
        /// </summary>
        protected void SetStarted(List<Game> games)
        {
            bool flip = false;
            foreach (Game game in games.Where(g => g.Reference == 0 && g.Player2 != null))
            {
                TourPlayer pl1 = game.Player1;
                TourPlayer pl2 = game.Player2;
                if (pl1.Started > pl2.Started || 
                    (pl1.Started == pl2.Started && pl1.StartedSeries > pl2.StartedSeries))
                {
                    game.Player1 = pl2;
                    game.Player2 = pl1;
                }
                else
                {
                    if (pl1.Started == pl2.Started && pl1.StartedSeries == pl2.StartedSeries)
                    {
                        if (flip)
                        {
                            game.Player1 = pl2;
                            game.Player2 = pl1;
                        }
                        flip = !flip;
                    }
                }
            }
        }

        protected TourPlayer First()
        {
            return Players.Count > 0 ? Players[0] : null;
        }

        protected TourPlayer Next(TourPlayer player)
        {
            int idx = Players.IndexOf(player);
            if (idx < 0 || idx + 1 == Players.Count) 
                return null;
            
            return Players[idx + 1];
        }
    }
}
