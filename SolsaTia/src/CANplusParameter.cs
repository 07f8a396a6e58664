using System;

namespace SolsaTia
{
    /// <summary>
    /// A device parameter held as raw target bytes. ConvertEndian decides whether bytes are
    /// reversed between host order and target order on every get and set.
    /// </summary>
    public class Parameter
    {             
        private readonly IVerification _verification;
        private Byte[] m_aTargetRawBytes;
        private bool m_bIsEnabled;

        //Constructor
        public Parameter(ParameterId parameterid, ParameterGroupId parametergroupid, UInt32 TargetAddress, UInt32 TargetNoOfBytes)
            : this(parameterid, parametergroupid, TargetAddress, TargetNoOfBytes, false, null)
        {
        }

        public Parameter(ParameterId parameterid, ParameterGroupId parametergroupid, UInt32 TargetAddress, UInt32 TargetNoOfBytes, bool bIsReadOnly)
            : this(parameterid, parametergroupid, TargetAddress, TargetNoOfBytes, bIsReadOnly, null)
        {
        }

        public Parameter(ParameterId parameterid, ParameterGroupId parametergroupid, UInt32 TargetAddress, UInt32 TargetNoOfBytes, bool bIsReadOnly, bool bIsLittleEndian)
            : this(parameterid, parametergroupid, TargetAddress, TargetNoOfBytes, bIsReadOnly, bIsLittleEndian, null)
        {
        }

        public Parameter(ParameterId parameterid, ParameterGroupId parametergroupid, UInt32 TargetAddress, UInt32 TargetNoOfBytes, bool bIsReadOnly, IVerification ParameterVerifyImpl)
        {
            ParameterId = parameterid;
            GroupId = parametergroupid;
            this.TargetAddress = TargetAddress;
            this.TargetNoOfBytes = TargetNoOfBytes;
            m_aTargetRawBytes = new byte[this.TargetNoOfBytes];
            m_bIsEnabled = true;
            ReadOnly = bIsReadOnly;
            Modified = false;
            _verification = ParameterVerifyImpl;
            ConvertEndian = false;
            // With no byte order given, the target is taken as big-endian, so the bytes are
            // reversed on little-endian hosts.
            if (BitConverter.IsLittleEndian)
            {
                ConvertEndian = true;
            }
        }

        /// <summary>
        /// Constructor for event parameters. TargetAddress and ReadOnly are not set here, so they
        /// keep their defaults of 0 and false.
        /// </summary>
        public Parameter(ParameterId parameterid, ParameterGroupId parametergroupid, UInt32 TargetNoOfBytes, bool bIsEvent, byte bEventNumber, byte bEventParamter, IVerification ParameterVerifyImpl)
        {
            ParameterId = parameterid;
            GroupId = parametergroupid;
            TargetAddress = TargetAddress;
            this.TargetNoOfBytes = TargetNoOfBytes;
            m_aTargetRawBytes = new byte[this.TargetNoOfBytes];
            EventNumber = EventNumber;
            Event = bIsEvent;
            m_bIsEnabled = true;
            Modified = false;

            //Additions
            Event = bIsEvent;
            EventNumber = bEventNumber;
            EventParameter = bEventParamter;

            _verification = ParameterVerifyImpl;
            ConvertEndian = false;
            if (BitConverter.IsLittleEndian)
            {
                ConvertEndian = true;
            }
        }

        public Parameter(ParameterId parameterid, ParameterGroupId parametergroupid, UInt32 TargetAddress, UInt32 TargetNoOfBytes, bool bIsReadOnly, bool bIsLittleEndian, IVerification ParameterVerifyImpl)
        {
            ParameterId = parameterid;
            GroupId = parametergroupid;
            this.TargetAddress = TargetAddress;
            this.TargetNoOfBytes = TargetNoOfBytes;
            m_aTargetRawBytes = new byte[this.TargetNoOfBytes];
            m_bIsEnabled = true;
            ReadOnly = bIsReadOnly;
            Modified = false;
            _verification = ParameterVerifyImpl;
            ConvertEndian = false;
            // The bytes are reversed only when host order and target order differ.
            if (BitConverter.IsLittleEndian != bIsLittleEndian)
            {
                ConvertEndian = true;
            }
        }

        public ParameterGroupId GroupId { get; private set; }

        public ParameterId ParameterId { get; private set; }

        public UInt32 TargetAddress { get; private set; }

        public UInt32 TargetNoOfBytes { get; private set; }

        /// <summary>
        /// Reads as true only when enabled and not read-only, so a read-only parameter is never
        /// reported enabled.
        /// </summary>
        public bool Enabled
        {
            get { 
                bool bReturn = false;
                if (m_bIsEnabled && !ReadOnly)
                {
                    bReturn = true;
                }
                return bReturn;
            }
            set { m_bIsEnabled = value; }
        }

