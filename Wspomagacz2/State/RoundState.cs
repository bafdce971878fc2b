/*
 * Creates and holds the draw, result and classification states of one round, keyed by type. They
 * start LOCAL when the round is already in the database and NONE otherwise.
 */
using System.Collections.Generic;

namespace Wspomagacz2.State
{
    public class RoundState
    {
        private readonly Dictionary<FILE_TYPE, FileState> _states;

        public RoundState(int round, bool inDatabase)
        {
            _states = new Dictionary<FILE_TYPE, FileState>();

            CreateFileState(round, FILE_TYPE.DRAW, inDatabase);
            CreateFileState(round, FILE_TYPE.RESULT, inDatabase);
            CreateFileState(round, FILE_TYPE.CLASSIFICATION, inDatabase);
        }

        private void CreateFileState(int round, FILE_TYPE type, bool inDatabase)
        {
            FILE_STATE initState = inDatabase ? FILE_STATE.LOCAL : FILE_STATE.NONE;
            _states[type] = new FileState(round, type, initState);
        }

        public FileState GetFileState(FILE_TYPE type)
        {
            // A type other than these three throws KeyNotFoundException.
            return _states[type];
        }
    }
}
