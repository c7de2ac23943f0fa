/*
 * Declares fixed-size blocks of memory for interop and pointer use. Most structs here have no
 * fields and take their byte size only from StructLayout Size, so code can use them only as opaque
 * blocks of that length. Struct_TMUART is the exception: it names a few fields at explicit offsets
 * and leaves the bytes between them unnamed.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 516)]
internal struct Struct_DDI2 { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Struct_DiagRead { }
[StructLayout(LayoutKind.Sequential, Size = 300)]
internal struct Struct_DiagnosisItem { }
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct Struct_Diagnosis_SubTable { }
[StructLayout(LayoutKind.Sequential, Size = 76)]
internal struct Struct_Diagnosis_Table { }
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct Struct_Drive_Language { }
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal struct Struct_Drive_ModelFW { }
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal struct Struct_Drive_Version { }
/// <summary>
/// Without a StructLayout size this empty struct, like Struct_MD, occupies a single byte, so it
/// cannot stand in for a sized block the way its neighbours do.
/// </summary>
internal struct Struct_DriverList { }
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct Struct_DynamicItem { }
[StructLayout(LayoutKind.Sequential, Size = 84)]
internal struct Struct_DynamicItem_SubItem { }
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct Struct_HWInforItem { }
[StructLayout(LayoutKind.Sequential, Size = 84)]
internal struct Struct_HWInforItem_SubItem { }
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct Struct_History { }
[StructLayout(LayoutKind.Sequential, Size = 112)]
internal struct Struct_HistoryItem { }
internal struct Struct_MD { }
[StructLayout(LayoutKind.Sequential, Size = 247690)]
internal struct Struct_MDI { }
[StructLayout(LayoutKind.Sequential, Size = 244)]
internal struct Struct_MDI2 { }
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct Struct_Monitor { }
[StructLayout(LayoutKind.Sequential, Size = 168)]
internal struct Struct_MonitorItem { }
[StructLayout(LayoutKind.Sequential, Size = 420)]
internal struct Struct_Parameter { }
/// <summary>
/// UART link state, laid out at the byte offsets tmUART_* read through raw pointers.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 1416)]
internal struct Struct_TMUART
{
    /// <summary>
    /// Only the first byte of the receive area is a field; bytes 1 to 665 lie in the gap before
    /// sdD_TxDBuf and can be reached only through pointer arithmetic from this field's address.
    /// </summary>
    [FieldOffset(0)] public byte sdD_RxDBuf;
    /// <summary>
    /// The transmit area likewise runs from 666 to 1331, so each buffer spans 666 bytes.
    /// </summary>
    [FieldOffset(666)] public byte sdD_TxDBuf;
    /// <summary>
    /// The later offsets leave unnamed gaps, such as 1340 to 1343 and 1362 to 1383, which still
    /// count toward the struct's size.
    /// </summary>
    [FieldOffset(1332)] public int dwDBufPointer;
    [FieldOffset(1336)] public int dwDBufLength;
    [FieldOffset(1344)] public int dwFrameState;
    [FieldOffset(1360)] public byte byRequestMultiDrive;
    [FieldOffset(1361)] public bool bDoSendUARTData;
    [FieldOffset(1384)] public int dwTick;
    [FieldOffset(1392)] public int dwFrameLength;
    [FieldOffset(1400)] public int dwRTUFrameOpen;
    [FieldOffset(1404)] public int dwLastByteTick;
    [FieldOffset(1408)] public int dwNowTick;
    /// <summary>
    /// This field ends at byte 1416, exactly the declared Size.
    /// </summary>
    [FieldOffset(1412)] public int dwSilentTicks;
}

namespace vc_attributes
{
    internal enum YesNoMaybe { Yes, No, Maybe }

    internal enum AccessType { NoAccess, Read, Write, ReadWrite }
}

/// <summary>
/// Both nested structs have no fields and no layout attribute, so each is one byte.
/// </summary>
public static class SMCDEF
{
    public struct Struct_SMC_Info { }

    public struct Struct_LNX_Info { }
}