        public bool ReadOnly { get; set; }

        public bool Modified { get; set; }

        public bool Event { get; set; }

        public byte EventParameter { get; set; }

        public byte EventNumber { get; set; }

        public bool ConvertEndian { get; set; }

        /// <summary>
        /// The display text is looked up from resources by the parameter id name.
        /// </summary>
        public override string ToString() 
        {
            return FactoryResources.ResourceString(ParameterId.ToString());
        }

        /// <summary>
        /// Generic forms that call the typed overload for T.
        /// </summary>
        public void GetRawValueAs<T>(out T Value)
        {
            object[] arguments = { null };
            GetType().GetMethod("GetRawValueAs", new Type[] { typeof(T).MakeByRefType() }).Invoke(this, arguments);
            Value = (T)arguments[0];
        }

        public void SetRawValueFrom<T>(T Value)
        {
            GetType().GetMethod("SetRawValueFrom", new Type[] { typeof(T) }).Invoke(this, new object[] { Value });
        }

        public void GetRawValueAs(out Boolean Value)
        {
            Value = (m_aTargetRawBytes[0] != 0);
        }

        /// <summary>
        /// All setters do nothing when ReadOnly is set. Only clearing the flag runs verification,
        /// and it does so before Modified is set.
        /// </summary>
        public void SetRawValueFrom(Boolean Value)
        {
            if (!ReadOnly)
            {
                if (Value)
                {
                    if (m_aTargetRawBytes[0] != 1)
                    {
                        m_aTargetRawBytes[0] = 1;
                        Modified = true;
                    }
                }
                else
                {
                    if (m_aTargetRawBytes[0] != 0)
                    {
                        m_aTargetRawBytes[0] = 0;
                        this.Verify();
                        Verification.VerifyAllParameters();
                        Modified = true;
                    }
                }
            }
        }

        public void GetRawValueAs(out Char Value)
        {
            try
            {
                Byte[] temp = new Byte[1];
                // CopyTo throws unless the raw buffer has exactly one byte, so wider parameters
                // read the fallback value.
                m_aTargetRawBytes.CopyTo(temp, 0);
                Value = (char)temp[0];
            }
            catch
            {
                Value = (char)'0';
            }
        }

        public void SetRawValueFrom(Char Value)
        {
            if (!ReadOnly)
            {
                if (m_aTargetRawBytes[0] != (byte)Value)
                {
                    m_aTargetRawBytes[0] = (Byte)Value;
                    Modified = true;
                }
            }
        }

        public void GetRawValueAs(out Byte Value)
        {
            try
            {
                Byte[] temp = new Byte[1];
                m_aTargetRawBytes.CopyTo(temp, 0);
                Value = temp[0];
            }
            catch
            {
                Value = 0;
            }
        }
  
