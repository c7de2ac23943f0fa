/*
 * Copy, move, destroy and construct helpers for arrays of fixed-size records in raw memory. Most
 * fields are 28-byte wide strings copied with assign, or vector headers copied with
 * operator_assign. Each _Ptr_cat overload returns an empty tag, and the tag's type picks a _Move
 * or _Destroy_range overload: the scalar tag used for ints leads to one memmove, while the
 * nonscalar tag leads to a loop that handles one record at a time and steps the pointer by a
 * hard-coded byte size. _Uninitialized_move forwards to _Uninit_move, _Construct copy-constructs
 * one record in place, and begin and end read the first two words of a vector header. Every stride
 * must equal its record's real size, or the loops never meet _Last.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;

internal partial class Module1
{
	/// <summary>
	/// Static locale facet pointer. FixedAddressValueType keeps this static field at one address
	/// for its whole lifetime. In this file only yxp writes it, and it sets it to null.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static locale.facet* chi;

	/// <summary>
	/// Second pinned facet pointer, handled like chi; yxr is its only writer here.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static locale.facet* guk;

	/// <summary>
	/// Copies whole MonitorItem records: each record is 168 bytes, made of 6 fields of 28 bytes,
	/// and each field is copied by assign. Returns the address just past the last written record; an
	/// empty range returns _Dest unchanged.
	/// </summary>
	internal unsafe static Struct_MonitorItem* _Move(Struct_MonitorItem* _First, Struct_MonitorItem* _Last, Struct_MonitorItem* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		// An empty range skips the loop. This test is needed because a do-while body runs once
		// before its condition is checked.
		if (_First != _Last)
		{
			do
			{
				// ptr walks the six string fields of the current destination record.
				Struct_MonitorItem* ptr = _Dest;
				uint num = 6u;
				// num2 is the byte distance from destination to source, so ptr + num2 lands on the
				// matching source field. For example, _First = 0x1000 and _Dest = 0x2000 give num2
				// = -0x1000, and the field at 0x201C is filled from 0x101C.
				int num2 = (int)((byte*)_First - (byte*)_Dest);
				do
				{
					// Position 0 with count uint.MaxValue takes the whole source string, because
					// basic_string assign clips the count to the source length.
					assign((basic_string_wchar_t*)ptr, (basic_string_wchar_t*)((byte*)ptr + num2), 0u, uint.MaxValue);
					ptr = (Struct_MonitorItem*)((byte*)ptr + 28);
					num -= 1u;
				}
				while (num > 0);
				// Both cursors move one whole record after the inner loop, so _Last must lie an
				// exact number of 168-byte steps after _First.
				_Dest = (Struct_MonitorItem*)((byte*)_Dest + 168);
				_First = (Struct_MonitorItem*)((byte*)_First + 168);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Only the tag's type matters: a nonscalar tag sends HistoryItem ranges to the field-by-field
	/// _Move.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_HistoryItem* first, Struct_HistoryItem* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Field-by-field copy like the MonitorItem overload, but each record holds four 28-byte
	/// strings, so one record is 4 × 28 = 112 bytes.
	/// </summary>
	internal unsafe static Struct_HistoryItem* _Move(Struct_HistoryItem* _First, Struct_HistoryItem* _Last, Struct_HistoryItem* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Struct_HistoryItem* ptr = _Dest;
				uint num = 4u;
				// Recomputed for each record, because both cursors move by the same amount and the
				// distance between them does not change.
				int num2 = (int)((byte*)_First - (byte*)_Dest);
				do
				{
					assign((basic_string_wchar_t*)ptr, (basic_string_wchar_t*)((byte*)ptr + num2), 0u, uint.MaxValue);
					ptr = (Struct_HistoryItem*)((byte*)ptr + 28);
					num -= 1u;
				}
				while (num > 0);
				// The 112-byte step must match the HistoryItem size, or _First skips past _Last.
				_Dest = (Struct_HistoryItem*)((byte*)_Dest + 112);
				_First = (Struct_HistoryItem*)((byte*)_First + 112);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// The scalar tag sends int ranges to the memmove-based _Move instead of an element loop.
	/// </summary>
	internal unsafe static _Scalar_ptr_iterator_tag _Ptr_cat(int* first, int* last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal unsafe static int* _Move(int* _First, int* _Last, int* _Dest, _Scalar_ptr_iterator_tag tag)
	{
		// The byte span is rounded down to whole ints: shifting right by 2 and then multiplying by
		// 4 turns a 10-byte span into 2 ints, or 8 bytes. An empty range gives 0, and memmove then
		// copies nothing.
		uint num = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
		// memmove, unlike memcpy, gives the right result when the source and destination ranges
		// overlap.
		Module1.memmove(_Dest, _First, num);
		// The result is _Dest moved forward by exactly the bytes copied, which is one past the
		// last int written.
		return (int*)((byte*)_Dest + num);
	}

	/// <summary>
	/// The nonscalar tag makes Monitor ranges use the per-record loop below.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_Monitor* first, Struct_Monitor* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Copies Monitor records of 72 bytes: two 28-byte fields at offsets 0 and 28, then the part at
	/// offset 56 through operator_assign. The expression 56 - 28 is simply offset 28.
	/// </summary>
	internal unsafe static Struct_Monitor* _Move(Struct_Monitor* _First, Struct_Monitor* _Last, Struct_Monitor* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				// String field at offset 0 of the record.
				assign((basic_string_wchar_t*)_Dest, (basic_string_wchar_t*)_First, 0u, uint.MaxValue);
				assign((basic_string_wchar_t*)((byte*)_Dest + 28), (basic_string_wchar_t*)((byte*)_First + 56 - 28), 0u, uint.MaxValue);
				// The vector at offset 56 is handed to the assignment overload for MonitorItem
				// vectors, which copies the nested items.
				operator_assign((vector_Struct_MonitorItem*)((byte*)_Dest + 56), (vector_Struct_MonitorItem*)((byte*)_First + 56));
				// 72 bytes is two 28-byte strings plus the 16 bytes that start at offset 56.
				_Dest = (Struct_Monitor*)((byte*)_Dest + 72);
				_First = (Struct_Monitor*)((byte*)_First + 72);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// The nonscalar tag for History ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_History* first, Struct_History* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same layout as the Monitor copy, with the tail at offset 56 copied by the HistoryItem vector's
	/// operator_assign instead of the MonitorItem one.
	/// </summary>
	internal unsafe static Struct_History* _Move(Struct_History* _First, Struct_History* _Last, Struct_History* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				assign((basic_string_wchar_t*)_Dest, (basic_string_wchar_t*)_First, 0u, uint.MaxValue);
				assign((basic_string_wchar_t*)((byte*)_Dest + 28), (basic_string_wchar_t*)((byte*)_First + 56 - 28), 0u, uint.MaxValue);
				// This call is the only difference from the Monitor loop. The vector's element
				// type decides at compile time which operator_assign runs.
				operator_assign((vector_Struct_HistoryItem*)((byte*)_Dest + 56), (vector_Struct_HistoryItem*)((byte*)_First + 56));
				_Dest = (Struct_History*)((byte*)_Dest + 72);
				_First = (Struct_History*)((byte*)_First + 72);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// The nonscalar tag for Drive_Language ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_Drive_Language* first, Struct_Drive_Language* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Copies Drive_Language records of 36 bytes: a 28-byte field through assign, then the two ints at
	/// offsets 28 and 32 by plain assignment. 32 - 4 is offset 28.
	/// </summary>
	internal unsafe static Struct_Drive_Language* _Move(Struct_Drive_Language* _First, Struct_Drive_Language* _Last, Struct_Drive_Language* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				// The string comes first. The two ints after it are plain values and are copied by
				// direct stores.
				assign((basic_string_wchar_t*)_Dest, (basic_string_wchar_t*)_First, 0u, uint.MaxValue);
				*(int*)((byte*)_Dest + 28) = *(int*)((byte*)_First + 32 - 4);
				*(int*)((byte*)_Dest + 32) = *(int*)((byte*)_First + 32);
				// 36 bytes is a 28-byte string plus two 4-byte ints.
				_Dest = (Struct_Drive_Language*)((byte*)_Dest + 36);
				_First = (Struct_Drive_Language*)((byte*)_First + 36);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// The nonscalar tag for Drive_Version ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_Drive_Version* first, Struct_Drive_Version* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Copies Drive_Version records of 44 bytes: a 28-byte field, then the 16 bytes at offset 28
	/// through operator_assign.
	/// </summary>
	internal unsafe static Struct_Drive_Version* _Move(Struct_Drive_Version* _First, Struct_Drive_Version* _Last, Struct_Drive_Version* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				assign((basic_string_wchar_t*)_Dest, (basic_string_wchar_t*)_First, 0u, uint.MaxValue);
				// The 16-byte vector header at offset 28 goes through the overload for vectors of
				// Drive_Language records.
				operator_assign((vector_Struct_Drive_Language*)((byte*)_Dest + 28), (vector_Struct_Drive_Language*)((byte*)_First + 28));
				// 44 bytes is a 28-byte string plus a 16-byte vector header.
				_Dest = (Struct_Drive_Version*)((byte*)_Dest + 44);
				_First = (Struct_Drive_Version*)((byte*)_First + 44);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Only clears the chi pointer; nothing is called on the facet it referred to.
	/// </summary>
	internal unsafe static void yxp()
	{
		Module1.chi = null;
	}

	/// <summary>
	/// Only clears guk, the same way yxp clears chi.
	/// </summary>
	internal unsafe static void yxr()
	{
		Module1.guk = null;
	}

	/// <summary>
	/// Forwards to the _Uninit_move overload for Parameter records. It passes the allocator, a
	/// literal 0 and a new nonscalar tag, then casts the result back to the record pointer type.
	/// </summary>
	internal unsafe static Struct_Parameter* _Uninitialized_move(Struct_Parameter* _First, Struct_Parameter* _Last, Struct_Parameter* _Dest, allocator_Struct_Parameter* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_Parameter*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// The same forwarding as the Parameter overload, for DynamicItem_SubItem records.
	/// </summary>
	internal unsafe static Struct_DynamicItem_SubItem* _Uninitialized_move(Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last, Struct_DynamicItem_SubItem* _Dest, allocator_Struct_DynamicItem_SubItem* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_DynamicItem_SubItem*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// Runs Struct_DynamicItem_SubItem_dtor on each 84-byte DynamicItem_SubItem in the range. The memory itself is not freed,
	/// and an empty range does nothing.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last, allocator_Struct_DynamicItem_SubItem* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		// An empty range is skipped. Otherwise the destructors run in ascending address order.
		if (_First != _Last)
		{
			do
			{
				Module1.Struct_DynamicItem_SubItem_dtor(_First);
				// The 84-byte step matches the three 28-byte strings at offsets 0, 28 and 56 that
				// operator_assign copies for this record.
				_First = (Struct_DynamicItem_SubItem*)((byte*)_First + 84);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards DynamicItem ranges to _Uninit_move with a nonscalar tag.
	/// </summary>
	internal unsafe static Struct_DynamicItem* _Uninitialized_move(Struct_DynamicItem* _First, Struct_DynamicItem* _Last, Struct_DynamicItem* _Dest, allocator_Struct_DynamicItem* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_DynamicItem*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// The nonscalar tag for DynamicItem ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_DynamicItem* first, Struct_DynamicItem* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Runs Struct_DynamicItem_dtor on each 72-byte DynamicItem record in the range.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_DynamicItem* _First, Struct_DynamicItem* _Last, allocator_Struct_DynamicItem* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.Struct_DynamicItem_dtor(_First);
				// A 72-byte step for each DynamicItem record.
				_First = (Struct_DynamicItem*)((byte*)_First + 72);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards HWInforItem_SubItem ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_HWInforItem_SubItem* _Uninitialized_move(Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last, Struct_HWInforItem_SubItem* _Dest, allocator_Struct_HWInforItem_SubItem* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_HWInforItem_SubItem*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// Like DynamicItem_SubItem, this record is three 28-byte strings (see its operator_assign),
	/// which gives the 84-byte step.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last, allocator_Struct_HWInforItem_SubItem* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.Struct_HWInforItem_SubItem_dtor(_First);
				_First = (Struct_HWInforItem_SubItem*)((byte*)_First + 84);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards HWInforItem ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_HWInforItem* _Uninitialized_move(Struct_HWInforItem* _First, Struct_HWInforItem* _Last, Struct_HWInforItem* _Dest, allocator_Struct_HWInforItem* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_HWInforItem*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// The nonscalar tag for HWInforItem ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_HWInforItem* first, Struct_HWInforItem* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Runs Struct_HWInforItem_dtor on each 72-byte HWInforItem record.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_HWInforItem* _First, Struct_HWInforItem* _Last, allocator_Struct_HWInforItem* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				// The destructor runs before the cursor moves, so each record is finished before
				// the next one starts.
				Module1.Struct_HWInforItem_dtor(_First);
				_First = (Struct_HWInforItem*)((byte*)_First + 72);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards MonitorItem ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_MonitorItem* _Uninitialized_move(Struct_MonitorItem* _First, Struct_MonitorItem* _Last, Struct_MonitorItem* _Dest, allocator_Struct_MonitorItem* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_MonitorItem*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// Forwards HistoryItem ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_HistoryItem* _Uninitialized_move(Struct_HistoryItem* _First, Struct_HistoryItem* _Last, Struct_HistoryItem* _Dest, allocator_Struct_HistoryItem* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_HistoryItem*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// Copies 16-byte Diagnosis_SubTable records one at a time through operator_assign, from the front to the
	/// back.
	/// </summary>
	internal unsafe static Struct_Diagnosis_SubTable* _Move(Struct_Diagnosis_SubTable* _First, Struct_Diagnosis_SubTable* _Last, Struct_Diagnosis_SubTable* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		// Each record is handled as one vector of wide strings, so copying a record is a single
		// vector assignment.
		if (_First != _Last)
		{
			do
			{
				Module1.operator_assign((vector_basic_string_wchar_t*)_Dest, (vector_basic_string_wchar_t*)_First);
				// A 16-byte step, because the record is only that vector header.
				_Dest = (Struct_Diagnosis_SubTable*)((byte*)_Dest + 16);
				_First = (Struct_Diagnosis_SubTable*)((byte*)_First + 16);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Forwards DiagnosisItem ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_DiagnosisItem* _Uninitialized_move(Struct_DiagnosisItem* _First, Struct_DiagnosisItem* _Last, Struct_DiagnosisItem* _Dest, allocator_Struct_DiagnosisItem* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_DiagnosisItem*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// The nonscalar tag for DiagnosisItem ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_DiagnosisItem* first, Struct_DiagnosisItem* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Runs Struct_DiagnosisItem_dtor on each DiagnosisItem record; the 300-byte step must match the record size.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_DiagnosisItem* _First, Struct_DiagnosisItem* _Last, allocator_Struct_DiagnosisItem* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.Struct_DiagnosisItem_dtor(_First);
				_First = (Struct_DiagnosisItem*)((byte*)_First + 300);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// The same rounding as the scalar _Move: the span is cut to whole ints and copied with
	/// memmove. The result is memmove's return value, which the C standard makes the destination,
	/// plus the byte count. The allocator is not read.
	/// </summary>
	internal unsafe static int* _Uninitialized_move(int* _First, int* _Last, int* _Dest, allocator_int* _Al)
	{
		uint num = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
		return (int*)((byte*)Module1.memmove(_Dest, _First, num) + (int)num);
	}

	/// <summary>
	/// Ints have no destructor, so this overload does nothing. The scalar tag type is what selects
	/// it.
	/// </summary>
	internal unsafe static void _Destroy_range(int* _First, int* _Last, allocator_int* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Forwards Diagnosis_Table ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_Diagnosis_Table* _Uninitialized_move(Struct_Diagnosis_Table* _First, Struct_Diagnosis_Table* _Last, Struct_Diagnosis_Table* _Dest, allocator_Struct_Diagnosis_Table* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_Diagnosis_Table*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// The nonscalar tag for Diagnosis_Table ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_Diagnosis_Table* first, Struct_Diagnosis_Table* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Runs Struct_Diagnosis_Table_dtor on each 76-byte Diagnosis_Table record.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_Diagnosis_Table* _First, Struct_Diagnosis_Table* _Last, allocator_Struct_Diagnosis_Table* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				// The destructor runs first; then the cursor steps one 76-byte record.
				Module1.Struct_Diagnosis_Table_dtor(_First);
				_First = (Struct_Diagnosis_Table*)((byte*)_First + 76);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards DiagRead ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_DiagRead* _Uninitialized_move(Struct_DiagRead* _First, Struct_DiagRead* _Last, Struct_DiagRead* _Dest, allocator_Struct_DiagRead* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_DiagRead*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// The nonscalar tag for DiagRead ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_DiagRead* first, Struct_DiagRead* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// The body is empty, so destroying a DiagRead range of any length does no work.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_DiagRead* _First, Struct_DiagRead* _Last, allocator_Struct_DiagRead* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Forwards Monitor ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_Monitor* _Uninitialized_move(Struct_Monitor* _First, Struct_Monitor* _Last, Struct_Monitor* _Dest, allocator_Struct_Monitor* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_Monitor*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// Each Monitor record's destructor runs, then the cursor moves 72 bytes, the same stride the
	/// Monitor copy loop uses.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_Monitor* _First, Struct_Monitor* _Last, allocator_Struct_Monitor* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.Struct_Monitor_dtor(_First);
				_First = (Struct_Monitor*)((byte*)_First + 72);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards History ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_History* _Uninitialized_move(Struct_History* _First, Struct_History* _Last, Struct_History* _Dest, allocator_Struct_History* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_History*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// Destroys History records with the same 72-byte stride as their copy loop.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_History* _First, Struct_History* _Last, allocator_Struct_History* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.Struct_History_dtor(_First);
				_First = (Struct_History*)((byte*)_First + 72);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards Drive_Language ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_Drive_Language* _Uninitialized_move(Struct_Drive_Language* _First, Struct_Drive_Language* _Last, Struct_Drive_Language* _Dest, allocator_Struct_Drive_Language* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_Drive_Language*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// Tears down the string in each Drive_Language record inline, instead of calling a destructor
	/// function.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_Drive_Language* _First, Struct_Drive_Language* _Last, allocator_Struct_Drive_Language* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				// ptr points at the string's capacity word at offset 20. The length word is at
				// offset 16, and the text, or the address of its block, starts at offset 0.
				Struct_Drive_Language* ptr = (Struct_Drive_Language*)((byte*)_First + 20);
				// The word at offset 0 goes to delete only when the capacity is 8 or more. Smaller
				// capacities fit the 16-byte inline buffer, which holds up to 7 wide characters
				// plus a terminator, so nothing is released for them.
				if (8u <= (uint)(*(int*)ptr))
				{
					Module1.delete(*(int*)_First);
				}
				*(int*)ptr = 7;
				*(int*)((byte*)_First + 16) = 0;
				*(short*)_First = 0;
				// After the reset to capacity 7, length 0 and a zero first character, the string
				// is in its empty inline state. The ints at 28 and 32 need no teardown.
				_First = (Struct_Drive_Language*)((byte*)_First + 36);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards Drive_Version ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_Drive_Version* _Uninitialized_move(Struct_Drive_Version* _First, Struct_Drive_Version* _Last, Struct_Drive_Version* _Dest, allocator_Struct_Drive_Version* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_Drive_Version*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// Destroys Drive_Version records, stepping 44 bytes to match the copy loop's stride.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_Drive_Version* _First, Struct_Drive_Version* _Last, allocator_Struct_Drive_Version* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.Struct_Drive_Version_dtor(_First);
				_First = (Struct_Drive_Version*)((byte*)_First + 44);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards MDI2 ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_MDI2* _Uninitialized_move(Struct_MDI2* _First, Struct_MDI2* _Last, Struct_MDI2* _Dest, allocator_Struct_MDI2* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_MDI2*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// The nonscalar tag for MDI2 ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_MDI2* first, Struct_MDI2* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Runs Struct_MDI2_dtor on each 244-byte MDI2 record.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_MDI2* _First, Struct_MDI2* _Last, allocator_Struct_MDI2* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.Struct_MDI2_dtor(_First);
				_First = (Struct_MDI2*)((byte*)_First + 244);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards DDI2 ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_DDI2* _Uninitialized_move(Struct_DDI2* _First, Struct_DDI2* _Last, Struct_DDI2* _Dest, allocator_Struct_DDI2* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_DDI2*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// The nonscalar tag for DDI2 ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_DDI2* first, Struct_DDI2* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Runs Struct_DDI2_dtor on each 516-byte DDI2 record.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_DDI2* _First, Struct_DDI2* _Last, allocator_Struct_DDI2* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				Module1.Struct_DDI2_dtor(_First);
				_First = (Struct_DDI2*)((byte*)_First + 516);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards MDI ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_MDI* _Uninitialized_move(Struct_MDI* _First, Struct_MDI* _Last, Struct_MDI* _Dest, allocator_Struct_MDI* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_MDI*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// The nonscalar tag for MDI ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_MDI* first, Struct_MDI* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// The body is empty, so an MDI range of any length is left untouched.
	/// </summary>
	internal unsafe static void _Destroy_range(Struct_MDI* _First, Struct_MDI* _Last, allocator_Struct_MDI* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Forwards Drive_ModelFW ranges to _Uninit_move.
	/// </summary>
	internal unsafe static Struct_Drive_ModelFW* _Uninitialized_move(Struct_Drive_ModelFW* _First, Struct_Drive_ModelFW* _Last, Struct_Drive_ModelFW* _Dest, allocator_Struct_Drive_ModelFW* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return (Struct_Drive_ModelFW*)Module1._Uninit_move(_First, _Last, _Dest, _Al, 0, tag);
	}

	/// <summary>
	/// The nonscalar tag for Drive_ModelFW ranges.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag _Ptr_cat(Struct_Drive_ModelFW* first, Struct_Drive_ModelFW* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Copy-constructs one DynamicItem_SubItem at _Ptr from _Val. A null _Ptr skips the constructor
	/// but still counts as success. If the constructor throws, constructed stays false, and the
	/// finally block passes the same address (both ptr and pVar) to the two-argument delete before
	/// the exception continues.
	/// </summary>
	internal unsafe static void _Construct(Struct_DynamicItem_SubItem* _Ptr, Struct_DynamicItem_SubItem* _Val)
	{
		Struct_DynamicItem_SubItem* ptr = _Ptr;
		void* pVar = _Ptr;
		bool constructed = false;
		try
		{
			// A null destination means no constructor call and no memory access.
			if (_Ptr != null)
			{
				Module1.Struct_DynamicItem_SubItem_ctor(_Ptr, _Val);
			}
			// This is reached only when the constructor returns normally, so the cleanup in
			// finally is skipped on success.
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)ptr, pVar);
			}
		}
	}

	/// <summary>
	/// The same guarded in-place copy as the SubItem overload, using Struct_DynamicItem_ctor.
	/// </summary>
	internal unsafe static void _Construct(Struct_DynamicItem* _Ptr, Struct_DynamicItem* _Val)
	{
		Struct_DynamicItem* ptr = _Ptr;
		void* pVar = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				Module1.Struct_DynamicItem_ctor(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)ptr, pVar);
			}
		}
	}

	/// <summary>
	/// A guarded in-place copy for HWInforItem_SubItem records.
	/// </summary>
	internal unsafe static void _Construct(Struct_HWInforItem_SubItem* _Ptr, Struct_HWInforItem_SubItem* _Val)
	{
		Struct_HWInforItem_SubItem* ptr = _Ptr;
		void* pVar = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				Module1.Struct_HWInforItem_SubItem_ctor(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)ptr, pVar);
			}
		}
	}

	/// <summary>
	/// A guarded in-place copy for HWInforItem records.
	/// </summary>
	internal unsafe static void _Construct(Struct_HWInforItem* _Ptr, Struct_HWInforItem* _Val)
	{
		Struct_HWInforItem* ptr = _Ptr;
		void* pVar = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				Module1.Struct_HWInforItem_ctor(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)ptr, pVar);
			}
		}
	}

	/// <summary>
	/// A guarded in-place copy for DiagnosisItem records.
	/// </summary>
	internal unsafe static void _Construct(Struct_DiagnosisItem* _Ptr, Struct_DiagnosisItem* _Val)
	{
		Struct_DiagnosisItem* ptr = _Ptr;
		void* pVar = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				Module1.Struct_DiagnosisItem_ctor(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)ptr, pVar);
			}
		}
	}

	/// <summary>
	/// For ints the copy is a single store of *_Val, wrapped in the same try/finally shape as the
	/// record overloads.
	/// </summary>
	internal unsafe static void _Construct(int* _Ptr, int* _Val)
	{
		int* ptr = _Ptr;
		void* pVar = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)ptr, pVar);
			}
		}
	}

	/// <summary>
	/// A guarded in-place copy for Diagnosis_Table records.
	/// </summary>
	internal unsafe static void _Construct(Struct_Diagnosis_Table* _Ptr, Struct_Diagnosis_Table* _Val)
	{
		Struct_Diagnosis_Table* ptr = _Ptr;
		void* pVar = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				Module1.Struct_Diagnosis_Table_ctor(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)ptr, pVar);
			}
		}
	}

	/// <summary>
	/// A guarded in-place copy for Monitor records, using the Monitor copy constructor.
	/// </summary>
	internal unsafe static void _Construct(Struct_Monitor* _Ptr, Struct_Monitor* _Val)
	{
		Struct_Monitor* ptr = _Ptr;
		void* pVar = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				Module1.Struct_Monitor_ctor(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)ptr, pVar);
			}
		}
	}

	/// <summary>
	/// A guarded in-place copy for History records.
	/// </summary>
	internal unsafe static void _Construct(Struct_History* _Ptr, Struct_History* _Val)
	{
		Struct_History* ptr = _Ptr;
		void* pVar = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				Module1.Struct_History_ctor(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)ptr, pVar);
			}
		}
	}

	/// <summary>
	/// A guarded in-place copy for MDI2 records.
	/// </summary>
	internal unsafe static void _Construct(Struct_MDI2* _Ptr, Struct_MDI2* _Val)
	{
		Struct_MDI2* ptr = _Ptr;
		void* pVar = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				Module1.Struct_MDI2_ctor(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)ptr, pVar);
			}
		}
	}

	/// <summary>
	/// A guarded in-place copy for DDI2 records.
	/// </summary>
	internal unsafe static void _Construct(Struct_DDI2* _Ptr, Struct_DDI2* _Val)
	{
		Struct_DDI2* ptr = _Ptr;
		void* pVar = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				Module1.Struct_DDI2_ctor(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)ptr, pVar);
			}
		}
	}

	/// <summary>
	/// A Diagnosis_SubTable is assigned as its single vector of strings. It returns dest so calls
	/// can be chained.
	/// </summary>
	internal unsafe static Struct_Diagnosis_SubTable* operator_assign(Struct_Diagnosis_SubTable* dest, Struct_Diagnosis_SubTable* source)
	{
		Module1.operator_assign((vector_basic_string_wchar_t*)dest, (vector_basic_string_wchar_t*)source);
		return dest;
	}

	/// <summary>
	/// Assigns a Parameter record as 15 consecutive 28-byte strings, 420 bytes in all, using the
	/// same fixed source offset as the MonitorItem copy.
	/// </summary>
	internal unsafe static Struct_Parameter* operator_assign(Struct_Parameter* dest, Struct_Parameter* source)
	{
		Struct_Parameter* ptr = dest;
		uint num = 15u;
		// With dest = 0x3000 and source = 0x3400, num2 is 0x400, so the third field at 0x3038 is
		// read from 0x3438.
		int num2 = (int)((byte*)source - (byte*)dest);
		do
		{
			assign((basic_string_wchar_t*)ptr, (basic_string_wchar_t*)((byte*)ptr + num2), 0u, uint.MaxValue);
			ptr = (Struct_Parameter*)((byte*)ptr + 28);
			num -= 1u;
		}
		while (num > 0);
		return dest;
	}

	/// <summary>
	/// Three strings at offsets 0, 28 and 56 cover the full 84-byte record.
	/// </summary>
	internal unsafe static Struct_DynamicItem_SubItem* operator_assign(Struct_DynamicItem_SubItem* dest, Struct_DynamicItem_SubItem* source)
	{
		assign((basic_string_wchar_t*)dest, (basic_string_wchar_t*)source, 0u, uint.MaxValue);
		assign((basic_string_wchar_t*)((byte*)dest + 28), (basic_string_wchar_t*)((byte*)source + 28), 0u, uint.MaxValue);
		assign((basic_string_wchar_t*)((byte*)dest + 56), (basic_string_wchar_t*)((byte*)source + 56), 0u, uint.MaxValue);
		return dest;
	}

	/// <summary>
	/// The same three-string assignment as DynamicItem_SubItem, with the same 84-byte layout.
	/// </summary>
	internal unsafe static Struct_HWInforItem_SubItem* operator_assign(Struct_HWInforItem_SubItem* dest, Struct_HWInforItem_SubItem* source)
	{
		assign((basic_string_wchar_t*)dest, (basic_string_wchar_t*)source, 0u, uint.MaxValue);
		assign((basic_string_wchar_t*)((byte*)dest + 28), (basic_string_wchar_t*)((byte*)source + 28), 0u, uint.MaxValue);
		assign((basic_string_wchar_t*)((byte*)dest + 56), (basic_string_wchar_t*)((byte*)source + 56), 0u, uint.MaxValue);
		return dest;
	}

	/// <summary>
	/// The single-record form of the MonitorItem loop in _Move: six strings, 168 bytes.
	/// </summary>
	internal unsafe static Struct_MonitorItem* operator_assign(Struct_MonitorItem* dest, Struct_MonitorItem* source)
	{
		Struct_MonitorItem* ptr = dest;
		uint num = 6u;
		int num2 = (int)((byte*)source - (byte*)dest);
		do
		{
			assign((basic_string_wchar_t*)ptr, (basic_string_wchar_t*)((byte*)ptr + num2), 0u, uint.MaxValue);
			ptr = (Struct_MonitorItem*)((byte*)ptr + 28);
			num -= 1u;
		}
		while (num > 0);
		return dest;
	}

	/// <summary>
	/// The single-record form of the HistoryItem copy: four strings, 112 bytes.
	/// </summary>
	internal unsafe static Struct_HistoryItem* operator_assign(Struct_HistoryItem* dest, Struct_HistoryItem* source)
	{
		Struct_HistoryItem* ptr = dest;
		uint num = 4u;
		int num2 = (int)((byte*)source - (byte*)dest);
		do
		{
			assign((basic_string_wchar_t*)ptr, (basic_string_wchar_t*)((byte*)ptr + num2), 0u, uint.MaxValue);
			ptr = (Struct_HistoryItem*)((byte*)ptr + 28);
			num -= 1u;
		}
		while (num > 0);
		return dest;
	}

	/// <summary>
	/// The single-record form of the Monitor loop body. Here the second source string is read
	/// directly at offset 28.
	/// </summary>
	internal unsafe static Struct_Monitor* operator_assign(Struct_Monitor* dest, Struct_Monitor* source)
	{
		assign((basic_string_wchar_t*)dest, (basic_string_wchar_t*)source, 0u, uint.MaxValue);
		assign((basic_string_wchar_t*)((byte*)dest + 28), (basic_string_wchar_t*)((byte*)source + 28), 0u, uint.MaxValue);
		operator_assign((vector_Struct_MonitorItem*)((byte*)dest + 56), (vector_Struct_MonitorItem*)((byte*)source + 56));
		return dest;
	}

	/// <summary>
	/// Like the Monitor assignment, but the vector at offset 56 holds HistoryItem records.
	/// </summary>
	internal unsafe static Struct_History* operator_assign(Struct_History* dest, Struct_History* source)
	{
		assign((basic_string_wchar_t*)dest, (basic_string_wchar_t*)source, 0u, uint.MaxValue);
		assign((basic_string_wchar_t*)((byte*)dest + 28), (basic_string_wchar_t*)((byte*)source + 28), 0u, uint.MaxValue);
		operator_assign((vector_Struct_HistoryItem*)((byte*)dest + 56), (vector_Struct_HistoryItem*)((byte*)source + 56));
		return dest;
	}

	/// <summary>
	/// A string at offset 0, then the ints at 28 and 32 copied by value. This is the same as one
	/// step of the Drive_Language _Move.
	/// </summary>
	internal unsafe static Struct_Drive_Language* operator_assign(Struct_Drive_Language* dest, Struct_Drive_Language* source)
	{
		assign((basic_string_wchar_t*)dest, (basic_string_wchar_t*)source, 0u, uint.MaxValue);
		*(int*)((byte*)dest + 28) = *(int*)((byte*)source + 28);
		*(int*)((byte*)dest + 32) = *(int*)((byte*)source + 32);
		return dest;
	}

	/// <summary>
	/// A string at offset 0, then the Drive_Language vector header at offset 28.
	/// </summary>
	internal unsafe static Struct_Drive_Version* operator_assign(Struct_Drive_Version* dest, Struct_Drive_Version* source)
	{
		assign((basic_string_wchar_t*)dest, (basic_string_wchar_t*)source, 0u, uint.MaxValue);
		operator_assign((vector_Struct_Drive_Language*)((byte*)dest + 28), (vector_Struct_Drive_Language*)((byte*)source + 28));
		return dest;
	}

	/// <summary>
	/// Copies the word at offset 0 of the vector header, its first-element address, into the
	/// caller's iterator buffer, and returns that buffer.
	/// </summary>
	internal unsafe static _Vector_const_iterator_Struct_Parameter* begin(vector_Struct_Parameter* source, _Vector_const_iterator_Struct_Parameter* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}

	/// <summary>
	/// Reads the word at offset 4 of the header instead. Together with begin, it marks the span of
	/// elements in use.
	/// </summary>
	internal unsafe static _Vector_const_iterator_Struct_Parameter* end(vector_Struct_Parameter* source, _Vector_const_iterator_Struct_Parameter* result)
	{
		*(int*)result = *(int*)((byte*)source + 4);
		return result;
	}

	/// <summary>
	/// Fills the iterator from offset 0 of a DynamicItem_SubItem vector header.
	/// </summary>
	internal unsafe static _Vector_const_iterator_Struct_DynamicItem_SubItem* begin(vector_Struct_DynamicItem_SubItem* source, _Vector_const_iterator_Struct_DynamicItem_SubItem* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}

	/// <summary>
	/// Fills the iterator from offset 4 of a DynamicItem_SubItem vector header.
	/// </summary>
	internal unsafe static _Vector_const_iterator_Struct_DynamicItem_SubItem* end(vector_Struct_DynamicItem_SubItem* source, _Vector_const_iterator_Struct_DynamicItem_SubItem* result)
	{
		*(int*)result = *(int*)((byte*)source + 4);
		return result;
	}

	/// <summary>
	/// The begin word of a DynamicItem vector goes into result.
	/// </summary>
	internal unsafe static _Vector_const_iterator_Struct_DynamicItem* begin(vector_Struct_DynamicItem* source, _Vector_const_iterator_Struct_DynamicItem* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}

	/// <summary>
	/// The end word of a DynamicItem vector, at offset 4, goes into result.
	/// </summary>
	internal unsafe static _Vector_const_iterator_Struct_DynamicItem* end(vector_Struct_DynamicItem* source, _Vector_const_iterator_Struct_DynamicItem* result)
	{
		*(int*)result = *(int*)((byte*)source + 4);
		return result;
	}

	/// <summary>
	/// The begin word of an HWInforItem_SubItem vector.
	/// </summary>
	internal unsafe static _Vector_const_iterator_Struct_HWInforItem_SubItem* begin(vector_Struct_HWInforItem_SubItem* source, _Vector_const_iterator_Struct_HWInforItem_SubItem* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}

	/// <summary>
	/// The end word, at offset 4, of an HWInforItem_SubItem vector.
	/// </summary>
	internal unsafe static _Vector_const_iterator_Struct_HWInforItem_SubItem* end(vector_Struct_HWInforItem_SubItem* source, _Vector_const_iterator_Struct_HWInforItem_SubItem* result)
	{
		*(int*)result = *(int*)((byte*)source + 4);
		return result;
	}

	/// <summary>
	/// The begin word of an HWInforItem vector.
	/// </summary>
	internal unsafe static _Vector_const_iterator_Struct_HWInforItem* begin(vector_Struct_HWInforItem* source, _Vector_const_iterator_Struct_HWInforItem* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}

	/// <summary>
	/// The end word, at offset 4, of an HWInforItem vector.
	/// </summary>
	internal unsafe static _Vector_const_iterator_Struct_HWInforItem* end(vector_Struct_HWInforItem* source, _Vector_const_iterator_Struct_HWInforItem* result)
	{
		*(int*)result = *(int*)((byte*)source + 4);
		return result;
	}

	/// <summary>
	/// The begin word of a MonitorItem vector. The iterator is one 4-byte value, so a single store
	/// fills it.
	/// </summary>
	internal unsafe static _Vector_const_iterator_Struct_MonitorItem* begin(vector_Struct_MonitorItem* source, _Vector_const_iterator_Struct_MonitorItem* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}
}
