/*
 * Reimplements standard-library string, vector, stream-state and allocator operations over raw
 * memory, plus routines for a drive list, a list view range and a serial transmit buffer. A wide
 * string is a 28-byte block. Its first 16 bytes hold either the characters inline or, once the
 * capacity word (word 5) reaches 8, a pointer to a heap buffer, and word 4 holds the length. A
 * vector is three words (first, last, end of storage), so its size is the byte distance from first
 * to last divided by the element stride. The helpers here that free a string's heap buffer then
 * reset it to an empty inline state, so the same memory can be assigned again, and many small
 * parameterless methods only store fixed values into static fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

internal partial class Module1
{
    /// <summary>
    /// Returns the address of element _Pos in a vector of 44-byte Struct_Drive_Version entries by
    /// adding _Pos × 44 to the first-element pointer held in the vector's first word. _Pos must be
    /// below size(), because nothing checks it. Example: _Pos 2 gives first + 88.
    /// </summary>
    internal unsafe static Struct_Drive_Version* operator_subscript(std.vector_Struct_Drive_Version* c, uint _Pos)
    {
        return (Struct_Drive_Version*)(_Pos * (44) + *(uint*)c);
    }

    /// <summary>
    /// Uses the same addressing for Struct_Drive_ModelFW, which also has a 44-byte stride.
    /// </summary>
    internal unsafe static Struct_Drive_ModelFW* operator_subscript(std.vector_Struct_Drive_ModelFW* c, uint _Pos)
    {
        return (Struct_Drive_ModelFW*)(_Pos * (44) + *(uint*)c);
    }

    /// <summary>
    /// Puts the narrow string into an empty inline state (capacity 15, length 0, leading zero)
    /// before copying, because assign reads those words to decide whether a heap buffer exists and
    /// must be released. The allocator argument is not used.
    /// </summary>
    internal unsafe static std.basic_string_char* basic_string_ctor(std.basic_string_char* c, std.basic_string_char* _Right, uint _Roff, uint _Count, std.allocator_char* _Al)
    {
        *((uint*)c + 5) = 15;
        *((uint*)c + 4) = 0;
        *(sbyte*)c = 0;
        // Copies _Count characters of _Right, starting at _Roff, into the freshly emptied string.
        assign(c, _Right, _Roff, _Count);
        return c;
    }

    /// <summary>
    /// Forwards a new state to the base stream object and adds bit 4 whenever the buffer pointer
    /// stored at byte offset 56 is zero. A stream without a buffer therefore cannot be given a
    /// state lacking that bit. Example: _State 0 with no buffer becomes 4.
    /// </summary>
    internal unsafe static void clear(std.basic_ios_char* c, int _State, bool _Reraise)
    {
        int state;
        if (*(int*)((byte*)c + 56) == 0)
            state = _State | 4;
        else
            state = _State;

        clear((std.ios_base*)c, state, _Reraise);
    }

    /// <summary>
    /// Wide-character twin of the narrow clear above; the buffer pointer sits at the same offset
    /// 56.
    /// </summary>
    internal unsafe static void clear(std.basic_ios_wchar_t* c, int _State, bool _Reraise)
    {
        int state;
        if (*(int*)((byte*)c + 56) == 0)
            state = _State | 4;
        else
            state = _State;

        clear((std.ios_base*)c, state, _Reraise);
    }

    /// <summary>
    /// Wide-string counterpart of the narrow constructor. The inline capacity is 7 instead of 15
    /// because each character takes two bytes of the same 16-byte inline area.
    /// </summary>
    internal unsafe static std.basic_string_wchar_t* basic_string_ctor(std.basic_string_wchar_t* c, std.basic_string_wchar_t* _Right, uint _Roff, uint _Count, std.allocator_wchar_t* _Al)
    {
        *((uint*)c + 5) = 7;
        *((uint*)c + 4) = 0;
        *(Char*)c = '\0';
        assign(c, _Right, _Roff, _Count);
        return c;
    }

    /// <summary>
    /// Moves _Right into c rather than copying it. c's own heap buffer is released first, then the
    /// characters are copied inline or the heap pointer is taken over, and _Right is finally reset
    /// to empty. Self-assignment is skipped, because resetting c would also erase the source.
    /// </summary>
    internal unsafe static std.basic_string_wchar_t* assign(std.basic_string_wchar_t* c, std.basic_string_wchar_t* _Right)
    {
        if (c != _Right)
        {
            // A capacity of 8 or more means the first word is a heap pointer that c must free
            // before it is overwritten.
            if (8 <= *((uint*)c + 5))
            {
                delete((void*)(*(uint*)c));
            }

            *((uint*)c + 5) = 7;
            *((uint*)c + 4) = 0;
            *(Char*)c = '\0';

            // A short source is copied as length × 2 + 2 bytes, which is the characters plus the
            // terminator, so a length of 3 moves 8 bytes. Otherwise the pointer is transferred and
            // zeroed in _Right, so the buffer ends up with one holder.
            if (*((uint*)_Right + 5) < 8)
            {
                memmove((void*)c, (void*)_Right, *((uint*)_Right + 4) * 2 + 2);
            }
            else
            {
                *(uint*)c = *(uint*)_Right;
                *(uint*)_Right = 0;
            }

            *((uint*)c + 4) = *((uint*)_Right + 4);
            *((uint*)c + 5) = *((uint*)_Right + 5);

            *((uint*)_Right + 5) = 7;
            *((uint*)_Right + 4) = 0;
            *(Char*)_Right = '\0';
        }

        return c;
    }

    /// <summary>
    /// Copy assignment that passes offset 0 and the largest uint count, so the whole of _Right is
    /// requested. Unlike the two-argument assign, this path does not reset _Right itself.
    /// </summary>
    internal unsafe static std.basic_string_wchar_t* operator_assign(std.basic_string_wchar_t* c, std.basic_string_wchar_t* _Right)
    {
        return assign(c, _Right, 0, uint.MaxValue);
    }

    /// <summary>
    /// Searches c from _Off for the _Count characters at _Ptr and returns the index of the first
    /// match, or uint.MaxValue when there is none. Example: searching "ab" in "abcab" from offset 1
    /// gives _Nm = 5 - 1 - 2 + 1 = 3 candidate starts. The scan skips 'b' at 1 and 'c' at 2, finds
    /// 'a' at 3, compare reports 0, and 3 is returned.
    /// </summary>
    internal unsafe static uint find(std.basic_string_wchar_t* c, Char* _Ptr, uint _Off, uint _Count)
    {
        uint _Size = *((uint*)c + 4);

        // An empty pattern matches at _Off itself as long as _Off is not past the end, so a
        // zero-count search at the length returns the length.
        if (_Count == 0 && _Off <= _Size)
            return _Off;

        // When the offset is at or beyond the end, or the pattern is longer than what remains,
        // control falls through to uint.MaxValue.
        if (_Off < _Size)
        {
            uint _Nm = _Size - _Off;
            if (_Count <= _Nm)
            {
                // Turns the remaining length into the number of positions at which a full-length
                // match can still start.
                _Nm = _Nm - _Count + 1;

                Char* _Base;
                // Picks the heap buffer or the inline bytes using the same capacity-8 rule as
                // assign.
                if (8 <= *((uint*)c + 5))
                    _Base = (Char*)(*(uint*)c);
                else
                    _Base = (Char*)c;

                Char* _Uptr = _Base + _Off;

                // Each pass first jumps to the next candidate holding the pattern's first
                // character, then checks the whole pattern there.
                while (_Nm > 0)
                {
                    Char* _Vptr = _Uptr;
                    uint _Left = _Nm;
                    // Running out of candidates while looking for the first character ends the
                    // search at once.
                    while (*_Vptr != *_Ptr)
                    {
                        ++_Vptr;
                        --_Left;
                        if (_Left == 0)
                            return uint.MaxValue;
                    }

                    if (compare(_Vptr, _Ptr, _Count) == 0)
                        return (uint)(_Vptr - _Base);

                    // Drops the candidates skipped by the scan plus the one just rejected, then
                    // resumes one position past it.
                    _Nm = _Nm - 1 - (uint)(_Vptr - _Uptr);
                    _Uptr = _Vptr + 1;
                }
            }
        }

        return uint.MaxValue;
    }

    /// <summary>
    /// Returns the caller's allocator slot unchanged; nothing is read from the string.
    /// </summary>
    internal unsafe static std.allocator_wchar_t* get_allocator(std.basic_string_wchar_t* c, std.allocator_wchar_t* e)
    {
        return e;
    }

    /// <summary>
    /// Builds an input iterator over _Sb. The byte at offset 4 is 1 for a null buffer and 0
    /// otherwise.
    /// </summary>
    internal unsafe static std.istreambuf_iterator_char* istreambuf_iterator_ctor(std.istreambuf_iterator_char* c, std.basic_streambuf_char* _Sb)
    {
        *(std.basic_streambuf_char**)c = _Sb;
        *((sbyte*)c + 4) = (sbyte)(_Sb == null ? 1 : 0);
        return c;
    }

    /// <summary>
    /// Returns the stream pointer stored at offset 60. init writes zero there, so after init this
    /// yields null until another pointer is stored.
    /// </summary>
    internal unsafe static std.basic_ostream_char* tie(std.basic_ios_char* c)
    {
        return *(std.basic_ostream_char**)((byte*)c + 60);
    }

    /// <summary>
    /// Wide version reading the same offset 60.
    /// </summary>
    internal unsafe static std.basic_ostream_wchar_t* tie(std.basic_ios_wchar_t* c)
    {
        return *(std.basic_ostream_wchar_t**)((byte*)c + 60);
    }

    /// <summary>
    /// Fills _Count characters from _Off with _Ch in whichever storage the capacity word selects.
    /// No terminator is written and no bounds are checked, so _Off + _Count must stay within
    /// capacity. A count of zero writes nothing.
    /// </summary>
    internal unsafe static void _Chassign(std.basic_string_wchar_t* c, uint _Off, uint _Count, Char _Ch)
    {
        Char* _Base;
        if (8 <= *((uint*)c + 5))
            _Base = (Char*)(*(uint*)c);
        else
            _Base = (Char*)c;

        // A single character is stored directly; larger counts go through the loop.
        if (_Count == 1)
        {
            _Base[_Off] = _Ch;
        }
        else
        {
            Char* _Dest = _Base + _Off;
            uint _Num = _Count;
            while (_Num > 0)
            {
                *_Dest = _Ch;
                ++_Dest;
                --_Num;
            }
        }
    }

    /// <summary>
    /// Maps a mode mask to a buffer state mask: a missing bit 1 sets 4, a missing bit 2 sets 2, bit
    /// 8 keeps 8, and bit 4 sets 16. Example: mode 3 gives 0, mode 1 gives 2, and mode 4 gives 4 |
    /// 2 | 16 = 22. The buffer pointer c is not read.
    /// </summary>
    internal unsafe static int _Getstate(std.basic_stringbuf_char* c, int _Mode)
    {
        int _State = 0;
        if ((_Mode & 1) == 0)
            _State = 4;
        if ((_Mode & 2) == 0)
            _State |= 2;
        if ((_Mode & 8) != 0)
            _State |= 8;
        if ((_Mode & 4) != 0)
            _State |= 16;
        return _State;
    }

    /// <summary>
    /// Applies the identical mapping for the wide-character buffer.
    /// </summary>
    internal unsafe static int _Getstate(std.basic_stringbuf_wchar_t* c, int _Mode)
    {
        int _State = 0;
        if ((_Mode & 1) == 0)
            _State = 4;
        if ((_Mode & 2) == 0)
            _State |= 2;
        if ((_Mode & 8) != 0)
            _State |= 8;
        if ((_Mode & 4) != 0)
            _State |= 16;
        return _State;
    }

    /// <summary>
    /// Prepares a stream in order: base initialization, the buffer pointer at 56, a zero at 60 that
    /// tie reads back, and the fill character at 64 obtained by widening 32. The null-buffer check
    /// below reads the value just stored at 56, so it must come after that store.
    /// </summary>
    internal unsafe static void init(std.basic_ios_char* c, std.basic_streambuf_char* _Strbuf, bool _Isstd)
    {
        _Init((std.ios_base*)c);
        *(std.basic_streambuf_char**)((byte*)c + 56) = _Strbuf;
        *(int*)((byte*)c + 60) = 0;
        *((sbyte*)c + 64) = widen(c, 32);

        // With no buffer, the current state word at offset 12 is re-applied with bit 4 added; the
        // repeated | 4 adds nothing further.
        if (*(int*)((byte*)c + 56) == 0)
            clear((std.ios_base*)c, *(int*)((byte*)c + 12) | 4 | 4, false);

        // Only when _Isstd is set is the stream passed to _Addstd.
        if (_Isstd)
            _Addstd((std.ios_base*)c);
    }

    /// <summary>
    /// Wide version; the fill character is stored as a two-byte Char at offset 64.
    /// </summary>
    internal unsafe static void init(std.basic_ios_wchar_t* c, std.basic_streambuf_wchar_t* _Strbuf, bool _Isstd)
    {
        _Init((std.ios_base*)c);
        *(std.basic_streambuf_wchar_t**)((byte*)c + 56) = _Strbuf;
        *(int*)((byte*)c + 60) = 0;
        *(Char*)((byte*)c + 64) = widen(c, 32);

        if (*(int*)((byte*)c + 56) == 0)
            clear((std.ios_base*)c, *(int*)((byte*)c + 12) | 4 | 4, false);

        if (_Isstd)
            _Addstd((std.ios_base*)c);
    }

    /// <summary>
    /// Counts _Right up to its zero terminator, then compares all of _Left against that many
    /// characters. The result is true only when compare reports 0.
    /// </summary>
    internal unsafe static bool operator_equal(std.basic_string_wchar_t* _Left, Char* _Right)
    {
        Char* si = _Right;
        if (*si != '\0')
        {
            do
            {
                ++si;
            } while (*si != '\0');
        }

        uint _Count = (uint)(si - _Right);

        return ((byte)(compare(_Left, 0, *((uint*)_Left + 4), _Right, _Count) == 0 ? 1 : 0) != 0);
    }

    /// <summary>
    /// Forwards to operator_shr for a narrow character buffer target.
    /// </summary>
    internal unsafe static std.basic_istream_char* operator_shr_2(std.basic_istream_char* _Istr, sbyte* _Str)
    {
        return operator_shr(_Istr, _Str);
    }

    /// <summary>
    /// Forwards to operator_shr for a wide string target.
    /// </summary>
    internal unsafe static std.basic_istream_wchar_t* operator_shr_2(std.basic_istream_wchar_t* _Istr, std.basic_string_wchar_t* _Str)
    {
        return operator_shr(_Istr, _Str);
    }

    /// <summary>
    /// Returns its argument, so moving an allocator just passes the same pointer on.
    /// </summary>
    internal unsafe static std.allocator_wchar_t* move(std.allocator_wchar_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity move for wide strings; the emptying of a source happens in the two-argument assign.
    /// </summary>
    internal unsafe static std.basic_string_wchar_t* move(std.basic_string_wchar_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Two allocators here are never reported unequal, and operator_equal for allocators returns
    /// true to match.
    /// </summary>
    internal unsafe static bool operator_notequal(std.allocator_wchar_t* _Left, std.allocator_wchar_t* _Right)
    {
        return false;
    }

    /// <summary>
    /// Three-way comparison of all of c against a zero-terminated string whose length is counted
    /// first.
    /// </summary>
    internal unsafe static int compare(std.basic_string_wchar_t* c, Char* _Ptr)
    {
        Char* si = _Ptr;
        if (*si != '\0')
        {
            do
            {
                ++si;
            } while (*si != '\0');
        }

        uint _Count = (uint)(si - _Ptr);

        return (compare(c, 0, *((uint*)c + 4), _Ptr, _Count));
    }

    /// <summary>
    /// Zeroes chs; stq, ton and uij store the same value, so calling any of them leaves chs at
    /// zero.
    /// </summary>
    internal unsafe static void rzk() { chs = 0; }

    /// <summary>
    /// Zeroes chq, as str, too and uik also do.
    /// </summary>
    internal unsafe static void rzl() { chq = 0; }

    /// <summary>
    /// Zeroes cho, as sts, top and uil also do.
    /// </summary>
    internal unsafe static void rzm() { cho = 0; }

    /// <summary>
    /// Identity move for a narrow input stream pointer.
    /// </summary>
    internal unsafe static std.basic_istream_char* move(std.basic_istream_char* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.basic_istream_wchar_t* move(std.basic_istream_wchar_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes chm, as stt, toq and uim also do.
    /// </summary>
    internal unsafe static void rzp() { chm = 0; }

    /// <summary>
    /// Always true, consistent with operator_notequal for allocators returning false.
    /// </summary>
    internal unsafe static bool operator_equal(std.allocator_wchar_t* c, std.allocator_wchar_t* e)
    {
        return true;
    }

    /// <summary>
    /// Sets chi to null, as stv, tov and uio also do.
    /// </summary>
    internal unsafe static void rzs() { chi = null; }

    /// <summary>
    /// Each method in this run fills one field with a fixed YesNoMaybe or AccessType value.
    /// </summary>
    internal static void smp() { fch = vc_attributes.YesNoMaybe.Yes; }

    internal static void smq() { fcf = vc_attributes.YesNoMaybe.No; }

    internal static void smr() { fcd = vc_attributes.YesNoMaybe.Maybe; }

    internal static void sms() { fcb = vc_attributes.AccessType.NoAccess; }

    internal static void smt() { fbz = vc_attributes.AccessType.Read; }

    internal static void smu() { fbx = vc_attributes.AccessType.Write; }

    internal static void smv() { fbv = vc_attributes.AccessType.ReadWrite; }

    internal static void ssn() { eqn = Double.PositiveInfinity; }

    /// <summary>
    /// Copies eqn into eql, so eql holds infinity only if ssn has run first; otherwise it takes
    /// whatever eqn held then.
    /// </summary>
    internal static void sso() { eql = eqn; }

    internal static void stb() { eqj = 32; }

    internal unsafe static void stq() { chs = 0; }

    internal unsafe static void str() { chq = 0; }

    internal unsafe static void sts() { cho = 0; }

    internal unsafe static void stt() { chm = 0; }

    internal unsafe static void stv() { chi = null; }

    /// <summary>
    /// Mirrors the earlier YesNoMaybe and AccessType stores, writing to a different set of fields.
    /// </summary>
    internal static void tfu() { fpn = vc_attributes.YesNoMaybe.Yes; }

    internal static void tfv() { fpl = vc_attributes.YesNoMaybe.No; }

    internal static void tfw() { fpj = vc_attributes.YesNoMaybe.Maybe; }

    internal static void tfx() { fph = vc_attributes.AccessType.NoAccess; }

    internal static void tfy() { fpf = vc_attributes.AccessType.Read; }

    internal static void tfz() { fpd = vc_attributes.AccessType.Write; }

    internal static void tga() { fpb = vc_attributes.AccessType.ReadWrite; }

    internal static void tgb() { foz = Double.PositiveInfinity; }

    /// <summary>
    /// Copies foz into fox, so tgb must run first for fox to hold infinity.
    /// </summary>
    internal static void tgc() { fox = foz; }

    /// <summary>
    /// Computes an integer power through _Pow_int, so negative exponents give reciprocals: pow(2,
    /// -1) is 0.5.
    /// </summary>
    internal static double pow(double _X, int _Y)
    {
        return (_Pow_int(_X, _Y));
    }

    /// <summary>
    /// Placement form: the size is ignored and the given address is returned, so nothing is
    /// allocated.
    /// </summary>
    internal unsafe static void* @new(uint __unnamed000, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// This placement delete does nothing; the construct helpers below call it when their copy
    /// throws.
    /// </summary>
    internal unsafe static void delete(void* c, void* e) { }

    /// <summary>
    /// Empty, so containers based on _Container_base0 have no iterator bookkeeping to clear.
    /// </summary>
    internal unsafe static void _Orphan_all(std._Container_base0* c) { }

    internal static void tgq() { fov = 32; }

    /// <summary>
    /// Converts a managed string into the narrow string os. The text is marshalled to a
    /// zero-terminated ANSI buffer in unmanaged memory, its length is counted up to that
    /// terminator, that many bytes are assigned to os, and the buffer is freed. An empty string
    /// gives length 0, and an embedded zero character cuts the copy short at that point.
    /// </summary>
    internal static unsafe void MarshalString(String s, std.basic_string_char* os)
    {
        sbyte* buffer;
        IntPtr mptr;
        int i;
        mptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(s);
        buffer = (sbyte*)mptr.ToPointer();
        sbyte* si = buffer;
        if (*si != 0)
        {
            do
            {
                ++si;
            } while (*si != 0);
        }
        i = (int)(si - buffer);

        assign(os, buffer, (uint)i);

        IntPtr ptr = new IntPtr(buffer);
        //free the allocated ANSI string memory.
        System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
    }

    // System.Convert.ToString() function doesn't support insert zeros in front of number. but it's required in code..
    internal static String ZeroPadding_2(int number, int dummy_zero)
    {
        int i, j;
        String ptr = "";
        double value;
        j = number; i = 0;

        // A width of 1 or less adds no zeros, and a number already as wide as the width, such as
        // ZeroPadding_2(123, 3), comes back unchanged.
        if (dummy_zero>1)
        { 
            // value is 10 to the power (width - 1), the smallest number that already has the full
            // width. Example: ZeroPadding_2(7, 3) gives value 100. j goes 7, 70, 700, adding a
            // zero each time and stopping when i reaches 2, which gives "007".
            value = _Pow_int(10, dummy_zero - 1);

            // The break caps the zeros at dummy_zero - 1. A zero never grows, so ZeroPadding_2(0,
            // 3) gives "000". A negative number stays below value, so ZeroPadding_2(-5, 3) gives
            // "00-5".
            while (j<value)
            {
                ptr = ptr + "0";

                j = j * 10;
                i = i + 1;

                if (i >= dummy_zero - 1)
                    break;
            }
        }

        // The number's own digits, with any sign, follow the zeros.
        ptr = ptr + Convert.ToString(number);

        return ptr;
    }

    /// <summary>
    /// Runs only when the int at offset 795952 of md is zero. It walks the 44-byte
    /// Struct_Drive_ModelFW entries between the begin and end pointers at driverlist offsets 2408
    /// and 2412, and compares the wide string at offset 2328 with each entry's text.
    /// </summary>
    internal unsafe static void tmSetUp_DisplayDrive(Struct_DriverList* driverlist, Struct_MD* md)
    {
        int i;

        Char*
        pszDriveModelFW;

        std.basic_string_wchar_t*
        pszDriveName;

        Struct_Drive_ModelFW*
        ptrDeviceModelFW;

        uint
        dwDriveModelFWLength;

        // GUI for Drive Manager
        if (*(int*)((byte*)md + 795952) == 0)
        {
            pszDriveName = (std.basic_string_wchar_t*)((byte*)driverlist + 2328);

            // The entry count is (end - begin) / 44, so a 132-byte span gives three entries and an
            // empty vector gives none.
            for (i = 0; i < (*(int*)((byte*)driverlist + 2412) -
                *(int*)((byte*)driverlist + 2408)) / 44;
                i++)
            {
                // Drive Model
                ptrDeviceModelFW =
                    (Struct_Drive_ModelFW*)(*(int*)((byte*)driverlist + 2408) + i * 44);

                // Each entry begins with the same pointer-or-inline area, length word and capacity
                // word as a wide string, so its text is located by the capacity-8 rule.
                dwDriveModelFWLength = *((uint*)ptrDeviceModelFW + 4);

                if (8 <= *((uint*)ptrDeviceModelFW + 5))
                    pszDriveModelFW = (Char*)(*(uint*)ptrDeviceModelFW);
                else
                    pszDriveModelFW = (Char*)ptrDeviceModelFW;

                // Compares the whole drive name against the entry's text at the entry's length.
                compare(pszDriveName, 0, *((uint*)pszDriveName + 4), pszDriveModelFW, dwDriveModelFWLength);
            }
        }
    }

    // GUI - Firmware Manager
    internal unsafe static void tmFM_GetTargetRange(
    System.Windows.Forms.ListView listview,
        int* first,
        int* last)
    {
        // Reports the lowest item index whose Position.Y is above 0 and the highest index whose
        // Position.Y is below the list view's height. If no item is below the top edge, *first is
        // Items.Count; if none passes the second test, *last is 0. Example: items at Y = -20, 0,
        // 20, 40, 60 in a view 50 high give first 2 and last 3.
        int
        index,
        count,
        top,
        bottom;

        Point
        position;
        bottom = 0;
        count = listview.Items.Count;

        for (index = 0; index < listview.Items.Count; index++)
        {
            position = listview.Items[index].Position;

            // count only ever decreases, so the lowest qualifying index is kept.
            if (position.Y > 0)
            {
                if (index < count)
                {
                    count = index;
                }
            }
            // bottom only ever increases, so the highest index still above the bottom edge is
            // kept.
            if (position.Y < listview.Height)
            {
                if (index > bottom)
                {
                    bottom = index;
                }
            }
        }

        top = count;

        *first = top;
        *last = bottom;
    }

    #region std::string

    /// <summary>
    /// Counts the zero-terminated source up to its terminator and assigns that many characters; an
    /// empty source assigns 0.
    /// </summary>
    internal unsafe static std.basic_string_wchar_t* assign(std.basic_string_wchar_t* c, Char* _Ptr)
    {
        Char* si = _Ptr;
        if (*si != '\0')
        {
            do
            {
                ++si;
            } while (*si != '\0');
        }

        uint _Count = (uint)(si - _Ptr);
        return (assign(c, _Ptr, (_Count)));

    }
    #endregion
    #region std::stringbuf, stringstream

    /// <summary>
    /// Measures the zero-terminated pattern and runs the counted find, so an empty pattern returns
    /// _Off when _Off is at most the length.
    /// </summary>
    internal unsafe static uint find(std.basic_string_wchar_t* c, Char* _Ptr, uint _Off)
    {
        Char* si = _Ptr;
        if (*si != '\0')
        {
            do
            {
                ++si;
            } while (*si != '\0');
        }

        uint _Count = (uint)(si - _Ptr);

        return (find(c, _Ptr, _Off, _Count));
    }

    /// <summary>
    /// Destroys a vector of wide strings through _Tidy.
    /// </summary>
    internal unsafe static void vector_dtor(std.vector_basic_string_wchar_t* c)
    {
        _Tidy(c);
    }

    /// <summary>
    /// Element count is the distance from first to last divided by the 28-byte string size, so 84
    /// bytes give 3.
    /// </summary>
    internal unsafe static uint size(std.vector_basic_string_wchar_t* c)
    {
        return (uint)((*((int*)c + 1) - *(int*)c) / 28);

    }

    /// <summary>
    /// Gives the address of string _Pos; _Pos must be below size.
    /// </summary>
    internal unsafe static std.basic_string_wchar_t* operator_subscript(std.vector_basic_string_wchar_t* c, uint _Pos)
    {
        return ((std.basic_string_wchar_t*)(_Pos * (28) + *(uint*)c));
    }

    /// <summary>
    /// Counts Struct_DynamicItem elements at a 72-byte stride.
    /// </summary>
    internal unsafe static uint size(std.vector_Struct_DynamicItem* c)
    {
        return (uint)((*((int*)c + 1) - *(int*)c) / 72);
    }

    /// <summary>
    /// Addresses a Struct_HWInforItem_SubItem at an 84-byte stride.
    /// </summary>
    internal unsafe static Struct_HWInforItem_SubItem* operator_subscript(std.vector_Struct_HWInforItem_SubItem* c, uint _Pos)
    {
        return (Struct_HWInforItem_SubItem*)(_Pos * (84) + *(uint*)c);
    }

    /// <summary>
    /// Counts Struct_HWInforItem at a 72-byte stride, matching the subscript below.
    /// </summary>
    internal unsafe static uint size(std.vector_Struct_HWInforItem* c)
    {
        return (uint)((*((int*)c + 1) - *(int*)c) / 72);
    }

    internal unsafe static Struct_HWInforItem* operator_subscript(std.vector_Struct_HWInforItem* c, uint _Pos)
    {
        return (Struct_HWInforItem*)(_Pos * (72) + *(uint*)c);
    }

    /// <summary>
    /// Addresses a Struct_DiagnosisItem at a 300-byte stride.
    /// </summary>
    internal unsafe static Struct_DiagnosisItem* operator_subscript(std.vector_Struct_DiagnosisItem* c, uint _Pos)
    {
        return (Struct_DiagnosisItem*)(_Pos * (300) + *(uint*)c);
    }

    /// <summary>
    /// Shifting right by 2 divides the byte distance by the 4-byte int size.
    /// </summary>
    internal unsafe static uint size(std.vector_int* c)
    {
        return (uint)((*((int*)c + 1) - *(int*)c) >> 2);
    }

    /// <summary>
    /// Returns the int at first + 4 × _Pos.
    /// </summary>
    internal unsafe static int* operator_subscript(std.vector_int* c, uint _Pos)
    {
        return ((int*)(_Pos * (4) + *(uint*)c));
    }

    /// <summary>
    /// Counts Struct_Drive_Language at a 36-byte stride.
    /// </summary>
    internal unsafe static uint size(std.vector_Struct_Drive_Language* c)
    {
        return (uint)((*((int*)c + 1) - *(int*)c) / 36);
    }

    /// <summary>
    /// Uses the 44-byte stride, matching the Struct_Drive_Version subscript at the top.
    /// </summary>
    internal unsafe static uint size(std.vector_Struct_Drive_Version* c)
    {
        return (uint)((*((int*)c + 1) - *(int*)c) / 44);
    }

    /// <summary>
    /// Uses the 247690-byte stride, the same as the subscript below; the two must agree for
    /// indexing to land on element boundaries.
    /// </summary>
    internal unsafe static uint size(std.vector_Struct_MDI* c)
    {
        return (uint)((*((int*)c + 1) - *(int*)c) / 247690);
    }

    internal unsafe static Struct_MDI* operator_subscript(std.vector_Struct_MDI* c, uint _Pos)
    {
        return (Struct_MDI*)(_Pos * (247690) + *(uint*)c);
    }

    /// <summary>
    /// tmSetUp_DisplayDrive computes this same count inline.
    /// </summary>
    internal unsafe static uint size(std.vector_Struct_Drive_ModelFW* c)
    {
        return (uint)((*((int*)c + 1) - *(int*)c) / 44);
    }

    /// <summary>
    /// Copies the first-element pointer into the caller's iterator e and returns e; end does the
    /// same with the last pointer.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_basic_string_wchar_t* begin(std.vector_basic_string_wchar_t* c, std._Vector_const_iterator_basic_string_wchar_t* e)
    {
        *(uint*)e = *(uint*)c;
        return e;
    }

    internal unsafe static std._Vector_const_iterator_basic_string_wchar_t* end(std.vector_basic_string_wchar_t* c, std._Vector_const_iterator_basic_string_wchar_t* e)
    {
        *(uint*)e = *((uint*)c + 1);
        return e;
    }

    /// <summary>
    /// Releases each element's heap text and resets each element to empty, then frees the element
    /// block and zeroes first, last and end. A second call finds a null first word and only
    /// re-zeroes.
    /// </summary>
    internal unsafe static void _Tidy(std.vector_basic_string_wchar_t* c)
    {
        std.basic_string_wchar_t* Pointerptr;
        std.basic_string_wchar_t* Pointerptr_2;

        uint u = *(uint*)c;
        if (u != 0)
        {
            Pointerptr_2 = (std.basic_string_wchar_t*)(*((uint*)c + 1));
            Pointerptr = ((std.basic_string_wchar_t*)(u));
            if (Pointerptr != Pointerptr_2)
            {
                do
                {
                    if (8 <= *((uint*)Pointerptr + 5))
                    {
                        delete((void*)(*(uint*)Pointerptr));
                    }

                    *((uint*)Pointerptr + 5) = 7;
                    *((uint*)Pointerptr + 4) = 0;
                    *(Char*)Pointerptr = '\0';

                    // Advances by 28 bytes, one string object.
                    Pointerptr = (std.basic_string_wchar_t*)((uint)Pointerptr + 28);
                }
                while (Pointerptr != Pointerptr_2);
            }

            delete((void*)(u));
        }

        *(uint*)c = 0;
        *((uint*)c + 1) = 0;
        *((uint*)c + 2) = 0;

    }

    /// <summary>
    /// Zeroes the three words, giving an empty vector with no block.
    /// </summary>
    internal unsafe static std._Vector_val_basic_string_wchar_t* _Vector_val_ctor(std._Vector_val_basic_string_wchar_t* c, std.allocator_basic_string_wchar_t* _Al)
    {
        *(uint*)c = 0;
        *((uint*)c + 1) = 0;
        *((uint*)c + 2) = 0;

        return c;
    }

    internal unsafe static void _Vector_val_dtor(std._Vector_val_basic_string_wchar_t* c)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.allocator_basic_string_wchar_t* allocator_ctor(std.allocator_basic_string_wchar_t* c, std.allocator_basic_string_wchar_t* e)
    {
        return c;
    }

    /// <summary>
    /// Returns a fixed count, independent of contents; max_size for the allocator returns the same
    /// value.
    /// </summary>
    internal unsafe static uint max_size(std.vector_basic_string_wchar_t* c)
    {
        return (uint)153391689;
    }

    /// <summary>
    /// Destroys the strings from _First up to but not including _Last, stepping 28 bytes. _Last
    /// must be reachable from _First in 28-byte steps, and equal pointers do nothing.
    /// </summary>
    internal unsafe static void _Destroy(std.vector_basic_string_wchar_t* c, std.basic_string_wchar_t* _First, std.basic_string_wchar_t* _Last)
    {
        std.basic_string_wchar_t* std_un_ptr = _First;
        if (_First != _Last)
        {
            do
            {
                if (8 <= *((uint*)std_un_ptr + 5))
                {
                    delete((void*)(*(uint*)std_un_ptr));
                }

                *((uint*)std_un_ptr + 5) = 7;
                *((uint*)std_un_ptr + 4) = 0;
                *(Char*)std_un_ptr = '\0';

                std_un_ptr = (std.basic_string_wchar_t*)((uint)std_un_ptr + 28);

            }
            while (std_un_ptr != _Last);
        }
    }

    /// <summary>
    /// Frees the block; the count argument is ignored.
    /// </summary>
    internal unsafe static void deallocate(std.allocator_basic_string_wchar_t* c, std.basic_string_wchar_t* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The iterator holds only the element pointer; the vector argument is not stored.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_basic_string_wchar_t* _Vector_const_iterator_ctor(std._Vector_const_iterator_basic_string_wchar_t* c, std.basic_string_wchar_t* _Parg, std._Container_base0* _Pvector)
    {
        *((std.basic_string_wchar_t**)c) = _Parg;

        return c;

    }

    /// <summary>
    /// Returns true when the two iterators point at different elements.
    /// </summary>
    internal unsafe static bool operator_notequal(std._Vector_const_iterator_basic_string_wchar_t* c, std._Vector_const_iterator_basic_string_wchar_t* _Right)
    {
        return ((byte)(*((std.basic_string_wchar_t**)c) == *((std.basic_string_wchar_t**)_Right) ? 1 : 0)==0? true : false);
    }

    internal unsafe static uint max_size(std.allocator_basic_string_wchar_t* c)
    {
        return (uint)153391689;
    }

    internal unsafe static bool operator_equal(std._Vector_const_iterator_basic_string_wchar_t* c, std._Vector_const_iterator_basic_string_wchar_t* _Right)
    {
        return ((byte)(*((std.basic_string_wchar_t**)c) == *((std.basic_string_wchar_t**)_Right) ? 1 :0) != 0);
    }

    /// <summary>
    /// Performs no compatibility check.
    /// </summary>
    internal unsafe static void _Compat(std._Vector_const_iterator_basic_string_wchar_t* c, std._Vector_const_iterator_basic_string_wchar_t* e)
    {
        return;
    }

    /// <summary>
    /// Computes an integer power by repeated squaring; _Pow_int(2, 5) multiplies the 2, 8 and 16 partial
    /// products picked out by the bits of 101 to get 32.
    /// </summary>
    internal static double _Pow_int(
        double _X,
        int _Y)
    {
        uint _N;

        // A negative exponent is made positive before the loop and the result is inverted
        // afterwards, so _Pow_int(2, -2) returns 0.25.
        if (_Y >= 0)
            _N = (uint)_Y;
        else
            _N = (uint)(-_Y);

        double  _Z = 1;

        for (; ; )
        {
            if ((_N & 1) != 0)
                _Z *= _X;

            if ((_N >>= 1) == 0)
                break;

            _X *= _X;
        }

        double value_res;
        if (_Y < 0)
            value_res = 1 / _Z;
        else
            value_res = _Z;

        return value_res;
    }
    #endregion
    /// <summary>
    /// Locates _Right's text by the capacity rule, then compares all of _Left against all of
    /// _Right.
    /// </summary>
    internal unsafe static bool operator_equal(
    std.basic_string_wchar_t* _Left,
    std.basic_string_wchar_t* _Right
    )
    {
        Char* _ThisPtr;
        uint _ThisSize;
        _ThisSize = *((uint*)_Right + 4);

        if (8 <= *((uint*)_Right + 5))
            _ThisPtr = (Char*)(*(uint*)_Right);
        else
            _ThisPtr = (Char*)(_Right);

        return ((byte)(compare(_Left, 0, *((uint*)_Left + 4), _ThisPtr, _ThisSize) == 0 ? 1 : 0) != 0);
    }


    /// <summary>
    /// Returns true when compare against the zero-terminated _Right is nonzero.
    /// </summary>
    internal unsafe static bool operator_notequal(
    std.basic_string_wchar_t* _Left,
    Char* _Right
    )
    {
        Char* si = _Right;
        if (*si != '\0')
        {
            do
            {
                ++si;
            } while (*si != '\0');
        }

        uint _Count = (uint)(si - _Right);

        return (compare(_Left, 0, *((uint*)_Left + 4), _Right, _Count) != 0);
    }

    /// <summary>
    /// Copies the range [_First, _Last) into raw storage at _Ptr. The allocator is taken from byte
    /// offset 12 of the vector, just after its three pointer words.
    /// </summary>
    internal unsafe static std.basic_string_wchar_t* _Ucopy(
        std.vector_basic_string_wchar_t* c,
    std._Vector_const_iterator_basic_string_wchar_t _First,
    std._Vector_const_iterator_basic_string_wchar_t _Last,
    std.basic_string_wchar_t* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = default(std._Nonscalar_ptr_iterator_tag);

        std._Vector_const_iterator_basic_string_wchar_t _Lastx = _Last;
        std._Vector_const_iterator_basic_string_wchar_t _Firstx = _First;


        return _Uninit_copy(_Firstx, _Lastx, _Ptr, (std.allocator_basic_string_wchar_t*)((uint)c + 12), _Tag);
    }

    /// <summary>
    /// Builds a string at _Pdest as a copy of _Src: it first sets the empty inline state, then does
    /// a full assign. A null _Pdest returns without writing. Both normal paths set _Fail, so the
    /// placement delete in finally runs only when assign throws.
    /// </summary>
    internal unsafe static void _Cons_val(std.allocator_basic_string_wchar_t* _Alval, std.basic_string_wchar_t* _Pdest, std.basic_string_wchar_t* _Src)
    {
        std.basic_string_wchar_t* _Pdest_new;
        void* _VoidPtr = (void*)(_Pdest);
        _Pdest_new = (std.basic_string_wchar_t*)_Pdest;
        bool _Fail = false;
        try
        {
            if (_Pdest == null)
            {
                _Fail = true;
                return;
            }
            *((uint*)_Pdest + 5) = (7);
            *((uint*)_Pdest + 4) = (0);
            *(Char*)_Pdest = '\0';
            assign(_Pdest, _Src, 0, uint.MaxValue);
            _Fail = true;
        }
        finally
        {
            if (!_Fail)
            {
                delete((void*)_Pdest_new, _VoidPtr);
            }
        }
    }

    internal unsafe static void _Destroy_range(
        std.basic_string_wchar_t* _First,
        std.basic_string_wchar_t* _Last,
        std.allocator_basic_string_wchar_t* _Al)
    {
        std.basic_string_wchar_t* std_un_ptr = _First;
        if (_First != _Last)
        {
            do
            {
                if (8 <= *((uint*)std_un_ptr + 5))
                {
                    delete((void*)(*(uint*)std_un_ptr));
                }

                *((uint*)std_un_ptr + 5) = 7;
                *((uint*)std_un_ptr + 4) = 0;
                *(Char*)std_un_ptr = '\0';

                std_un_ptr = (std.basic_string_wchar_t*)((uint)std_un_ptr + 28);

            }
            while (std_un_ptr != _Last);
        }
    }

    internal unsafe static int compare(
        std.basic_string_wchar_t* c,
        std.basic_string_wchar_t* _Right
        )
    {
        Char* _ThisPtr;
        uint _ThisSize;
        _ThisSize = *((uint*)_Right + 4);

        if (8 <= *((uint*)_Right + 5))
            _ThisPtr = (Char*)(*(uint*)_Right);
        else
            _ThisPtr = (Char*)(_Right);


        return (compare(c, 0, *((uint*)c + 4), _ThisPtr, _ThisSize));

    }

    /// <summary>
    /// Follows the same steps as _Cons_val, reached through an allocator.
    /// </summary>
    internal unsafe static void construct(std.allocator_basic_string_wchar_t* c, std.basic_string_wchar_t* _Ptr, std.basic_string_wchar_t* _Val)
    {
        std.basic_string_wchar_t* std_un_ptr;
        void* _VoidPtr = (void*)(_Ptr);
        std_un_ptr = (std.basic_string_wchar_t*)_Ptr;
        bool _Fail = false;
        try
        {
            if (_Ptr == null)
            {
                _Fail = true;
                return;
            }
            *((uint*)_Ptr + 5) = (7);
            *((uint*)_Ptr + 4) = (0);
            *(Char*)_Ptr = '\0';
            assign(_Ptr, _Val, 0, uint.MaxValue);
            _Fail = true;
        }
        finally
        {
            if (!_Fail)
            {
                delete((void*)std_un_ptr, _VoidPtr);
            }
        }
    }

    /// <summary>
    /// Zeroes chs, matching rzk.
    /// </summary>
    internal unsafe static void ton()
    {
        chs = 0;
    }

    internal unsafe static void too()
    {
        chq = 0;
    }

    internal unsafe static void top()
    {
        cho = 0;
    }

    internal unsafe static void toq()
    {
        chm = 0;
    }

    /// <summary>
    /// Forwards to _Uninit_copy with the element-by-element tag.
    /// </summary>
    internal unsafe static std.basic_string_wchar_t* _Uninitialized_copy(
    std._Vector_const_iterator_basic_string_wchar_t _First,
    std._Vector_const_iterator_basic_string_wchar_t _Last,
    std.basic_string_wchar_t* _Dest,
    std.allocator_basic_string_wchar_t* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = default(std._Nonscalar_ptr_iterator_tag);

        return _Uninit_copy(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// Returns the argument unchanged.
    /// </summary>
    internal unsafe static std.basic_string_wchar_t* forward(std.basic_string_wchar_t* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns only a tag value, which selects the element-by-element overloads.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag _Ptr_cat(std.basic_string_wchar_t* c, std.basic_string_wchar_t* e)
    {
        std._Nonscalar_ptr_iterator_tag _Result = default(std._Nonscalar_ptr_iterator_tag);

        return _Result;
    }

    internal unsafe static void tov()
    {
        chi = null;
    }

    /// <summary>
    /// Tagged variant of the range destroy; it advances _First itself instead of a copy.
    /// </summary>
    internal unsafe static void _Destroy_range(
        std.basic_string_wchar_t* _First,
        std.basic_string_wchar_t* _Last,
        std.allocator_basic_string_wchar_t* _Al,
        std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            do
            {
                if (8 <= *((uint*)_First + 5))
                {
                    delete((void*)(*(uint*)_First));
                }

                *((uint*)_First + 5) = 7;
                *((uint*)_First + 4) = 0;
                *(Char*)_First = '\0';

                _First = (std.basic_string_wchar_t*)((uint)_First + 28);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Follows the same steps as construct, without an allocator.
    /// </summary>
    internal unsafe static void _Construct(
        std.basic_string_wchar_t* _Ptr,
        std.basic_string_wchar_t* _Val)
    {
        std.basic_string_wchar_t* std_un_ptr;
        void* _VoidPtr = (void*)(_Ptr);
        std_un_ptr = (std.basic_string_wchar_t*)_Ptr;
        bool _Fail = false;
        try
            {
            if (_Ptr == null)
            {
                _Fail = true;
                return;
            }
            *((uint*)_Ptr + 5) = (7);
            *((uint*)_Ptr + 4) = (0);
            *(Char*)_Ptr = '\0';
            assign(_Ptr, _Val, 0, uint.MaxValue);
            _Fail = true;
        }
        finally
        {
            if (!_Fail)
            {
                delete((void*)std_un_ptr, _VoidPtr);
            }
        }
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag _Ptr_cat(std._Vector_const_iterator_basic_string_wchar_t* c, std.basic_string_wchar_t** e)
    {
        std._Nonscalar_ptr_iterator_tag _Result = default(std._Nonscalar_ptr_iterator_tag);

        return _Result;

    }

    /// <summary>
    /// Frees the heap text when the capacity is 8 or more, then resets to empty inline, leaving the
    /// object usable for a later assign.
    /// </summary>
    internal unsafe static void _Dest_val(std.allocator_basic_string_wchar_t* _Alval, std.basic_string_wchar_t* _Pdest)
    {
        if (8 <= *((uint*)_Pdest + 5))
        {
            delete((void*)(*(uint*)_Pdest));
        }

        *((uint*)_Pdest + 5) = (7);
        *((uint*)_Pdest + 4) = (0);
        *(Char*)_Pdest = '\0';
    }

    /// <summary>
    /// Performs the same release and reset as _Dest_val.
    /// </summary>
    internal unsafe static void destroy(std.allocator_basic_string_wchar_t *c, std.basic_string_wchar_t* _Ptr)
    {
        if (8 <= *((uint*)_Ptr + 5))
        {
            delete((void*)(*(uint*)_Ptr));
        }

        *((uint*)_Ptr + 5) = (7);
        *((uint*)_Ptr + 4) = (0);
        *(Char*)_Ptr = '\0';
    }

    /// <summary>
    /// Returns the element pointer stored in the iterator.
    /// </summary>
    internal unsafe static std.basic_string_wchar_t* operator_deref(std._Vector_const_iterator_basic_string_wchar_t* c)
    {
        return *((std.basic_string_wchar_t**)c);

    }

    /// <summary>
    /// Moves to the next 28-byte string and returns the same iterator.
    /// </summary>
    internal unsafe static std._Vector_const_iterator_basic_string_wchar_t* operator_preincrement(std._Vector_const_iterator_basic_string_wchar_t* c)
    {
        *(uint*)c = *(uint*)c + 28;

        return c;

    }

    /// <summary>
    /// Performs the same release and reset as destroy.
    /// </summary>
    internal unsafe static void _Destroy(std.basic_string_wchar_t* _Ptr)
    {
        if (8 <= *((uint*)_Ptr + 5))
        {
            delete((void*)(*(uint*)_Ptr));
        }

        *((uint*)_Ptr + 5) = (7);
        *((uint*)_Ptr + 4) = (0);
        *(Char*)_Ptr = '\0';
    }

    /// <summary>
    /// Releases the text; bit 1 of e also frees the object's own memory, and c is returned either
    /// way. Example: e = 1 frees both, e = 0 only the text.
    /// </summary>
    internal unsafe static void* scalar_deleting_dtor(std.basic_string_wchar_t* c, uint e)
    {
        if (8 <= *((uint*)c + 5))
            delete((void*)(*(uint*)c));

        *((uint*)c + 5) = 7;
        *((uint*)c + 4) = 0;
        *(Char*)c = '\0';

        if ((e & 1) != 0)
            delete((void*)c);

        return (void*)c;

    }


    #region UBC ACC
    /// <summary>
    /// Stores fixed YesNoMaybe and AccessType values, as in the earlier groups.
    /// </summary>
    internal static void ube() { gbw = vc_attributes.YesNoMaybe.Yes; }

    internal static void ubf() { gbu = vc_attributes.YesNoMaybe.No; }

    internal static void ubg() { gbs = vc_attributes.YesNoMaybe.Maybe; }

    internal static void ubh() { gbq = vc_attributes.AccessType.NoAccess; }

    internal static void ubi() { gbo = vc_attributes.AccessType.Read; }

    internal static void ubj() { gbm = vc_attributes.AccessType.Write; }

    internal static void ubk() { gbk = vc_attributes.AccessType.ReadWrite; }

    internal static void uhb() { fqc = Double.PositiveInfinity; }
    
    /// <summary>
    /// Copies fqc into fqa, so uhb must run first for fqa to hold infinity.
    /// </summary>
    internal static void uhc() { fqa = fqc; }

    internal static void uhp() { fpy = 32; }

    #endregion UBC ACC



    /// <summary>
    /// When a multi-drive request is pending, clears it, resets dwDBufPointer, copies dwDBufLength
    /// bytes of sdD_TxDBuf into a managed array, sets bDoSendUARTData and writes the bytes if the
    /// port is open. Clearing the flag first means each request is handled once. bDoSendUARTData is
    /// set even when the port is closed, and the bytes are then not written.
    /// </summary>
    internal unsafe static void tmUART_CheckRequestForMultiDrive(System.IO.Ports.SerialPort serialPort, Struct_TMUART* uart)
    {
        if (uart->byRequestMultiDrive != 0)
        {
            uart->byRequestMultiDrive = 0;


            uart->dwDBufPointer = 0;
            int i;
            byte[] buffer;

            // A zero length gives an empty array and a zero-byte write; a negative length makes
            // the array allocation throw OverflowException.
            int size = uart->dwDBufLength;

            buffer = new byte[size];
            i = 0;
            if (0 < size)
            {
                do
                {
                    // Reads each byte at the fixed buffer's start address plus i.
                    buffer[i] = *((byte*)&uart->sdD_TxDBuf + i);
                    ++i;
                } while (i < uart->dwDBufLength);
            }

            uart->bDoSendUARTData = true;

            if (serialPort.IsOpen)
            {
                // The count comes from dwDBufLength again, which equals the array length taken
                // above.
                serialPort.Write(buffer, 0, uart->dwDBufLength);
            }
        }
    }


    #region UBY

    /// <summary>
    /// Repeats the chs, chq, cho, chm and chi resets found earlier.
    /// </summary>
    internal unsafe static void uij() { chs = 0; }

    internal unsafe static void uik() { chq = 0; }

    internal unsafe static void uil() { cho = 0; }

    internal unsafe static void uim() { chm = 0; }

    internal unsafe static void uio() { chi = null; }

    #endregion UBY

    #region vector_basic_string_wchar_t attribute
    /// <summary>
    /// Stores fixed values into gof, god, gob and gnz, in the same pattern as the other attribute
    /// groups.
    /// </summary>
    internal static void uun() { gof = vc_attributes.YesNoMaybe.Yes; }

    internal static void uuo() { god = vc_attributes.YesNoMaybe.No; }

    internal static void uup() { gob = vc_attributes.YesNoMaybe.Maybe; }

    internal static void uuq() { gnz = vc_attributes.AccessType.NoAccess; }

    #endregion

}
