/*
 * Ranking criteria whose numbers differ from the stored database codes.
 */
namespace CommonLogic {
    public enum CRIT
    {
        BIG = 0,
        ROZNICA = 1, 
        SKALPY = 2,
        RANK = 3, 
        SCORE = 4,
        STARTNR = 5,
        EMPTY = 6
    };
}
