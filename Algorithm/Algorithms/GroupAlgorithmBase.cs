/*
 * Pairs players one score group at a time, with an IGroupAlgorithm strategy supplying the pairing
 * inside each group. Players are walked with First and Next, and each group is the run of players
 * whose Big value stays within the first player's whole-number bracket, rounded up to an even
 * count. SeedGroupManaged pairs a group, widens it by two players whenever it fails, and then
 * recurses into the next group. If a later group cannot be paired, it deletes its own tables and
 * re-pairs everything from its start to the end of the list as one group. Callers take the Bye out
 * with RemoveBye before seeding, put it back with ReturnBye, and reorder the result with
 * SortTables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Algorithm.Structures;
using CommonLogic;

namespace Algorithm.Algorithms
{
    public class GroupAlgorithmBase : AlgorithmBase
    {
        public GroupAlgorithmBase(List<TourPlayer> players) : base(players) { }

        /// <summary>
        /// Remove Bye from list of players
        /// </summary>
        /// <param name="index">position in list of players</param>
        /// <returns>Bye player instance</returns>
        protected TourPlayer RemoveBye(out int index)
        {
            TourPlayer bye = Players.FirstOrDefault(p => p.Bye);
            if (bye == null)
            {
                index = -1;
                return null;
            }
            index = Players.IndexOf(bye);
            Players.Remove(bye);
            return bye;
        }

        /// <summary>
        /// Return Bye player in list of players
        /// </summary>
        /// <param name="bye">Bye player instance</param>
        /// <param name="index">position in list of players</param>
        protected void ReturnBye(TourPlayer bye, int index)
        {
            // A negative index means no Bye was removed, so the player is appended; otherwise it
            // goes back to its original position.
            if (index < 0) Players.Add(bye);
            else Players.Insert(index, bye);
        }

        /// <summary>
        /// Find group size
        /// </summary>
        /// <returns>group size</returns>
        private int FindGroupSize(TourPlayer firstPlayerInGroup)
        {
            TourPlayer thisPlayer = firstPlayerInGroup;
            // start is the fractional part of the first Big. For example, 3.5 gives 0.5, so the
            // threshold mustEqual - start falls to a whole number.
            decimal start = thisPlayer.Big - (int)thisPlayer.Big;
            decimal mustEqual = thisPlayer.Big;
            // check if second player in list will join first group if it is possible
            TourPlayer nextPlayer = Next(thisPlayer);
            // Only the very first player of the list may pull the next player's lower value into
            // its group. With 3.5 followed by 2.5 (a difference of 1), mustEqual becomes 2.5 and
            // the threshold becomes 2.0.
            if (thisPlayer == First() && nextPlayer != null)
            {
                if (thisPlayer.Big - nextPlayer.Big <= 1)
                    mustEqual = nextPlayer.Big;
            }
            
            int groupSize = 0;
            while (thisPlayer != null)
            {
                if (thisPlayer.Big >= (mustEqual - start))
                    groupSize++;
                else
                    break;
                thisPlayer = Next(thisPlayer);
            }
            if (groupSize % 2 > 0) 
                groupSize++;    //even number
            return groupSize;
        }

        /// <summary>
        /// Find first player in next group
        /// </summary>
        private TourPlayer FindFirstPlayerInNextGroup(TourPlayer firstPlayerInGroup, int groupSize)
        {
            TourPlayer result = firstPlayerInGroup;
            // Steps groupSize times along the list; a null result means the group reaches the end
            // of the list.
            for (int i = 0; i < groupSize; i++)
                result = Next(result);
            return result;
        }

        protected bool SeedGroupManaged(List<Game> games, TourPlayer firstPlayerInGroup, ref int table, IGroupAlgorithm algorithm)
        {
            // Records the first table number of this group so backtracking can remove exactly the
            // tables created from here on.
            int actTable = table;
            int groupSize = FindGroupSize(firstPlayerInGroup);
            TourPlayer nextGroupPlayer = FindFirstPlayerInNextGroup(firstPlayerInGroup, groupSize);

            bool result = false;
            while (!result)
            {
                result = algorithm.SeedGroup(games, firstPlayerInGroup, groupSize, ref table);
                if (!result)
                {
                    if (nextGroupPlayer != null)
                    {
                        // Widening by two keeps the group even while pulling in players from the
                        // next group.
                        groupSize += 2;   //increase group
                        nextGroupPlayer = FindFirstPlayerInNextGroup(firstPlayerInGroup, groupSize);
                    }
                    else
                    {
                        // The group already reaches the end of the list and still cannot be
                        // paired.
                        return false;
                    }
                }
            }
            if (nextGroupPlayer == null) 
                return true;
            result = SeedGroupManaged(games, nextGroupPlayer, ref table, algorithm);
            if (!result)
            {
                #region Seed group that should run complicated algorithm to error backward
                TourPlayer host = null;
                TourPlayer guest = null;
                while (DeleteLastTable(games, actTable, ref host, ref guest, ref table)) ;

                int tempGroupSize = 0;
                for (TourPlayer thisPlayer = firstPlayerInGroup; thisPlayer != null; thisPlayer = Next(thisPlayer))
                    tempGroupSize++;
                // Pairs all players from this group's start to the end of the list as one group,
                // as a last resort.
                return algorithm.SeedGroup(games, firstPlayerInGroup, tempGroupSize, ref table);
                #endregion
            }
            return true;
        }

        /// <summary>
        /// Backtracking search over two orderings of the same group. Each unpaired host, taken in
        /// tabHost order, gets the first guest in tabGuest order that is not itself, not yet seeded
        /// and not a previous opponent. The search relies on the Seeded flag to tell paired players
        /// from unpaired ones.
        /// </summary>
        protected bool SeedGroup(List<Game> games, int groupSize, ref int table, TourPlayer[] tabHost, TourPlayer[] tabGuest)
        {
            TourPlayer lastHost = null;
            TourPlayer lastGuest = null;
            int startTable = table;
            while (true)
            {
                #region Find first not seeded player
                int iHost = 0;
                while (iHost < groupSize && tabHost[iHost].Seeded)
                {
                    iHost++;
                }
                #endregion
                if (iHost == groupSize)
                    break;  //all seeded

                #region Find opponent for playerHost
                int iGuest = 0;
                // After a backtrack, the search resumes just past the guest of the removed game,
                // so the same pairing is not tried again.
                if (lastGuest != null)
                {
                    while (iGuest < groupSize && tabGuest[iGuest] != lastGuest)
                    {
                        iGuest++;
                    }
                    iGuest++;
                }
                while (iGuest < groupSize && (tabHost[iHost] == tabGuest[iGuest] ||
                    tabGuest[iGuest].Seeded || tabHost[iHost].Played(tabGuest[iGuest])))
                {
                    iGuest++;
                }
                #endregion
                if (iGuest < groupSize)
                {   // we found opponent
                    games.Add(new Game(tabHost[iHost], tabGuest[iGuest], table));
                    // Clearing these makes the next host's guest search start again from index 0.
                    lastHost = null;
                    lastGuest = null;
                    table++;
                }
                else
                {
                    // Dead end: the last game of this group is removed and its players come back
                    // through lastHost and lastGuest. Failure is reported once nothing above
                    // startTable is left to remove.
                    if (!DeleteLastTable(games, startTable, ref lastHost, ref lastGuest, ref table))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sort games with used players
        /// </summary>
        /// <param name="games">games to sort</param>
        /// <returns>list of sorted games by order players in list</returns>
        protected List<Game> SortTables(List<Game> games)
        {
            TourPlayer player = First();
            var list = new List<Game>();
            foreach (Game game in games)
            {
                // Clears the marks so they can be reused below to record which games have already
                // been placed.
                game.Player1.Seeded = false;
                game.Player2.Seeded = false;
            }
            while (player != null)
            {
                // A game is appended when the first of its two players is reached in list order,
                // and marking both players keeps it from being appended again. With players A, B,
                // C, D and games (C,A) and (B,D), the order becomes (C,A), (B,D).
                if (!player.Seeded && !player.Bye)
                {
                    foreach (Game game in games)
                    {
                        if (game.Player1 == player || game.Player2 == player)
                        {
                            game.Player1.Seeded = true;
                            game.Player2.Seeded = true;
                            list.Add(game);
                        }
                    }
                }
                player = Next(player);
            }
            // Tables are renumbered from 1 in the new order, which replaces any earlier numbers.
            int tableNum = 1;
            foreach (Game game in list)
            {
                game.Table = tableNum++;
            }

            return list;
        }
    }
}
