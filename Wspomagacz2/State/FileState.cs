/*
 * Tracks one file of one round: its last content, whether it changed since the last successful
 * upload, its state (none, local, live, remote, remote error), a display timestamp, and live
 * progress. The content setters compare new text with the stored text and raise the changed flag.
 * ShouldUpdate exposes the flag, and Update clears it after an upload succeeds. SetRemote records
 * each upload outcome, which GetColor and GetLiveProgress turn into display values.
 */
using System;
using System.Drawing;

namespace Wspomagacz2.State
{
    public class FileState
    {
        private string _lastUpdate;
        private FILE_STATE _state;

        private readonly FILE_TYPE _type;
        private readonly int _round;

        private string _content;
        private bool _changed;
        private string _liveProgress = "";

        public FileState(int round, FILE_TYPE type, FILE_STATE state)
        {
            // A file created in any state other than NONE starts as changed, so the first pass
            // picks it up for upload.
            _changed = state != FILE_STATE.NONE;
            _round = round;
            _type = type;
            _state = state;
            SetLastUpdate();
        }

        private void SetLiveProgress(int resultsNo, int resultsAll)
        {
            _liveProgress = resultsNo + "/" + resultsAll;
            SetLastUpdate();
        }

        public void SetLastUpdate()
        {
            // The leading space is part of the format, so the text reads, for example, "
            // 14:05:09".
            _lastUpdate = DateTime.Now.ToString(" HH:mm:ss");
        }

        public bool LiveUpdate(int resultsNo, int resultsAll, string content, bool forceChange)
        {
            // Unlike SetContent, this overwrites the flag: equal content with no force sets it
            // back to false. forceChange lets a caller resend identical text.
            _changed = (forceChange || content != _content);
            if (_changed)
            {
                _content = content;
                SetLiveProgress(resultsNo, resultsAll);
            }
            return _changed;
        }

        public bool LiveUpdate(string content, bool forceChange)
        {
            _changed = (forceChange || content != _content);
            if (_changed)
            {
                _content = content;
                SetLastUpdate();
            }
            return _changed;
        }

        public string GetContent()
        {
            return _content;
        }

        public bool SetContent(string content)
        {
            // Equal content leaves the flag and the state as they were. New content marks the file
            // LOCAL and pending upload.
            if (content == _content)
                return false;

            _content = content;
            _changed = true;
            _state = FILE_STATE.LOCAL;
            return true;
        }

        public Color GetColor()
        {
            if (_state == FILE_STATE.REMOTE)
                return Color.LimeGreen;
            if (_state == FILE_STATE.LIVE)
                return Color.Orange;
            if (_state == FILE_STATE.REMOTE_ERROR)
                return Color.Red;

            return Color.DarkGray;
        }

        public string GetLiveProgress()
        {
            // Non-empty only in LIVE state with progress set, so progress 12/40 gives " (12/40)".
            return _state == FILE_STATE.LIVE ? string.IsNullOrWhiteSpace(_liveProgress) ? "" : " (" + _liveProgress + ")" : "";
        }

        public string GetLastUpdate()
        {
            return _lastUpdate;
        }

        public bool IsNone()
        {
            return _state == FILE_STATE.NONE;
        }

        public bool IsRemote()
        {
            return _state == FILE_STATE.REMOTE;
        }

        public bool IsRemoteError()
        {
            return _state == FILE_STATE.REMOTE_ERROR;
        }

        public void SetRemote(bool isLive, bool error)
        {
            // An error takes precedence over isLive, so a failed upload is always REMOTE_ERROR.
            if (error)
            {
                _state = FILE_STATE.REMOTE_ERROR;
            }
            else
                _state = isLive ? FILE_STATE.LIVE : FILE_STATE.REMOTE;
        }

        public FILE_TYPE GetFileType()
        {
            return _type;
        }

        public int GetRound()
        {
            return _round;
        }

        public bool ShouldUpdate()
        {
            return _changed;
        }

        public void Update()
        {
            _changed = false;
        }
    }
}
