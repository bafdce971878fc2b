/*
 * Per-group pairing step: it appends games for groupSize players starting at firstPlayerInGroup,
 * advances table, and returns false when no pairing exists.
 */
using System.Collections.Generic;
using Algorithm.Structures;

namespace Algorithm.Algorithms
{
    public interface IGroupAlgorithm
    {
        bool SeedGroup(List<Game> games, TourPlayer firstPlayerInGroup, int groupSize, ref int table);
    }
}
