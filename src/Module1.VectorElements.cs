/*
 * Provides the element-level helpers behind several fixed-layout native record lists. Iterators
 * keep a raw 32-bit element address in their first word and compare by that word. Elements are
 * built in place from a source copy, and range copy, move and destroy loops step by fixed byte
 * sizes, with a memmove-based move for int ranges. Each list keeps its allocator 12 bytes in, and
 * the _Ucopy and _Umove wrappers pass that address with the range to _Uninit_copy and
 * _Uninit_move. Alongside sit wide-character input helpers: a hex digit converter, and a stream
 * iterator whose value word at offset 0 and flag byte at offset 4 are shared by _Inc and
 * operator_equal, so an advance that leaves the flag 0 makes the next comparison call _Peek first.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
#pragma warning disable 109

internal partial class Module1
{
    /// <summary>
    /// Binds memmove from the C runtime with the cdecl convention; the int overload of _Move is its
    /// caller in this file, and memmove permits overlapping source and destination ranges, so that
    /// _Move works whichever way the two ranges overlap.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint="memmove", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);
    /// <summary>
    /// Iterator equality for every list type in this file reads only the first 4 bytes of each
    /// iterator as an int, which is where the _Vector_const_iterator_ctor overloads write the
    /// element address; two iterators are equal exactly when they hold the same address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool operator_equal(std._Vector_const_iterator_Struct_DynamicItem_SubItem* c, std._Vector_const_iterator_Struct_DynamicItem_SubItem* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    /// <summary>
    /// Stores the element pointer as a 32-bit int in the iterator's first word and returns c so the
    /// call can be used as an expression; _Pvector is accepted but never read, so nothing ties the
    /// iterator to its list.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_Struct_HWInforItem_SubItem* _Vector_const_iterator_ctor(std._Vector_const_iterator_Struct_HWInforItem_SubItem* c, Struct_HWInforItem_SubItem* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool operator_equal(std._Vector_const_iterator_Struct_HWInforItem_SubItem* c, std._Vector_const_iterator_Struct_HWInforItem_SubItem* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    /// <summary>
    /// Struct_MonitorItem iterators use the same one-word layout, and the pointer returned is the
    /// same c that was passed in.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_Struct_MonitorItem* _Vector_const_iterator_ctor(std._Vector_const_iterator_Struct_MonitorItem* c, Struct_MonitorItem* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool operator_equal(std._Vector_const_iterator_Struct_MonitorItem* c, std._Vector_const_iterator_Struct_MonitorItem* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std._Vector_const_iterator_Struct_HistoryItem* _Vector_const_iterator_ctor(std._Vector_const_iterator_Struct_HistoryItem* c, Struct_HistoryItem* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool operator_equal(std._Vector_const_iterator_Struct_HistoryItem* c, std._Vector_const_iterator_Struct_HistoryItem* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    /// <summary>
    /// For int lists the same scheme applies: an element pointer whose address is 4096 leaves 4096
    /// in the first word, and the operator_equal below later compares exactly that number.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_int* _Vector_const_iterator_ctor(std._Vector_const_iterator_int* c, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    /// <summary>
    /// Because the constructors never store _Pvector, two iterators built from the same address
    /// over different lists still compare equal here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool operator_equal(std._Vector_const_iterator_int* c, std._Vector_const_iterator_int* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std._Vector_const_iterator_Struct_Monitor* _Vector_const_iterator_ctor(std._Vector_const_iterator_Struct_Monitor* c, Struct_Monitor* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool operator_equal(std._Vector_const_iterator_Struct_Monitor* c, std._Vector_const_iterator_Struct_Monitor* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std._Vector_const_iterator_Struct_History* _Vector_const_iterator_ctor(std._Vector_const_iterator_Struct_History* c, Struct_History* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool operator_equal(std._Vector_const_iterator_Struct_History* c, std._Vector_const_iterator_Struct_History* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std._Vector_const_iterator_Struct_Drive_Language* _Vector_const_iterator_ctor(std._Vector_const_iterator_Struct_Drive_Language* c, Struct_Drive_Language* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool operator_equal(std._Vector_const_iterator_Struct_Drive_Language* c, std._Vector_const_iterator_Struct_Drive_Language* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std._Vector_const_iterator_Struct_Drive_Version* _Vector_const_iterator_ctor(std._Vector_const_iterator_Struct_Drive_Version* c, Struct_Drive_Version* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool operator_equal(std._Vector_const_iterator_Struct_Drive_Version* c, std._Vector_const_iterator_Struct_Drive_Version* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    /// <summary>
    /// Same single-word layout as the other iterators; the iterator is fully described by the
    /// address in its first word.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_Struct_Diagnosis_SubTable* _Vector_const_iterator_ctor(std._Vector_const_iterator_Struct_Diagnosis_SubTable* c, Struct_Diagnosis_SubTable* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    /// <summary>
    /// Passes the three words at offsets 8, 16 and 20 to delete_array in that order.
    /// </summary>
    internal static unsafe void _Tidy(std.numpunct_wchar_t* c)
    {
        // The words are read as 32-bit ints and are not reset after the calls, so c still holds
        // the same three values when _Tidy returns.
        delete_array(*(int*)((nint)c + 8));
        delete_array(*(int*)((nint)c + 16));
        delete_array(*(int*)((nint)c + 20));
    }
    /// <summary>
    /// Turns one wide character into its hex value using three caller-supplied starting characters;
    /// c is not read. With _E0 '0', _Al 'a' and _Au 'A', '7' gives 7, 'f' gives 5 + 10 = 15, and
    /// 'G' gives -1 because it lies 6 past 'A'.
    /// </summary>
    internal static unsafe int _Hexdig(std.num_get_wchar_t* c, [MarshalAs(UnmanagedType.U2)] char _Dig, [MarshalAs(UnmanagedType.U2)] char _E0, [MarshalAs(UnmanagedType.U2)] char _Al, [MarshalAs(UnmanagedType.U2)] char _Au)
    {
        // The decimal range is the ten characters _E0 through _E0 + 9; the sum is done in int, so
        // a starting character near the top of the char range does not wrap.
        if ((_E0 <= _Dig) && (_Dig <= _E0 + 9))
        {
            return _Dig - _E0;
        }
        // The lower-case letter range is tested before the upper-case one, so if the caller passes
        // overlapping starts, the lower-case result wins; each letter range is six characters long
        // and maps to 10 through 15.
        if ((_Al <= _Dig) && (_Dig <= _Al + 5))
        {
            return _Dig - _Al + 10;
        }
        if ((_Au <= _Dig) && (_Dig <= _Au + 5))
        {
            return _Dig - _Au + 10;
        }
        // -1 is the only result outside 0 to 15, so it marks a character that matched none of the
        // three ranges.
        return -1;
    }
    /// <summary>
    /// Advances the wide stream iterator; the value word at offset 0 and the flag byte at offset 4
    /// are the same fields operator_equal reads.
    /// </summary>
    internal static unsafe void _Inc(std.istreambuf_iterator_wchar_t* c)
    {
        // A zero value word is never passed to sbumpc, since the && test stops at the first
        // operand.
        uint _Val = *(uint*)c;
        // Keeps a non-zero value only when sbumpc does not report 65535 for it. In that case the flag
        // at offset 4 is set to 0.
        if ((_Val != 0) && (65535 != sbumpc(_Val)))
        {
            *(sbyte*)((nint)c + 4) = 0;
            return;
        }
        *(uint*)c = 0;
        *(sbyte*)((nint)c + 4) = 1;
    }
    /// <summary>
    /// Every _Compat overload has an empty body, so any two iterators are accepted as a matching
    /// pair without checking that they share a list.
    /// </summary>
    internal static unsafe void _Compat(std._Vector_const_iterator_Struct_Parameter* c, std._Vector_const_iterator_Struct_Parameter* _Right)
    {
    }
    internal static unsafe void _Compat(std._Vector_const_iterator_Struct_DynamicItem_SubItem* c, std._Vector_const_iterator_Struct_DynamicItem_SubItem* _Right)
    {
    }
    internal static unsafe void _Compat(std._Vector_const_iterator_Struct_HWInforItem_SubItem* c, std._Vector_const_iterator_Struct_HWInforItem_SubItem* _Right)
    {
    }
    internal static unsafe void _Compat(std._Vector_const_iterator_Struct_MonitorItem* c, std._Vector_const_iterator_Struct_MonitorItem* _Right)
    {
    }
    internal static unsafe void _Compat(std._Vector_const_iterator_Struct_HistoryItem* c, std._Vector_const_iterator_Struct_HistoryItem* _Right)
    {
    }
    internal static unsafe void _Compat(std._Vector_const_iterator_int* c, std._Vector_const_iterator_int* _Right)
    {
    }
    internal static unsafe void _Compat(std._Vector_const_iterator_Struct_Monitor* c, std._Vector_const_iterator_Struct_Monitor* _Right)
    {
    }
    internal static unsafe void _Compat(std._Vector_const_iterator_Struct_History* c, std._Vector_const_iterator_Struct_History* _Right)
    {
    }
    internal static unsafe void _Compat(std._Vector_const_iterator_Struct_Drive_Language* c, std._Vector_const_iterator_Struct_Drive_Language* _Right)
    {
    }
    internal static unsafe void _Compat(std._Vector_const_iterator_Struct_Drive_Version* c, std._Vector_const_iterator_Struct_Drive_Version* _Right)
    {
    }
    /// <summary>
    /// Compares a byte string object with a zero-terminated byte buffer by measuring the buffer and
    /// handing both lengths to compare; the result is marshaled as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool operator_equal(std.basic_string_char* _Left, sbyte* _Right)
    {
        sbyte* _Ptr = _Right;
        // An empty buffer skips the loop, so _Ptr stays at _Right and the count is 0; otherwise
        // _Ptr stops on the terminator, so for "abc" it ends 3 bytes past _Right.
        if (*_Right != 0)
        {
            do
            {
                _Ptr = (sbyte*)((nint)_Ptr + 1);
            } while (*_Ptr != 0);
        }
        int _Count;
        // The count excludes the terminating zero byte.
        _Count = (int)(_Ptr - _Right);
        // The length at offset 16 of _Left is passed as the compare length. The result is true
        // only when compare reports 0, meaning the two strings match.
        return (compare(_Left, 0, *(uint*)((nint)_Left + 16), _Right, (uint)_Count) == 0);
    }
    /// <summary>
    /// Assigns each string in the range from _First to _Last onto the string at the same index from
    /// _Dest, and returns the end of the written range: 3 strings from _Dest give _Dest + 84 bytes,
    /// and an empty range returns _Dest unchanged.
    /// </summary>
    internal static unsafe std.basic_string_wchar_t* _Copy_impl(std.basic_string_wchar_t* _First, std.basic_string_wchar_t* _Last, std.basic_string_wchar_t* _Dest)
	{
	    std.basic_string_wchar_t* _Dest_0 = _Dest;
	    std.basic_string_wchar_t* _First_ = _First;
	    // The loop steps in 28-byte units and stops only on equality, so _Last must lie a whole
	    // number of elements past _First.
	    if (_First_ != _Last)
	    {
	        do
	        {
	            // Each 28-byte element is copied whole through assign, from offset 0 with the largest
	            // count. Destination and source then both step forward by one element.
	            assign(_Dest_0, _First_, 0, uint.MaxValue);
		        _Dest_0 = (std.basic_string_wchar_t*)((nint)_Dest_0 + 28);
		        _First_ = (std.basic_string_wchar_t*)((nint)_First_ + 28);
	        } while (_First_ != _Last);
	    }
	    return _Dest_0;
	}
	/// <summary>
	/// Copies into the storage starting at _Ptr; the list c is used only to locate the allocator
	/// argument, and whatever _Uninit_copy returns is passed straight back.
	/// </summary>
	internal static unsafe std.basic_string_wchar_t* _Ucopy(std.vector_basic_string_wchar_t* c, std.basic_string_wchar_t* _First, std.basic_string_wchar_t* _Last, std.basic_string_wchar_t* _Ptr)
	{
	    // The element store begins 12 bytes into c and is passed to _Uninit_copy with the range.
	    std.allocator_basic_string_wchar_t * _Al = (std.allocator_basic_string_wchar_t *)((nint)c + 12);
	    return _Uninit_copy(_First, _Last, _Ptr, _Al, new std._Nonscalar_ptr_iterator_tag());
	}
    /// <summary>
    /// Every addressof overload in this file returns its argument unchanged.
    /// </summary>
    internal static unsafe Struct_Parameter* addressof(Struct_Parameter* _Val)
    {
        return _Val;
    }
    internal static unsafe Struct_DynamicItem_SubItem* addressof(Struct_DynamicItem_SubItem* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Builds one element at _Pdest as a copy of _Src through Struct_DynamicItem_SubItem_ctor;
    /// _Alval is never read.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_DynamicItem_SubItem* _Alval, Struct_DynamicItem_SubItem* _Pdest, Struct_DynamicItem_SubItem* _Src)
    {
        Struct_DynamicItem_SubItem* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            // A null _Pdest is treated as success: nothing is built and the finally block has
            // nothing to release.
            if (_Pdest != null)
            {
                Struct_DynamicItem_SubItem_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            // Runs only when Struct_DynamicItem_SubItem_ctor throws, so the slot is released and not left half-built. A normal
            // return never deletes.
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    /// <summary>
    /// Same steps as _Cons_val above; the difference is that the slot address is also kept as the
    /// untyped _Ptemp, which is what delete receives as its second argument.
    /// </summary>
    internal static unsafe void _Cons_val_const(std.allocator_Struct_DynamicItem_SubItem* _Alval, Struct_DynamicItem_SubItem* _Pdest, Struct_DynamicItem_SubItem* _Src)
    {
        Struct_DynamicItem_SubItem* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_DynamicItem_SubItem_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Ptemp);
            }
        }
    }
    internal static unsafe Struct_DynamicItem* addressof(Struct_DynamicItem* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Copies one Struct_DynamicItem into _Pdest with Struct_DynamicItem_ctor, using the same null
    /// and throw handling as the sub-item version.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_DynamicItem* _Alval, Struct_DynamicItem* _Pdest, Struct_DynamicItem* _Src)
    {
        Struct_DynamicItem* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_DynamicItem_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    /// <summary>
    /// Pairs with the _Cons_val above, passing the untyped _Ptemp to delete if
    /// Struct_DynamicItem_ctor throws.
    /// </summary>
    internal static unsafe void _Cons_val_const(std.allocator_Struct_DynamicItem* _Alval, Struct_DynamicItem* _Pdest, Struct_DynamicItem* _Src)
    {
        Struct_DynamicItem* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_DynamicItem_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Ptemp);
            }
        }
    }
    internal static unsafe Struct_HWInforItem_SubItem* addressof(Struct_HWInforItem_SubItem* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Hardware info sub-items follow the same in-place copy pattern through
    /// Struct_HWInforItem_SubItem_ctor.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_HWInforItem_SubItem* _Alval, Struct_HWInforItem_SubItem* _Pdest, Struct_HWInforItem_SubItem* _Src)
    {
        Struct_HWInforItem_SubItem* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_HWInforItem_SubItem_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    internal static unsafe void _Cons_val_const(std.allocator_Struct_HWInforItem_SubItem* _Alval, Struct_HWInforItem_SubItem* _Pdest, Struct_HWInforItem_SubItem* _Src)
    {
        Struct_HWInforItem_SubItem* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_HWInforItem_SubItem_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Ptemp);
            }
        }
    }
    internal static unsafe Struct_HWInforItem* addressof(Struct_HWInforItem* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Hardware info items follow the same in-place copy pattern through Struct_HWInforItem_ctor;
    /// _Alval is not read.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_HWInforItem* _Alval, Struct_HWInforItem* _Pdest, Struct_HWInforItem* _Src)
    {
        Struct_HWInforItem* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_HWInforItem_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    internal static unsafe void _Cons_val_const(std.allocator_Struct_HWInforItem* _Alval, Struct_HWInforItem* _Pdest, Struct_HWInforItem* _Src)
    {
        Struct_HWInforItem* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_HWInforItem_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Ptemp);
            }
        }
    }
    internal static unsafe Struct_MonitorItem* addressof(Struct_MonitorItem* _Val)
    {
        return _Val;
    }
    internal static unsafe Struct_HistoryItem* addressof(Struct_HistoryItem* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Assigns each 16-byte subtable onto the destination at the same index by treating both as
    /// wide string lists, and returns the end of the written range, so two subtables give _Dest +
    /// 32 bytes.
    /// </summary>
    internal static unsafe Struct_Diagnosis_SubTable* _Copy_impl(Struct_Diagnosis_SubTable* _First, Struct_Diagnosis_SubTable* _Last, Struct_Diagnosis_SubTable* _Dest)
	{
	    Struct_Diagnosis_SubTable* _Dest_0 = _Dest;
	    Struct_Diagnosis_SubTable* _First_ = _First;
	    // An empty range returns _Dest with nothing assigned; a nonempty one must end a whole
	    // number of 16-byte steps from _First.
	    if (_First_ != _Last)
	    {
	        do
	        {
	            // Each diagnosis subtable is 16 bytes, and each one is copied as a whole list
	            // through operator_assign.
	            operator_assign((std.vector_basic_string_wchar_t*)_Dest_0, (std.vector_basic_string_wchar_t*)_First_);
		        _Dest_0 = (Struct_Diagnosis_SubTable*)((nint)_Dest_0 + 16);
		        _First_ = (Struct_Diagnosis_SubTable*)((nint)_First_ + 16);
	        } while (_First_ != _Last);
	    }
	    return _Dest_0;
	}
	/// <summary>
	/// Passes the allocator found 12 bytes into c together with the range to _Uninit_copy, and
	/// returns its result unchanged.
	/// </summary>
	internal static unsafe Struct_Diagnosis_SubTable* _Ucopy(std.vector_Struct_Diagnosis_SubTable* c, Struct_Diagnosis_SubTable* _First, Struct_Diagnosis_SubTable* _Last, Struct_Diagnosis_SubTable* _Ptr)
	{
	    std.allocator_Struct_Diagnosis_SubTable * _Al = (std.allocator_Struct_Diagnosis_SubTable *)((nint)c + 12);
	    return _Uninit_copy(_First, _Last, _Ptr, _Al, new std._Nonscalar_ptr_iterator_tag());
	}
    internal static unsafe Struct_DiagnosisItem* addressof(Struct_DiagnosisItem* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Diagnosis items are copied into place through Struct_DiagnosisItem_ctor, with the slot
    /// handed to delete only when that call throws.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_DiagnosisItem* _Alval, Struct_DiagnosisItem* _Pdest, Struct_DiagnosisItem* _Src)
    {
        Struct_DiagnosisItem* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_DiagnosisItem_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    internal static unsafe void _Cons_val_const(std.allocator_Struct_DiagnosisItem* _Alval, Struct_DiagnosisItem* _Pdest, Struct_DiagnosisItem* _Src)
    {
        Struct_DiagnosisItem* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_DiagnosisItem_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Ptemp);
            }
        }
    }
    internal static unsafe int* addressof(int* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// For int elements no constructor is involved: the 4-byte value at _Src is copied into _Pdest
    /// when _Pdest is not null.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_int* _Alval, int* _Pdest, int* _Src)
    {
        int* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                *_Pdest = *_Src;
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    /// <summary>
    /// Same plain 4-byte copy as _Cons_val for ints, with the untyped _Ptemp kept for delete.
    /// </summary>
    internal static unsafe void _Cons_val_const(std.allocator_int* _Alval, int* _Pdest, int* _Src)
    {
        int* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                *_Pdest = *_Src;
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Ptemp);
            }
        }
    }
    internal static unsafe Struct_Diagnosis_Table* addressof(Struct_Diagnosis_Table* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Diagnosis tables are copied into place through Struct_Diagnosis_Table_ctor with the same
    /// null and throw handling as the other try/finally versions.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_Diagnosis_Table* _Alval, Struct_Diagnosis_Table* _Pdest, Struct_Diagnosis_Table* _Src)
    {
        Struct_Diagnosis_Table* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_Diagnosis_Table_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    internal static unsafe void _Cons_val_const(std.allocator_Struct_Diagnosis_Table* _Alval, Struct_Diagnosis_Table* _Pdest, Struct_Diagnosis_Table* _Src)
    {
        Struct_Diagnosis_Table* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_Diagnosis_Table_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Ptemp);
            }
        }
    }
    internal static unsafe Struct_DiagRead* addressof(Struct_DiagRead* _Val)
    {
        return _Val;
    }
    internal static unsafe Struct_Monitor* addressof(Struct_Monitor* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Monitor records use the same in-place copy through Struct_Monitor_ctor.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_Monitor* _Alval, Struct_Monitor* _Pdest, Struct_Monitor* _Src)
    {
        Struct_Monitor* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_Monitor_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    internal static unsafe void _Cons_val_const(std.allocator_Struct_Monitor* _Alval, Struct_Monitor* _Pdest, Struct_Monitor* _Src)
    {
        Struct_Monitor* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_Monitor_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Ptemp);
            }
        }
    }
    internal static unsafe Struct_History* addressof(Struct_History* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// History records use the same in-place copy through Struct_History_ctor.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_History* _Alval, Struct_History* _Pdest, Struct_History* _Src)
    {
        Struct_History* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_History_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    internal static unsafe void _Cons_val_const(std.allocator_Struct_History* _Alval, Struct_History* _Pdest, Struct_History* _Src)
    {
        Struct_History* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_History_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Ptemp);
            }
        }
    }
    internal static unsafe Struct_Drive_Language* addressof(Struct_Drive_Language* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Unlike the try/finally versions, neither Drive_Language helper tests _Pdest for null, so a
    /// null _Pdest reaches construct or Struct_Drive_Language_ctor as is.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_Drive_Language* _Alval, Struct_Drive_Language* _Pdest, Struct_Drive_Language* _Src)
    {
        // Drive language elements are built through construct using the allocator, instead of the inline
        // try/finally pattern.
        construct(_Alval, _Pdest, _Src);
    }
    internal static unsafe void _Cons_val_const(std.allocator_Struct_Drive_Language* _Alval, Struct_Drive_Language* _Pdest, Struct_Drive_Language* _Src)
    {
        // The second form copies through Struct_Drive_Language_ctor directly, and the allocator is not used.
        Struct_Drive_Language_ctor(_Pdest, _Src);
    }
    internal static unsafe Struct_Drive_Version* addressof(Struct_Drive_Version* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Drive version elements take the same route: _Cons_val goes through construct with the
    /// allocator, while _Cons_val_const below calls Struct_Drive_Version_ctor directly and ignores
    /// _Alval.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_Drive_Version* _Alval, Struct_Drive_Version* _Pdest, Struct_Drive_Version* _Src)
    {
        construct(_Alval, _Pdest, _Src);
    }
    internal static unsafe void _Cons_val_const(std.allocator_Struct_Drive_Version* _Alval, Struct_Drive_Version* _Pdest, Struct_Drive_Version* _Src)
    {
        Struct_Drive_Version_ctor(_Pdest, _Src);
    }
    internal static unsafe Struct_MDI2* addressof(Struct_MDI2* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Struct_MDI2 records use the try/finally in-place copy through Struct_MDI2_ctor.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_MDI2* _Alval, Struct_MDI2* _Pdest, Struct_MDI2* _Src)
    {
        Struct_MDI2* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_MDI2_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    internal static unsafe void _Cons_val_const(std.allocator_Struct_MDI2* _Alval, Struct_MDI2* _Pdest, Struct_MDI2* _Src)
    {
        Struct_MDI2* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_MDI2_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Ptemp);
            }
        }
    }
    internal static unsafe Struct_DDI2* addressof(Struct_DDI2* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Struct_DDI2 records use the try/finally in-place copy through Struct_DDI2_ctor.
    /// </summary>
    internal static unsafe void _Cons_val(std.allocator_Struct_DDI2* _Alval, Struct_DDI2* _Pdest, Struct_DDI2* _Src)
    {
        Struct_DDI2* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_DDI2_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    internal static unsafe void _Cons_val_const(std.allocator_Struct_DDI2* _Alval, Struct_DDI2* _Pdest, Struct_DDI2* _Src)
    {
        Struct_DDI2* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                Struct_DDI2_ctor(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete(_Pobj, _Ptemp);
            }
        }
    }
    internal static unsafe Struct_MDI* addressof(Struct_MDI* _Val)
    {
        return _Val;
    }
    internal static unsafe Struct_Drive_ModelFW* addressof(Struct_Drive_ModelFW* _Val)
    {
        return _Val;
    }
    internal static unsafe void _Cons_val(std.allocator_Struct_Drive_ModelFW* _Alval, Struct_Drive_ModelFW* _Pdest, Struct_Drive_ModelFW* _Src)
    {
        // Model firmware elements are built through construct, which is given the allocator.
        construct(_Alval, _Pdest, _Src);
    }
    /// <summary>
    /// Calls Struct_Drive_ModelFW_ctor straight away, with no null test on _Pdest and no use of
    /// _Alval.
    /// </summary>
    internal static unsafe void _Cons_val_const(std.allocator_Struct_Drive_ModelFW* _Alval, Struct_Drive_ModelFW* _Pdest, Struct_Drive_ModelFW* _Src)
    {
        Struct_Drive_ModelFW_ctor(_Pdest, _Src);
    }
    /// <summary>
    /// These short _Move overloads only add a _Nonscalar_ptr_iterator_tag and forward to the
    /// four-argument _Move, returning its result unchanged; the int, Drive_Version and
    /// Diagnosis_SubTable overloads do their own copying instead.
    /// </summary>
    internal static unsafe Struct_Parameter* _Move(Struct_Parameter* _First, Struct_Parameter* _Last, Struct_Parameter* _Dest)
    {
        return _Move(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_DynamicItem_SubItem* _Move(Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last, Struct_DynamicItem_SubItem* _Dest)
    {
        return _Move(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_HWInforItem_SubItem* _Move(Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last, Struct_HWInforItem_SubItem* _Dest)
    {
        return _Move(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_MonitorItem* _Move(Struct_MonitorItem* _First, Struct_MonitorItem* _Last, Struct_MonitorItem* _Dest)
    {
        return _Move(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_HistoryItem* _Move(Struct_HistoryItem* _First, Struct_HistoryItem* _Last, Struct_HistoryItem* _Dest)
    {
        return _Move(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    /// <summary>
    /// Moves an int range as raw bytes. With _First at address 1000 and _Last at 1020 the range
    /// holds 5 ints, _Count is 20 bytes, and the return value is _Dest + 20, one past the last int
    /// written.
    /// </summary>
    internal static unsafe int* _Move(int* _First, int* _Last, int* _Dest)
    {
        uint _Count;
        // The pointer difference counts ints, so shifting left by 2 multiplies by 4 to get bytes.
        _Count = (uint)(int)((_Last - _First) << 2);
        // The memmove return value is not used; the end pointer is computed from _Count instead.
        memmove(_Dest, _First, _Count);
        return (int*)((int)_Count + (nint)_Dest);
    }
    internal static unsafe Struct_Monitor* _Move(Struct_Monitor* _First, Struct_Monitor* _Last, Struct_Monitor* _Dest)
    {
        return _Move(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_History* _Move(Struct_History* _First, Struct_History* _Last, Struct_History* _Dest)
    {
        return _Move(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_Drive_Language* _Move(Struct_Drive_Language* _First, Struct_Drive_Language* _Last, Struct_Drive_Language* _Dest)
    {
        return _Move(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    /// <summary>
    /// Returns the end of the written range, so three records moved to _Dest give _Dest + 132
    /// bytes; an empty range returns _Dest with nothing assigned.
    /// </summary>
    internal static unsafe Struct_Drive_Version* _Move(Struct_Drive_Version* _First, Struct_Drive_Version* _Last, Struct_Drive_Version* _Dest)
	{
	    Struct_Drive_Version* _Dest_0 = _Dest;
	    Struct_Drive_Version* _First_ = _First;
	    if (_First_ != _Last)
	    {
	        // _Off is the fixed distance from destination to source. Both cursors advance 44 bytes
	        // per step, so _Dest_0 + _Off always equals _First_: with _First at 1000 and _Dest at
	        // 900, _Off is 100, and after one step 944 + 100 gives 1044.
	        int _Off = (int)((nint)_First - (nint)_Dest);
	        do
	        {
	            assign((std.basic_string_wchar_t*)_Dest_0, (std.basic_string_wchar_t*)_First_, 0, uint.MaxValue);
		        // The field at offset 28 is copied separately after the first 28 bytes. Each
		        // element is 44 bytes, so the record is a 28-byte part handled by assign followed by
		        // a 16-byte part at offset 28 handled by operator_assign.
		        operator_assign((std.vector_Struct_Drive_Language*)((nint)_Dest_0 + 28), (std.vector_Struct_Drive_Language*)((nint)_Dest_0 + _Off + 28));
		        _Dest_0 = (Struct_Drive_Version*)((nint)_Dest_0 + 44);
		        _First_ = (Struct_Drive_Version*)((nint)_First_ + 44);
	        } while (_First_ != _Last);
	    }
	    return _Dest_0;
	}
	/// <summary>
	/// Compares two wide stream iterators only by whether their value words are zero after any
	/// pending _Peek, ignoring what the non-zero values are.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool operator_equal(std.istreambuf_iterator_wchar_t* _Left, std.istreambuf_iterator_wchar_t* _Right)
	{
	    // A zero flag at offset 4 means the value at offset 0 has not been checked yet. _Peek is run
	    // first so the comparison below sees the checked value.
	    if (*(sbyte*)((nint)_Left + 4) == 0)
	    {
	        _Peek(_Left);
	    }
	    if (*(sbyte*)((nint)_Right + 4) == 0)
	    {
	        _Peek(_Right);
	    }
	    // Both zero gives true, and both non-zero gives true even when the two values differ; a
	    // zero paired with a non-zero gives false.
	    return (*(uint*)_Left == 0) ? (*(uint*)_Right == 0) : (*(uint*)_Right != 0);
	}
    /// <summary>
    /// Moves a parameter range into storage at _Ptr using the allocator found 12 bytes into c, and
    /// returns what _Uninit_move returns.
    /// </summary>
    internal static unsafe Struct_Parameter* _Umove(std.vector_Struct_Parameter* c, Struct_Parameter* _First, Struct_Parameter* _Last, Struct_Parameter* _Ptr)
    {
        std.allocator_Struct_Parameter * _Al = (std.allocator_Struct_Parameter *)((nint)c + 12);
        // The element store is at offset 12 of the owning list. The 0 argument and tag choose the
        // element-by-element path in _Uninit_move.
        return _Uninit_move(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_DynamicItem_SubItem* _Umove(std.vector_Struct_DynamicItem_SubItem* c, Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last, Struct_DynamicItem_SubItem* _Ptr)
    {
        std.allocator_Struct_DynamicItem_SubItem * _Al = (std.allocator_Struct_DynamicItem_SubItem *)((nint)c + 12);
        return _Uninit_move(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    /// <summary>
    /// _Al is accepted but never read; the loop stops only when _Ptr_0 lands exactly on _Last, so
    /// _Last must be a whole number of 84-byte steps from _First.
    /// </summary>
    internal static unsafe void _Destroy_range(Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last, std.allocator_Struct_DynamicItem_SubItem* _Al)
    {
        // Releases each element in place through Struct_DynamicItem_SubItem_dtor, stepping 84 bytes each time. The memory
        // itself is not freed here, and an empty range does nothing.
        Struct_DynamicItem_SubItem* _Ptr_0 = _First;
        if (_Ptr_0 != _Last)
        {
            do
            {
                Struct_DynamicItem_SubItem_dtor(_Ptr_0);
		        _Ptr_0 = (Struct_DynamicItem_SubItem*)((nint)_Ptr_0 + 84);
            } while (_Ptr_0 != _Last);
        }
    }
    internal static unsafe Struct_DynamicItem* _Umove(std.vector_Struct_DynamicItem* c, Struct_DynamicItem* _First, Struct_DynamicItem* _Last, Struct_DynamicItem* _Ptr)
    {
        std.allocator_Struct_DynamicItem * _Al = (std.allocator_Struct_DynamicItem *)((nint)c + 12);
        return _Uninit_move(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    /// <summary>
    /// Destroys Struct_DynamicItem elements in place with Struct_DynamicItem_dtor, stepping 72
    /// bytes; an empty range does nothing and _Al is not read.
    /// </summary>
    internal static unsafe void _Destroy_range(Struct_DynamicItem* _First, Struct_DynamicItem* _Last, std.allocator_Struct_DynamicItem* _Al)
    {
        Struct_DynamicItem* _Ptr_0 = _First;
        if (_Ptr_0 != _Last)
        {
            do
            {
                Struct_DynamicItem_dtor(_Ptr_0);
		        _Ptr_0 = (Struct_DynamicItem*)((nint)_Ptr_0 + 72);
            } while (_Ptr_0 != _Last);
        }
    }
    internal static unsafe Struct_HWInforItem_SubItem* _Umove(std.vector_Struct_HWInforItem_SubItem* c, Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last, Struct_HWInforItem_SubItem* _Ptr)
    {
        std.allocator_Struct_HWInforItem_SubItem * _Al = (std.allocator_Struct_HWInforItem_SubItem *)((nint)c + 12);
        return _Uninit_move(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    /// <summary>
    /// Hardware info sub-items are destroyed in 84-byte steps through
    /// Struct_HWInforItem_SubItem_dtor, the same stride used for Struct_DynamicItem_SubItem.
    /// </summary>
    internal static unsafe void _Destroy_range(Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last, std.allocator_Struct_HWInforItem_SubItem* _Al)
    {
        Struct_HWInforItem_SubItem* _Ptr_0 = _First;
        if (_Ptr_0 != _Last)
        {
            do
            {
                Struct_HWInforItem_SubItem_dtor(_Ptr_0);
		        _Ptr_0 = (Struct_HWInforItem_SubItem*)((nint)_Ptr_0 + 84);
            } while (_Ptr_0 != _Last);
        }
    }
    internal static unsafe Struct_HWInforItem* _Umove(std.vector_Struct_HWInforItem* c, Struct_HWInforItem* _First, Struct_HWInforItem* _Last, Struct_HWInforItem* _Ptr)
    {
        std.allocator_Struct_HWInforItem * _Al = (std.allocator_Struct_HWInforItem *)((nint)c + 12);
        return _Uninit_move(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    /// <summary>
    /// Hardware info items are destroyed in 72-byte steps through Struct_HWInforItem_dtor; no
    /// memory is freed here.
    /// </summary>
    internal static unsafe void _Destroy_range(Struct_HWInforItem* _First, Struct_HWInforItem* _Last, std.allocator_Struct_HWInforItem* _Al)
    {
        Struct_HWInforItem* _Ptr_0 = _First;
        if (_Ptr_0 != _Last)
        {
            do
            {
                Struct_HWInforItem_dtor(_Ptr_0);
		        _Ptr_0 = (Struct_HWInforItem*)((nint)_Ptr_0 + 72);
            } while (_Ptr_0 != _Last);
        }
    }
    /// <summary>
    /// Monitor items and history items are moved like the other lists: the allocator 12 bytes into
    /// c goes to _Uninit_move with a 0 and the tag.
    /// </summary>
    internal static unsafe Struct_MonitorItem* _Umove(std.vector_Struct_MonitorItem* c, Struct_MonitorItem* _First, Struct_MonitorItem* _Last, Struct_MonitorItem* _Ptr)
    {
        std.allocator_Struct_MonitorItem * _Al = (std.allocator_Struct_MonitorItem *)((nint)c + 12);
        return _Uninit_move(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_HistoryItem* _Umove(std.vector_Struct_HistoryItem* c, Struct_HistoryItem* _First, Struct_HistoryItem* _Last, Struct_HistoryItem* _Ptr)
    {
        std.allocator_Struct_HistoryItem * _Al = (std.allocator_Struct_HistoryItem *)((nint)c + 12);
        return _Uninit_move(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    /// <summary>
    /// Walks front to back and returns _Dest plus 16 bytes per element, or _Dest itself for an
    /// empty range.
    /// </summary>
    internal static unsafe Struct_Diagnosis_SubTable* _Move(Struct_Diagnosis_SubTable* _First, Struct_Diagnosis_SubTable* _Last, Struct_Diagnosis_SubTable* _Dest)
	{
	    Struct_Diagnosis_SubTable* _Dest_0 = _Dest;
	    Struct_Diagnosis_SubTable* _First_ = _First;
	    if (_First_ != _Last)
	    {
	        do
	        {
	            // Same 16-byte per-element copy as in _Copy_impl.
	            operator_assign((std.vector_basic_string_wchar_t*)_Dest_0, (std.vector_basic_string_wchar_t*)_First_);
		        _Dest_0 = (Struct_Diagnosis_SubTable*)((nint)_Dest_0 + 16);
		        _First_ = (Struct_Diagnosis_SubTable*)((nint)_First_ + 16);
	        } while (_First_ != _Last);
	    }
	    return _Dest_0;
	}
}
