using System;

namespace SolsaTia
{
    /// <summary>
    /// Product identifier codes.
    /// </summary>
    public enum ProductId
    {
        /// <summary>
        /// None
        /// </summary>
        NONE = 0,

        /// <summary>
        /// Central panel Interface Only
        /// </summary>
        CPIO = 1,

        /// <summary>
        /// CP750
        /// </summary>
        CP750 = 2,

        /// <summary>
        /// CP600
        /// </summary>
        CP600 = 3,

        /// <summary>
        /// CPTI
        /// </summary>
        CPTI = 8,

        /// <summary>
        /// CP620
        /// </summary>
        CP620 = 10,

        /// <summary>
        /// CP640C
        /// </summary>
        CP640C = 32,

        /// <summary>
        /// Each member carries an explicit value, so a code stays the same when members are added,
        /// removed or moved; only the number counts, never the position. Declaration order already
        /// differs from numeric order, with REGION at 65535 placed before CPTI850 at 16, so sorting
        /// or iterating this enum gives a different sequence from the listing here. Two members
        /// sharing a value would both parse to the first name, so a new member needs a number not
        /// yet used. CP800C takes 33, the code after CP640C's 32.
        /// </summary>
        CP800C = 33,

        /// <summary>
        /// CPIO v2 region codes
        /// </summary>
        REGION = 65535,

        /// <summary>
        /// CPTI850
        /// </summary>
        CPTI850 = 16,

        /// <summary>
        /// CP850
        /// </summary>
        CP850 = 17,

        /// <summary>
        /// LED_DISPLAY
        /// </summary>
        LED_DISPLAY = 18,

        /// <summary>
        /// The tree gives no codes for the members below, so each takes the next free number of
        /// its range: 19 and 20 after LED_DISPLAY, 34 to 37 after CP800C.
        /// </summary>
        CP260 = 19,

        CP260SB = 20,

        CP900 = 34,

        CP1000 = 35,

        LC40 = 36,

        LC45 = 37,
    }

    /// <summary>
    /// States for status of the update process
    /// </summary>
    public enum UpdateStatus
    {
        /// <summary>
        /// Initial value of the status - unknown
        /// </summary>
        UPDATE_STATUS_UNKNOWN = 0,

        /// <summary>
        /// Instead of CP product
        /// </summary>
        UPDATE_STATUS_NOTSUPPORTED = 1,

        /// <summary>
        /// Try to detect the panel
        /// </summary>
        UPDATE_STATUS_DETECTING = 2,

        /// <summary>
        /// Not detected panel
        /// </summary>
        UPDATE_STATUS_NOTDETECTED = 3,

        /// <summary>
        /// Detected panel
        /// </summary>
        UPDATE_STATUS_DETECTED = 4,

        /// <summary>
        /// Exception during to detect a panel
        /// </summary>
        UPDATE_STATUS_EXCEPTION = 5,

        /// <summary>
        /// Start and initialisation of the update process
        /// </summary>
        UPDATE_STATUS_STARTING = 6,

        /// <summary>
        /// All done
        /// </summary>
        UPDATE_STATUS_OKAY = 7,

        /// <summary>
        /// Timeout has been exceeded
        /// </summary>
        UPDATE_STATUS_TIMEOUT = 8,

        /// <summary>
        /// Something failed
        /// </summary>
        UPDATE_STATUS_FAILED = 9,

        /// <summary>
        /// Update is in progress
        /// </summary>
        UPDATE_STATUS_PROGRESS = 10,

        /// <summary>
        /// It should wait
        /// </summary>
        UPDATE_STATUS_WAIT = 11
    }
}
