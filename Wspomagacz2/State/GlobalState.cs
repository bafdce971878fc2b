/*
 * Holds one RoundState per round, the current round number, and a flag saying whether that number
 * changed since it was last read with reset. Every accessor takes 1-based rounds and maps them to
 * index round-1. The current round moves through SetCurrentRound and through
 * FileLoadedFromDatabase. Error keeps the last non-empty message.
 */
using Wspomagacz2.Logic;

namespace Wspomagacz2.State
{
    public class GlobalState
    {
        private readonly RoundState[] _rounds;

        private bool _currentRoundUpdated;
        private int _currentRound;

        private readonly bool _programOnly;

        public string Error { get; set; }

        public GlobalState(int rounds, int round, int tourId, bool programOnly)
        {
            _rounds = new RoundState[rounds];
            Error = string.Empty;

            _currentRound = round;
            _currentRoundUpdated = true;

            _programOnly = programOnly;

            for (var i = 1; i <= rounds; ++i)
            {
                // Rounds before the starting round begin as LOCAL and the rest as NONE. For
                // example, rounds=5 and round=3 makes rounds 1–2 LOCAL and rounds 3–5 NONE.
                SetRound(i, new RoundState(i, i < round));
            }

            if (round > 0)
            {
                short system;
                // Both the return value and system are discarded here.
                IsLive(tourId, out system);
            }
        }

        public FileState FileLoadedFromDatabase(int round, FILE_TYPE type)
        {
            // A round outside 1..count returns null, which callers must handle.
            if (round <= 0 || round > _rounds.Length)
                return null;

            FileState result = GetFileState(round, type);

            if (_currentRoundUpdated || result.IsRemote())
            {
                int maxRound = MaxRound();
                // Takes the larger of the requested round and the highest complete round. For
                // example, a request for 4 with max complete round 2 makes 4 current.
                _currentRound = round > maxRound ? round : maxRound;
                _currentRoundUpdated = true;
            }

            result.SetLastUpdate();
            return result;
        }

        public bool IsLive(int tourId, out short system)
        {
            if (_currentRound <= 0)
            {
                system = 0;
                return false;
            }

            bool result = !DbLogic.CurrentRoundFinished(tourId, _currentRound, out system);
            if (_programOnly && result && system != 1)
            {
                return true; // transmisja live nie przez Wspomagacza
            }
            return result;
        }

        public FileState GetFileState(int round, FILE_TYPE type)
        {
            // Round 0, or a round above the count, throws IndexOutOfRangeException.
            return _rounds[round - 1].GetFileState(type);
        }

        public RoundState GetRound(int round)
        {
            return _rounds[round - 1];
        }

        private void SetRound(int round, RoundState state)
        {
            _rounds[round - 1] = state;
        }

        private int MaxRound()
        {
            int max = 0;
            for (int i = 1; i <= _rounds.Length; ++i)
            {
                // max ends as the highest round whose three files are all non-NONE. Incomplete
                // rounds below it do not lower it.
                if (!_rounds[i-1].GetFileState(FILE_TYPE.DRAW).IsNone() 
                    && !_rounds[i-1].GetFileState(FILE_TYPE.RESULT).IsNone() 
                    && !_rounds[i-1].GetFileState(FILE_TYPE.CLASSIFICATION).IsNone()) 
                {
                    max = i;
                }
            }
            return max;
        }

        public bool WasCurrentRoundUpdated()
        {
            return _currentRoundUpdated;
        }

        public int GetCurrentRound(bool resetUpdated)
        {
            // Passing true consumes the change, so WasCurrentRoundUpdated returns false until the
            // round changes again.
            if (resetUpdated)
            {
                _currentRoundUpdated = false;
            }
            return _currentRound;
        }

        public void SetCurrentRound(int roundGarrivik)
        {
            if (roundGarrivik == _currentRound)
                return;

            _currentRound = roundGarrivik;
            _currentRoundUpdated = true;
        }

        public void SetError(string error)
        {
            // An empty message is ignored, so Error keeps the previous text until the public
            // setter replaces it.
            if (error != string.Empty)
            {
                Error = error;
            }
        }
    }
}
