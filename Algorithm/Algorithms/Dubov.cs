/*
 * Seeds a round group by group. The bye player, if any, is chosen and taken out of the list with
 * RemoveBye, and SeedGroupManaged drives the pairing with this object as the group seeder. The bye
 * player is then handed back with its stored index through ReturnBye. Each group is ordered twice,
 * by an ARO value and by Rank, and both orders go to the SeedGroup overload.
 */
using System.Collections.Generic;
using Algorithm.Structures;

namespace Algorithm.Algorithms
{
    public class Dubov : GroupAlgorithmBase, IAlgorithm, IGroupAlgorithm
    {
        public Dubov(List<TourPlayer> players) : base(players)
        {
        }

        public List<Game> Seed(bool firstRound)
        {
            List<Game> games = new List<Game>(Players.Count / 2 + 1);

            CreateBye(firstRound);

            int byeElem = -1;
            TourPlayer bye = RemoveBye(out byeElem);

            int tableNum = 1;
            
            bool allOk = SeedGroupManaged(games, First(), ref tableNum, this);

            if (bye != null)
            {
                ReturnBye(bye, byeElem);
            }

            // If group seeding fails, the games made so far are returned without table sorting, a
            // bye game or a starting order.
            if (allOk)
            {
                games = SortTables(games);

                AddBye(games);
                SetStarted(games);
            }
            return games;
        }

        /// <summary>
        /// The group is the groupSize players from firstPlayerInGroup onward in list order, so at
        /// least that many must follow it in Players.
        /// </summary>
        public bool SeedGroup(List<Game> games, TourPlayer firstPlayerInGroup, int groupSize, ref int table)
        {
            TourPlayer[] byAro = new TourPlayer[groupSize];
            TourPlayer[] byRank = new TourPlayer[groupSize];
            
            SortGroupByAro(firstPlayerInGroup, groupSize, byAro);
            SortGroupByRank(firstPlayerInGroup, groupSize, byRank);

            return SeedGroup(games, groupSize, ref table, byAro, byRank);
        }

        /// <summary>
        /// Selection sort into table by ascending ARO, with ties broken by lower Rank and then
        /// higher StartNr; each pass rescans the group and skips players already placed. ARO is
        /// (Scalps - (Big - (Games - Big) - GamesPaused) * 50) / Games, so Scalps 600, Games 4, Big
        /// 3 and GamesPaused 0 give (600 - 100) / 4 = 125.
        /// </summary>
        void SortGroupByAro(TourPlayer first, int groupSize, TourPlayer[] table)
        {
            int chosen = 0;

            decimal minAro = 0;
            decimal minRank = 0;
            int minNr = 0;

            while (chosen < groupSize)
            {
                minAro = 1000000001;
                TourPlayer player = first;

                for (int i = 0; i < groupSize; i++)
                {
                    // Players with no games get 1000000000, which sorts them after everyone else;
                    // the per-pass start of 1000000001 still lets them be picked.
                    decimal newAro = player.Games > 0 ?  
                        (player.Scalps - ( player.Big - (player.Games - player.Big) - player.GamesPaused) * 50.00m) / player.Games : 
                        1000000000;
                    
                    if (newAro < minAro || (newAro == minAro && player.Rank < minRank) || 
                        (newAro == minAro && player.Rank == minRank && player.StartNr > minNr))
                    {
                        //Exclude already chosen
                        bool exclude = false;
                        for (int j = 0; j < chosen; j++)
                        {
                            if (table[j] == player)
                            {
                                exclude = true;
                                break;
                            }
                        }
                        if (!exclude)
                        {
                            minAro = newAro;
                            minRank = player.Rank;
                            minNr = player.StartNr;
                            table[chosen] = player;
                        }
                    }
                    player = Next(player);
                }
                chosen++;
            }
        }

        /// <summary>
        /// Same selection sort by descending Rank, with ties broken by higher ARO and then lower
        /// StartNr.
        /// </summary>
        void SortGroupByRank(TourPlayer first, int groupSize, TourPlayer[] table)
        {
            int chosen = 0;

            decimal minRank = 0;
            decimal minAro = 0;
            int minNr = 0;
            
            while (chosen < groupSize)
            {
                // Reset below any rank of 0 or more, so the first unplaced player can be taken in
                // each pass.
                minRank = -1;
                TourPlayer player = first;

                for (int i = 0; i < groupSize; i++)
                {
                    decimal newAro = player.Games > 0 ? 
                        (player.Scalps - ( player.Big - (player.Games - player.Big) - player.GamesPaused) * 50.00m) / player.Games : 
                        1000000000;

                    if (player.Rank > minRank || (player.Rank == minRank && newAro > minAro) ||
                        (player.Rank == minRank && newAro == minAro && player.StartNr < minNr))
                    {
                        //Exclude already chosen
                        bool exclude = false;
                        for (int j = 0; j < chosen; j++)
                        {
                            if (table[j] == player)
                            {
                                exclude = true;
                                break;
                            }
                        }
                        if (!exclude)
                        {
                            minRank = player.Rank;
                            minAro = newAro;
                            minNr = player.StartNr;
                            table[chosen] = player;
                        }
                    }
                    player = Next(player);
                }
                chosen++;
            }
        }
    }
}
