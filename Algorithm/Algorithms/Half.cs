/*
 * Splits each score group into halves and pairs top against bottom, through GroupAlgorithmBase's
 * group management and backtracking. Seed creates the Bye, keeps it out of the list while groups
 * are paired, and then restores it at its old position. Only after a successful pairing are games
 * sorted, the Bye game added and the games marked started; on failure the list is returned without
 * those steps.
 */
using System;
using System.Collections.Generic;
using Algorithm.Structures;
using CommonLogic;

namespace Algorithm.Algorithms
{
    public class Half : GroupAlgorithmBase, IAlgorithm, IGroupAlgorithm
    {
        public Half(List<TourPlayer> players) : base(players) { }

        #region IAlgorithm

        public List<Game> Seed(bool firstRound)
        {
            // Capacity covers half the players plus one slot for a Bye game.
            var games = new List<Game>((Players.Count / 2) + 1);
            
            // The Bye is created first so that RemoveBye can find it and keep it out of group
            // pairing.
            CreateBye(firstRound);

            int indexInList;
            TourPlayer bye = RemoveBye(out indexInList);
            int tableNum = 1;
            bool result = SeedGroupManaged(games, First(), ref tableNum, this);
            if (bye != null)
                ReturnBye(bye, indexInList);
            if (result)
            {
                games = SortTables(games);
                AddBye(games);
                SetStarted(games);
            }
            return games;
        }

        #endregion

        #region IGroupAlgorithm

        public bool SeedGroup(List<Game> games, TourPlayer firstPlayerInGroup, int groupSize, ref int table)
        {
            var firstHalf = new TourPlayer[groupSize];
            var secondHalf = new TourPlayer[groupSize];

            // Hosts keep list order, while guests are the same players rotated by half a group.
            PrepareFirstHalf(firstPlayerInGroup, groupSize, firstHalf);
            PrepareSecondHalf(firstPlayerInGroup, groupSize, secondHalf);

            return SeedGroup(games, groupSize, ref table, firstHalf, secondHalf);
        }

        private void PrepareFirstHalf(TourPlayer first, int groupSize, TourPlayer[] table)
        {
            TourPlayer player = first;
            for (int i = 0; i < groupSize; i++)
            {
                table[i] = player;
                player = Next(player);
            }
        }

        private void PrepareSecondHalf(TourPlayer first, int groupSize, TourPlayer[] table)
        {
            TourPlayer player = first;
            // With groupSize 4 and players P1 to P4, indexes 2 and 3 get P1 and P2, then indexes 0
            // and 1 get P3 and P4, giving [P3, P4, P1, P2]. P1's first candidate is therefore P3.
            for (int i = groupSize / 2; i < groupSize; i++)
            {
                table[i] = player;
                player = Next(player);
            }
            for (int i = 0; i < groupSize / 2; i++)
            {
                table[i] = player;
                player = Next(player);
            }
        }
        #endregion

    }
}
