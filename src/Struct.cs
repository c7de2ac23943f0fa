using System.Runtime.InteropServices;

internal struct Struct_DDI2 { }
internal struct Struct_DiagRead { }
internal struct Struct_DiagnosisItem { }
internal struct Struct_Diagnosis_SubTable { }
internal struct Struct_Diagnosis_Table { }
internal struct Struct_Drive_Language { }
internal struct Struct_Drive_ModelFW { }
internal struct Struct_Drive_Version { }
internal struct Struct_DriverList { }
internal struct Struct_DynamicItem { }
internal struct Struct_DynamicItem_SubItem { }
internal struct Struct_HWInforItem { }
internal struct Struct_HWInforItem_SubItem { }
internal struct Struct_History { }
internal struct Struct_HistoryItem { }
internal struct Struct_MD { }
internal struct Struct_MDI { }
internal struct Struct_MDI2 { }
internal struct Struct_Monitor { }
internal struct Struct_MonitorItem { }
internal struct Struct_Parameter { }
/// <summary>
/// UART link state, laid out at the byte offsets tmUART_* read through raw pointers.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 1416)]
internal struct Struct_TMUART
{
    [FieldOffset(0)] public byte sdD_RxDBuf;
    [FieldOffset(666)] public byte sdD_TxDBuf;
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
    [FieldOffset(1412)] public int dwSilentTicks;
}

namespace vc_attributes
{
    internal enum YesNoMaybe { Yes, No, Maybe }

    internal enum AccessType { NoAccess, Read, Write, ReadWrite }
}

public static class SMCDEF
{
    public struct Struct_SMC_Info { }

    public struct Struct_LNX_Info { }
}
