/*
 * STAND-IN for the SuperPro dongle API (a native vendor library that no registry serves). Only the members FormMain calls
 * are here. The packet is formatted and initialised for real, but no key is attached to this machine: the unit search
 * answers NoUnitFound and a read without a found unit answers NoUnitFound and leaves the data untouched, so both of
 * FormMain's dongle checks answer false. Nothing here shows a message box.
 */
using System;

public static class Superpro
{
    /// <summary>Status codes returned by the calls.</summary>
    public const uint Success = 0;
    public const uint InvalidPacket = 1;
    public const uint NotInitialized = 2;
    public const uint NoUnitFound = 3;

    /// <summary>Size of the packet FormMain formats.</summary>
    public const int PacketSize = 4112;

    /// <summary>The packet every call works on.</summary>
    public static byte[] packet = new byte[PacketSize];

    private static bool formatted;
    private static bool initialized;

    public static uint RNBOsproFormatPacket(byte[] packet, int size)
    {
        if (packet == null || size < PacketSize || packet.Length < size)
            return InvalidPacket;
        Array.Clear(packet, 0, size);
        formatted = true;
        initialized = false;
        return Success;
    }

    public static uint RNBOsproInitialize(byte[] packet)
    {
        if (!formatted)
            return InvalidPacket;
        initialized = true;
        return Success;
    }

    /// <summary>Looks for a key with this developer id; none is attached here.</summary>
    public static uint RNBOsproFindFirstUnit(byte[] packet, ushort developerId)
    {
        if (!initialized)
            return NotInitialized;
        return NoUnitFound;
    }

    /// <summary>Reads one cell of the found key; without a key, data stays as it was.</summary>
    public static uint RNBOsproRead(byte[] packet, ushort address, ref ushort data)
    {
        if (!initialized)
            return NotInitialized;
        return NoUnitFound;
    }
}
