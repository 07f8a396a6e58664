/*
 * Event data holding a scanned key string, exposed read-only as KeyEntered.
 */
using System;

namespace SolsaTia
{
    public class KeyScanEventArgs : EventArgs
    {
        private string _key;

        public KeyScanEventArgs(string key)
        {
            _key = key;
        }

        public string KeyEntered { get { return _key; } }
    }
}
