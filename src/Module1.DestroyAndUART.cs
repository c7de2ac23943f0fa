/*
 * Provides per-type helpers that construct, destroy and delete the drive, diagnosis, monitor and
 * history structs in place, plus small vector-iterator operations for them, and a Modbus ASCII/RTU
 * serial client. The client works as a chain: tmUART_ReadRegisters and tmUART_WriteRegister pass a
 * function code and payload to tmUART_Transaction. That method frames the request with
 * tmUART_BuildRequest, writes it on SerialPort1, then polls tmUART_DataReceived, and
 * tmUART_CheckRTUframe for RTU, until dwFrameState becomes 2. Received bytes are stored at the
 * start of the unmanaged Struct_TMUART that UART points to, so every parser here reads frames from
 * offset 0 of that block. ProtocolMode must be set and the port opened before the first
 * transaction, and calls should not overlap because they all share UART.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;
using std;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these static value-type fields at one address for its
    /// lifetime. One of the zz methods sets each field again: zzw sets hhb, zzi sets hhf, zzj sets
    /// hhd, and zzb through zzh set the vc_attributes fields.
    /// </summary>
    [FixedAddressValueType]
    internal static int hhb = 32;
    /// <summary>
    /// hhd starts at 0.0 and takes hhf's value only when zzj runs.
    /// </summary>
    [FixedAddressValueType]
    internal static double hhd;
    [FixedAddressValueType]
    internal static double hhf = double.PositiveInfinity;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType hhh = vc_attributes.AccessType.ReadWrite;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType hhj = vc_attributes.AccessType.Write;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType hhl = vc_attributes.AccessType.Read;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType hhn = vc_attributes.AccessType.NoAccess;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe hhp = vc_attributes.YesNoMaybe.Maybe;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe hhr = vc_attributes.YesNoMaybe.No;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe hht = vc_attributes.YesNoMaybe.Yes;

    /// <summary>
    /// Copies whole 36-byte elements from [_First, _Last) to _Dest. The leading part goes through
    /// assign and the two ints at +28 and +32 are copied directly. An empty range copies nothing. The
    /// return value is the end of the destination range.
    /// </summary>
    internal unsafe static Struct_Drive_Language* _Copy_impl(
        Struct_Drive_Language* _First, 
        Struct_Drive_Language* _Last, 
        Struct_Drive_Language* _Dest, 
        std._Nonscalar_ptr_iterator_tag __formal)
    {	// copy [_First, _Last) to [_Dest, ...), not vectorized
        // The test before the do-while means an empty range returns _Dest unchanged. Otherwise the
        // loop runs once per 36-byte element.
        if (_First != _Last)
            do
            {
                // The string part goes through assign so that its own storage is handled. It
                // copies from position 0 with count 0xFFFFFFFF, the largest uint, which takes the
                // whole source string.
                assign((std.basic_string_wchar_t*)_Dest, (std.basic_string_wchar_t*)_First, 0U, 0xFFFFFFFFU);
                *(int*)((byte*)_Dest + 28) = *(int*)((byte*)_First + 28);
                *(int*)((byte*)_Dest + 32) = *(int*)((byte*)_First + 32);
                // Adding 36 / 4 = 9 to an int pointer moves both cursors 36 bytes, one whole
                // element; for example, three elements move _Dest by 108 bytes.
                _Dest = (Struct_Drive_Language*)((int*)_Dest + 36 / 4);
                _First = (Struct_Drive_Language*)((int*)_First + 36 / 4);
            }
            while (_First != _Last);
        // _Dest now points one past the last element written.
        return _Dest;
    }
    internal unsafe static Struct_Drive_Language* _Uninitialized_copy(
        Struct_Drive_Language* _First, 
        Struct_Drive_Language* _Last, 
        Struct_Drive_Language* _Dest, 
        std.allocator_Struct_Drive_Language* _Al)
    {
        // The default tag only picks the element-by-element _Uninit_copy overload; _Al is passed
        // through as given.
        return _Uninit_copy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }
    internal unsafe static Struct_Drive_Version* _Uninitialized_copy(
        std._Vector_const_iterator_Struct_Drive_Version _First, 
        std._Vector_const_iterator_Struct_Drive_Version _Last, 
        Struct_Drive_Version* _Dest, 
        std.allocator_Struct_Drive_Version* _Al)
    {
        // This is the same forwarding for the const-iterator form; the tag carries no data.
        return _Uninit_copy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Each _Destroy overload runs its type's destructor in place and leaves the memory allocated.
    /// Freeing the storage is done by scalar_deleting_dtor when bit 0 of its flags is set.
    /// </summary>
    internal unsafe static void _Destroy(Struct_DynamicItem_SubItem* _Ptr)
    {
        Struct_DynamicItem_SubItem_dtor(_Ptr); return;
    }
    internal unsafe static void _Destroy(Struct_DynamicItem* _Ptr)
    {
        Struct_DynamicItem_dtor(_Ptr); return;
    }
    internal unsafe static void _Destroy(Struct_HWInforItem_SubItem* _Ptr)
    {
        Struct_HWInforItem_SubItem_dtor(_Ptr); return;
    }
    internal unsafe static void _Destroy(Struct_HWInforItem* _Ptr)
    {
        Struct_HWInforItem_dtor(_Ptr); return;
    }
    internal unsafe static void _Destroy(Struct_DiagnosisItem* _Ptr)
    {
        Struct_DiagnosisItem_dtor(_Ptr); return;
    }
    internal unsafe static void _Destroy(Struct_Diagnosis_Table* _Ptr)
    {
        Struct_Diagnosis_Table_dtor(_Ptr); return;
    }
    /// <summary>
    /// Destroying a Struct_DiagRead does nothing here; Struct_MDI and int below behave the same
    /// way.
    /// </summary>
    internal unsafe static void _Destroy(Struct_DiagRead* _Ptr)
    {
        // Empty
    }
    internal unsafe static void _Destroy(Struct_Monitor* _Ptr)
    {
        Struct_Monitor_dtor(_Ptr); return;
    }
    internal unsafe static void _Destroy(Struct_History* _Ptr)
    {
        Struct_History_dtor(_Ptr); return;
    }
    /// <summary>
    /// Resets the element in place. When the uint at +20 is 8 or more, the pointer at offset 0 is
    /// released. Then +20 becomes 7, +16 becomes 0 and the first wide char becomes 0. Since 7 is
    /// below 8, a second call on the same element frees nothing.
    /// </summary>
    internal unsafe static void _Destroy(Struct_Drive_Language* _Ptr)
    {
        if (8U <= *(uint*)((byte*)_Ptr + 20))
            delete(*(void**)_Ptr);
        *(uint*)((byte*)_Ptr + 20) = 7U;
        *(int*)((byte*)_Ptr + 16) = 0;
        *((short *)_Ptr) = 0;
    }
    internal unsafe static void _Destroy(Struct_Drive_Version* _Ptr)
    {
        Struct_Drive_Version_dtor(_Ptr); return;
    }
    internal unsafe static void _Destroy(Struct_MDI2* _Ptr)
    {
        Struct_MDI2_dtor(_Ptr); return;
    }
    internal unsafe static void _Destroy(Struct_DDI2* _Ptr)
    {
        Struct_DDI2_dtor(_Ptr); return;
    }
    internal unsafe static void _Destroy(Struct_MDI* _Ptr)
    {
        // Empty
    }
    /// <summary>
    /// Bit 0 of _Flags decides whether the object's storage is released after its destructor runs:
    /// 1 destroys and frees, 0 only destroys. The same address is returned either way, and every
    /// overload below follows this pattern.
    /// </summary>
    internal unsafe static void* scalar_deleting_dtor(Struct_DynamicItem_SubItem* _Obj, uint _Flags)
    {
        Struct_DynamicItem_SubItem_dtor(_Obj);
        // Only bit 0 is tested, so a flag value of 3 behaves like 1 and a value of 2 behaves like
        // 0.
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    internal unsafe static void* scalar_deleting_dtor(Struct_DynamicItem* _Obj, uint _Flags)
    {
        Struct_DynamicItem_dtor(_Obj);
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    internal unsafe static void* scalar_deleting_dtor(Struct_HWInforItem_SubItem* _Obj, uint _Flags)
    {
        Struct_HWInforItem_SubItem_dtor(_Obj);
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    internal unsafe static void* scalar_deleting_dtor(Struct_HWInforItem* _Obj, uint _Flags)
    {
        Struct_HWInforItem_dtor(_Obj);
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    internal unsafe static void* scalar_deleting_dtor(Struct_DiagnosisItem* _Obj, uint _Flags)
    {
        Struct_DiagnosisItem_dtor(_Obj);
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    internal unsafe static void* scalar_deleting_dtor(Struct_Diagnosis_Table* _Obj, uint _Flags)
    {
        Struct_Diagnosis_Table_dtor(_Obj);
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    internal unsafe static void* scalar_deleting_dtor(Struct_Monitor* _Obj, uint _Flags)
    {
        Struct_Monitor_dtor(_Obj);
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    internal unsafe static void* scalar_deleting_dtor(Struct_History* _Obj, uint _Flags)
    {
        Struct_History_dtor(_Obj);
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    /// <summary>
    /// Same reset as _Destroy, and bit 0 of _Flags also releases the object itself.
    /// </summary>
    internal unsafe static void* scalar_deleting_dtor(Struct_Drive_Language* _Obj, uint _Flags)
    {
        // The element's own buffer must be released before the object, because the pointer at
        // offset 0 is read from the object's memory.
        if (8U <= *(uint*)((byte*)_Obj + 20))
            delete(*(void**)_Obj);
        *(uint*)((byte*)_Obj + 20) = 7U;
        *(int*)((byte*)_Obj + 16) = 0;
        *((short *)_Obj) = 0;
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    internal unsafe static void* scalar_deleting_dtor(Struct_Drive_Version* _Obj, uint _Flags)
    {
        Struct_Drive_Version_dtor(_Obj);
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    internal unsafe static void* scalar_deleting_dtor(Struct_MDI2* _Obj, uint _Flags)
    {
        Struct_MDI2_dtor(_Obj);
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    internal unsafe static void* scalar_deleting_dtor(Struct_DDI2* _Obj, uint _Flags)
    {
        Struct_DDI2_dtor(_Obj);
        if (0U != (_Flags & 1U))
            delete((void *)_Obj);
        return (void *)_Obj;
    }
    /// <summary>
    /// Constructs *_Ptr from _Val in place. A null _Ptr skips construction. If Struct_DynamicItem_SubItem_ctor throws, the
    /// finally block frees the storage and the exception propagates.
    /// </summary>
    internal unsafe static void construct(std.allocator_Struct_DynamicItem_SubItem* _Al, Struct_DynamicItem_SubItem* _Ptr, Struct_DynamicItem_SubItem* _Val)
    {
        Struct_DynamicItem_SubItem* _Ptr1;
        bool constructed = false;
        
        _Ptr1 = _Ptr;
        try
        {
            if (_Ptr != null)
                Struct_DynamicItem_SubItem_ctor(_Ptr, _Val);
            // Reaching this line marks success, even in the null _Ptr case where nothing is built,
            // so the finally block leaves the storage alone.
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void *)_Ptr1, (void *)_Ptr);
        }
    }
    internal unsafe static void construct(std.allocator_Struct_DynamicItem* _Al, Struct_DynamicItem* _Ptr, Struct_DynamicItem* _Val)
    {
        Struct_DynamicItem* _Ptr1;
        bool constructed = false;
        
        _Ptr1 = _Ptr;
        try
        {
            if (_Ptr != null)
                Struct_DynamicItem_ctor(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void *)_Ptr1, (void *)_Ptr);
        }
    }
    /// <summary>
    /// Every construct overload from here on repeats the guarded pattern above, each with its own
    /// type's copying constructor and _Val as the source.
    /// </summary>
    internal unsafe static void construct(std.allocator_Struct_HWInforItem_SubItem* _Al, Struct_HWInforItem_SubItem* _Ptr, Struct_HWInforItem_SubItem* _Val)
    {
        Struct_HWInforItem_SubItem* _Ptr1;
        bool constructed = false;
        
        _Ptr1 = _Ptr;
        try
        {
            if (_Ptr != null)
                Struct_HWInforItem_SubItem_ctor(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void *)_Ptr1, (void *)_Ptr);
        }
    }
    internal unsafe static void construct(std.allocator_Struct_HWInforItem* _Al, Struct_HWInforItem* _Ptr, Struct_HWInforItem* _Val)
    {
        Struct_HWInforItem* _Ptr1;
        bool constructed = false;
        
        _Ptr1 = _Ptr;
        try
        {
            if (_Ptr != null)
                Struct_HWInforItem_ctor(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void *)_Ptr1, (void *)_Ptr);
        }
    }
    internal unsafe static void construct(std.allocator_Struct_DiagnosisItem* _Al, Struct_DiagnosisItem* _Ptr, Struct_DiagnosisItem* _Val)
    {
        Struct_DiagnosisItem* _Ptr1;
        bool constructed = false;
        
        _Ptr1 = _Ptr;
        try
        {
            if (_Ptr != null)
                Struct_DiagnosisItem_ctor(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void *)_Ptr1, (void *)_Ptr);
        }
    }
    internal unsafe static void construct(std.allocator_Struct_Diagnosis_Table* _Al, Struct_Diagnosis_Table* _Ptr, Struct_Diagnosis_Table* _Val)
    {
        Struct_Diagnosis_Table* _Ptr1;
        bool constructed = false;
        
        _Ptr1 = _Ptr;
        try
        {
            if (_Ptr != null)
                Struct_Diagnosis_Table_ctor(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void *)_Ptr1, (void *)_Ptr);
        }
    }
    internal unsafe static void construct(std.allocator_Struct_Monitor* _Al, Struct_Monitor* _Ptr, Struct_Monitor* _Val)
    {
        Struct_Monitor* _Ptr1;
        bool constructed = false;
        
        _Ptr1 = _Ptr;
        try
        {
            if (_Ptr != null)
                Struct_Monitor_ctor(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void *)_Ptr1, (void *)_Ptr);
        }
    }
    internal unsafe static void construct(std.allocator_Struct_History* _Al, Struct_History* _Ptr, Struct_History* _Val)
    {
        Struct_History* _Ptr1;
        bool constructed = false;
        
        _Ptr1 = _Ptr;
        try
        {
            if (_Ptr != null)
                Struct_History_ctor(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void *)_Ptr1, (void *)_Ptr);
        }
    }
    internal unsafe static void construct(std.allocator_Struct_MDI2* _Al, Struct_MDI2* _Ptr, Struct_MDI2* _Val)
    {
        Struct_MDI2* _Ptr1;
        bool constructed = false;
        
        _Ptr1 = _Ptr;
        try
        {
            if (_Ptr != null)
                Struct_MDI2_ctor(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void *)_Ptr1, (void *)_Ptr);
        }
    }
    internal unsafe static void construct(std.allocator_Struct_DDI2* _Al, Struct_DDI2* _Ptr, Struct_DDI2* _Val)
    {
        Struct_DDI2* _Ptr1;
        bool constructed = false;
        
        _Ptr1 = _Ptr;
        try
        {
            if (_Ptr != null)
                Struct_DDI2_ctor(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void *)_Ptr1, (void *)_Ptr);
        }
    }
    /// <summary>
    /// Each forward overload returns the pointer it was given; no object is copied or moved.
    /// </summary>
    internal unsafe static Struct_Parameter* forward(Struct_Parameter* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_DynamicItem_SubItem* forward(Struct_DynamicItem_SubItem* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_DynamicItem* forward(Struct_DynamicItem* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_HWInforItem_SubItem* forward(Struct_HWInforItem_SubItem* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_HWInforItem* forward(Struct_HWInforItem* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_MonitorItem* forward(Struct_MonitorItem* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_HistoryItem* forward(Struct_HistoryItem* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_DiagnosisItem* forward(Struct_DiagnosisItem* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_Diagnosis_Table* forward(Struct_Diagnosis_Table* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_DiagRead* forward(Struct_DiagRead* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_Monitor* forward(Struct_Monitor* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_History* forward(Struct_History* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_Drive_Language* forward(Struct_Drive_Language* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_Drive_Version* forward(Struct_Drive_Version* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_MDI2* forward(Struct_MDI2* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_DDI2* forward(Struct_DDI2* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_MDI* forward(Struct_MDI* _Arg)
    {
        return _Arg;
    }
    internal unsafe static Struct_Drive_ModelFW* forward(Struct_Drive_ModelFW* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Each _Ptr_cat ignores both arguments and returns a default _Nonscalar_ptr_iterator_tag. That
    /// is the tag type which _Copy_impl and the _Uninitialized_copy calls take to choose their
    /// element-by-element path.
    /// </summary>
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_Parameter* __formal, Struct_Parameter** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_DynamicItem_SubItem* __formal, Struct_DynamicItem_SubItem** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_DynamicItem* __formal, Struct_DynamicItem** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_HWInforItem_SubItem* __formal, Struct_HWInforItem_SubItem** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_HWInforItem* __formal, Struct_HWInforItem** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_MonitorItem* __formal, Struct_MonitorItem** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_HistoryItem* __formal, Struct_HistoryItem** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_DiagnosisItem* __formal, Struct_DiagnosisItem** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    /// <summary>
    /// The int vector gets the same nonscalar tag as the struct vectors.
    /// </summary>
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_int* __formal, int** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_Diagnosis_Table* __formal, Struct_Diagnosis_Table** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_DiagRead* __formal, Struct_DiagRead** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_Monitor* __formal, Struct_Monitor** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_History* __formal, Struct_History** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_Drive_Language* __formal, Struct_Drive_Language** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_Struct_Drive_Version* __formal, Struct_Drive_Version** __formal0)
    {
        var tag = default(_Nonscalar_ptr_iterator_tag); return tag;
    }
    /// <summary>
    /// Returns the element pointer stored in the iterator's first field.
    /// </summary>
    internal unsafe static Struct_Parameter* operator_deref(std._Vector_const_iterator_Struct_Parameter* _Myptr)
    {
        return *((Struct_Parameter**)_Myptr);
    }
    /// <summary>
    /// Advances one Struct_Parameter, 420 bytes, by adding to the iterator's first 32-bit word, and
    /// returns the iterator itself; two increments move it 840 bytes.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_Struct_Parameter* operator_preincrement(std._Vector_const_iterator_Struct_Parameter* _Myptr)
    {
        *((int *)_Myptr) += 420;
        return _Myptr;
    }
    internal unsafe static Struct_DynamicItem_SubItem* operator_deref(std._Vector_const_iterator_Struct_DynamicItem_SubItem* _Myptr)
    {
        return *((Struct_DynamicItem_SubItem**)_Myptr);
    }
    /// <summary>
    /// The step in each preincrement is that element's byte size. It is 84 for both SubItem types,
    /// 168 for MonitorItem, 112 for HistoryItem and 4 for int. It is 72 for Monitor, History,
    /// DynamicItem and HWInforItem, and 36 for Drive_Language, the same stride _Copy_impl uses. It
    /// is 44 for Drive_Version, 300 for DiagnosisItem, 76 for Diagnosis_Table and 8 for DiagRead.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_Struct_DynamicItem_SubItem* operator_preincrement(std._Vector_const_iterator_Struct_DynamicItem_SubItem* _Myptr)
    {
        *((int *)_Myptr) += 84;
        return _Myptr;
    }
    internal unsafe static Struct_HWInforItem_SubItem* operator_deref(std._Vector_const_iterator_Struct_HWInforItem_SubItem* _Myptr)
    {
        return *((Struct_HWInforItem_SubItem**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_HWInforItem_SubItem* operator_preincrement(std._Vector_const_iterator_Struct_HWInforItem_SubItem* _Myptr)
    {
        *((int *)_Myptr) += 84;
        return _Myptr;
    }
    internal unsafe static Struct_MonitorItem* operator_deref(std._Vector_const_iterator_Struct_MonitorItem* _Myptr)
    {
        return *((Struct_MonitorItem**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_MonitorItem* operator_preincrement(std._Vector_const_iterator_Struct_MonitorItem* _Myptr)
    {
        *((int *)_Myptr) += 168;
        return _Myptr;
    }
    internal unsafe static Struct_HistoryItem* operator_deref(std._Vector_const_iterator_Struct_HistoryItem* _Myptr)
    {
        return *((Struct_HistoryItem**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_HistoryItem* operator_preincrement(std._Vector_const_iterator_Struct_HistoryItem* _Myptr)
    {
        *((int *)_Myptr) += 112;
        return _Myptr;
    }
    internal unsafe static int* operator_deref(std._Vector_const_iterator_int* _Myptr)
    {
        return *((int**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_int* operator_preincrement(std._Vector_const_iterator_int* _Myptr)
    {
        *((int *)_Myptr) += 4;
        return _Myptr;
    }
    internal unsafe static Struct_Monitor* operator_deref(std._Vector_const_iterator_Struct_Monitor* _Myptr)
    {
        return *((Struct_Monitor**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_Monitor* operator_preincrement(std._Vector_const_iterator_Struct_Monitor* _Myptr)
    {
        *((int *)_Myptr) += 72;
        return _Myptr;
    }
    internal unsafe static Struct_History* operator_deref(std._Vector_const_iterator_Struct_History* _Myptr)
    {
        return *((Struct_History**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_History* operator_preincrement(std._Vector_const_iterator_Struct_History* _Myptr)
    {
        *((int *)_Myptr) += 72;
        return _Myptr;
    }
    internal unsafe static Struct_Drive_Language* operator_deref(std._Vector_const_iterator_Struct_Drive_Language* _Myptr)
    {
        return *((Struct_Drive_Language**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_Drive_Language* operator_preincrement(std._Vector_const_iterator_Struct_Drive_Language* _Myptr)
    {
        *((int *)_Myptr) += 36;
        return _Myptr;
    }
    internal unsafe static Struct_Drive_Version* operator_deref(std._Vector_const_iterator_Struct_Drive_Version* _Myptr)
    {
        return *((Struct_Drive_Version**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_Drive_Version* operator_preincrement(std._Vector_const_iterator_Struct_Drive_Version* _Myptr)
    {
        *((int *)_Myptr) += 44;
        return _Myptr;
    }
    internal unsafe static Struct_DynamicItem* operator_deref(std._Vector_const_iterator_Struct_DynamicItem* _Myptr)
    {
        return *((Struct_DynamicItem**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_DynamicItem* operator_preincrement(std._Vector_const_iterator_Struct_DynamicItem* _Myptr)
    {
        *((int *)_Myptr) += 72;
        return _Myptr;
    }
    /// <summary>
    /// operator_notequal and operator_equal compare only the first 32-bit word of each iterator,
    /// the stored position. A loop built from preincrement and operator_notequal therefore stops
    /// when the position reaches the end iterator's position.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool operator_notequal(std._Vector_const_iterator_Struct_DynamicItem* _Myptr, std._Vector_const_iterator_Struct_DynamicItem* _Right)
    {
        return *((int *)_Myptr) != *((int *)_Right);
    }
    internal unsafe static Struct_HWInforItem* operator_deref(std._Vector_const_iterator_Struct_HWInforItem* _Myptr)
    {
        return *((Struct_HWInforItem**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_HWInforItem* operator_preincrement(std._Vector_const_iterator_Struct_HWInforItem* _Myptr)
    {
        *((int *)_Myptr) += 72;
        return _Myptr;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool operator_notequal(std._Vector_const_iterator_Struct_HWInforItem* _Myptr, std._Vector_const_iterator_Struct_HWInforItem* _Right)
    {
        return *((int *)_Myptr) != *((int *)_Right);
    }
    internal unsafe static Struct_DiagnosisItem* operator_deref(std._Vector_const_iterator_Struct_DiagnosisItem* _Myptr)
    {
        return *((Struct_DiagnosisItem**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_DiagnosisItem* operator_preincrement(std._Vector_const_iterator_Struct_DiagnosisItem* _Myptr)
    {
        *((int *)_Myptr) += 300;
        return _Myptr;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool operator_notequal(std._Vector_const_iterator_Struct_DiagnosisItem* _Myptr, std._Vector_const_iterator_Struct_DiagnosisItem* _Right)
    {
        return *((int *)_Myptr) != *((int *)_Right);
    }
    internal unsafe static Struct_Diagnosis_Table* operator_deref(std._Vector_const_iterator_Struct_Diagnosis_Table* _Myptr)
    {
        return *((Struct_Diagnosis_Table**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_Diagnosis_Table* operator_preincrement(std._Vector_const_iterator_Struct_Diagnosis_Table* _Myptr)
    {
        *((int *)_Myptr) += 76;
        return _Myptr;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool operator_notequal(std._Vector_const_iterator_Struct_Diagnosis_Table* _Myptr, std._Vector_const_iterator_Struct_Diagnosis_Table* _Right)
    {
        return *((int *)_Myptr) != *((int *)_Right);
    }
    internal unsafe static Struct_DiagRead* operator_deref(std._Vector_const_iterator_Struct_DiagRead* _Myptr)
    {
        return *((Struct_DiagRead**)_Myptr);
    }
    internal unsafe static std._Vector_const_iterator_Struct_DiagRead* operator_preincrement(std._Vector_const_iterator_Struct_DiagRead* _Myptr)
    {
        *((int *)_Myptr) += 8;
        return _Myptr;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool operator_notequal(std._Vector_const_iterator_Struct_DiagRead* _Myptr, std._Vector_const_iterator_Struct_DiagRead* _Right)
    {
        return *((int *)_Myptr) != *((int *)_Right);
    }
    /// <summary>
    /// For each type, operator_equal is the exact negation of operator_notequal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool operator_equal(std._Vector_const_iterator_Struct_DynamicItem* _Myptr, std._Vector_const_iterator_Struct_DynamicItem* _Right)
    {
        return *((int *)_Myptr) == *((int *)_Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool operator_equal(std._Vector_const_iterator_Struct_HWInforItem* _Myptr, std._Vector_const_iterator_Struct_HWInforItem* _Right)
    {
        return *((int *)_Myptr) == *((int *)_Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool operator_equal(std._Vector_const_iterator_Struct_DiagnosisItem* _Myptr, std._Vector_const_iterator_Struct_DiagnosisItem* _Right)
    {
        return *((int *)_Myptr) == *((int *)_Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool operator_equal(std._Vector_const_iterator_Struct_Diagnosis_Table* _Myptr, std._Vector_const_iterator_Struct_Diagnosis_Table* _Right)
    {
        return *((int *)_Myptr) == *((int *)_Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool operator_equal(std._Vector_const_iterator_Struct_DiagRead* _Myptr, std._Vector_const_iterator_Struct_DiagRead* _Right)
    {
        return *((int *)_Myptr) == *((int *)_Right);
    }
    /// <summary>
    /// _Compat does no checking, so any pair of iterators of the same type is accepted.
    /// </summary>
    internal unsafe static void _Compat(std._Vector_const_iterator_Struct_DynamicItem* _Myptr, std._Vector_const_iterator_Struct_DynamicItem* _Right)
    {
        // Empty
    }
    internal unsafe static void _Compat(std._Vector_const_iterator_Struct_HWInforItem* _Myptr, std._Vector_const_iterator_Struct_HWInforItem* _Right)
    {
        // Empty
    }
    internal unsafe static void _Compat(std._Vector_const_iterator_Struct_DiagnosisItem* _Myptr, std._Vector_const_iterator_Struct_DiagnosisItem* _Right)
    {
        // Empty
    }
    internal unsafe static void _Compat(std._Vector_const_iterator_Struct_Diagnosis_Table* _Myptr, std._Vector_const_iterator_Struct_Diagnosis_Table* _Right)
    {
        // Empty
    }
    internal unsafe static void _Compat(std._Vector_const_iterator_Struct_DiagRead* _Myptr, std._Vector_const_iterator_Struct_DiagRead* _Right)
    {
        // Empty
    }
    /// <summary>
    /// Destroying an int needs no work, so these three methods are empty.
    /// </summary>
    internal unsafe static void _Dest_val(std.allocator_int* _Alval, int* _Pdest)
    {
    }
    internal unsafe static void destroy(std.allocator_int* _Alval, int* _Ptr)
    {
    }
    internal unsafe static void _Destroy(int* _Ptr)
    {
    }
    /// <summary>
    /// zzb through zzw each give one field the value its initializer already gives it. Calling them
    /// changes nothing unless the field was altered in between.
    /// </summary>
    internal static void zzb()
    {
        hht = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void zzc()
    {
        hhr = vc_attributes.YesNoMaybe.No;
    }
    internal static void zzd()
    {
        hhp = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void zze()
    {
        hhn = vc_attributes.AccessType.NoAccess;
    }
    internal static void zzf()
    {
        hhl = vc_attributes.AccessType.Read;
    }
    internal static void zzg()
    {
        hhj = vc_attributes.AccessType.Write;
    }
    internal static void zzh()
    {
        hhh = vc_attributes.AccessType.ReadWrite;
    }
    internal static void zzi()
    {
        hhf = double.PositiveInfinity;
    }
    /// <summary>
    /// hhd copies hhf at the time of the call. Before zzj runs, hhd is 0.0; afterwards it is
    /// positive infinity unless hhf was changed.
    /// </summary>
    internal static void zzj()
    {
        hhd = hhf;
    }
    internal static void zzw()
    {
        hhb = 32;
    }
    /// <summary>
    /// Resets the receive state without touching the buffer bytes, dwRTUFrameOpen, dwLastByteTick
    /// or dwFrameLength. For that reason tmUART_Transaction clears dwRTUFrameOpen separately.
    /// </summary>
    internal unsafe static void tmUART_VariableInitial(Struct_TMUART* uart)
    {
        // Rewinding the write index makes the next received byte land at offset 0 of the buffer.
        uart->dwDBufPointer = 0;
        uart->dwDBufLength = 0;
        uart->dwTick = 0;
        uart->byRequestMultiDrive = 0;
        // A dwFrameState of 0 means no complete frame is waiting, so a 2 left over from an earlier
        // reply is cleared.
        uart->dwFrameState = 0;
        *(int*)((byte*)uart + 1388) = 0;
        *(int*)((byte*)uart + 1340) = 0;
        // An RTU frame may have four ticks of silence inside it; tmUART_CheckRTUframe closes the
        // frame on the fifth.
        uart->dwSilentTicks = 4;
        return;
    }
    /// <summary>
    /// Call this on a regular tick. dwTick counts ticks. While a frame is open (dwRTUFrameOpen
    /// nonzero), it is closed once more ticks than dwSilentTicks have passed since the last byte.
    /// That threshold starts at 4 in tmUART_VariableInitial.
    /// </summary>
    internal unsafe static void tmUART_CheckRTUframe(Struct_TMUART* uart)
    {
        uint nowTime;
    
        // dwTick advances on every call, even with no frame open. That keeps it the time base that
        // tmUART_DataReceived copies into dwLastByteTick.
        uart->dwTick = uart->dwTick + 1;
        nowTime = ((uint)uart->dwTick);
        // Outside an open frame only the counter moves; dwNowTick is updated only while a frame is
        // open.
        if (0 != uart->dwRTUFrameOpen)
        {
            uart->dwNowTick = ((int)nowTime);
            // The unsigned subtraction gives the right gap even after dwTick wraps. Example: with
            // the last byte at tick 10 and dwSilentTicks 4, the gap of 4 at tick 14 is not
            // greater, and the gap of 5 at tick 15 closes the frame.
            if ((nowTime - ((uint)uart->dwLastByteTick)) > ((uint)uart->dwSilentTicks))
            {
                uart->dwRTUFrameOpen = 0;
                // The bytes received so far become the frame. Rewinding the index lets the next
                // frame start at offset 0, and tmUART_KeepFrame copies this one before new bytes
                // can overwrite it.
                uart->dwFrameLength = uart->dwDBufPointer;
                uart->dwDBufPointer = 0;
                uart->dwFrameState = 2;
                tmUART_KeepFrame(uart, uart->dwFrameLength);
            }
        }
    }
    /// <summary>
    /// Returns 1 when the LRC in an ASCII frame matches and 0 otherwise. The frame is ':' followed
    /// by hex pairs, two LRC chars, CR and LF, so (data_num - 5) / 2 data bytes are summed modulo
    /// 256. Adding the LRC byte to that sum must give 0. Example: :110300000001EB plus CR LF has 17
    /// chars and 6 bytes summing to 21; 0xEB is 235, and 21 + 235 = 256 wraps to 0, so the result
    /// is 1.
    /// </summary>
    internal unsafe static sbyte tmUART_CheckASCII_LRC(byte* data, int data_num)
    {
        byte first_char_buffer;
        byte second_char_buffer;
        byte* pp;
        byte sec4char;
        byte sec1char;
        uint count;
        byte lrc;
        int loop_times;
    
        lrc = 0;
        loop_times = ((data_num - 5) / 2);
        // A frame shorter than 7 chars has no data pairs, so lrc stays 0 and only the LRC chars
        // decide the result.
        if (0 < loop_times)
        {
            pp = &data[1];
            count = ((uint)loop_times);
            do
            {
                second_char_buffer = pp[1];
                first_char_buffer = *pp;
                sec1char = 0;
                sec4char = 0;
                // Only '0' to '9' and uppercase 'A' to 'F' map to 0 to 15. A char above 64 has 55
                // subtracted ('A', 65, gives 10), a char below 58 has 48 subtracted, and chars 58
                // to 64 leave the nibble at 0.
                if (first_char_buffer > 64U)
                    sec4char = ((byte)((first_char_buffer - 55U) * 16U));
                if (first_char_buffer < 58U)
                    sec4char = ((byte)((first_char_buffer - 48U) * 16U));
                if (second_char_buffer > 64U)
                    sec1char = ((byte)(second_char_buffer - 55U));
                if (second_char_buffer < 58U)
                    sec1char = ((byte)(second_char_buffer - 48U));
                lrc = ((byte)(((uint)(sec4char + sec1char) + ((uint)lrc))));
                pp += 2;
                --count;
            }
            while (0 < count);
        }
        // The LRC chars sit at data_num - 4 and data_num - 3, just before CR LF. The byte cast
        // keeps the sum modulo 256 before the zero test.
        return ((sbyte)(((byte)(tmUART_ASCII2UNCHAR(data[data_num - 4], data[data_num - 3]) + lrc)) == 0 ? 1 : 0));
    }
    /// <summary>
    /// Computes the Modbus CRC-16 of data_lengh bytes. It starts at 0xFFFF and XORs in each byte,
    /// then runs eight unrolled right-shift steps. Each step XORs in 40961 (0xA001) when the bit
    /// shifted out was 1. The result is written to dec low byte first, the order Modbus RTU sends
    /// it in.
    /// </summary>
    internal unsafe static void tmUART_CalculateCRC(byte* src, int data_lengh, byte* dec)
    {
        uint CRC_16;
        byte bit;
        int index = 0;
    
        CRC_16 = 65535U;
        // A length of 0 or less leaves the initial value, so dec receives FF FF.
        if (0 < data_lengh)
        {
            do
            {
                CRC_16 = CRC_16 ^ src[((index))];
                bit = ((byte)(CRC_16 & 1));
                CRC_16 = CRC_16 >> 1;
                if (1 == bit)
                     CRC_16 = CRC_16 ^ 40961U;
                bit = ((byte)(CRC_16 & 1));
                CRC_16 = CRC_16 >> 1;
                if (1 == bit)
                     CRC_16 = CRC_16 ^ 40961U;
                bit = ((byte)(CRC_16 & 1));
                CRC_16 = CRC_16 >> 1;
                if (1 == bit)
                     CRC_16 = CRC_16 ^ 40961U;
                bit = ((byte)(CRC_16 & 1));
                CRC_16 = CRC_16 >> 1;
                if (1 == bit)
                     CRC_16 = CRC_16 ^ 40961U;
                bit = ((byte)(CRC_16 & 1));
                CRC_16 = CRC_16 >> 1;
                if (1 == bit)
                     CRC_16 = CRC_16 ^ 40961U;
                bit = ((byte)(CRC_16 & 1));
                CRC_16 = CRC_16 >> 1;
                if (1 == bit)
                     CRC_16 = CRC_16 ^ 40961U;
                bit = ((byte)(CRC_16 & 1));
                CRC_16 = CRC_16 >> 1;
                if (1 == bit)
                     CRC_16 = CRC_16 ^ 40961U;
                bit = ((byte)(CRC_16 & 1));
                CRC_16 = CRC_16 >> 1;
                if (1 == bit)
                     CRC_16 = CRC_16 ^ 40961U;
                // After eight shifts every bit of the byte has been folded in. Over 01 03 00 00 00
                // 01 the loop ends with 0x0A84, which is stored as 84 then 0A.
                ++index;
            }
            while (index < data_lengh);
        }
        *((sbyte *)(dec + 1)) = ((sbyte)(CRC_16 >> 8));
        *((sbyte *)dec) = ((sbyte)CRC_16);
    }
    /// <summary>
    /// Turns two hex chars, high digit first, into one byte, using the same digit rules as
    /// tmUART_CheckASCII_LRC. For example, '3' and 'F' give 3 * 16 + 15 = 63, which is 0x3F.
    /// </summary>
    internal static byte tmUART_ASCII2UNCHAR(byte char_buffer_1, byte char_buffer_0)
    {
        byte char_buffer = 0;
        byte second_char_buffer;
    
        second_char_buffer = 0;
        if (char_buffer_1 > 64)
            char_buffer = ((byte)(((uint)(byte)(char_buffer_1 - 55) * 16)));
        if (char_buffer_1 < 58)
            char_buffer = ((byte)(((uint)(byte)(char_buffer_1 - 48) * 16)));
        if (char_buffer_0 > 64)
            second_char_buffer = ((byte)(char_buffer_0 - 55));
        if (char_buffer_0 < 58)
            second_char_buffer = ((byte)(char_buffer_0 - 48));
        return (((byte)(((uint)char_buffer + ((uint)second_char_buffer)))));
    }
    /// <summary>
    /// Writes the two hex chars of char_buffer in reverse order: the low digit goes to
    /// final_char[0] and the high digit to final_char[1], so callers must place final_char[1]
    /// first. For example, 0x3F gives 'F' at [0] and '3' at [1].
    /// </summary>
    internal unsafe static void tmUART_UNCHAR2ASCII(byte char_buffer, byte* final_char)
    {
        sbyte first_char_buffer;
        sbyte second_char_buffer;
    
        first_char_buffer = ((sbyte)((byte)(char_buffer >> 4)));
        // Subtracting 16 times the high nibble leaves the low nibble, a value from 0 to 15.
        second_char_buffer = ((sbyte)(((byte)(char_buffer)) - (16 * ((sbyte)first_char_buffer))));
        // A digit above 9 gets 55 added, giving an uppercase letter from 'A' to 'F'; a digit from
        // 0 to 9 gets 48 added.
        if (((sbyte)first_char_buffer) > 9)
             first_char_buffer = ((sbyte)(((sbyte)first_char_buffer) + 55));
        else
             first_char_buffer = ((sbyte)(((sbyte)first_char_buffer) + 48));
        if (((sbyte)second_char_buffer) > 9)
             second_char_buffer = ((sbyte)(((sbyte)second_char_buffer) + 55));
        else
             second_char_buffer = ((sbyte)(((sbyte)second_char_buffer) + 48));
        *((byte *)final_char) = ((byte)second_char_buffer);
        *((byte *)(final_char + 1)) = ((byte)first_char_buffer);
    }
    /// <summary>
    /// Copies pending serial bytes into the receive buffer at the start of uart, using
    /// dwDBufPointer as the write index. When 666 or more bytes are waiting, nothing is read in this call
    /// and the bytes stay in the port.
    /// </summary>
    internal unsafe static void tmUART_DataReceived(System.IO.Ports.SerialPort serialPort, Struct_TMUART* uart, int mode)
    {
        int size_buffer;
        int buffer_count;
        int inBuffercount;
        // The array is sized to what the port reports at this moment; bytes that arrive later wait
        // for the next call.
        size_buffer = serialPort.BytesToRead;
        var buffer = new byte[size_buffer];
        if (size_buffer < 666)
        {
            serialPort.Read(buffer, 0, size_buffer);
            // Each byte is stored at offset dwDBufPointer before the index advances, so
            // inBuffercount is the byte count including this byte.
            for (buffer_count = 0; buffer_count < size_buffer; ++buffer_count)
            {
                ((byte*)uart)[uart->dwDBufPointer] = buffer[buffer_count];
                uart->dwDBufPointer += 1;
                inBuffercount = uart->dwDBufPointer;
                // Any mode other than 1 is handled as ASCII, where ':' and LF mark frames. In RTU
                // mode only timing marks them, through tmUART_CheckRTUframe.
                if (mode != 1)
                {
                    switch (buffer[buffer_count])
                    {
                        // A ':' starts a new frame. Moving the index back to 1 drops anything
                        // before it and leaves ':' at offset 0, where tmUART_CheckASCII_LRC and
                        // the hex decoders expect it.
                        case 58:
                            *(byte*)uart = 58;
                            uart->dwDBufPointer = 1;
                            continue;
                        // Records the frame length including the LF, rewinds the index and sets
                        // dwFrameState to 2 for the consumer.
                        case 10:
                            uart->dwFrameLength = inBuffercount;
                            uart->dwDBufPointer = 0;
                            uart->dwFrameState = 2;
                            // tmUART_KeepFrame copies the finished frame, including the LF, before
                            // later bytes can overwrite it.
                            tmUART_KeepFrame(uart, inBuffercount);
                            continue;
                    }
                }
                else
                {
                    // Every RTU byte opens the frame, or keeps it open, and stamps the current
                    // tick, which restarts the silence count in tmUART_CheckRTUframe.
                    uart->dwRTUFrameOpen = 1;
                    uart->dwLastByteTick = uart->dwTick;
                }
                // When the count reaches 666, writing restarts at offset 0: the byte stored at 665
                // makes the count 666, and the next byte overwrites offset 0. The ASCII cases
                // above skip this test because they already set a small index.
                if (inBuffercount >= 666)
                    uart->dwDBufPointer = 0;
            }
        }
    }
    /// <summary>
    /// Sets DTR and clears it again at once, giving one short pulse on that line; the pulse lasts
    /// as long as the port driver takes between the two settings.
    /// </summary>
    internal static void tmUART_Transmit_ResetSignal(System.IO.Ports.SerialPort serialPort)
    {
        serialPort.DtrEnable = true;
        serialPort.DtrEnable = false;
    }
    /// <summary>
    /// Decodes number 16-bit register values from an ASCII reply still held in the receive buffer.
    /// Decoding starts at offset 7, after ':' and the hex pairs for slave, function and byte count.
    /// Each value is four hex chars, high byte first; for example, 01F4 gives 1 * 256 + 244 = 500.
    /// </summary>
    internal unsafe static void tmUART_ReceivedData_Process_ASCII(Struct_TMUART* uart, int* dst, int number)
    {
        byte* pWordL;
        byte byte3;
        byte byte2;
        byte byte1;
        byte byte0;
        int count = 0;
    
        if (0 < number)
        {
            pWordL = (byte*)uart + 7;
            do
            {
                // byte3 and byte0 are the high-byte chars and byte2 and byte1 the low-byte chars.
                // All four are decoded with the same digit rules as tmUART_ASCII2UNCHAR.
                byte0 = pWordL[1];
                byte3 = pWordL[0];
                byte temp0;
                byte temp1 = 0;
                temp0 = 0;
                if (byte3 > 64)
                    temp0 = ((byte)(((uint)(byte)(byte3 - 55) * 16)));
                if (byte3 < 58)
                    temp0 = ((byte)(((uint)(byte)(byte3 - 48) * 16)));
                if (byte0 > 64)
                    temp1 = ((byte)(byte0 - 55));
                if (byte0 < 58)
                    temp1 = ((byte)(byte0 - 48));
                byte HP = ((byte)(((uint)temp0 + ((uint)temp1))));
                byte1 = pWordL[3];
                byte2 = pWordL[2];
                byte LP = 0;
                byte temp4 = 0;
                if (byte2 > 64)
                    temp4 = ((byte)(((uint)(byte)(byte2 - 55) * 16)));
                if (byte2 < 58)
                    temp4 = ((byte)(((uint)(byte)(byte2 - 48) * 16)));
                if (byte1 > 64)
                    LP = ((byte)(byte1 - 55));
                if (byte1 < 58)
                    LP = ((byte)(byte1 - 48));
                dst[count] = ((byte)(temp4 + LP)) + (256 * HP);
                ++count;
                // Each register uses four chars; the LRC after the last register is not read.
                pWordL += 4;
            }
            while (count < number);
        }
    }
    /// <summary>
    /// The port is created with fixed settings but not opened here; tmUART_Transaction throws until
    /// it is open.
    /// </summary>
    internal static System.IO.Ports.SerialPort SerialPort1 = new System.IO.Ports.SerialPort("/dev/ttyUSB0", 115200);
    /// <summary>
    /// Allocated once by the static initializer and shared by every call. Its first bytes are the
    /// receive buffer that all the parsers read.
    /// </summary>
    internal unsafe static Struct_TMUART* UART = tmUART_Allocate();
    /// <summary>
    /// 0 = Modbus ASCII, 1 = Modbus RTU; the mode of tmUART_DataReceived.
    /// </summary>
    internal static int ProtocolMode;
    /// <summary>
    /// tmUART_Transaction puts this slave address into every request; the default is 17.
    /// </summary>
    internal static int SlaveID = 17;
    internal static bool IsRS485;
    /// <summary>
    /// The Driver Model chosen in Advanced Settings, kept for the run.
    /// </summary>
    internal static string DriverType = "Auto";
    internal static string DriverVersion = "Auto";

    /// <summary>
    /// Every frame the receive code completes, oldest first, so that replies arriving together are
    /// not lost when the next one overwrites the buffer; Multi-Drive shows them, a request clears it.
    /// </summary>
    internal static System.Collections.Generic.Queue<byte[]> ReceivedFrames = new System.Collections.Generic.Queue<byte[]>();

    /// <summary>
    /// Copies the first length bytes of the receive buffer into a new array and queues it, so the
    /// frame survives later writes to the buffer. For ASCII the copy runs from ':' through LF; for
    /// RTU it includes the two CRC bytes.
    /// </summary>
    internal unsafe static void tmUART_KeepFrame(Struct_TMUART* uart, int length)
    {
        byte[] frame = new byte[length];
        Marshal.Copy((System.IntPtr)uart, frame, 0, length);
        ReceivedFrames.Enqueue(frame);
    }

    /// <summary>
    /// AllocHGlobal does not zero memory, so the struct is cleared to its defaults before
    /// tmUART_VariableInitial sets the silence threshold.
    /// </summary>
    internal unsafe static Struct_TMUART* tmUART_Allocate()
    {
        Struct_TMUART* uart = (Struct_TMUART*)Marshal.AllocHGlobal(sizeof(Struct_TMUART));
        *uart = default(Struct_TMUART);
        tmUART_VariableInitial(uart);
        return uart;
    }

    /// <summary>
    /// ASCII: ':' + hex pairs + LRC + CR LF. RTU: the bytes + CRC16, low byte first.
    /// </summary>
    internal unsafe static byte[] tmUART_BuildRequest(int slave, int function, byte[] data)
    {
        // raw holds the slave, function and data that both encodings share. For example, slave 17,
        // function 3 and data 00 00 00 01 give 11 03 00 00 00 01.
        byte[] raw = new byte[data.Length + 2];
        raw[0] = (byte)slave;
        raw[1] = (byte)function;
        System.Array.Copy(data, 0, raw, 2, data.Length);
        if (ProtocolMode == 1)
        {
            // The CRC is written straight into the last two bytes through a pointer to
            // frame[raw.Length]; for 01 03 00 00 00 01 the frame ends in 84 0A.
            byte[] frame = new byte[raw.Length + 2];
            System.Array.Copy(raw, frame, raw.Length);
            fixed (byte* src = raw, dec = &frame[raw.Length])
            {
                tmUART_CalculateCRC(src, raw.Length, dec);
            }
            return frame;
        }
        // Each byte takes two chars, plus ':', two LRC chars, CR and LF, so 6 raw bytes give 17
        // chars.
        byte[] ascii = new byte[raw.Length * 2 + 5];
        byte lrc = 0;
        byte* pair = stackalloc byte[2];
        // The loop runs one step past the data, and that last step encodes the LRC, the two's
        // complement of the byte sum; a sum of 21 gives (byte)(-21) = 235, which is 0xEB.
        for (int i = 0; i <= raw.Length; i++)
        {
            byte value = (i < raw.Length) ? raw[i] : (byte)(-lrc);
            if (i < raw.Length)
                lrc += value;
            tmUART_UNCHAR2ASCII(value, pair);
            // pair[1] holds the high digit, so it goes first, at 1 + 2i, after the ':' slot.
            ascii[1 + 2 * i] = pair[1];
            ascii[2 + 2 * i] = pair[0];
        }
        ascii[0] = 58;
        ascii[ascii.Length - 2] = 13;
        ascii[ascii.Length - 1] = 10;
        return ascii;
    }

    /// <summary>
    /// Sends one request to the slave and waits for the checked reply; returns its bytes from the
    /// slave ID on, without LRC/CRC.
    /// </summary>
    internal unsafe static byte[] tmUART_Transaction(int function, byte[] data)
    {
        // This check comes first so that nothing in UART is reset when the request cannot be sent.
        if (!SerialPort1.IsOpen)
            throw new System.InvalidOperationException("The port " + SerialPort1.PortName + " is not open.");
        byte[] request = tmUART_BuildRequest(SlaveID, function, data);
        // Stale bytes in the port or a leftover frame in UART would otherwise be taken as this
        // reply. The reset also sets dwFrameState to 0, so the wait loop below cannot end early.
        SerialPort1.DiscardInBuffer();
        tmUART_VariableInitial(UART);
        // tmUART_VariableInitial leaves dwRTUFrameOpen alone, so it is cleared here. Otherwise an
        // old open frame could close on silence before the reply starts.
        UART->dwRTUFrameOpen = 0;
        SerialPort1.Write(request, 0, request.Length);
        // The one-second limit starts after the write. The loop polls every 2 ms until a frame is
        // complete, reading pending bytes and, for RTU, advancing the silence ticks.
        System.DateTime limit = System.DateTime.Now.AddMilliseconds(1000);
        while (UART->dwFrameState != 2)
        {
            if (System.DateTime.Now > limit)
                throw new System.TimeoutException("No reply from the drive.");
            System.Threading.Thread.Sleep(2);
            if (SerialPort1.BytesToRead > 0)
                tmUART_DataReceived(SerialPort1, UART, ProtocolMode);
            // Each pass counts as one tick, so an RTU reply closes after five passes with no new
            // byte, which is at least about 10 ms of sleeping.
            if (ProtocolMode == 1)
                tmUART_CheckRTUframe(UART);
        }
        // The frame is read from UART directly, so the queued copy of this reply and any earlier
        // frames are dropped.
        UART->dwFrameState = 0;
        ReceivedFrames.Clear();
        // rx points at offset 0 of the buffer. The frame just closed is still there because no
        // bytes are read after dwFrameState became 2.
        byte* rx = (byte*)UART;
        int length = UART->dwFrameLength;
        byte[] reply;
        if (ProtocolMode == 1)
        {
            byte* crc = stackalloc byte[2];
            tmUART_CalculateCRC(rx, length - 2, crc);
            // length < 5 is tested first, so the stored CRC bytes are read only when the frame can
            // hold slave, function, one more byte and the CRC. That is the size of a Modbus
            // exception reply.
            if (length < 5 || crc[0] != rx[length - 2] || crc[1] != rx[length - 1])
                throw new System.IO.InvalidDataException("CRC error in the drive's reply.");
            // The reply keeps slave, function and data and drops the two CRC bytes.
            reply = new byte[length - 2];
            for (int i = 0; i < reply.Length; i++)
                reply[i] = rx[i];
        }
        else
        {
            // Eleven chars is the smallest such frame: ':', three bytes as hex, two LRC chars, CR
            // and LF. tmUART_CheckASCII_LRC returns 0 on a mismatch.
            if (length < 11 || tmUART_CheckASCII_LRC(rx, length) == 0)
                throw new System.IO.InvalidDataException("LRC error in the drive's reply.");
            // (length - 5) / 2 drops ':', the LRC pair and CR LF; 17 chars give 6 bytes.
            reply = new byte[(length - 5) / 2];
            for (int i = 0; i < reply.Length; i++)
                reply[i] = tmUART_ASCII2UNCHAR(rx[1 + 2 * i], rx[2 + 2 * i]);
        }
        // A Modbus exception reply sets the high bit of the function code, such as 0x83 for 3. Any
        // mismatch is treated as an exception, and reply[2] is reported as its code.
        if (reply[1] != function)
            throw new System.IO.IOException("The drive answered with Modbus exception " + reply[2] + ".");
        return reply;
    }

    /// <summary>
    /// Reads count holding registers (function 03); each value is 0..65535.
    /// </summary>
    internal unsafe static int[] tmUART_ReadRegisters(int address, int count)
    {
        // The request data is the start address and the register count, each high byte first;
        // address 0x0102 and count 2 give 01 02 00 02.
        byte[] reply = tmUART_Transaction(3, new byte[] { (byte)(address >> 8), (byte)address, (byte)(count >> 8), (byte)count });
        // reply[2] is the byte count, two per register, so a count of 2 expects 4. Because
        // reply[2] is one byte, counts above 127 can never pass this check.
        if (reply[2] != count * 2)
            throw new System.IO.InvalidDataException("The drive's reply has the wrong length.");
        int[] values = new int[count];
        if (ProtocolMode == 1)
        {
            // RTU values start at reply[3], high byte first; the bytes 01 F4 give 500.
            for (int i = 0; i < count; i++)
                values[i] = reply[3 + 2 * i] * 256 + reply[4 + 2 * i];
        }
        else
        {
            // ASCII values are decoded from the raw chars still in UART. Offset 7 there holds the
            // same data as reply[3], since byte i of the reply starts at char 1 + 2i.
            fixed (int* dst = values)
            {
                tmUART_ReceivedData_Process_ASCII(UART, dst, count);
            }
        }
        return values;
    }

    /// <summary>
    /// Writes one register (function 06).
    /// </summary>
    internal static void tmUART_WriteRegister(int address, int value)
    {
        // Only the low 16 bits of value and address are sent, high byte first; value 500 goes as
        // 01 F4 and -1 as FF FF. tmUART_Transaction checks the echoed reply, which is then
        // discarded.
        tmUART_Transaction(6, new byte[] { (byte)(address >> 8), (byte)address, (byte)(value >> 8), (byte)value });
    }
}
