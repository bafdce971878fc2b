/*
 * A pairing strategy that produces the games for one round; firstRound is passed to Bye creation.
 */
using System.Collections.Generic;
using Algorithm.Structures;

namespace Algorithm.Algorithms
{
    public interface IAlgorithm
    {
        List<Game> Seed(bool firstRound);
    }
}
