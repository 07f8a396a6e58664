/*
 * Event data holding the confirmed key text, exposed read-only as KeyEntered.
 */
using System;

namespace SolsaTia
{
    public class KeyConfirmedEventArgs : EventArgs
    {
        private string _key;

        public KeyConfirmedEventArgs(string key)
        {
            _key = key;
        }

        public string KeyEntered { get { return _key; } }
    }
}