        public void SetRawValueFrom(Byte Value)
        {
            if (!ReadOnly)
            {
                if (m_aTargetRawBytes[0] != Value)
                {
                    m_aTargetRawBytes[0] = Value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Reversing the whole buffer means a buffer longer than 2 bytes reads its last two target
        /// bytes.
        /// </summary>
        public void GetRawValueAs(out Int16 Value)
        {
            try
            {
                Byte[] temp = new Byte[m_aTargetRawBytes.GetLength(0)];
                m_aTargetRawBytes.CopyTo(temp, 0);
               
                if (ConvertEndian)
                {
                    Array.Reverse(temp);
                }

                Value = BitConverter.ToInt16(temp, 0); 
            }
            catch
            {
                Value = 0;
            }
        }

        public void SetRawValueFrom(Int16 Value)
        {
            if (!ReadOnly)
            {
                Byte[] retarray = BitConverter.GetBytes(Value);
                if (ConvertEndian)
                {
                    Array.Reverse(retarray);
                }
                // This compares array references, and GetBytes always gives a new array, so every
                // set marks Modified and takes on the new 2-byte width.
                if (m_aTargetRawBytes != retarray)
                {
                    m_aTargetRawBytes = retarray;
                    Modified = true;
                }
            }
        }

        public void GetRawValueAs(out UInt16 Value)
        {
            try 
            {
                Byte[] temp = new Byte[m_aTargetRawBytes.GetLength(0)];
                m_aTargetRawBytes.CopyTo(temp, 0);
                if (ConvertEndian)
                {
                    Array.Reverse(temp);
                }

                Value = BitConverter.ToUInt16(temp, 0); 
            }
            catch
            {
                Value = 0;
                // Recovers an unreadable buffer by writing zero, so it leaves a 2-byte buffer
                // behind. Nothing happens if the parameter is read-only.
                if (!ReadOnly)
                {
                    m_aTargetRawBytes = new Byte[2];
                    Modified = true;
                }
            }
        }

        public void SetRawValueFrom(UInt16 Value)
        {
            if (!ReadOnly)
            {
                Byte[] retarray = BitConverter.GetBytes(Value);
                if (ConvertEndian)
                {
                    Array.Reverse(retarray);
                }
                UInt16 Test;
                // Unlike the other setters, this one compares values, so setting the current value
                // leaves Modified unchanged.
                GetRawValueAs(out Test);
                if (Test != Value)
                {
                    m_aTargetRawBytes = retarray;
                    Modified = true;
                }
            }
        }

        public void GetRawValueAs(out Int32 Value)
        {
            try
            {
                Byte[] temp = new Byte[m_aTargetRawBytes.GetLength(0)];
                m_aTargetRawBytes.CopyTo(temp, 0);
                if (ConvertEndian)
                {
                    Array.Reverse(temp);
                }
                // A 3-byte value is padded with a zero high byte to make four bytes. Example:
                // target 01 02 03, reversed to 03 02 01 00, reads as 0x010203.
                if (temp.Length == 3)
                {
                    temp = new byte[] { temp[0], temp[1], temp[2], 0 };
                }
                // A 2-byte buffer reads as an unsigned 16-bit value. Example: target 43 21 gives
                // 0x4321.
                if (temp.Length == 2)
                {
                    Value = BitConverter.ToUInt16(temp, 0);
                }
                else
                {
                    Value = BitConverter.ToInt32(temp, 0);
                }
        
               
            }
            catch
            {
                Value = 0;
            }
        }

        public void SetRawValueFrom(Int32 Value)
        {
            if (!ReadOnly)
            {
                Byte[] retarray = BitConverter.GetBytes(Value);
                if (ConvertEndian)
                {
                    Array.Reverse(retarray);
                }
                if (m_aTargetRawBytes != retarray)
                {
                    m_aTargetRawBytes = retarray;
                    Modified = true;
                }
            }
        }

        public void GetRawValueAs(out UInt32 Value)
        {
            try
            {
                Byte[] temp = new Byte[m_aTargetRawBytes.GetLength(0)];
                m_aTargetRawBytes.CopyTo(temp, 0);
                if (ConvertEndian)
                {
                    Array.Reverse(temp);
                }

                Value = BitConverter.ToUInt32(temp, 0);
            }
            catch
            {
                Value = 0;
            }
        }

        public void SetRawValueFrom(UInt32 Value)
        {
            if (!ReadOnly)
            {
                Byte[] retarray = BitConverter.GetBytes(Value);
                if (ConvertEndian)
                {
                    Array.Reverse(retarray);
                }
                if (m_aTargetRawBytes != retarray)
                {
                    m_aTargetRawBytes = retarray;
                    Modified = true;
                }
            }
        }

        public void GetRawValueAs(out Int64 Value)
        {
            try 
            {
                Byte[] temp = new Byte[m_aTargetRawBytes.GetLength(0)];
                m_aTargetRawBytes.CopyTo(temp, 0);
                if (ConvertEndian)
                {
                    Array.Reverse(temp);
                }

                // Buffers other than 8 bytes read only the first four bytes after reversal.
                if (temp.Length == 8)
                {
                    Value = BitConverter.ToInt64(temp, 0);
                }
                else
                {
                    Value = BitConverter.ToInt32(temp, 0);
                }
            }
            catch
            {
                Value = 0;
            }
        }

        public void SetRawValueFrom(Int64 Value)
        {
            if (!ReadOnly)
            {
                Byte[] retarray = BitConverter.GetBytes(Value);
                if (ConvertEndian)
                {
                    Array.Reverse(retarray);
                }
                if (m_aTargetRawBytes != retarray)
                {
                    m_aTargetRawBytes = retarray;
                    Modified = true;
                }
            }
        }

        public void GetRawValueAs(out UInt64 Value)
        {
            try 
            {
                Byte[] temp = new Byte[m_aTargetRawBytes.GetLength(0)];
                m_aTargetRawBytes.CopyTo(temp, 0);
                if (ConvertEndian)
                {
                    Array.Reverse(temp);
                }

                if (temp.Length == 8)
                {
                    Value = BitConverter.ToUInt64(temp, 0);
                }
                else
                {
                    Value = BitConverter.ToUInt32(temp, 0);
                }
            }
            catch
            {
                Value = 0;
            }
        }

        public void SetRawValueFrom(UInt64 Value)
        {
            if (!ReadOnly)
            {
                Byte[] retarray = BitConverter.GetBytes(Value);
                if (ConvertEndian)
                {
                    Array.Reverse(retarray);
                }
                if (m_aTargetRawBytes != retarray)
                {
                    m_aTargetRawBytes = retarray;
                    Modified = true;
                }
            }
        }

        public void GetRawValueAs(out Single Value)
        {
            try
            {
                Byte[] temp = new Byte[m_aTargetRawBytes.GetLength(0)];
                m_aTargetRawBytes.CopyTo(temp, 0);
                if (ConvertEndian)
                {
                    Array.Reverse(temp);
                }

                Value = BitConverter.ToSingle(temp, 0);
            }
            catch
            {
                Value = 0;
            }
        }

        public void SetRawValueFrom(Single Value)
        {
            if (!ReadOnly)
            {
                Byte[] retarray = BitConverter.GetBytes(Value);
                if (ConvertEndian)
                {
                    Array.Reverse(retarray);
                }
                if (m_aTargetRawBytes != retarray)
                {
                    m_aTargetRawBytes = retarray;
                    Modified = true;
                }
            }
        }

        public void GetRawValueAs(out double Value)
        {
            try
            {
                Byte[] temp = new Byte[m_aTargetRawBytes.GetLength(0)];
                m_aTargetRawBytes.CopyTo(temp, 0);
                if (ConvertEndian)
                {
                    Array.Reverse(temp);
                }

                Value = BitConverter.ToDouble(temp, 0);
            }
            catch
            {
                Value = 0;
            }
        }

        public void SetRawValueFrom(double Value)
        {
            if (!ReadOnly)
            {
                Byte[] retarray = BitConverter.GetBytes(Value);
                if (ConvertEndian)
                {
                    Array.Reverse(retarray);
                }
                if (m_aTargetRawBytes != retarray)
                {
                    m_aTargetRawBytes = retarray;
                    Modified = true;
                }
            }
        }

        public void GetRawValueAs(out Byte[] aValue)
        {
            try
            {
                aValue = new Byte[m_aTargetRawBytes.GetLength(0)];
                m_aTargetRawBytes.CopyTo(aValue, 0);
            }
            catch
            {
                aValue = new Byte[1];
            }
        }

        /// <summary>
        /// bChanged is true when the lengths match and every byte is equal; in that case the array
        /// is kept and Modified is left alone. Otherwise the caller's array is stored as given.
        /// </summary>
        public void SetRawValueFrom(Byte[] Value)
        {
            if (!ReadOnly)
            {
                Boolean bChanged = true;

                if (m_aTargetRawBytes.Length == Value.Length)
                {
                    for (int x = 0; x < Value.Length; x++)
                    {
                        if (m_aTargetRawBytes[x] != Value[x])
                        {
                            bChanged = false;
                            break;
                        }
                    }
                }
                else
                {
                    bChanged = false;
                }
                if (!bChanged)
                {
                    m_aTargetRawBytes = Value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Zeroes the bytes in place, keeps the width, and does not set Modified.
        /// </summary>
        public void Reset()
        {
            for (int i = 0; i < m_aTargetRawBytes.Length; i++)
            {
                m_aTargetRawBytes[i] = 0;
            }
        }

        /// <summary>
        /// Returns true only when a verifier is present and it reports a correction.
        /// </summary>
        public bool Verify()
        {
            Boolean BReturn = false;
            if (_verification != null)
            {
                BReturn = _verification.VerifyParameter(this);
            }
            return BReturn;
        }
    }

    public class CPIOGovernorTypeVerify : IVerification
    {
        /// <summary>
        /// Limits the value to 0 or 1 and returns true when it had to write a corrected value.
        /// </summary>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean Changed = false;
            byte Temp;

            parameter.GetRawValueAs(out Temp);

            if (Temp > 1)
            {
                Temp = 1;
                Changed = true;
            }

            if (Changed)
            {
                parameter.SetRawValueFrom(Temp);
            }

            return Changed;
        }
    }

    public class CPIOCANAddressVerify : IVerification
    {
        /// <summary>
        /// Clamps the address into 128..247. Example: 100 becomes 128 and 250 becomes 247.
        /// </summary>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean Changed = false;
            byte Temp;

            parameter.GetRawValueAs(out Temp);

            if (Temp < 128)
            {
                Temp = 128;
                Changed = true;
            }

            if (Temp > 247)
            {
                Temp = 247;
                Changed = true;
            }

            if (Changed)
            {
                parameter.SetRawValueFrom(Temp);
            }

            return Changed;
        }
    }

    public class CPIOShutdownMaskVerify : IVerification
    {
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean Changed = false;

            return Changed;
        }
    }

}
