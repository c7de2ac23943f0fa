/*
 * Supports container records laid out in unmanaged memory, with addresses stored as uint. A vector
 * is three words (first, last and end) followed by an allocator word at +12, 16 bytes in all. A
 * wide string is 28 bytes, with its size at +16, its capacity at +20 and its characters either
 * inline or on the heap. All storage comes from Marshal.AllocHGlobal and goes back through delete.
 * Records are copy-constructed into raw storage made ready by _Reserve and released by the _dtor,
 * _Destroy and _Tidy routines, so each type's byte offsets and element size must agree across its
 * ctor, dtor, _Reserve overload and loop strides.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one address for the life of the
    /// application domain, so native code can hold a pointer to it.
    /// </summary>
    [FixedAddressValueType]
    internal static int chs;
    [FixedAddressValueType]
    internal static int chq;
    [FixedAddressValueType]
    internal static int cho;
    [FixedAddressValueType]
    internal static int chm;
    /// <summary>
    /// The fields come in groups that repeat the same values: the three YesNoMaybe values, the four
    /// AccessType values, positive infinity, a zero double and 32.
    /// </summary>
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fch = vc_attributes.YesNoMaybe.Yes;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fcf = vc_attributes.YesNoMaybe.No;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fcd = vc_attributes.YesNoMaybe.Maybe;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fcb = vc_attributes.AccessType.NoAccess;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fbz = vc_attributes.AccessType.Read;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fbx = vc_attributes.AccessType.Write;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fbv = vc_attributes.AccessType.ReadWrite;
    [FixedAddressValueType]
    internal static double eqn = double.PositiveInfinity;
    [FixedAddressValueType]
    internal static double eql;
    [FixedAddressValueType]
    internal static int eqj = 32;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fpn = vc_attributes.YesNoMaybe.Yes;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fpl = vc_attributes.YesNoMaybe.No;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fpj = vc_attributes.YesNoMaybe.Maybe;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fph = vc_attributes.AccessType.NoAccess;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fpf = vc_attributes.AccessType.Read;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fpd = vc_attributes.AccessType.Write;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fpb = vc_attributes.AccessType.ReadWrite;
    [FixedAddressValueType]
    internal static double foz = double.PositiveInfinity;
    [FixedAddressValueType]
    internal static double fox;
    [FixedAddressValueType]
    internal static int fov = 32;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe gbw = vc_attributes.YesNoMaybe.Yes;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe gbu = vc_attributes.YesNoMaybe.No;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe gbs = vc_attributes.YesNoMaybe.Maybe;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType gbq = vc_attributes.AccessType.NoAccess;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType gbo = vc_attributes.AccessType.Read;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType gbm = vc_attributes.AccessType.Write;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType gbk = vc_attributes.AccessType.ReadWrite;
    [FixedAddressValueType]
    internal static double fqc = double.PositiveInfinity;
    [FixedAddressValueType]
    internal static double fqa;
    [FixedAddressValueType]
    internal static int fpy = 32;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe gof = vc_attributes.YesNoMaybe.Yes;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe god = vc_attributes.YesNoMaybe.No;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe gob = vc_attributes.YesNoMaybe.Maybe;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType gnz = vc_attributes.AccessType.NoAccess;

    #region memory

    /// <summary>
    /// Frees a block taken with Marshal.AllocHGlobal, the allocator of every container here; a
    /// null block is ignored.
    /// </summary>
    internal unsafe static void delete(void* c)
    {
        Marshal.FreeHGlobal((IntPtr)c);
    }

    /// <summary>
    /// The uint overload reinterprets a stored 32-bit address as a pointer.
    /// </summary>
    internal unsafe static void delete(uint c)
    {
        delete((void*)c);
    }

    internal unsafe static void delete(int c)
    {
        // The int goes through uint so that a high address is zero-extended rather than
        // sign-extended.
        delete((void*)(uint)c);
    }

    /// <summary>
    /// Arrays come from the same allocator, so they are freed the same way.
    /// </summary>
    internal static void delete_array(int _Ptr)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Makes room for _Count more elements of _Elemsize bytes in the vector at c (first, last and
    /// end pointers at 0, 4 and 8), growing the capacity by half at least. The elements move
    /// bytewise: none of them points into itself.
    /// </summary>
    internal unsafe static void _Reserve(void* c, uint _Count, uint _Elemsize)
    {
        // Size and capacity are element counts taken from byte spans; for example, first 1000,
        // last 1024 and end 1048 with 12-byte elements give size 2 and capacity 4.
        uint _Size = (*((uint*)c + 1) - *(uint*)c) / _Elemsize;
        uint _Capacity = (*((uint*)c + 2) - *(uint*)c) / _Elemsize;
        // When there is room already, nothing moves, so addresses into the vector stay valid.
        if (_Capacity - _Size < _Count)
        {
            // With capacity 4, size 4 and _Count 1, 4 + 2 = 6 covers the 5 needed and is taken;
            // with capacity 0 the half rule gives 0, so size + count is used.
            uint _Newcapacity = _Capacity + _Capacity / 2;
            if (_Newcapacity < _Size + _Count)
                _Newcapacity = _Size + _Count;

            uint _Ptr = (uint)(void*)Marshal.AllocHGlobal((int)(_Newcapacity * _Elemsize));
            // An empty vector has first 0, so there is nothing to copy or free.
            if (*(uint*)c != 0)
            {
                memmove((void*)_Ptr, (void*)(*(uint*)c), _Size * _Elemsize);
                // The heap blocks owned by the elements travel with their bytes, so the old
                // elements are not destroyed; only their block is freed, and only after the copy.
                delete(*(uint*)c);
            }

            *(uint*)c = _Ptr;
            *((uint*)c + 1) = _Ptr + _Size * _Elemsize;
            *((uint*)c + 2) = _Ptr + _Newcapacity * _Elemsize;
        }
    }

    /// <summary>
    /// Each overload fixes its type's element size, which must equal the stride used by that type's
    /// copy and release loops, for example 72 for DynamicItem and 300 for DiagnosisItem.
    /// </summary>
    internal unsafe static void _Reserve(vector_Struct_DynamicItem_SubItem* c, uint _Count) { _Reserve(c, _Count, 84); }

    internal unsafe static void _Reserve(vector_Struct_DynamicItem* c, uint _Count) { _Reserve(c, _Count, 72); }

    internal unsafe static void _Reserve(vector_Struct_HWInforItem_SubItem* c, uint _Count) { _Reserve(c, _Count, 84); }

    internal unsafe static void _Reserve(vector_Struct_HWInforItem* c, uint _Count) { _Reserve(c, _Count, 72); }

    internal unsafe static void _Reserve(vector_Struct_DiagnosisItem* c, uint _Count) { _Reserve(c, _Count, 300); }

    internal unsafe static void _Reserve(vector_int* c, uint _Count) { _Reserve(c, _Count, 4); }

    internal unsafe static void _Reserve(vector_Struct_Diagnosis_Table* c, uint _Count) { _Reserve(c, _Count, 76); }

    internal unsafe static void _Reserve(vector_Struct_Monitor* c, uint _Count) { _Reserve(c, _Count, 72); }

    internal unsafe static void _Reserve(vector_Struct_History* c, uint _Count) { _Reserve(c, _Count, 72); }

    internal unsafe static void _Reserve(vector_Struct_Drive_Language* c, uint _Count) { _Reserve(c, _Count, 36); }

    internal unsafe static void _Reserve(vector_Struct_Drive_Version* c, uint _Count) { _Reserve(c, _Count, 44); }

    /// <summary>
    /// 244 and 516 are the byte counts that the MDI2 and DDI2 copy constructors move.
    /// </summary>
    internal unsafe static void _Reserve(vector_Struct_MDI2* c, uint _Count) { _Reserve(c, _Count, 244); }

    internal unsafe static void _Reserve(vector_Struct_DDI2* c, uint _Count) { _Reserve(c, _Count, 516); }

    internal unsafe static void _Reserve(vector_Struct_Drive_ModelFW* c, uint _Count) { _Reserve(c, _Count, 44); }

    #endregion

    #region std::string

    /// <summary>
    /// Appends _Count characters at _Ptr; a longer text moves to a new heap block of exactly the
    /// needed capacity.
    /// </summary>
    internal unsafe static basic_string_wchar_t* append(basic_string_wchar_t* c, Char* _Ptr, uint _Count)
    {
        // The size is word 4 (+16) and the capacity word 5 (+20); below 8 the characters sit
        // inline in the first 16 bytes, and from 8 up word 0 holds the heap address.
        uint _Size = *((uint*)c + 4);
        uint _Newsize = _Size + _Count;
        Char* _Base = 8 <= *((uint*)c + 5) ? (Char*)(*(uint*)c) : (Char*)c;
        if (*((uint*)c + 5) < _Newsize)
        {
            // The block holds the new size plus the terminator at 2 bytes each; for example, size
            // 5 plus 4 appended gives 9 characters in a 20-byte block.
            Char* _Newbase = (Char*)Marshal.AllocHGlobal((int)(_Newsize * 2 + 2));
            // The old text and the new characters are both copied before the old block is freed,
            // so appending part of this same string still reads live memory.
            memmove(_Newbase, _Base, _Size * 2);
            memmove(_Newbase + _Size, _Ptr, _Count * 2);
            // Only a heap buffer is freed; an inline buffer is part of the string record itself.
            if (8 <= *((uint*)c + 5))
                delete((void*)_Base);
            *(uint*)c = (uint)_Newbase;
            *((uint*)c + 5) = _Newsize;
            _Base = _Newbase;
        }
        else
        {
            // The text fits in place; memmove allows _Ptr to overlap the destination.
            memmove(_Base + _Size, _Ptr, _Count * 2);
        }

        // Both paths write the terminator at index _Newsize: the heap block has one extra
        // character for it, and an inline capacity of 7 leaves the eighth slot free.
        _Base[_Newsize] = '\0';
        *((uint*)c + 4) = _Newsize;
        return c;
    }

    /// <summary>
    /// Replaces the text with the _Count characters at _Ptr, which may lie inside this string.
    /// </summary>
    internal unsafe static basic_string_wchar_t* assign(basic_string_wchar_t* c, Char* _Ptr, uint _Count)
    {
        *((uint*)c + 4) = 0;
        // The size was zeroed first, so append writes from the start and the result holds exactly
        // _Count characters.
        return append(c, _Ptr, _Count);
    }

    /// <summary>
    /// Replaces the text with at most _Count characters of _Right from _Roff on.
    /// </summary>
    internal unsafe static basic_string_wchar_t* assign(basic_string_wchar_t* c, basic_string_wchar_t* _Right, uint _Roff, uint _Count)
    {
        // The count runs from _Roff to the end and is capped at _Count; for example, size 10,
        // _Roff 3 and _Count 100 give 7. _Roff must not exceed the size, as the unsigned
        // difference would wrap.
        uint _Num = *((uint*)_Right + 4) - _Roff;
        if (_Count < _Num)
            _Num = _Count;
        Char* _Base = 8 <= *((uint*)_Right + 5) ? (Char*)(*(uint*)_Right) : (Char*)_Right;
        return assign(c, _Base + _Roff, _Num);
    }

    /// <summary>
    /// The narrow string (inline up to 15 bytes, heap from capacity 16): replaces the text with
    /// the _Count bytes at _Ptr.
    /// </summary>
    internal unsafe static basic_string_char* assign(basic_string_char* c, sbyte* _Ptr, uint _Count)
    {
        // The words are the same as in the wide string, but the 16-byte inline buffer holds up to
        // 15 bytes plus the terminator, so the heap is used from capacity 16.
        sbyte* _Base = 16 <= *((uint*)c + 5) ? (sbyte*)(*(uint*)c) : (sbyte*)c;
        if (*((uint*)c + 5) < _Count)
        {
            // The block holds _Count bytes plus the terminator, and the source is copied before
            // any old heap block is freed.
            sbyte* _Newbase = (sbyte*)Marshal.AllocHGlobal((int)_Count + 1);
            memmove(_Newbase, _Ptr, _Count);
            if (16 <= *((uint*)c + 5))
                delete((void*)_Base);
            *(uint*)c = (uint)_Newbase;
            *((uint*)c + 5) = _Count;
            _Base = _Newbase;
        }
        else
        {
            memmove(_Base, _Ptr, _Count);
        }

        _Base[_Count] = 0;
        *((uint*)c + 4) = _Count;
        return c;
    }

    internal unsafe static basic_string_char* assign(basic_string_char* c, basic_string_char* _Right, uint _Roff, uint _Count)
    {
        // The same clamping as the wide overload, counted in bytes.
        uint _Num = *((uint*)_Right + 4) - _Roff;
        if (_Count < _Num)
            _Num = _Count;
        sbyte* _Base = 16 <= *((uint*)_Right + 5) ? (sbyte*)(*(uint*)_Right) : (sbyte*)_Right;
        return assign(c, _Base + _Roff, _Num);
    }

    /// <summary>
    /// Compares _Count characters: negative, zero or positive as the first differing character of
    /// _First1 is below, equal to or above that of _First2.
    /// </summary>
    internal unsafe static int compare(Char* _First1, Char* _First2, uint _Count)
    {
        // Characters compare as unsigned 16-bit values, and a _Count of 0 gives 0.
        for (; 0 < _Count; --_Count, ++_First1, ++_First2)
        {
            if (*_First1 != *_First2)
                return *_First1 < *_First2 ? -1 : 1;
        }

        return 0;
    }

    /// <summary>
    /// Compares at most _N0 characters of the string from _Off on with the _Count characters at
    /// _Ptr; when one is a prefix of the other, the shorter is the smaller.
    /// </summary>
    internal unsafe static int compare(basic_string_wchar_t* c, uint _Off, uint _N0, Char* _Ptr, uint _Count)
    {
        // _N0 is clamped to what remains after _Off; for example, size 6, _Off 4 and _N0 10
        // compare 2 characters.
        if (*((uint*)c + 4) - _Off < _N0)
            _N0 = *((uint*)c + 4) - _Off;
        Char* _Base = 8 <= *((uint*)c + 5) ? (Char*)(*(uint*)c) : (Char*)c;
        int _Ans = compare(_Base + _Off, _Ptr, _N0 < _Count ? _N0 : _Count);
        // When the shared prefix is equal, the lengths decide; for example, "ab" against "abc"
        // gives -1.
        return _Ans != 0 ? _Ans : _N0 < _Count ? -1 : _N0 == _Count ? 0 : 1;
    }

    internal unsafe static int compare(basic_string_char* c, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
    {
        if (*((uint*)c + 4) - _Off < _N0)
            _N0 = *((uint*)c + 4) - _Off;
        // Bytes are compared as unsigned values, so values above 127 sort after the lower ones.
        byte* _Base = 16 <= *((uint*)c + 5) ? (byte*)(*(uint*)c) + _Off : (byte*)c + _Off;
        for (uint i = 0; i < _N0 && i < _Count; i++)
        {
            if (_Base[i] != (byte)_Ptr[i])
                return _Base[i] < (byte)_Ptr[i] ? -1 : 1;
        }

        return _N0 < _Count ? -1 : _N0 == _Count ? 0 : 1;
    }

    /// <summary>
    /// Copy-constructs the strings of [_First, _Last) into the raw storage at _Dest.
    /// </summary>
    internal unsafe static basic_string_wchar_t* _Uninit_copy(_Vector_const_iterator_basic_string_wchar_t _First, _Vector_const_iterator_basic_string_wchar_t _Last, basic_string_wchar_t* _Dest, allocator_basic_string_wchar_t* _Al, _Nonscalar_ptr_iterator_tag __formal)
    {
        // Each construction writes one 28-byte wide string, and the destination then steps by that
        // size.
        for (; operator_notequal(&_First, &_Last); operator_preincrement(&_First))
        {
            _Construct(_Dest, operator_deref(&_First));
            _Dest = (basic_string_wchar_t*)((uint)_Dest + 28);
        }

        return _Dest;
    }

    internal unsafe static basic_string_wchar_t* _Uninit_copy(basic_string_wchar_t* _First, basic_string_wchar_t* _Last, basic_string_wchar_t* _Dest, allocator_basic_string_wchar_t* _Al, _Nonscalar_ptr_iterator_tag __formal)
    {
        // The same loop over a plain pointer range, with the source also stepping 28 bytes.
        for (; _First != _Last; _First = (basic_string_wchar_t*)((uint)_First + 28))
        {
            _Construct(_Dest, _First);
            _Dest = (basic_string_wchar_t*)((uint)_Dest + 28);
        }

        return _Dest;
    }

    #endregion

    #region streams

    /// <summary>
    /// ios_base::clear: the state at +12 takes _State (eofbit 1, failbit 2, badbit 4, hardfail 16),
    /// and a state bit also set in the exception mask at +16 throws.
    /// </summary>
    internal unsafe static void clear(ios_base* c, int _State, bool _Reraise)
    {
        *(int*)((byte*)c + 12) = _State & 23;
        // The mask 23 keeps only the four documented bits, so 7 stays 7 and 8 is dropped. The
        // state is stored before the test, so the stream stays failed when the exception is
        // thrown.
        if ((*(int*)((byte*)c + 12) & *(int*)((byte*)c + 16)) != 0)
            throw new System.IO.IOException("ios_base::failure");
    }

    /// <summary>
    /// ios_base::_Init: no exceptions, skipws | dec, precision 6, width 0, no callbacks, no locale,
    /// state good.
    /// </summary>
    internal unsafe static void _Init(ios_base* c)
    {
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 16) = 0;
        *(int*)((byte*)c + 20) = 513;
        *(long*)((byte*)c + 24) = 6;
        *(long*)((byte*)c + 32) = 0;
        *(int*)((byte*)c + 40) = 0;
        *(int*)((byte*)c + 44) = 0;
        *(int*)((byte*)c + 48) = 0;
        // The exception mask at +16 was zeroed first, so this clear can never throw.
        clear(c, 0, false);
    }

    /// <summary>
    /// Marks the stream as a standard stream.
    /// </summary>
    internal unsafe static void _Addstd(ios_base* _Str)
    {
        *(int*)((byte*)_Str + 4) = 1;
    }

    /// <summary>
    /// The narrow widen returns the byte unchanged.
    /// </summary>
    internal unsafe static sbyte widen(basic_ios_char* c, sbyte _Byte)
    {
        return _Byte;
    }

    internal unsafe static Char widen(basic_ios_wchar_t* c, sbyte _Byte)
    {
        // Going through byte stops a negative sbyte from sign-extending, so -1 widens to 255 and
        // not 65535.
        return (Char)(byte)_Byte;
    }

    /// <summary>
    /// sbumpc of the wide stream buffer at _Strbuf: the character at its get pointer (the slots
    /// at +32 and +48 hold the addresses of the get pointer and of the count left), which then
    /// moves on; 65535 (WEOF) when the get area is empty.
    /// </summary>
    internal unsafe static ushort sbumpc(uint _Strbuf)
    {
        // The buffer holds the addresses of its get pointer and its count rather than their
        // values, so the updates below change the buffer's own state.
        uint* _Next = (uint*)(*(uint*)(_Strbuf + 32));
        int* _Avail = (int*)(*(uint*)(_Strbuf + 48));
        // A null get pointer and a count of 0 or less both count as empty, and in that case
        // nothing moves.
        if (*_Next == 0 || *_Avail <= 0)
            return 65535;
        --*_Avail;
        *_Next += 2;
        // The pointer advances by one 2-byte character, and the character just passed is returned.
        return *(ushort*)(*_Next - 2);
    }

    /// <summary>
    /// istreambuf_iterator::_Peek: the character at the buffer's get pointer goes to +6 without
    /// moving on; an empty get area drops the buffer. Either way the flag at +4 is set.
    /// </summary>
    internal unsafe static Char _Peek(istreambuf_iterator_wchar_t* c)
    {
        // Word 0 is the buffer; 0 means the iterator is already at end of stream, and it stays
        // that way.
        uint _Strbuf = *(uint*)c;
        uint* _Next = _Strbuf == 0 ? null : (uint*)(*(uint*)(_Strbuf + 32));
        // Dropping the buffer turns this into the end iterator, and the character at +6 keeps its
        // previous value.
        if (_Next == null || *_Next == 0 || *(int*)(*(uint*)(_Strbuf + 48)) <= 0)
            *(uint*)c = 0;
        else
            *(Char*)((byte*)c + 6) = *(Char*)(*_Next);
        *((sbyte*)c + 4) = 1;
        return *(Char*)((byte*)c + 6);
    }

    /// <summary>
    /// operator>>(istream&amp;, char*): skips white space in the get area of the stream's buffer
    /// (the stream's ios part lies at the offset its vbtable gives), then copies the next word to
    /// _Str. No word sets failbit, an emptied get area eofbit.
    /// </summary>
    internal unsafe static basic_istream_char* operator_shr(basic_istream_char* _Istr, sbyte* _Str)
    {
        // The first word of the istream points to its vbtable, whose second int is the distance to
        // the ios part.
        ios_base* _Ios = (ios_base*)((byte*)_Istr + *(int*)(*(uint*)_Istr + 4));
        // The buffer address sits at +56 of the ios part.
        uint _Strbuf = *(uint*)((byte*)_Ios + 56);
        uint* _Next = (uint*)(*(uint*)(_Strbuf + 32));
        int* _Avail = (int*)(*(uint*)(_Strbuf + 48));
        // A null get pointer counts as an empty get area, so nothing is read.
        int _Left = *_Next == 0 ? 0 : *_Avail;
        sbyte* _Ptr = (sbyte*)(*_Next);
        // Each byte widens through byte, so values above 127 are tested as characters 128..255
        // rather than as negative numbers.
        for (; 0 < _Left && char.IsWhiteSpace((Char)(byte)*_Ptr); --_Left)
            ++_Ptr;
        sbyte* _Word = _Ptr;
        // The copy has no length limit, so _Str must hold the longest word left in the get area
        // plus its terminator.
        for (; 0 < _Left && !char.IsWhiteSpace((Char)(byte)*_Ptr); --_Left)
            *_Str++ = *_Ptr++;
        *_Str = 0;
        // The buffer is updated only when it had a get pointer, so a null pointer stays null.
        if (*_Next != 0)
        {
            *_Next = (uint)_Ptr;
            *_Avail = _Left;
        }

        // eofbit is set when the area ran out and failbit when no character was taken; for
        // example, "  ab" with nothing after it sets eofbit only, while "   " sets both.
        int _State = (_Left == 0 ? 1 : 0) | (_Ptr == _Word ? 2 : 0);
        // The new bits are ORed into the current state, so earlier flags stay set, and clear
        // throws if the exception mask asks for it.
        if (_State != 0)
            clear(_Ios, *(int*)((byte*)_Ios + 12) | _State, false);
        return _Istr;
    }

    /// <summary>
    /// operator>>(wistream&amp;, wstring&amp;), as operator_shr with wide characters into _Str.
    /// </summary>
    internal unsafe static basic_istream_wchar_t* operator_shr(basic_istream_wchar_t* _Istr, basic_string_wchar_t* _Str)
    {
        ios_base* _Ios = (ios_base*)((byte*)_Istr + *(int*)(*(uint*)_Istr + 4));
        uint _Strbuf = *(uint*)((byte*)_Ios + 56);
        uint* _Next = (uint*)(*(uint*)(_Strbuf + 32));
        int* _Avail = (int*)(*(uint*)(_Strbuf + 48));
        int _Left = *_Next == 0 ? 0 : *_Avail;
        Char* _Ptr = (Char*)(*_Next);
        for (; 0 < _Left && char.IsWhiteSpace(*_Ptr); --_Left)
            ++_Ptr;
        Char* _Word = _Ptr;
        for (; 0 < _Left && !char.IsWhiteSpace(*_Ptr); --_Left)
            ++_Ptr;
        // assign replaces the whole string, so a failed read leaves it empty, and the word is
        // copied before the get pointer moves past it.
        assign(_Str, _Word, (uint)(_Ptr - _Word));
        if (*_Next != 0)
        {
            *_Next = (uint)_Ptr;
            *_Avail = _Left;
        }

        int _State = (_Left == 0 ? 1 : 0) | (_Ptr == _Word ? 2 : 0);
        if (_State != 0)
            clear(_Ios, *(int*)((byte*)_Ios + 12) | _State, false);
        return _Istr;
    }

    #endregion

    #region element copy and release

    /// <summary>
    /// Copy constructors: each builds a copy of _Val in the raw storage at _Ptr, a string through
    /// _Construct, a vector as an empty one given the source's elements.
    /// </summary>
    internal unsafe static Struct_DynamicItem_SubItem* Struct_DynamicItem_SubItem_ctor(Struct_DynamicItem_SubItem* _Ptr, Struct_DynamicItem_SubItem* _Val)
    {
        // Three strings at 0, 28 and 56 fill the 84-byte record.
        _Construct((basic_string_wchar_t*)_Ptr, (basic_string_wchar_t*)_Val);
        _Construct((basic_string_wchar_t*)((byte*)_Ptr + 28), (basic_string_wchar_t*)((byte*)_Val + 28));
        _Construct((basic_string_wchar_t*)((byte*)_Ptr + 56), (basic_string_wchar_t*)((byte*)_Val + 56));
        return _Ptr;
    }

    internal unsafe static Struct_HWInforItem_SubItem* Struct_HWInforItem_SubItem_ctor(Struct_HWInforItem_SubItem* _Ptr, Struct_HWInforItem_SubItem* _Val)
    {
        _Construct((basic_string_wchar_t*)_Ptr, (basic_string_wchar_t*)_Val);
        _Construct((basic_string_wchar_t*)((byte*)_Ptr + 28), (basic_string_wchar_t*)((byte*)_Val + 28));
        _Construct((basic_string_wchar_t*)((byte*)_Ptr + 56), (basic_string_wchar_t*)((byte*)_Val + 56));
        return _Ptr;
    }

    /// <summary>
    /// Two 28-byte strings, then the vector of 84-byte sub-items at 56.
    /// </summary>
    internal unsafe static Struct_DynamicItem* Struct_DynamicItem_ctor(Struct_DynamicItem* _Ptr, Struct_DynamicItem* _Val)
    {
        // The two strings take bytes 0 to 55, and the vector header that follows brings the record
        // to the 72-byte stride.
        _Construct((basic_string_wchar_t*)_Ptr, (basic_string_wchar_t*)_Val);
        _Construct((basic_string_wchar_t*)((byte*)_Ptr + 28), (basic_string_wchar_t*)((byte*)_Val + 28));
        vector_Struct_DynamicItem_SubItem* _Vec = vector_ctor((vector_Struct_DynamicItem_SubItem*)((byte*)_Ptr + 56));
        uint* _From = (uint*)((byte*)_Val + 56);
        // The vector first gets exact room for the source's count, so the copy loop writes into
        // reserved raw storage; for example, a 252-byte span is 3 sub-items.
        _Reserve(_Vec, (_From[1] - _From[0]) / 84, 84);
        *((uint*)_Vec + 1) = (uint)_Uninit_move((Struct_DynamicItem_SubItem*)_From[0], (Struct_DynamicItem_SubItem*)_From[1], (Struct_DynamicItem_SubItem*)(*(uint*)_Vec), (allocator_Struct_DynamicItem_SubItem*)((byte*)_Vec + 12), 0, default(_Nonscalar_ptr_iterator_tag));
        return _Ptr;
    }

    internal unsafe static Struct_HWInforItem* Struct_HWInforItem_ctor(Struct_HWInforItem* _Ptr, Struct_HWInforItem* _Val)
    {
        // The same layout as DynamicItem: strings at 0 and 28 and the sub-item vector at 56.
        _Construct((basic_string_wchar_t*)_Ptr, (basic_string_wchar_t*)_Val);
        _Construct((basic_string_wchar_t*)((byte*)_Ptr + 28), (basic_string_wchar_t*)((byte*)_Val + 28));
        vector_Struct_HWInforItem_SubItem* _Vec = vector_ctor((vector_Struct_HWInforItem_SubItem*)((byte*)_Ptr + 56));
        uint* _From = (uint*)((byte*)_Val + 56);
        _Reserve(_Vec, (_From[1] - _From[0]) / 84, 84);
        *((uint*)_Vec + 1) = (uint)_Uninit_move((Struct_HWInforItem_SubItem*)_From[0], (Struct_HWInforItem_SubItem*)_From[1], (Struct_HWInforItem_SubItem*)(*(uint*)_Vec), (allocator_Struct_HWInforItem_SubItem*)((byte*)_Vec + 12), 0, default(_Nonscalar_ptr_iterator_tag));
        return _Ptr;
    }

    /// <summary>
    /// The layout of the Struct_DiagnosisItem operator_assign: eight strings, the string vector at 224, the int at 240, two strings.
    /// </summary>
    internal unsafe static Struct_DiagnosisItem* Struct_DiagnosisItem_ctor(Struct_DiagnosisItem* _Ptr, Struct_DiagnosisItem* _Val)
    {
        // Eight strings fill bytes 0 to 223, the loop stepping 28 and stopping at 224.
        for (int _Off = 0; _Off < 224; _Off += 28)
            _Construct((basic_string_wchar_t*)((byte*)_Ptr + _Off), (basic_string_wchar_t*)((byte*)_Val + _Off));
        // _Vector_val_ctor first makes the raw slot an empty vector, because operator_assign
        // releases the old contents before copying.
        operator_assign((vector_basic_string_wchar_t*)_Vector_val_ctor((_Vector_val_basic_string_wchar_t*)((byte*)_Ptr + 224), null), (vector_basic_string_wchar_t*)((byte*)_Val + 224));
        *(int*)((byte*)_Ptr + 240) = *(int*)((byte*)_Val + 240);
        // The last string ends at 272 + 28 = 300, the DiagnosisItem stride.
        _Construct((basic_string_wchar_t*)((byte*)_Ptr + 244), (basic_string_wchar_t*)((byte*)_Val + 244));
        _Construct((basic_string_wchar_t*)((byte*)_Ptr + 272), (basic_string_wchar_t*)((byte*)_Val + 272));
        return _Ptr;
    }

    /// <summary>
    /// The layout of the Struct_Diagnosis_Table operator_assign: a string, string vectors at 28 and 44, the sub-table vector at 60.
    /// </summary>
    internal unsafe static Struct_Diagnosis_Table* Struct_Diagnosis_Table_ctor(Struct_Diagnosis_Table* _Ptr, Struct_Diagnosis_Table* _Val)
    {
        _Construct((basic_string_wchar_t*)_Ptr, (basic_string_wchar_t*)_Val);
        // Each 16-byte vector slot is emptied before assignment, for the same reason as in
        // Struct_DiagnosisItem_ctor.
        operator_assign((vector_basic_string_wchar_t*)_Vector_val_ctor((_Vector_val_basic_string_wchar_t*)((byte*)_Ptr + 28), null), (vector_basic_string_wchar_t*)((byte*)_Val + 28));
        operator_assign((vector_basic_string_wchar_t*)_Vector_val_ctor((_Vector_val_basic_string_wchar_t*)((byte*)_Ptr + 44), null), (vector_basic_string_wchar_t*)((byte*)_Val + 44));
        // The sub-table vector is emptied through the string-vector helper, since both share the
        // same 16-byte header; 60 + 16 = 76 is the table stride.
        operator_assign((vector_Struct_Diagnosis_SubTable*)_Vector_val_ctor((_Vector_val_basic_string_wchar_t*)((byte*)_Ptr + 60), null), (vector_Struct_Diagnosis_SubTable*)((byte*)_Val + 60));
        return _Ptr;
    }

    internal unsafe static Struct_Monitor* Struct_Monitor_ctor(Struct_Monitor* _Ptr, Struct_Monitor* _Val)
    {
        _Construct((basic_string_wchar_t*)_Ptr, (basic_string_wchar_t*)_Val);
        _Construct((basic_string_wchar_t*)((byte*)_Ptr + 28), (basic_string_wchar_t*)((byte*)_Val + 28));
        // vector_ctor gives an empty vector that operator_assign then fills; 28 + 28 + 16 = 72 is
        // the Monitor stride.
        operator_assign(vector_ctor((vector_Struct_MonitorItem*)((byte*)_Ptr + 56)), (vector_Struct_MonitorItem*)((byte*)_Val + 56));
        return _Ptr;
    }

    internal unsafe static Struct_History* Struct_History_ctor(Struct_History* _Ptr, Struct_History* _Val)
    {
        _Construct((basic_string_wchar_t*)_Ptr, (basic_string_wchar_t*)_Val);
        _Construct((basic_string_wchar_t*)((byte*)_Ptr + 28), (basic_string_wchar_t*)((byte*)_Val + 28));
        // The same layout as Monitor, with a vector of history items at 56.
        operator_assign(vector_ctor((vector_Struct_HistoryItem*)((byte*)_Ptr + 56)), (vector_Struct_HistoryItem*)((byte*)_Val + 56));
        return _Ptr;
    }

    /// <summary>
    /// No code shows the fields of the 244-byte MDI2 and 516-byte DDI2 records, so they are copied
    /// bytewise and release nothing.
    /// </summary>
    internal unsafe static Struct_MDI2* Struct_MDI2_ctor(Struct_MDI2* _Ptr, Struct_MDI2* _Val)
    {
        memmove(_Ptr, _Val, 244);
        return _Ptr;
    }

    internal unsafe static Struct_DDI2* Struct_DDI2_ctor(Struct_DDI2* _Ptr, Struct_DDI2* _Val)
    {
        // DDI2 is copied the same way as MDI2, with 516 bytes.
        memmove(_Ptr, _Val, 516);
        return _Ptr;
    }

    internal unsafe static void Struct_MDI2_dtor(Struct_MDI2* _Ptr)
    {
    }

    internal unsafe static void Struct_DDI2_dtor(Struct_DDI2* _Ptr)
    {
    }

    /// <summary>
    /// A string, then the two ints at 28 and 32.
    /// </summary>
    internal unsafe static Struct_Drive_Language* Struct_Drive_Language_ctor(Struct_Drive_Language* _Ptr, Struct_Drive_Language* _Val)
    {
        // 28 + 4 + 4 = 36 bytes, the Drive_Language stride.
        _Construct((basic_string_wchar_t*)_Ptr, (basic_string_wchar_t*)_Val);
        *(int*)((byte*)_Ptr + 28) = *(int*)((byte*)_Val + 28);
        *(int*)((byte*)_Ptr + 32) = *(int*)((byte*)_Val + 32);
        return _Ptr;
    }

    internal unsafe static Struct_Drive_Language* Struct_Drive_Language_ctor(int _Ptr, Struct_Drive_Language* _Val)
    {
        // A 32-bit address given as an int goes through uint so that it is not sign-extended.
        return Struct_Drive_Language_ctor((Struct_Drive_Language*)(uint)_Ptr, _Val);
    }

    /// <summary>
    /// A string, then the vector of languages at 28.
    /// </summary>
    internal unsafe static Struct_Drive_Version* Struct_Drive_Version_ctor(Struct_Drive_Version* _Ptr, Struct_Drive_Version* _Val)
    {
        _Construct((basic_string_wchar_t*)_Ptr, (basic_string_wchar_t*)_Val);
        // A 28-byte string plus a 16-byte vector makes the 44-byte Drive_Version stride.
        operator_assign(vector_ctor((vector_Struct_Drive_Language*)((byte*)_Ptr + 28)), (vector_Struct_Drive_Language*)((byte*)_Val + 28));
        return _Ptr;
    }

    internal unsafe static Struct_Drive_Version* Struct_Drive_Version_ctor(int _Ptr, Struct_Drive_Version* _Val)
    {
        return Struct_Drive_Version_ctor((Struct_Drive_Version*)(uint)_Ptr, _Val);
    }

    /// <summary>
    /// A string, then the vector of drive versions at 28.
    /// </summary>
    internal unsafe static Struct_Drive_ModelFW* Struct_Drive_ModelFW_ctor(Struct_Drive_ModelFW* _Ptr, Struct_Drive_ModelFW* _Val)
    {
        _Construct((basic_string_wchar_t*)_Ptr, (basic_string_wchar_t*)_Val);
        vector_Struct_Drive_Version* _Vec = vector_ctor((vector_Struct_Drive_Version*)((byte*)_Ptr + 28));
        uint* _From = (uint*)((byte*)_Val + 28);
        // Reserving first sizes the raw storage for _Uninit_move; for example, an 88-byte source
        // span is 2 versions.
        _Reserve(_Vec, (_From[1] - _From[0]) / 44, 44);
        *((uint*)_Vec + 1) = (uint)_Uninit_move((Struct_Drive_Version*)_From[0], (Struct_Drive_Version*)_From[1], (Struct_Drive_Version*)(*(uint*)_Vec), (allocator_Struct_Drive_Version*)((byte*)_Vec + 12), 0, default(_Nonscalar_ptr_iterator_tag));
        return _Ptr;
    }

    /// <summary>
    /// The construct overloads forward to the copy constructors, and addresses given as int are
    /// read through uint.
    /// </summary>
    internal unsafe static void construct(allocator_Struct_Drive_Language* _Al, Struct_Drive_Language* _Ptr, Struct_Drive_Language* _Val)
    {
        Struct_Drive_Language_ctor(_Ptr, _Val);
    }

    internal unsafe static void construct(allocator_Struct_Drive_Language* _Al, int _Ptr, int _Val)
    {
        Struct_Drive_Language_ctor((Struct_Drive_Language*)(uint)_Ptr, (Struct_Drive_Language*)(uint)_Val);
    }

    internal unsafe static void construct(allocator_Struct_Drive_Version* _Al, Struct_Drive_Version* _Ptr, Struct_Drive_Version* _Val)
    {
        Struct_Drive_Version_ctor(_Ptr, _Val);
    }

    internal unsafe static void construct(allocator_Struct_Drive_Version* _Al, int _Ptr, int _Val)
    {
        Struct_Drive_Version_ctor((Struct_Drive_Version*)(uint)_Ptr, (Struct_Drive_Version*)(uint)_Val);
    }

    internal unsafe static void construct(allocator_Struct_Drive_ModelFW* _Al, Struct_Drive_ModelFW* _Ptr, Struct_Drive_ModelFW* _Val)
    {
        Struct_Drive_ModelFW_ctor(_Ptr, _Val);
    }

    /// <summary>
    /// Destructors: each releases the strings and vectors of the record at _Ptr, leaving empty
    /// strings and vectors behind.
    /// </summary>
    internal unsafe static void Struct_DynamicItem_SubItem_dtor(Struct_DynamicItem_SubItem* _Ptr)
    {
        // The offsets match the ctor, and only what the members own is freed, never the record's
        // own memory.
        _Destroy((basic_string_wchar_t*)_Ptr);
        _Destroy((basic_string_wchar_t*)((byte*)_Ptr + 28));
        _Destroy((basic_string_wchar_t*)((byte*)_Ptr + 56));
    }

    internal unsafe static void Struct_HWInforItem_SubItem_dtor(Struct_HWInforItem_SubItem* _Ptr)
    {
        _Destroy((basic_string_wchar_t*)_Ptr);
        _Destroy((basic_string_wchar_t*)((byte*)_Ptr + 28));
        _Destroy((basic_string_wchar_t*)((byte*)_Ptr + 56));
    }

    internal unsafe static void Struct_DynamicItem_dtor(Struct_DynamicItem* _Ptr)
    {
        _Destroy((basic_string_wchar_t*)_Ptr);
        _Destroy((basic_string_wchar_t*)((byte*)_Ptr + 28));
        // The strings are released before the vector; _Tidy destroys the sub-items and frees the
        // vector's block.
        _Tidy((vector_Struct_DynamicItem_SubItem*)((byte*)_Ptr + 56));
    }

    internal unsafe static void Struct_HWInforItem_dtor(Struct_HWInforItem* _Ptr)
    {
        _Destroy((basic_string_wchar_t*)_Ptr);
        _Destroy((basic_string_wchar_t*)((byte*)_Ptr + 28));
        _Tidy((vector_Struct_HWInforItem_SubItem*)((byte*)_Ptr + 56));
    }

    internal unsafe static void Struct_DiagnosisItem_dtor(Struct_DiagnosisItem* _Ptr)
    {
        for (int _Off = 0; _Off < 224; _Off += 28)
            _Destroy((basic_string_wchar_t*)((byte*)_Ptr + _Off));
        // The same offsets as Struct_DiagnosisItem_ctor: eight strings, the vector at 224, and
        // strings at 244 and 272; the int at 240 owns nothing.
        _Tidy((vector_basic_string_wchar_t*)((byte*)_Ptr + 224));
        _Destroy((basic_string_wchar_t*)((byte*)_Ptr + 244));
        _Destroy((basic_string_wchar_t*)((byte*)_Ptr + 272));
    }

    internal unsafe static void Struct_Diagnosis_Table_dtor(Struct_Diagnosis_Table* _Ptr)
    {
        _Destroy((basic_string_wchar_t*)_Ptr);
        _Tidy((vector_basic_string_wchar_t*)((byte*)_Ptr + 28));
        _Tidy((vector_basic_string_wchar_t*)((byte*)_Ptr + 44));
        // The sub-table vector is released by hand: each 16-byte element is a string vector to
        // tidy, the block is freed once, and all three words are then zeroed so a second release
        // finds first 0 and frees nothing.
        uint first = *(uint*)((byte*)_Ptr + 60);
        if (first != 0u)
        {
            // The walk stops at the last pointer rather than the end, since only used slots hold
            // live vectors.
            for (uint _Item = first; _Item != *(uint*)((byte*)_Ptr + 64); _Item += 16)
                _Tidy((vector_basic_string_wchar_t*)_Item);
            delete(first);
        }

        *(int*)((byte*)_Ptr + 60) = 0;
        *(int*)((byte*)_Ptr + 64) = 0;
        *(int*)((byte*)_Ptr + 68) = 0;
    }

    internal unsafe static void Struct_Monitor_dtor(Struct_Monitor* _Ptr)
    {
        _Destroy((basic_string_wchar_t*)_Ptr);
        _Destroy((basic_string_wchar_t*)((byte*)_Ptr + 28));
        _Tidy((vector_Struct_MonitorItem*)((byte*)_Ptr + 56));
    }

    internal unsafe static void Struct_History_dtor(Struct_History* _Ptr)
    {
        _Destroy((basic_string_wchar_t*)_Ptr);
        _Destroy((basic_string_wchar_t*)((byte*)_Ptr + 28));
        _Tidy((vector_Struct_HistoryItem*)((byte*)_Ptr + 56));
    }

    internal unsafe static void Struct_Drive_Version_dtor(Struct_Drive_Version* _Ptr)
    {
        _Destroy((basic_string_wchar_t*)_Ptr);
        _Tidy((vector_Struct_Drive_Language*)((byte*)_Ptr + 28));
    }

    internal unsafe static void _Destroy_range(Struct_Drive_Language* _First, Struct_Drive_Language* _Last, allocator_Struct_Drive_Language* _Al)
    {
        _Destroy_range(_First, _Last, _Al, default(_Nonscalar_ptr_iterator_tag));
    }

    internal unsafe static void _Destroy_range(uint _First, int _Last, allocator_Struct_Drive_Language* _Al)
    {
        // The range bounds arrive as raw addresses and are reinterpreted as record pointers.
        _Destroy_range((Struct_Drive_Language*)_First, (Struct_Drive_Language*)(uint)_Last, _Al);
    }

    internal unsafe static void _Destroy_range(uint _First, int _Last, allocator_Struct_Drive_ModelFW* _Al, _Nonscalar_ptr_iterator_tag __formal)
    {
        // Each 44-byte ModelFW holds a string at 0 and a version vector at 28; both are released,
        // but the range's own storage is not freed.
        for (; _First != (uint)_Last; _First += 44)
        {
            _Destroy((basic_string_wchar_t*)_First);
            _Tidy((vector_Struct_Drive_Version*)(_First + 28));
        }
    }

    #endregion

    #region vectors

    /// <summary>
    /// Releases a vector whose elements are made of 28-byte strings only (Parameter, MonitorItem,
    /// HistoryItem), so every 28 bytes of the used range is one string.
    /// </summary>
    internal unsafe static void _Tidy(vector_Struct_Parameter* c)
    {
        // Elements are destroyed only up to the last pointer, as the slots from there to the end
        // are raw.
        uint first = *(uint*)c;
        if (first != 0u)
        {
            for (uint _Item = first; _Item != *((uint*)c + 1); _Item += 28)
                _Destroy((basic_string_wchar_t*)_Item);
            // The block is freed once after all the strings, and zeroing the words leaves an empty
            // vector that _Reserve then sees as size 0 and capacity 0.
            delete(first);
        }

        *(int*)c = 0;
        *(int*)((byte*)c + 4) = 0;
        *(int*)((byte*)c + 8) = 0;
    }

    /// <summary>
    /// A MonitorItem is 168 bytes, which is 6 strings, and a HistoryItem is 112, which is 4, so
    /// both reuse the 28-byte walk.
    /// </summary>
    internal unsafe static void _Tidy(vector_Struct_MonitorItem* c)
    {
        _Tidy((vector_Struct_Parameter*)c);
    }

    internal unsafe static void _Tidy(vector_Struct_HistoryItem* c)
    {
        _Tidy((vector_Struct_Parameter*)c);
    }

    /// <summary>
    /// Vector assignment: the old elements are released, then the vector holds copies of those of
    /// _Right; assigning a vector to itself does nothing.
    /// </summary>
    internal unsafe static vector_basic_string_wchar_t* operator_assign(vector_basic_string_wchar_t* c, vector_basic_string_wchar_t* _Right)
    {
        // The self test matters, since _Tidy would free the source before it is copied.
        if (c != _Right)
        {
            _Tidy(c);
            // _Tidy left capacity 0, so _Reserve's growth by half adds nothing and the new block
            // holds exactly the source's count.
            _Reserve(c, size(_Right), 28);
            *((uint*)c + 1) = (uint)_Uninit_copy((basic_string_wchar_t*)(*(uint*)_Right), (basic_string_wchar_t*)(*((uint*)_Right + 1)), (basic_string_wchar_t*)(*(uint*)c), (allocator_basic_string_wchar_t*)((byte*)c + 12), default(_Nonscalar_ptr_iterator_tag));
        }

        return c;
    }

    internal unsafe static vector_Struct_Diagnosis_SubTable* operator_assign(vector_Struct_Diagnosis_SubTable* c, vector_Struct_Diagnosis_SubTable* _Right)
    {
        if (c != _Right)
        {
            // The same release by hand of 16-byte string vectors as in
            // Struct_Diagnosis_Table_dtor, followed by zeroing.
            uint first = *(uint*)c;
            if (first != 0u)
            {
                for (uint _Item = first; _Item != *((uint*)c + 1); _Item += 16)
                    _Tidy((vector_basic_string_wchar_t*)_Item);
                delete(first);
            }

            *(int*)c = 0;
            *(int*)((byte*)c + 4) = 0;
            *(int*)((byte*)c + 8) = 0;
            // For example, a 48-byte source span reserves 3 sub-tables.
            _Reserve(c, (*((uint*)_Right + 1) - *(uint*)_Right) / 16, 16);
            *((uint*)c + 1) = (uint)_Uninit_copy((Struct_Diagnosis_SubTable*)(*(uint*)_Right), (Struct_Diagnosis_SubTable*)(*((uint*)_Right + 1)), (Struct_Diagnosis_SubTable*)(*(uint*)c), (allocator_Struct_Diagnosis_SubTable*)((byte*)c + 12), default(_Nonscalar_ptr_iterator_tag));
        }

        return c;
    }

    internal unsafe static vector_Struct_MonitorItem* operator_assign(vector_Struct_MonitorItem* c, vector_Struct_MonitorItem* _Right)
    {
        if (c != _Right)
        {
            _Tidy(c);
            // The elements are copy-constructed, so _Right keeps its contents.
            _Reserve(c, (*((uint*)_Right + 1) - *(uint*)_Right) / 168, 168);
            *((uint*)c + 1) = (uint)_Uninit_move((Struct_MonitorItem*)(*(uint*)_Right), (Struct_MonitorItem*)(*((uint*)_Right + 1)), (Struct_MonitorItem*)(*(uint*)c), (allocator_Struct_MonitorItem*)((byte*)c + 12), 0, default(_Nonscalar_ptr_iterator_tag));
        }

        return c;
    }

    internal unsafe static vector_Struct_HistoryItem* operator_assign(vector_Struct_HistoryItem* c, vector_Struct_HistoryItem* _Right)
    {
        if (c != _Right)
        {
            _Tidy(c);
            // A HistoryItem is 112 bytes.
            _Reserve(c, (*((uint*)_Right + 1) - *(uint*)_Right) / 112, 112);
            *((uint*)c + 1) = (uint)_Uninit_move((Struct_HistoryItem*)(*(uint*)_Right), (Struct_HistoryItem*)(*((uint*)_Right + 1)), (Struct_HistoryItem*)(*(uint*)c), (allocator_Struct_HistoryItem*)((byte*)c + 12), 0, default(_Nonscalar_ptr_iterator_tag));
        }

        return c;
    }

    internal unsafe static vector_Struct_Drive_Language* operator_assign(vector_Struct_Drive_Language* c, vector_Struct_Drive_Language* _Right)
    {
        if (c != _Right)
        {
            _Tidy(c);
            // Here size(_Right) counts 36-byte languages.
            _Reserve(c, size(_Right), 36);
            *((uint*)c + 1) = (uint)_Uninit_copy((Struct_Drive_Language*)(*(uint*)_Right), (Struct_Drive_Language*)(*((uint*)_Right + 1)), (Struct_Drive_Language*)(*(uint*)c), (allocator_Struct_Drive_Language*)((byte*)c + 12), default(_Nonscalar_ptr_iterator_tag));
        }

        return c;
    }

    #endregion

    #region range copies

    /// <summary>
    /// Assigns [_First, _Last) element by element onto the constructed records from _Dest on and
    /// returns the end of the destination.
    /// </summary>
    internal unsafe static Struct_Parameter* _Move(Struct_Parameter* _First, Struct_Parameter* _Last, Struct_Parameter* _Dest, _Nonscalar_ptr_iterator_tag __formal)
    {
        // Unlike the _Uninit routines, every destination record must already be constructed,
        // because assignment works on live records; 420 is the Parameter size.
        for (; _First != _Last; _First = (Struct_Parameter*)((byte*)_First + 420), _Dest = (Struct_Parameter*)((byte*)_Dest + 420))
            operator_assign(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_DynamicItem_SubItem* _Move(Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last, Struct_DynamicItem_SubItem* _Dest, _Nonscalar_ptr_iterator_tag __formal)
    {
        // The same assignment loop with 84-byte sub-items.
        for (; _First != _Last; _First = (Struct_DynamicItem_SubItem*)((byte*)_First + 84), _Dest = (Struct_DynamicItem_SubItem*)((byte*)_Dest + 84))
            operator_assign(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_HWInforItem_SubItem* _Move(Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last, Struct_HWInforItem_SubItem* _Dest, _Nonscalar_ptr_iterator_tag __formal)
    {
        for (; _First != _Last; _First = (Struct_HWInforItem_SubItem*)((byte*)_First + 84), _Dest = (Struct_HWInforItem_SubItem*)((byte*)_Dest + 84))
            operator_assign(_Dest, _First);
        return _Dest;
    }

    /// <summary>
    /// Uninitialized copies: each copy-constructs [_First, _Last) into the raw storage from _Dest
    /// on and returns the end of the destination. Records made of strings only are copied one
    /// 28-byte string at a time.
    /// </summary>
    internal unsafe static Struct_Parameter* _Uninit_move(Struct_Parameter* _First, Struct_Parameter* _Last, Struct_Parameter* _Dest, allocator_Struct_Parameter* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // A 420-byte Parameter copies as 420 / 28 = 15 strings.
        return (Struct_Parameter*)_Uninit_copy((basic_string_wchar_t*)_First, (basic_string_wchar_t*)_Last, (basic_string_wchar_t*)_Dest, null, __formal0);
    }

    internal unsafe static Struct_MonitorItem* _Uninit_move(Struct_MonitorItem* _First, Struct_MonitorItem* _Last, Struct_MonitorItem* _Dest, allocator_Struct_MonitorItem* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        return (Struct_MonitorItem*)_Uninit_copy((basic_string_wchar_t*)_First, (basic_string_wchar_t*)_Last, (basic_string_wchar_t*)_Dest, null, __formal0);
    }

    internal unsafe static Struct_HistoryItem* _Uninit_move(Struct_HistoryItem* _First, Struct_HistoryItem* _Last, Struct_HistoryItem* _Dest, allocator_Struct_HistoryItem* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        return (Struct_HistoryItem*)_Uninit_copy((basic_string_wchar_t*)_First, (basic_string_wchar_t*)_Last, (basic_string_wchar_t*)_Dest, null, __formal0);
    }

    internal unsafe static Struct_Diagnosis_SubTable* _Uninit_copy(Struct_Diagnosis_SubTable* _First, Struct_Diagnosis_SubTable* _Last, Struct_Diagnosis_SubTable* _Dest, allocator_Struct_Diagnosis_SubTable* _Al, _Nonscalar_ptr_iterator_tag __formal)
    {
        // Each raw 16-byte destination is made an empty vector before it is assigned.
        for (; _First != _Last; _First = (Struct_Diagnosis_SubTable*)((byte*)_First + 16), _Dest = (Struct_Diagnosis_SubTable*)((byte*)_Dest + 16))
            operator_assign((vector_basic_string_wchar_t*)_Vector_val_ctor((_Vector_val_basic_string_wchar_t*)_Dest, null), (vector_basic_string_wchar_t*)_First);
        return _Dest;
    }

    internal unsafe static Struct_DynamicItem_SubItem* _Uninit_move(Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last, Struct_DynamicItem_SubItem* _Dest, allocator_Struct_DynamicItem_SubItem* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // Both pointers step by the record size, so source and destination stay in line, and an
        // empty range returns _Dest unchanged.
        for (; _First != _Last; _First = (Struct_DynamicItem_SubItem*)((byte*)_First + 84), _Dest = (Struct_DynamicItem_SubItem*)((byte*)_Dest + 84))
            Struct_DynamicItem_SubItem_ctor(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_DynamicItem* _Uninit_move(Struct_DynamicItem* _First, Struct_DynamicItem* _Last, Struct_DynamicItem* _Dest, allocator_Struct_DynamicItem* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // Each DynamicItem copy also rebuilds its sub-item vector through Struct_DynamicItem_ctor.
        for (; _First != _Last; _First = (Struct_DynamicItem*)((byte*)_First + 72), _Dest = (Struct_DynamicItem*)((byte*)_Dest + 72))
            Struct_DynamicItem_ctor(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_HWInforItem_SubItem* _Uninit_move(Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last, Struct_HWInforItem_SubItem* _Dest, allocator_Struct_HWInforItem_SubItem* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        for (; _First != _Last; _First = (Struct_HWInforItem_SubItem*)((byte*)_First + 84), _Dest = (Struct_HWInforItem_SubItem*)((byte*)_Dest + 84))
            Struct_HWInforItem_SubItem_ctor(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_HWInforItem* _Uninit_move(Struct_HWInforItem* _First, Struct_HWInforItem* _Last, Struct_HWInforItem* _Dest, allocator_Struct_HWInforItem* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        for (; _First != _Last; _First = (Struct_HWInforItem*)((byte*)_First + 72), _Dest = (Struct_HWInforItem*)((byte*)_Dest + 72))
            Struct_HWInforItem_ctor(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_DiagnosisItem* _Uninit_move(Struct_DiagnosisItem* _First, Struct_DiagnosisItem* _Last, Struct_DiagnosisItem* _Dest, allocator_Struct_DiagnosisItem* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // Each 300-byte item goes through its ctor, which copies the strings and the vector at
        // 224.
        for (; _First != _Last; _First = (Struct_DiagnosisItem*)((byte*)_First + 300), _Dest = (Struct_DiagnosisItem*)((byte*)_Dest + 300))
            Struct_DiagnosisItem_ctor(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_Diagnosis_Table* _Uninit_move(Struct_Diagnosis_Table* _First, Struct_Diagnosis_Table* _Last, Struct_Diagnosis_Table* _Dest, allocator_Struct_Diagnosis_Table* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // Each 76-byte table goes through its ctor, which rebuilds its three vectors.
        for (; _First != _Last; _First = (Struct_Diagnosis_Table*)((byte*)_First + 76), _Dest = (Struct_Diagnosis_Table*)((byte*)_Dest + 76))
            Struct_Diagnosis_Table_ctor(_Dest, _First);
        return _Dest;
    }

    /// <summary>
    /// A DiagRead is two ints.
    /// </summary>
    internal unsafe static Struct_DiagRead* _Uninit_move(Struct_DiagRead* _First, Struct_DiagRead* _Last, Struct_DiagRead* _Dest, allocator_Struct_DiagRead* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // Each 8-byte record is copied as its two ints.
        for (; _First != _Last; _First = (Struct_DiagRead*)((byte*)_First + 8), _Dest = (Struct_DiagRead*)((byte*)_Dest + 8))
        {
            *(int*)_Dest = *(int*)_First;
            *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_First + 4);
        }

        return _Dest;
    }

    internal unsafe static Struct_Monitor* _Uninit_move(Struct_Monitor* _First, Struct_Monitor* _Last, Struct_Monitor* _Dest, allocator_Struct_Monitor* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        for (; _First != _Last; _First = (Struct_Monitor*)((byte*)_First + 72), _Dest = (Struct_Monitor*)((byte*)_Dest + 72))
            Struct_Monitor_ctor(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_History* _Uninit_move(Struct_History* _First, Struct_History* _Last, Struct_History* _Dest, allocator_Struct_History* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        for (; _First != _Last; _First = (Struct_History*)((byte*)_First + 72), _Dest = (Struct_History*)((byte*)_Dest + 72))
            Struct_History_ctor(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_Drive_Language* _Uninit_copy(Struct_Drive_Language* _First, Struct_Drive_Language* _Last, Struct_Drive_Language* _Dest, allocator_Struct_Drive_Language* _Al, _Nonscalar_ptr_iterator_tag __formal)
    {
        // The loop steps 36 bytes per language.
        for (; _First != _Last; _First = (Struct_Drive_Language*)((byte*)_First + 36), _Dest = (Struct_Drive_Language*)((byte*)_Dest + 36))
            Struct_Drive_Language_ctor(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_Drive_Language* _Uninit_move(Struct_Drive_Language* _First, Struct_Drive_Language* _Last, Struct_Drive_Language* _Dest, allocator_Struct_Drive_Language* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // For languages a move is a copy, so the source keeps its strings.
        return _Uninit_copy(_First, _Last, _Dest, _Al, __formal0);
    }

    internal unsafe static Struct_Drive_Version* _Uninit_copy(_Vector_const_iterator_Struct_Drive_Version _First, _Vector_const_iterator_Struct_Drive_Version _Last, Struct_Drive_Version* _Dest, allocator_Struct_Drive_Version* _Al, _Nonscalar_ptr_iterator_tag __formal)
    {
        // In the iterator form, the end is found with operator_equal and each element is reached
        // through operator_deref.
        for (; !operator_equal(&_First, &_Last); operator_preincrement(&_First))
        {
            Struct_Drive_Version_ctor(_Dest, operator_deref(&_First));
            _Dest = (Struct_Drive_Version*)((byte*)_Dest + 44);
        }

        return _Dest;
    }

    internal unsafe static Struct_Drive_Version* _Uninit_move(Struct_Drive_Version* _First, Struct_Drive_Version* _Last, Struct_Drive_Version* _Dest, allocator_Struct_Drive_Version* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // The loop steps 44 bytes per version, and each version's language vector is copied by the
        // ctor.
        for (; _First != _Last; _First = (Struct_Drive_Version*)((byte*)_First + 44), _Dest = (Struct_Drive_Version*)((byte*)_Dest + 44))
            Struct_Drive_Version_ctor(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_MDI2* _Uninit_move(Struct_MDI2* _First, Struct_MDI2* _Last, Struct_MDI2* _Dest, allocator_Struct_MDI2* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // Each 244-byte record is copied bytewise through its ctor.
        for (; _First != _Last; _First = (Struct_MDI2*)((byte*)_First + 244), _Dest = (Struct_MDI2*)((byte*)_Dest + 244))
            Struct_MDI2_ctor(_Dest, _First);
        return _Dest;
    }

    internal unsafe static Struct_DDI2* _Uninit_move(Struct_DDI2* _First, Struct_DDI2* _Last, Struct_DDI2* _Dest, allocator_Struct_DDI2* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // Each 516-byte record is copied the same way.
        for (; _First != _Last; _First = (Struct_DDI2*)((byte*)_First + 516), _Dest = (Struct_DDI2*)((byte*)_Dest + 516))
            Struct_DDI2_ctor(_Dest, _First);
        return _Dest;
    }

    /// <summary>
    /// An MDI record holds no strings or vectors, so the whole range is one block copy.
    /// </summary>
    internal unsafe static Struct_MDI* _Uninit_move(Struct_MDI* _First, Struct_MDI* _Last, Struct_MDI* _Dest, allocator_Struct_MDI* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // The byte span is copied in one call, and the returned end is _Dest plus that span; for
        // example, a 120-byte range returns _Dest + 120.
        uint _Bytes = (uint)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, _Bytes);
        return (Struct_MDI*)((byte*)_Dest + _Bytes);
    }

    internal unsafe static Struct_Drive_ModelFW* _Uninit_move(Struct_Drive_ModelFW* _First, Struct_Drive_ModelFW* _Last, Struct_Drive_ModelFW* _Dest, allocator_Struct_Drive_ModelFW* _Al, int __formal, _Nonscalar_ptr_iterator_tag __formal0)
    {
        // Each 44-byte ModelFW is copied through its ctor, which in turn copies its versions.
        for (; _First != _Last; _First = (Struct_Drive_ModelFW*)((byte*)_First + 44), _Dest = (Struct_Drive_ModelFW*)((byte*)_Dest + 44))
            Struct_Drive_ModelFW_ctor(_Dest, _First);
        return _Dest;
    }

    #endregion
}
