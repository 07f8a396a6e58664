/*
 * Carries no data; it only signals ThemeDefinition.ThemeEvent.
 */
using System;

namespace SolsaTia
{
    public class ThemeEventArgs : System.EventArgs
    {
        public ThemeEventArgs()
        {

        }
    }
}
