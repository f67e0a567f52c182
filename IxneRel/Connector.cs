/*
 * Exposes a public static facade whose members forward session, token, unique-id and setup calls
 * to other classes unchanged, beside internal structs that only carry public data fields and have
 * no behavior.
 */
using System;

namespace IxneRel
{
    public class Connector
    {
        /// <summary>
        /// Holds no state; every other member is static, so an instance adds nothing.
        /// </summary>
        public Connector() { }
        public static string GetSessionId() { return SessionManager.GetSessionId(); }
        /// <summary>
        /// Both the returned string and the out flag come straight from
        /// SessionManager.ValidateToken, with no checking here.
        /// </summary>
        public static string ValidateToken(string token, out bool valid) { return SessionManager.ValidateToken(token, out valid); }
        public static long GetUniqueId() { return MachineIdentity.GetUniqueId(); }
        public static void Initialize() { ServiceSetup.Initialize(); }
    }
}

internal struct TaggedValue
{
    public Int32 Key;
    /// <summary>
    /// Value types stored here are boxed, and a default TaggedValue has Value null.
    /// </summary>
    public Object Value;
}

internal struct RecordHeader
{
    public byte Kind;
    public byte Status;
    public long Timestamp;
    public Int16 Code;
}

internal struct Measurement
{
    public Double FirstValue;
    public Double SecondValue;
    public Int32 FirstCount;
    public Int32 SecondCount;
    public Int16 FirstCode;
    public Int16 SecondCode;
    public Int16 ThirdCode;
    public Int16 FourthCode;
    public Int16 FifthCode;
    public byte Marker;
    public uint Identifier;
    public byte Mode;
}

internal struct PacketInfo
{
    public byte Channel;
    public byte Priority;
    public byte Retries;
    public byte Step;
    public byte Level;
    public byte Group;
    public Int16 Port;
    public int Length;
}

internal struct RequestInfo
{
    public byte Version;
    public uint Sequence;
    public byte Category;
    public byte Flag;
    public string Label;
}

internal struct DataBlock
{
    public int Offset;
    public int Size;
    /// <summary>
    /// Nothing here ties Offset or Size to the array's length.
    /// </summary>
    public byte[] Bytes;
}
