using System.IO;

namespace SolsaTia
{
    #region Parameters

	// Important Paramter Types (Core)
    public enum ParameterType { Default, Event, Endianess };



    // Declare CSV Command File Types (Core)
    public enum CsvCommandType : byte { Parameter = 0x00, Event = 0x01 };

    #endregion

    #region Messages

    // Define Message Sources, used to select inside codes (Core)
    public enum MessageType { CAN, BDT, DB };


 #endregion

    #region Databases

    //  Define Database Priorities (Core)
    public enum DbPriority { Lowest = 0x00, Normal = 0x01, External = 0x02, Override = 0x03 }


    #endregion
}
