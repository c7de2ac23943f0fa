/*
 * Implements the low-level storage routines for a family of growable arrays of fixed-size records
 * held in native memory, plus a wide-string append helper. Each array header holds three 32-bit
 * pointer slots: the first element at offset 0, the used end at offset 4, and a limit at offset 8,
 * with an allocator object at offset 12. _Vector_val_ctor zeroes the header, and push_back
 * constructs a new record at the used end, calling _Reserve first when the used end has reached
 * the offset 8 slot. begin, end and _Inside read the range [first, used end), and _Tidy destroys
 * the records, frees the block and zeroes the header again. All pointers are read as 32-bit
 * integers, so the layout assumes 32-bit addresses.
 */
using A_HMI_V3_00;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;

internal partial class Module1
{
	/// <summary>
	/// Appends a record built from *_Val at the used end and advances the used end by the 44-byte
	/// record size. It has two paths because _Val may point into this same array, and a grow step
	/// can move that storage away.
	/// </summary>
	internal unsafe static void push_back(vector_Struct_Drive_ModelFW* c, Struct_Drive_ModelFW* _Val)
	{
		// The used end is read once here for the range test and the full check. Later writes
		// reread offset 4 rather than trusting this copy.
		uint last = *(uint*)((byte*)c + 4);
		// This is the same half-open test as _Inside. For an empty header, where both slots are
		// zero, no pointer is below the used end, so the second path is taken.
		if ((void*)_Val < (void*)last && (void*)(*(int*)c) <= (void*)_Val)
		{
			// The source position is saved as an element index rather than an address. For
			// example, with first at 0x1000 and _Val at 0x1058, the byte offset is 88 and 88 / 44
			// gives index 2. The offset is always a whole multiple of 44 for a pointer to a real
			// element.
			uint index = (uint)((int)((uint)((byte*)_Val - *(int*)c)) / 44);
			// _Reserve is called only when the used end equals the offset 8 slot. The construct
			// call below relies on it leaving writable space at the used end.
			if (last == *(uint*)((byte*)c + 8))
			{
				_Reserve(c, 1u);
			}
			// The source address is rebuilt from the saved index and the first pointer read after
			// the grow step. This keeps the copy correct even if _Reserve moved the block.
			construct((allocator_Struct_Drive_ModelFW*)((byte*)c + 12), (Struct_Drive_ModelFW*)(*(int*)((byte*)c + 4)), (Struct_Drive_ModelFW*)(int)(index * 44 + *(uint*)c));
			*(int*)((byte*)c + 4) = *(int*)((byte*)c + 4) + 44;
			// Returning here keeps the outside-pointer path below from adding the same value a
			// second time.
			return;
		}
		// In this path _Val lies outside the array, so its address stays valid across a grow and
		// is passed on unchanged.
		if (last == *(uint*)((byte*)c + 8))
		{
			// This grow step must come before the destination is read on the next line, because
			// the destination is taken from offset 4 after any move.
			_Reserve(c, 1u);
		}
		// The destination is reread from offset 4 after _Reserve, so it points into the current
		// block. Struct_Drive_ModelFW_ctor then builds the new record there from _Val.
		Struct_Drive_ModelFW_ctor((Struct_Drive_ModelFW*)(*(int*)((byte*)c + 4)), _Val);
		*(int*)((byte*)c + 4) = *(int*)((byte*)c + 4) + 44;
	}

	/// <summary>
	/// Measures a zero-terminated UTF-16 string and forwards it, with its character count, to the
	/// three-argument append overload. It returns whatever that overload returns.
	/// </summary>
	internal unsafe static basic_string_wchar_t* append(basic_string_wchar_t* c, char* _Ptr)
	{
		char* end = _Ptr;
		// If the first character is already the terminator, end stays equal to _Ptr and the count
		// passed on is 0.
		if (*(short*)_Ptr != 0)
		{
			do
			{
				end++;
			}
			while (*(short*)end != 0);
		}
		// The byte distance is halved to count 2-byte characters. For "AB", end stops 4 bytes past
		// _Ptr, so 4 >> 1 gives a length of 2, and the terminator is not counted.
		uint length = (uint)((int)((uint)((byte*)end - (byte*)_Ptr)) >> 1);
		return append(c, _Ptr, length);
	}

