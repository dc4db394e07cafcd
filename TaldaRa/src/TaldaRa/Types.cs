/*
 * Declares shared enumerations for XML value types, process, order and user states, Modbus
 * register kinds and PLC channel states, plus delegate signatures for socket timeout, error,
 * connect and disconnect callbacks.
 */
using System;

namespace TaldaRa
{
    public enum XMLDataTypes : int
    {
        String = 1,
        Decimal = 2,
        Integer = 3,
        LongInt = 4,
        Boolean = 5,
        Float = 6
    }
    /// <summary>
    /// Values are set explicitly, with Stoped at 10 rather than 5, so integer casts depend on these
    /// exact numbers, not on member order.
    /// </summary>
    public enum ProcessStatusType : int
    {
        Wait = 0,
        WOrderErr = 1,
        DensityErr = 2,
        ReadyToProd = 3,
        Process = 4,
        Stoped = 10
    }
    public enum UserKinds : int
    {
        Undefined = 0,
        Supervisor = 1,
        Team = 2,
        Guest = 3
    }
    public enum OrderStatusType : int
    {
        Wait = 0,
        Process = 1,
        Finished = 2
    }
    public delegate void OnSocketErrorTimeOutDelegate(object sender);
    /// <summary>
    /// Only this delegate carries text; the other three pass just the sender.
    /// </summary>
    public delegate void OnErrorDelegate(object sender, string errorMessage);
    public delegate void OnConnectDelegate(object sender);
    public delegate void OnDisconnectDelegate(object sender);
    /// <summary>
    /// Numbered 0 to 3, with a trailing comma that C# permits.
    /// </summary>
    public enum ModbusRegisterTypes : int
    {
        Discretes_Input = 0,
        Coils = 1,
        Input_Registers = 2,
        Holding_Registers = 3,
    }
    public enum PlcChannelStateTypes : int
    {
        Inactive = 0,
        Active = 1,
        Error = 2
    }
}
