using System;
using System.Runtime.InteropServices;
using System.Security;
#pragma warning disable 109

internal partial class Module1
{
    [DllImport("MSVCR100.dll", EntryPoint="memmove", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ymt(std.aex* c, std.aex* _Right)
    {
        // Two of these positions are equal exactly when their stored element addresses are the
        // same. Only the first 4 bytes are compared.
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std.aey* ymu(std.aey* c, Struct_HWInforItem_SubItem* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ymv(std.aey* c, std.aey* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std.aez* ymw(std.aez* c, Struct_MonitorItem* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ymx(std.aez* c, std.aez* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std.afa* ymy(std.afa* c, Struct_HistoryItem* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ymz(std.afa* c, std.afa* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std.afb* yna(std.afb* c, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ynb(std.afb* c, std.afb* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std.afc* ync(std.afc* c, Struct_Monitor* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ynd(std.afc* c, std.afc* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std.afd* yne(std.afd* c, Struct_History* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ynf(std.afd* c, std.afd* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std.afe* yng(std.afe* c, Struct_Drive_Language* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ynh(std.afe* c, std.afe* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std.aff* yni(std.aff* c, Struct_Drive_Version* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ynj(std.aff* c, std.aff* _Right)
    {
        return (*(int *)c == *(int *)_Right);
    }
    internal static unsafe std.aig* ynk(std.aig* c, Struct_Diagnosis_SubTable* _Parg, std._Container_base0* _Pvector)
    {
        *(int *)c = (int)_Parg;
        return c;
    }
    /// <summary>
    /// Passes the three words at offsets 8, 16 and 20 to ajnb in that order.
    /// </summary>
    internal static unsafe void yno(std.aih* c)
    {
        ajnb(*(int*)((nint)c + 8));
        ajnb(*(int*)((nint)c + 16));
        ajnb(*(int*)((nint)c + 20));
    }
    internal static unsafe int ynp(std.aif* c, [MarshalAs(UnmanagedType.U2)] char _Dig, [MarshalAs(UnmanagedType.U2)] char _E0, [MarshalAs(UnmanagedType.U2)] char _Al, [MarshalAs(UnmanagedType.U2)] char _Au)
    {
        // Converts one character to its digit value. _E0 is the character for zero, and _Al and
        // _Au start the two six-letter ranges, which map to 10 through 15. A character outside all
        // three ranges gives -1. For example, with _E0 at '0', the character '7' gives 7.
        if ((_E0 <= _Dig) && (_Dig <= _E0 + 9))
        {
            return _Dig - _E0;
        }
        // Each range is checked by offset from its first character, so any character set whose
        // digits and letters are contiguous works.
        if ((_Al <= _Dig) && (_Dig <= _Al + 5))
        {
            return _Dig - _Al + 10;
        }
        if ((_Au <= _Dig) && (_Dig <= _Au + 5))
        {
            return _Dig - _Au + 10;
        }
        return -1;
    }
    internal static unsafe void ynq(std.aev* c)
    {
        uint _Val = *(uint*)c;
        // Keeps a non-zero value only when rxe does not report 65535 for it. In that case the flag
        // at offset 4 is set to 0.
        if ((_Val != 0) && (65535 != rxe(_Val)))
        {
            *(sbyte*)((nint)c + 4) = 0;
            return;
        }
        *(uint*)c = 0;
        *(sbyte*)((nint)c + 4) = 1;
    }
    /// <summary>
    /// Left empty on purpose, because these positions hold no container link to copy or keep.
    /// </summary>
    internal static unsafe void yns(std.aew* c, std.aew* _Right)
    {
    }
    internal static unsafe void ynt(std.aex* c, std.aex* _Right)
    {
    }
    internal static unsafe void ynu(std.aey* c, std.aey* _Right)
    {
    }
    internal static unsafe void ynv(std.aez* c, std.aez* _Right)
    {
    }
    internal static unsafe void ynw(std.afa* c, std.afa* _Right)
    {
    }
    internal static unsafe void ynx(std.afb* c, std.afb* _Right)
    {
    }
    internal static unsafe void yny(std.afc* c, std.afc* _Right)
    {
    }
    internal static unsafe void ynz(std.afd* c, std.afd* _Right)
    {
    }
    internal static unsafe void yoa(std.afe* c, std.afe* _Right)
    {
    }
    internal static unsafe void yob(std.aff* c, std.aff* _Right)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yoh(std.ud* _Left, sbyte* _Right)
    {
        // Finds the length of the zero-terminated byte string by scanning to its terminator. An
        // empty string gives a count of 0.
        sbyte* _Ptr = _Right;
        if (*_Right != 0)
        {
            do
            {
                _Ptr = (sbyte*)((nint)_Ptr + 1);
            } while (*_Ptr != 0);
        }
        int _Count;
        _Count = (int)(_Ptr - _Right);
        // The length at offset 16 of _Left is passed as the compare length. The result is true
        // only when xus reports 0, meaning the two strings match.
        return (xus(_Left, 0, *(uint*)((nint)_Left + 16), _Right, (uint)_Count) == 0);
    }
    internal static unsafe std.un* yoj(std.un* _First, std.un* _Last, std.un* _Dest)
	{
	    std.un* _Dest_0 = _Dest;
	    std.un* _First_ = _First;
	    if (_First_ != _Last)
	    {
	        do
	        {
	            // Each 28-byte element is copied whole through pkb, from offset 0 with the largest
	            // count. Destination and source then both step forward by one element.
	            pkb(_Dest_0, _First_, 0, uint.MaxValue);
		        _Dest_0 = (std.un*)((nint)_Dest_0 + 28);
		        _First_ = (std.un*)((nint)_First_ + 28);
	        } while (_First_ != _Last);
	    }
	    // Returns the position just past the last copied element. An empty range returns _Dest.
	    return _Dest_0;
	}
	internal static unsafe std.un* yok(std.vc* c, std.un* _First, std.un* _Last, std.un* _Ptr)
	{
	    // The element store begins 12 bytes into c and is passed to zbf with the range.
	    std.vp * _Al = (std.vp *)((nint)c + 12);
	    return zbf(_First, _Last, _Ptr, _Al, new std._Nonscalar_ptr_iterator_tag());
	}
    internal static unsafe Struct_Parameter* yol(Struct_Parameter* _Val)
    {
        return _Val;
    }
    internal static unsafe Struct_DynamicItem_SubItem* yoo(Struct_DynamicItem_SubItem* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Copy-constructs one element in place at _Pdest from _Src. A null _Pdest does nothing and
    /// still counts as success.
    /// </summary>
    internal static unsafe void yop(std.afs* _Alval, Struct_DynamicItem_SubItem* _Pdest, Struct_DynamicItem_SubItem* _Src)
    {
        Struct_DynamicItem_SubItem* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xtv(_Pdest, _Src);
                _Success = true;
            }
            else
            {
                _Success = true;
            }
        }
        finally
        {
            // Runs only when xtv throws, so the slot is released and not left half-built. A normal
            // return never deletes.
            if (!_Success)
            {
                delete(_Pobj, _Pdest);
            }
        }
    }
    internal static unsafe void yoq(std.afs* _Alval, Struct_DynamicItem_SubItem* _Pdest, Struct_DynamicItem_SubItem* _Src)
    {
        Struct_DynamicItem_SubItem* _Pobj;
        // _Ptemp keeps the untyped slot address so delete receives the same raw pointer as the
        // element pointer.
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xtv(_Pdest, _Src);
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
    internal static unsafe Struct_DynamicItem* yor(Struct_DynamicItem* _Val)
    {
        return _Val;
    }
    internal static unsafe void yos(std.afu* _Alval, Struct_DynamicItem* _Pdest, Struct_DynamicItem* _Src)
    {
        Struct_DynamicItem* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xtt(_Pdest, _Src);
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
    internal static unsafe void yot(std.afu* _Alval, Struct_DynamicItem* _Pdest, Struct_DynamicItem* _Src)
    {
        Struct_DynamicItem* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xtt(_Pdest, _Src);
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
    internal static unsafe Struct_HWInforItem_SubItem* you(Struct_HWInforItem_SubItem* _Val)
    {
        return _Val;
    }
    internal static unsafe void yov(std.afw* _Alval, Struct_HWInforItem_SubItem* _Pdest, Struct_HWInforItem_SubItem* _Src)
    {
        Struct_HWInforItem_SubItem* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xtz(_Pdest, _Src);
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
    internal static unsafe void yow(std.afw* _Alval, Struct_HWInforItem_SubItem* _Pdest, Struct_HWInforItem_SubItem* _Src)
    {
        Struct_HWInforItem_SubItem* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xtz(_Pdest, _Src);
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
    internal static unsafe Struct_HWInforItem* yox(Struct_HWInforItem* _Val)
    {
        return _Val;
    }
    internal static unsafe void yoy(std.afy* _Alval, Struct_HWInforItem* _Pdest, Struct_HWInforItem* _Src)
    {
        Struct_HWInforItem* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xtx(_Pdest, _Src);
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
    internal static unsafe void yoz(std.afy* _Alval, Struct_HWInforItem* _Pdest, Struct_HWInforItem* _Src)
    {
        Struct_HWInforItem* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xtx(_Pdest, _Src);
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
    internal static unsafe Struct_MonitorItem* ypa(Struct_MonitorItem* _Val)
    {
        return _Val;
    }
    internal static unsafe Struct_HistoryItem* ypd(Struct_HistoryItem* _Val)
    {
        return _Val;
    }
    internal static unsafe Struct_Diagnosis_SubTable* ypg(Struct_Diagnosis_SubTable* _First, Struct_Diagnosis_SubTable* _Last, Struct_Diagnosis_SubTable* _Dest)
	{
	    Struct_Diagnosis_SubTable* _Dest_0 = _Dest;
	    Struct_Diagnosis_SubTable* _First_ = _First;
	    if (_First_ != _Last)
	    {
	        do
	        {
	            // Each diagnosis subtable is 16 bytes, and each one is copied as a whole list
	            // through xuu.
	            xuu((std.vc*)_Dest_0, (std.vc*)_First_);
		        _Dest_0 = (Struct_Diagnosis_SubTable*)((nint)_Dest_0 + 16);
		        _First_ = (Struct_Diagnosis_SubTable*)((nint)_First_ + 16);
	        } while (_First_ != _Last);
	    }
	    return _Dest_0;
	}
	internal static unsafe Struct_Diagnosis_SubTable* yph(std.aco* c, Struct_Diagnosis_SubTable* _First, Struct_Diagnosis_SubTable* _Last, Struct_Diagnosis_SubTable* _Ptr)
	{
	    std.acq * _Al = (std.acq *)((nint)c + 12);
	    return zbg(_First, _Last, _Ptr, _Al, new std._Nonscalar_ptr_iterator_tag());
	}
    internal static unsafe Struct_DiagnosisItem* ypi(Struct_DiagnosisItem* _Val)
    {
        return _Val;
    }
    internal static unsafe void ypj(std.age* _Alval, Struct_DiagnosisItem* _Pdest, Struct_DiagnosisItem* _Src)
    {
        Struct_DiagnosisItem* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                vzx(_Pdest, _Src);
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
    internal static unsafe void ypk(std.age* _Alval, Struct_DiagnosisItem* _Pdest, Struct_DiagnosisItem* _Src)
    {
        Struct_DiagnosisItem* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                vzx(_Pdest, _Src);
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
    internal static unsafe int* ypl(int* _Val)
    {
        return _Val;
    }
    internal static unsafe void ypm(std.agg* _Alval, int* _Pdest, int* _Src)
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
    internal static unsafe void ypn(std.agg* _Alval, int* _Pdest, int* _Src)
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
    internal static unsafe Struct_Diagnosis_Table* ypo(Struct_Diagnosis_Table* _Val)
    {
        return _Val;
    }
    internal static unsafe void ypp(std.agi* _Alval, Struct_Diagnosis_Table* _Pdest, Struct_Diagnosis_Table* _Src)
    {
        Struct_Diagnosis_Table* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                vzz(_Pdest, _Src);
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
    internal static unsafe void ypq(std.agi* _Alval, Struct_Diagnosis_Table* _Pdest, Struct_Diagnosis_Table* _Src)
    {
        Struct_Diagnosis_Table* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                vzz(_Pdest, _Src);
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
    internal static unsafe Struct_DiagRead* ypr(Struct_DiagRead* _Val)
    {
        return _Val;
    }
    internal static unsafe Struct_Monitor* ypu(Struct_Monitor* _Val)
    {
        return _Val;
    }
    internal static unsafe void ypv(std.agm* _Alval, Struct_Monitor* _Pdest, Struct_Monitor* _Src)
    {
        Struct_Monitor* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xul(_Pdest, _Src);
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
    internal static unsafe void ypw(std.agm* _Alval, Struct_Monitor* _Pdest, Struct_Monitor* _Src)
    {
        Struct_Monitor* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xul(_Pdest, _Src);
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
    internal static unsafe Struct_History* ypx(Struct_History* _Val)
    {
        return _Val;
    }
    internal static unsafe void ypy(std.ago* _Alval, Struct_History* _Pdest, Struct_History* _Src)
    {
        Struct_History* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xub(_Pdest, _Src);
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
    internal static unsafe void ypz(std.ago* _Alval, Struct_History* _Pdest, Struct_History* _Src)
    {
        Struct_History* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xub(_Pdest, _Src);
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
    internal static unsafe Struct_Drive_Language* yqa(Struct_Drive_Language* _Val)
    {
        return _Val;
    }
    internal static unsafe void yqb(std.agq* _Alval, Struct_Drive_Language* _Pdest, Struct_Drive_Language* _Src)
    {
        // Drive language elements are built through ywo using the allocator, instead of the inline
        // try/finally pattern.
        ywo(_Alval, _Pdest, _Src);
    }
    internal static unsafe void yqc(std.agq* _Alval, Struct_Drive_Language* _Pdest, Struct_Drive_Language* _Src)
    {
        // The second form copies through yzi directly, and the allocator is not used.
        yzi(_Pdest, _Src);
    }
    internal static unsafe Struct_Drive_Version* yqd(Struct_Drive_Version* _Val)
    {
        return _Val;
    }
    internal static unsafe void yqe(std.ags* _Alval, Struct_Drive_Version* _Pdest, Struct_Drive_Version* _Src)
    {
        ywr(_Alval, _Pdest, _Src);
    }
    internal static unsafe void yqf(std.ags* _Alval, Struct_Drive_Version* _Pdest, Struct_Drive_Version* _Src)
    {
        yzj(_Pdest, _Src);
    }
    internal static unsafe Struct_MDI2* yqg(Struct_MDI2* _Val)
    {
        return _Val;
    }
    internal static unsafe void yqh(std.agu* _Alval, Struct_MDI2* _Pdest, Struct_MDI2* _Src)
    {
        Struct_MDI2* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xtf(_Pdest, _Src);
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
    internal static unsafe void yqi(std.agu* _Alval, Struct_MDI2* _Pdest, Struct_MDI2* _Src)
    {
        Struct_MDI2* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xtf(_Pdest, _Src);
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
    internal static unsafe Struct_DDI2* yqj(Struct_DDI2* _Val)
    {
        return _Val;
    }
    internal static unsafe void yqk(std.agw* _Alval, Struct_DDI2* _Pdest, Struct_DDI2* _Src)
    {
        Struct_DDI2* _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xth(_Pdest, _Src);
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
    internal static unsafe void yql(std.agw* _Alval, Struct_DDI2* _Pdest, Struct_DDI2* _Src)
    {
        Struct_DDI2* _Pobj;
        void* _Ptemp = _Pdest;
        _Pobj = _Pdest;
        bool _Success = false;
        try
        {
            if (_Pdest != null)
            {
                xth(_Pdest, _Src);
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
    internal static unsafe Struct_MDI* yqm(Struct_MDI* _Val)
    {
        return _Val;
    }
    internal static unsafe Struct_Drive_ModelFW* yqp(Struct_Drive_ModelFW* _Val)
    {
        return _Val;
    }
    internal static unsafe void yqq(std.aha* _Alval, Struct_Drive_ModelFW* _Pdest, Struct_Drive_ModelFW* _Src)
    {
        // Model firmware elements are built through yxd, which is given the allocator.
        yxd(_Alval, _Pdest, _Src);
    }
    internal static unsafe void yqr(std.aha* _Alval, Struct_Drive_ModelFW* _Pdest, Struct_Drive_ModelFW* _Src)
    {
        yzn(_Pdest, _Src);
    }
    internal static unsafe Struct_Parameter* yqw(Struct_Parameter* _First, Struct_Parameter* _Last, Struct_Parameter* _Dest)
    {
        // Delegates to the overload for non-scalar types, which copies element by element instead
        // of as raw bytes.
        return yqw(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_DynamicItem_SubItem* yqx(Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last, Struct_DynamicItem_SubItem* _Dest)
    {
        return yqx(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_HWInforItem_SubItem* yqy(Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last, Struct_HWInforItem_SubItem* _Dest)
    {
        return yqy(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_MonitorItem* yqz(Struct_MonitorItem* _First, Struct_MonitorItem* _Last, Struct_MonitorItem* _Dest)
    {
        return yqz(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_HistoryItem* yra(Struct_HistoryItem* _First, Struct_HistoryItem* _Last, Struct_HistoryItem* _Dest)
    {
        return yra(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe int* yrb(int* _First, int* _Last, int* _Dest)
    {
        uint _Count;
        // Byte count is element count times 4, done as a left shift by 2. For example, 3 ints
        // between _First and _Last give 12 bytes. The result is cast through int, so a span of
        // more than about 536 million elements would not fit.
        _Count = (uint)(int)((_Last - _First) << 2);
        // memmove is used instead of an element loop because int needs no per-element copy logic.
        // Unlike memcpy, memmove stays correct when the source and destination ranges overlap, so
        // a range can be shifted within its own buffer.
        memmove(_Dest, _First, _Count);
        // Returns one past the last written int, which is _Dest advanced by the byte count. For
        // example, _Dest at 0x1000 with 12 bytes copied gives 0x100C. An empty range gives _Dest
        // unchanged.
        return (int*)((int)_Count + (nint)_Dest);
    }
    internal static unsafe Struct_Monitor* yrc(Struct_Monitor* _First, Struct_Monitor* _Last, Struct_Monitor* _Dest)
    {
        return yrc(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_History* yrd(Struct_History* _First, Struct_History* _Last, Struct_History* _Dest)
    {
        return yrd(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_Drive_Language* yre(Struct_Drive_Language* _First, Struct_Drive_Language* _Last, Struct_Drive_Language* _Dest)
    {
        return yre(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_Drive_Version* yrf(Struct_Drive_Version* _First, Struct_Drive_Version* _Last, Struct_Drive_Version* _Dest)
	{
	    Struct_Drive_Version* _Dest_0 = _Dest;
	    Struct_Drive_Version* _First_ = _First;
	    if (_First_ != _Last)
	    {
	        // _Off is the fixed byte distance from destination to source, so _Dest_0 + _Off is
	        // always the source element of the current step; this lets the second field be read
	        // without a separate source cursor.
	        int _Off = (int)((nint)_First - (nint)_Dest);
	        do
	        {
	            pkb((std.un*)_Dest_0, (std.un*)_First_, 0, uint.MaxValue);
		        // The field at offset 28 is copied separately after the first 28 bytes. Each
		        // element is 44 bytes, so the record is a 28-byte part handled by pkb followed by
		        // a 16-byte part at offset 28 handled by zaa.
		        zaa((std.zl*)((nint)_Dest_0 + 28), (std.zl*)((nint)_Dest_0 + _Off + 28));
		        _Dest_0 = (Struct_Drive_Version*)((nint)_Dest_0 + 44);
		        _First_ = (Struct_Drive_Version*)((nint)_First_ + 44);
	        } while (_First_ != _Last);
	    }
	    return _Dest_0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool yri(std.aev* _Left, std.aev* _Right)
	{
	    // A zero flag at offset 4 means the value at offset 0 has not been checked yet. ynr is run
	    // first so the comparison below sees the checked value.
	    if (*(sbyte*)((nint)_Left + 4) == 0)
	    {
	        ynr(_Left);
	    }
	    if (*(sbyte*)((nint)_Right + 4) == 0)
	    {
	        ynr(_Right);
	    }
	    // Treats the two handles as equal when both are zero or both are non-zero. Only null
	    // versus non-null is compared here, never the actual values.
	    return (*(uint*)_Left == 0) ? (*(uint*)_Right == 0) : (*(uint*)_Right != 0);
	}
    internal static unsafe Struct_Parameter* yrj(std.ze* c, Struct_Parameter* _First, Struct_Parameter* _Last, Struct_Parameter* _Ptr)
    {
        std.afq * _Al = (std.afq *)((nint)c + 12);
        // The element store is at offset 12 of the owning list. The 0 argument and tag choose the
        // element-by-element path in zbr.
        return zbr(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_DynamicItem_SubItem* yrl(std.zf* c, Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last, Struct_DynamicItem_SubItem* _Ptr)
    {
        std.afs * _Al = (std.afs *)((nint)c + 12);
        return zbu(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe void yrm(Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last, std.afs* _Al)
    {
        // Releases each element in place through xtw, stepping 84 bytes each time. The memory
        // itself is not freed here, and an empty range does nothing.
        Struct_DynamicItem_SubItem* _Ptr_0 = _First;
        if (_Ptr_0 != _Last)
        {
            do
            {
                xtw(_Ptr_0);
		        _Ptr_0 = (Struct_DynamicItem_SubItem*)((nint)_Ptr_0 + 84);
            } while (_Ptr_0 != _Last);
        }
    }
    internal static unsafe Struct_DynamicItem* yrn(std.zg* c, Struct_DynamicItem* _First, Struct_DynamicItem* _Last, Struct_DynamicItem* _Ptr)
    {
        std.afu * _Al = (std.afu *)((nint)c + 12);
        return zbx(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe void yro(Struct_DynamicItem* _First, Struct_DynamicItem* _Last, std.afu* _Al)
    {
        Struct_DynamicItem* _Ptr_0 = _First;
        if (_Ptr_0 != _Last)
        {
            do
            {
                xtu(_Ptr_0);
		        // DynamicItem elements are 72 bytes, so the step must match that size or the walk
		        // will miss _Last.
		        _Ptr_0 = (Struct_DynamicItem*)((nint)_Ptr_0 + 72);
            } while (_Ptr_0 != _Last);
        }
    }
    internal static unsafe Struct_HWInforItem_SubItem* yrp(std.aax* c, Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last, Struct_HWInforItem_SubItem* _Ptr)
    {
        std.afw * _Al = (std.afw *)((nint)c + 12);
        return zca(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe void yrq(Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last, std.afw* _Al)
    {
        Struct_HWInforItem_SubItem* _Ptr_0 = _First;
        if (_Ptr_0 != _Last)
        {
            do
            {
                xua(_Ptr_0);
		        // HWInforItem subitems are 84 bytes each.
		        _Ptr_0 = (Struct_HWInforItem_SubItem*)((nint)_Ptr_0 + 84);
            } while (_Ptr_0 != _Last);
        }
    }
    internal static unsafe Struct_HWInforItem* yrr(std.aay* c, Struct_HWInforItem* _First, Struct_HWInforItem* _Last, Struct_HWInforItem* _Ptr)
    {
        std.afy * _Al = (std.afy *)((nint)c + 12);
        return zcd(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe void yrs(Struct_HWInforItem* _First, Struct_HWInforItem* _Last, std.afy* _Al)
    {
        Struct_HWInforItem* _Ptr_0 = _First;
        if (_Ptr_0 != _Last)
        {
            do
            {
                xty(_Ptr_0);
		        // HWInforItem elements are 72 bytes each.
		        _Ptr_0 = (Struct_HWInforItem*)((nint)_Ptr_0 + 72);
            } while (_Ptr_0 != _Last);
        }
    }
    internal static unsafe Struct_MonitorItem* yrt(std.zh* c, Struct_MonitorItem* _First, Struct_MonitorItem* _Last, Struct_MonitorItem* _Ptr)
    {
        std.aga * _Al = (std.aga *)((nint)c + 12);
        return zcg(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_HistoryItem* yrv(std.zi* c, Struct_HistoryItem* _First, Struct_HistoryItem* _Last, Struct_HistoryItem* _Ptr)
    {
        std.agc * _Al = (std.agc *)((nint)c + 12);
        return zcj(_First, _Last, _Ptr, _Al, 0, new std._Nonscalar_ptr_iterator_tag());
    }
    internal static unsafe Struct_Diagnosis_SubTable* yrx(Struct_Diagnosis_SubTable* _First, Struct_Diagnosis_SubTable* _Last, Struct_Diagnosis_SubTable* _Dest)
	{
	    Struct_Diagnosis_SubTable* _Dest_0 = _Dest;
	    Struct_Diagnosis_SubTable* _First_ = _First;
	    if (_First_ != _Last)
	    {
	        do
	        {
	            // Same 16-byte per-element copy as in ypg.
	            xuu((std.vc*)_Dest_0, (std.vc*)_First_);
		        _Dest_0 = (Struct_Diagnosis_SubTable*)((nint)_Dest_0 + 16);
		        _First_ = (Struct_Diagnosis_SubTable*)((nint)_First_ + 16);
	        } while (_First_ != _Last);
	    }
	    return _Dest_0;
	}
}