	/// <summary>
	/// Stores the first-element pointer into the caller-supplied iterator and returns that same
	/// iterator pointer, so the result can be used directly in an expression.
	/// </summary>
	internal unsafe static _Vector_iterator_Struct_Parameter* begin(vector_Struct_Parameter* c, _Vector_iterator_Struct_Parameter* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	/// <summary>
	/// Uses the used end at offset 4, not the offset 8 limit, so [begin, end) covers only
	/// constructed records.
	/// </summary>
	internal unsafe static _Vector_iterator_Struct_Parameter* end(vector_Struct_Parameter* c, _Vector_iterator_Struct_Parameter* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	/// <summary>
	/// Returns true only for a pointer in [first, used end). With first at 0x1000 and used end at
	/// 0x1058, 0x1054 passes but 0x1058 fails, because the end is excluded.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_Parameter* c, Struct_Parameter* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// The body is empty, so calling this has no effect on the array or its range.
	/// </summary>
	internal unsafe static void _Orphan_range(vector_Struct_Parameter* c, Struct_Parameter* _First, Struct_Parameter* _Last)
	{
	}

	/// <summary>
	/// Zeroes all three pointer slots and ignores _Al. This all-zero header is the empty state that
	/// _Tidy and _Inside both accept.
	/// </summary>
	internal unsafe static _Vector_val_Struct_Parameter* _Vector_val_ctor(_Vector_val_Struct_Parameter* c, allocator_Struct_Parameter* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	/// <summary>
	/// The body is empty. Destroying the records and freeing the block is done by _Tidy.
	/// </summary>
	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_Parameter* c)
	{
	}

	/// <summary>
	/// Writes nothing and returns c unchanged, because none of the shown routines read any
	/// allocator state.
	/// </summary>
	internal unsafe static allocator_Struct_Parameter* allocator_ctor(allocator_Struct_Parameter* c)
	{
		return c;
	}
	/// <summary>
	/// The two-argument form likewise ignores A_2 and returns c.
	/// </summary>
	[SpecialName]
	internal unsafe static allocator_Struct_Parameter* allocator_ctor(allocator_Struct_Parameter* c, allocator_Struct_Parameter* A_2)
	{
		return c;
	}

	/// <summary>
	/// This works like the other begin methods: it copies the offset 0 pointer into the iterator
	/// and returns the iterator.
	/// </summary>
	internal unsafe static _Vector_iterator_Struct_DynamicItem_SubItem* begin(vector_Struct_DynamicItem_SubItem* c, _Vector_iterator_Struct_DynamicItem_SubItem* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	/// <summary>
	/// Like the other end methods, it yields the used end, so an empty array gives begin equal to
	/// end.
	/// </summary>
	internal unsafe static _Vector_iterator_Struct_DynamicItem_SubItem* end(vector_Struct_DynamicItem_SubItem* c, _Vector_iterator_Struct_DynamicItem_SubItem* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_DynamicItem_SubItem* c, Struct_DynamicItem_SubItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Destroys each record from front to back, then deletes the block, then zeroes the header. The
	/// records are destroyed before delete because the destructor calls work on memory inside the
	/// block.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_DynamicItem_SubItem* c)
	{
		uint first = *(uint*)c;
		// A zero first pointer means no block exists, so only the reset runs. A second _Tidy on
		// the same header therefore does nothing further.
		if (first != 0u)
		{
			Struct_DynamicItem_SubItem* last = (Struct_DynamicItem_SubItem*)(*(uint*)((byte*)c + 4));
			Struct_DynamicItem_SubItem* item = (Struct_DynamicItem_SubItem*)first;
			// This guard stops the do-while from calling the destructor on an empty range where
			// first equals the used end.
			if (item != last)
			{
				do
				{
					Struct_DynamicItem_SubItem_dtor(item);
					// Steps by the 84-byte record size. If the used end is first + 252, three
					// destructor calls run. The loop stops only on exact equality, so the used end
					// must be first plus a whole multiple of 84.
					item = (Struct_DynamicItem_SubItem*)((byte*)item + 84);
				}
				while (item != last);
			}
			// The block is freed through the offset 0 pointer only after every record has been
			// destroyed.
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_DynamicItem_SubItem* c, Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last)
	{
	}

	/// <summary>
	/// Zeroes the header to the empty state and leaves _Al unread.
	/// </summary>
	internal unsafe static _Vector_val_Struct_DynamicItem_SubItem* _Vector_val_ctor(_Vector_val_Struct_DynamicItem_SubItem* c, allocator_Struct_DynamicItem_SubItem* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_DynamicItem_SubItem* c)
	{
	}

	internal unsafe static allocator_Struct_DynamicItem_SubItem* allocator_ctor(allocator_Struct_DynamicItem_SubItem* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_DynamicItem_SubItem* allocator_ctor(allocator_Struct_DynamicItem_SubItem* c, allocator_Struct_DynamicItem_SubItem* A_2)
	{
		return c;
	}

	/// <summary>
	/// Uses the same half-open test as the other _Inside methods, applied to 72-byte records.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_DynamicItem* c, Struct_DynamicItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Follows the same destroy, delete and zero order as the other _Tidy methods, using
	/// Struct_DynamicItem_dtor for each record.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_DynamicItem* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			Struct_DynamicItem* last = (Struct_DynamicItem*)(*(uint*)((byte*)c + 4));
			Struct_DynamicItem* item = (Struct_DynamicItem*)first;
			if (item != last)
			{
				do
				{
					Struct_DynamicItem_dtor(item);
					// Steps by 72 bytes. For two records the used end is first + 144, so exactly
					// two destructor calls run before the pointer equals the used end.
					item = (Struct_DynamicItem*)((byte*)item + 72);
				}
				while (item != last);
			}
			// The block is freed only after the loop, while the records in it are no longer
			// needed.
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_DynamicItem* c, Struct_DynamicItem* _First, Struct_DynamicItem* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_DynamicItem* _Vector_val_ctor(_Vector_val_Struct_DynamicItem* c, allocator_Struct_DynamicItem* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_DynamicItem* c)
	{
	}

	internal unsafe static allocator_Struct_DynamicItem* allocator_ctor(allocator_Struct_DynamicItem* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_DynamicItem* allocator_ctor(allocator_Struct_DynamicItem* c, allocator_Struct_DynamicItem* A_2)
	{
		return c;
	}

	/// <summary>
	/// Returns the offset 0 pointer through the caller's iterator, like the other begin methods.
	/// </summary>
	internal unsafe static _Vector_iterator_Struct_HWInforItem_SubItem* begin(vector_Struct_HWInforItem_SubItem* c, _Vector_iterator_Struct_HWInforItem_SubItem* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static _Vector_iterator_Struct_HWInforItem_SubItem* end(vector_Struct_HWInforItem_SubItem* c, _Vector_iterator_Struct_HWInforItem_SubItem* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_HWInforItem_SubItem* c, Struct_HWInforItem_SubItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Destroys each 84-byte record, then deletes the block, then zeroes the header.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_HWInforItem_SubItem* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			Struct_HWInforItem_SubItem* last = (Struct_HWInforItem_SubItem*)(*(uint*)((byte*)c + 4));
			Struct_HWInforItem_SubItem* item = (Struct_HWInforItem_SubItem*)first;
			if (item != last)
			{
				do
				{
					Struct_HWInforItem_SubItem_dtor(item);
					// The 84-byte step must match the spacing the records were created with, or
					// the walk never lands exactly on the used end.
					item = (Struct_HWInforItem_SubItem*)((byte*)item + 84);
				}
				while (item != last);
			}
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_HWInforItem_SubItem* c, Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_HWInforItem_SubItem* _Vector_val_ctor(_Vector_val_Struct_HWInforItem_SubItem* c, allocator_Struct_HWInforItem_SubItem* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_HWInforItem_SubItem* c)
	{
	}

	internal unsafe static allocator_Struct_HWInforItem_SubItem* allocator_ctor(allocator_Struct_HWInforItem_SubItem* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_HWInforItem_SubItem* allocator_ctor(allocator_Struct_HWInforItem_SubItem* c, allocator_Struct_HWInforItem_SubItem* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_HWInforItem* c, Struct_HWInforItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Uses the same teardown as the other _Tidy methods, with 72-byte records and
	/// Struct_HWInforItem_dtor.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_HWInforItem* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			Struct_HWInforItem* last = (Struct_HWInforItem*)(*(uint*)((byte*)c + 4));
			Struct_HWInforItem* item = (Struct_HWInforItem*)first;
			if (item != last)
			{
				do
				{
					Struct_HWInforItem_dtor(item);
					// For example, a used end of first + 216 means three records and three
					// destructor calls.
					item = (Struct_HWInforItem*)((byte*)item + 72);
				}
				while (item != last);
			}
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_HWInforItem* c, Struct_HWInforItem* _First, Struct_HWInforItem* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_HWInforItem* _Vector_val_ctor(_Vector_val_Struct_HWInforItem* c, allocator_Struct_HWInforItem* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_HWInforItem* c)
	{
	}

	internal unsafe static allocator_Struct_HWInforItem* allocator_ctor(allocator_Struct_HWInforItem* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_HWInforItem* allocator_ctor(allocator_Struct_HWInforItem* c, allocator_Struct_HWInforItem* A_2)
	{
		return c;
	}

	/// <summary>
	/// Iterators for this type hold only the first or used-end pointer, copied from the header.
	/// </summary>
	internal unsafe static _Vector_iterator_Struct_MonitorItem* begin(vector_Struct_MonitorItem* c, _Vector_iterator_Struct_MonitorItem* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static _Vector_iterator_Struct_MonitorItem* end(vector_Struct_MonitorItem* c, _Vector_iterator_Struct_MonitorItem* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	/// <summary>
	/// Returns false for every pointer when the header is all zero, since nothing is below a used
	/// end of 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_MonitorItem* c, Struct_MonitorItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void _Orphan_range(vector_Struct_MonitorItem* c, Struct_MonitorItem* _First, Struct_MonitorItem* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_MonitorItem* _Vector_val_ctor(_Vector_val_Struct_MonitorItem* c, allocator_Struct_MonitorItem* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_MonitorItem* c)
	{
	}

	internal unsafe static allocator_Struct_MonitorItem* allocator_ctor(allocator_Struct_MonitorItem* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_MonitorItem* allocator_ctor(allocator_Struct_MonitorItem* c, allocator_Struct_MonitorItem* A_2)
	{
		return c;
	}

	/// <summary>
	/// Works like the other begin methods: it copies slot 0 into the iterator and returns the
	/// iterator.
	/// </summary>
	internal unsafe static _Vector_iterator_Struct_HistoryItem* begin(vector_Struct_HistoryItem* c, _Vector_iterator_Struct_HistoryItem* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static _Vector_iterator_Struct_HistoryItem* end(vector_Struct_HistoryItem* c, _Vector_iterator_Struct_HistoryItem* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_HistoryItem* c, Struct_HistoryItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void _Orphan_range(vector_Struct_HistoryItem* c, Struct_HistoryItem* _First, Struct_HistoryItem* _Last)
	{
	}

	/// <summary>
	/// Puts the header in the empty state, which the _Inside check and begin/end handle without a
	/// block.
	/// </summary>
	internal unsafe static _Vector_val_Struct_HistoryItem* _Vector_val_ctor(_Vector_val_Struct_HistoryItem* c, allocator_Struct_HistoryItem* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_HistoryItem* c)
	{
	}

	internal unsafe static allocator_Struct_HistoryItem* allocator_ctor(allocator_Struct_HistoryItem* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_HistoryItem* allocator_ctor(allocator_Struct_HistoryItem* c, allocator_Struct_HistoryItem* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_DiagnosisItem* c, Struct_DiagnosisItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Destroys the large 300-byte records one by one before freeing their block and zeroing the
	/// header.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_DiagnosisItem* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			Struct_DiagnosisItem* last = (Struct_DiagnosisItem*)(*(uint*)((byte*)c + 4));
			Struct_DiagnosisItem* item = (Struct_DiagnosisItem*)first;
			if (item != last)
			{
				do
				{
					Struct_DiagnosisItem_dtor(item);
					// Steps by 300 bytes. With two records the used end is first + 600, and the
					// walk stops there after two destructor calls.
					item = (Struct_DiagnosisItem*)((byte*)item + 300);
				}
				while (item != last);
			}
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_DiagnosisItem* c, Struct_DiagnosisItem* _First, Struct_DiagnosisItem* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_DiagnosisItem* _Vector_val_ctor(_Vector_val_Struct_DiagnosisItem* c, allocator_Struct_DiagnosisItem* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_DiagnosisItem* c)
	{
	}

	internal unsafe static allocator_Struct_DiagnosisItem* allocator_ctor(allocator_Struct_DiagnosisItem* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_DiagnosisItem* allocator_ctor(allocator_Struct_DiagnosisItem* c, allocator_Struct_DiagnosisItem* A_2)
	{
		return c;
	}

	/// <summary>
	/// For int arrays, the iterator is just the first pointer copied out of the header.
	/// </summary>
	internal unsafe static _Vector_iterator_int* begin(vector_int* c, _Vector_iterator_int* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static _Vector_iterator_int* end(vector_int* c, _Vector_iterator_int* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_int* c, int* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// int values need no per-element cleanup, so only the block is deleted before the header is
	/// reset.
	/// </summary>
	internal unsafe static void _Tidy(vector_int* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			// The saved first value is deleted directly, since no loop runs that could change slot
			// 0 before this point.
			delete((void*)first);
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_int* c, int* _First, int* _Last)
	{
	}

	internal unsafe static _Vector_val_int* _Vector_val_ctor(_Vector_val_int* c, allocator_int* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_int* c)
	{
	}

	internal unsafe static allocator_int* allocator_ctor(allocator_int* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_int* allocator_ctor(allocator_int* c, allocator_int* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_Diagnosis_Table* c, Struct_Diagnosis_Table* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Uses the same teardown pattern as the other _Tidy methods, with 76-byte records and
	/// Struct_Diagnosis_Table_dtor.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_Diagnosis_Table* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			Struct_Diagnosis_Table* last = (Struct_Diagnosis_Table*)(*(uint*)((byte*)c + 4));
			Struct_Diagnosis_Table* item = (Struct_Diagnosis_Table*)first;
			if (item != last)
			{
				do
				{
					Struct_Diagnosis_Table_dtor(item);
					// Steps by 76 bytes. A used end of first + 228 gives three destructor calls.
					item = (Struct_Diagnosis_Table*)((byte*)item + 76);
				}
				while (item != last);
			}
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_Diagnosis_Table* c, Struct_Diagnosis_Table* _First, Struct_Diagnosis_Table* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_Diagnosis_Table* _Vector_val_ctor(_Vector_val_Struct_Diagnosis_Table* c, allocator_Struct_Diagnosis_Table* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_Diagnosis_Table* c)
	{
	}

	internal unsafe static allocator_Struct_Diagnosis_Table* allocator_ctor(allocator_Struct_Diagnosis_Table* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_Diagnosis_Table* allocator_ctor(allocator_Struct_Diagnosis_Table* c, allocator_Struct_Diagnosis_Table* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_DiagRead* c, Struct_DiagRead* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Runs no per-record destructor here; it only deletes the block and zeroes the header.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_DiagRead* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			delete((void*)first);
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_DiagRead* c, Struct_DiagRead* _First, Struct_DiagRead* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_DiagRead* _Vector_val_ctor(_Vector_val_Struct_DiagRead* c, allocator_Struct_DiagRead* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_DiagRead* c)
	{
	}

	internal unsafe static allocator_Struct_DiagRead* allocator_ctor(allocator_Struct_DiagRead* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_DiagRead* allocator_ctor(allocator_Struct_DiagRead* c, allocator_Struct_DiagRead* A_2)
	{
		return c;
	}

	/// <summary>
	/// Copies the offset 0 pointer into the iterator and returns the iterator.
	/// </summary>
	internal unsafe static _Vector_iterator_Struct_Monitor* begin(vector_Struct_Monitor* c, _Vector_iterator_Struct_Monitor* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static _Vector_iterator_Struct_Monitor* end(vector_Struct_Monitor* c, _Vector_iterator_Struct_Monitor* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_Monitor* c, Struct_Monitor* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Destroys each 72-byte record, then deletes the block, then clears all three slots.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_Monitor* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			Struct_Monitor* last = (Struct_Monitor*)(*(uint*)((byte*)c + 4));
			Struct_Monitor* item = (Struct_Monitor*)first;
			if (item != last)
			{
				do
				{
					Struct_Monitor_dtor(item);
					// The walk ends when item equals the used end read before the loop. For
					// example, first + 72 means a single call.
					item = (Struct_Monitor*)((byte*)item + 72);
				}
				while (item != last);
			}
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_Monitor* c, Struct_Monitor* _First, Struct_Monitor* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_Monitor* _Vector_val_ctor(_Vector_val_Struct_Monitor* c, allocator_Struct_Monitor* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_Monitor* c)
	{
	}

	internal unsafe static allocator_Struct_Monitor* allocator_ctor(allocator_Struct_Monitor* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_Monitor* allocator_ctor(allocator_Struct_Monitor* c, allocator_Struct_Monitor* A_2)
	{
		return c;
	}

	/// <summary>
	/// Follows the usual begin pattern for this array type.
	/// </summary>
	internal unsafe static _Vector_iterator_Struct_History* begin(vector_Struct_History* c, _Vector_iterator_Struct_History* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static _Vector_iterator_Struct_History* end(vector_Struct_History* c, _Vector_iterator_Struct_History* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_History* c, Struct_History* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Uses the same 72-byte walk as the other _Tidy methods, calling Struct_History_dtor for each
	/// record, followed by delete and reset.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_History* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			Struct_History* last = (Struct_History*)(*(uint*)((byte*)c + 4));
			Struct_History* item = (Struct_History*)first;
			if (item != last)
			{
				do
				{
					Struct_History_dtor(item);
					// The used end must lie a whole number of 72-byte steps past first for the
					// loop to stop.
					item = (Struct_History*)((byte*)item + 72);
				}
				while (item != last);
			}
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_History* c, Struct_History* _First, Struct_History* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_History* _Vector_val_ctor(_Vector_val_Struct_History* c, allocator_Struct_History* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_History* c)
	{
	}

	internal unsafe static allocator_Struct_History* allocator_ctor(allocator_Struct_History* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_History* allocator_ctor(allocator_Struct_History* c, allocator_Struct_History* A_2)
	{
		return c;
	}

	internal unsafe static _Vector_iterator_Struct_Drive_Language* begin(vector_Struct_Drive_Language* c, _Vector_iterator_Struct_Drive_Language* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static _Vector_iterator_Struct_Drive_Language* end(vector_Struct_Drive_Language* c, _Vector_iterator_Struct_Drive_Language* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_Drive_Language* c, Struct_Drive_Language* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Unlike the loop-based _Tidy methods, this one gives the per-record cleanup to _Destroy_range
	/// before the delete and reset.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_Drive_Language* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			// Element cleanup is handed to _Destroy_range over the whole range from first to used end, with
			// the object at offset 12. It runs before the block is deleted.
			_Destroy_range((Struct_Drive_Language*)first, (Struct_Drive_Language*)(*(uint*)((byte*)c + 4)), (allocator_Struct_Drive_Language*)((byte*)c + 12));
			// The block is freed by rereading slot 0, which still holds first at this point.
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_Drive_Language* c, Struct_Drive_Language* _First, Struct_Drive_Language* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_Drive_Language* _Vector_val_ctor(_Vector_val_Struct_Drive_Language* c, allocator_Struct_Drive_Language* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_Drive_Language* c)
	{
	}

	internal unsafe static allocator_Struct_Drive_Language* allocator_ctor(allocator_Struct_Drive_Language* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_Drive_Language* allocator_ctor(allocator_Struct_Drive_Language* c, allocator_Struct_Drive_Language* A_2)
	{
		return c;
	}

	/// <summary>
	/// Copies the offset 0 pointer into the iterator, as the other begin methods do.
	/// </summary>
	internal unsafe static _Vector_iterator_Struct_Drive_Version* begin(vector_Struct_Drive_Version* c, _Vector_iterator_Struct_Drive_Version* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static _Vector_iterator_Struct_Drive_Version* end(vector_Struct_Drive_Version* c, _Vector_iterator_Struct_Drive_Version* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_Drive_Version* c, Struct_Drive_Version* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Destroys each 44-byte record, then deletes the block, then zeroes the header.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_Drive_Version* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			Struct_Drive_Version* last = (Struct_Drive_Version*)(*(uint*)((byte*)c + 4));
			Struct_Drive_Version* item = (Struct_Drive_Version*)first;
			if (item != last)
			{
				do
				{
					Struct_Drive_Version_dtor(item);
					// Steps by 44 bytes. With a used end of first + 132, three records are
					// destroyed.
					item = (Struct_Drive_Version*)((byte*)item + 44);
				}
				while (item != last);
			}
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_Drive_Version* c, Struct_Drive_Version* _First, Struct_Drive_Version* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_Drive_Version* _Vector_val_ctor(_Vector_val_Struct_Drive_Version* c, allocator_Struct_Drive_Version* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_Drive_Version* c)
	{
	}

	internal unsafe static allocator_Struct_Drive_Version* allocator_ctor(allocator_Struct_Drive_Version* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_Drive_Version* allocator_ctor(allocator_Struct_Drive_Version* c, allocator_Struct_Drive_Version* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_MDI2* c, Struct_MDI2* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Uses the same teardown as the other _Tidy methods, calling Struct_MDI2_dtor on each 244-byte
	/// record.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_MDI2* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			Struct_MDI2* last = (Struct_MDI2*)(*(uint*)((byte*)c + 4));
			Struct_MDI2* item = (Struct_MDI2*)first;
			if (item != last)
			{
				do
				{
					Struct_MDI2_dtor(item);
					// Steps by 244 bytes. Two records put the used end at first + 488.
					item = (Struct_MDI2*)((byte*)item + 244);
				}
				while (item != last);
			}
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_MDI2* c, Struct_MDI2* _First, Struct_MDI2* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_MDI2* _Vector_val_ctor(_Vector_val_Struct_MDI2* c, allocator_Struct_MDI2* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_MDI2* c)
	{
	}

	internal unsafe static allocator_Struct_MDI2* allocator_ctor(allocator_Struct_MDI2* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_MDI2* allocator_ctor(allocator_Struct_MDI2* c, allocator_Struct_MDI2* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_DDI2* c, Struct_DDI2* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Destroys each 516-byte record, then deletes the block, then zeroes the header.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_DDI2* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			Struct_DDI2* last = (Struct_DDI2*)(*(uint*)((byte*)c + 4));
			Struct_DDI2* item = (Struct_DDI2*)first;
			if (item != last)
			{
				do
				{
					Struct_DDI2_dtor(item);
					// Steps by 516 bytes. A single record means the used end is first + 516 and
					// one destructor call runs.
					item = (Struct_DDI2*)((byte*)item + 516);
				}
				while (item != last);
			}
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void _Orphan_range(vector_Struct_DDI2* c, Struct_DDI2* _First, Struct_DDI2* _Last)
	{
	}

	internal unsafe static _Vector_val_Struct_DDI2* _Vector_val_ctor(_Vector_val_Struct_DDI2* c, allocator_Struct_DDI2* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void _Vector_val_dtor(_Vector_val_Struct_DDI2* c)
	{
	}

	internal unsafe static allocator_Struct_DDI2* allocator_ctor(allocator_Struct_DDI2* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static allocator_Struct_DDI2* allocator_ctor(allocator_Struct_DDI2* c, allocator_Struct_DDI2* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool _Inside(vector_Struct_MDI* c, Struct_MDI* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Deletes the block only, with no per-record calls, and then always zeroes the three pointer
	/// slots.
	/// </summary>
	internal unsafe static void _Tidy(vector_Struct_MDI* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			delete((void*)first);
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	/// <summary>
	/// Like the other _Orphan_range overloads, this does nothing.
	/// </summary>
	internal unsafe static void _Orphan_range(vector_Struct_MDI* c, Struct_MDI* _First, Struct_MDI* _Last)
	{
	}
}
