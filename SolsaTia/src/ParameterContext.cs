using System;
using System.Collections.Generic;

namespace SolsaTia
{
    /// <summary>
    /// Describes one configurable parameter: where it sits on the device, its size, and which
    /// products support it. Every property except ParameterView is set only through the Create
    /// overloads.
    /// </summary>
    public class ParameterContext
    {
        /// <summary>
        /// Parameter Type Indicator
        /// </summary>
        public ParameterType ParameterType { get; private set; }
        /// <summary>
        /// Parameter Group Id
        /// </summary>
        public ParameterGroupId GroupId { get; private set; }
        /// <summary>
        /// Specific Parameter Id
        /// </summary>
        public ParameterId ParameterId { get; private set; }
        /// <summary>
        /// Display address
        /// </summary>
        public UInt32 TargetAddress { get; private set; }
        /// <summary>
        /// Return no of bytes
        /// </summary>
        public UInt32 TargetNoOfBytes { get; private set; }
        /// <summary>
        /// Product ids of the parameter and version mapping
        /// </summary>
        public Dictionary<ProductId, Version> ProductIds { get; private set; }
        /// <summary>
        /// Event or not
        /// </summary>
        public bool IsEvent { get; private set; }
        /// <summary>
        /// Readonly or not
        /// </summary>
        public bool IsReadOnly { get; private set; }
        /// <summary>
        /// Events and Endianess ONLY
        /// </summary>
        public IVerification Verification { get; private set; }
        /// <summary>
        /// Endianess ONLY
        /// </summary>
        public bool IsLittleEndian { get; private set; }
        /// <summary>
        /// Event ONLY
        /// </summary>
        public byte EventNumber { get; private set; }
        /// <summary>
        /// Event ONLY
        /// </summary>
        public byte EventParameter { get; private set; }
        /// <summary>
        /// Key=profile, Value=View
        /// </summary>
        public Dictionary<ProductId, View> ParameterView { get; set; }


        /// <summary>
        /// Creates a default context
        /// </summary>
        /// <param name="paramId"></param>
        /// <param name="groupId"></param>
        /// <param name="targetAddress"></param>
        /// <param name="targetNoOfBytes"></param>
        /// <param name="isReadOnly"></param>
        /// <param name="targets"></param>
        /// <param name="verification"></param>
        /// <returns></returns>
        public static ParameterContext Create(ParameterId paramId, ParameterGroupId groupId, UInt32 targetAddress, UInt32 targetNoOfBytes, bool isReadOnly, Dictionary<ProductId, Version> targets, IVerification verification = null)
        {
            // Default context. IsLittleEndian, IsEvent, EventNumber and EventParameter keep their
            // defaults of false and 0.
            return new ParameterContext
            {
                ParameterType = ParameterType.Default,
                ParameterId = paramId,
                GroupId = groupId,
                TargetAddress = targetAddress,
                TargetNoOfBytes = targetNoOfBytes,
                ProductIds = targets,
                IsReadOnly = isReadOnly,
                Verification = verification,
                ParameterView = null
            };
        }
        /// <summary>
        /// Creates an endianess context
        /// </summary>
        /// <param name="paramId"></param>
        /// <param name="groupId"></param>
        /// <param name="targetAddress"></param>
        /// <param name="targetNoOfBytes"></param>
        /// <param name="isReadOnly"></param>
        /// <param name="isLittleEndian"></param>
        /// <param name="targets"></param>
        /// <param name="verification"></param>
        /// <returns></returns>
        public static ParameterContext Create(ParameterId paramId, ParameterGroupId groupId, UInt32 targetAddress, UInt32 targetNoOfBytes, bool isReadOnly, bool isLittleEndian, Dictionary<ProductId, Version> targets, IVerification verification = null)
        {
            // Endianess context. Like the default context, but it also records the byte order. The
            // event fields stay at false and 0.
            return new ParameterContext
            {
                ParameterType = ParameterType.Endianess,
                ParameterId = paramId,
                GroupId = groupId,
                TargetAddress = targetAddress,
                TargetNoOfBytes = targetNoOfBytes,
                ProductIds = targets,
                IsReadOnly = isReadOnly,
                Verification = verification,
                IsLittleEndian = isLittleEndian,
                ParameterView = null
            };
        }
        /// <summary>
        /// Creates an event context
        /// </summary>
        /// <param name="paramId"></param>
        /// <param name="groupId"></param>
        /// <param name="targetNoOfBytes"></param>
        /// <param name="isEvent"></param>
        /// <param name="eventNumber"></param>
        /// <param name="eventParameter"></param>
        /// <param name="targets"></param>
        /// <param name="verification"></param>
        /// <returns></returns>
        public static ParameterContext Create(ParameterId paramId, ParameterGroupId groupId, UInt32 targetNoOfBytes, bool isEvent, byte eventNumber, byte eventParameter, Dictionary<ProductId, Version> targets, IVerification verification = null)
        {
            // Event context. It takes no target address and no read-only flag, so TargetAddress is
            // 0 and IsReadOnly is false. IsEvent takes the caller's value and is not forced to
            // true.
            return new ParameterContext
            {
                ParameterType = ParameterType.Event,
                ParameterId = paramId,
                GroupId = groupId,
                TargetNoOfBytes = targetNoOfBytes,
                ProductIds = targets,
                IsEvent = isEvent,
                Verification = verification,
                EventNumber = eventNumber,
                EventParameter = eventParameter,
                ParameterView = null
            };
        }
    }
}
