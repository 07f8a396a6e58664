/*
 * Holds three shared background colors in public static fields and raises the static ThemeEvent
 * after ColorChangePrimary or ColorChange stores new values; assigning the fields directly raises
 * nothing.
 */
using System;
using System.Drawing;

namespace SolsaTia
{
    public static class ThemeDefinition
    {
        public static event EventHandler<ThemeEventArgs> ThemeEvent;
        public static Color BackgroundPrimary = Color.DimGray;
        public static Color BackgroundSecondary = Color.SteelBlue;
        public static Color BackgroundWidget = Color.White;

        public static void ColorChangePrimary(Color color)
        {
            BackgroundPrimary = color;

            if (ThemeEvent != null)
            {
                // Sender is null and the args carry no data, so handlers read the static fields.
                ThemeEvent(null, new ThemeEventArgs());
            }
        }

        public static void ColorChange(Color primary, Color secondary, Color widget)
        {
            BackgroundPrimary = primary;
            BackgroundSecondary = secondary;
            BackgroundWidget = widget;

            if (ThemeEvent != null)
            {
                ThemeEvent(null, new ThemeEventArgs());
            }

        }
    }
}
