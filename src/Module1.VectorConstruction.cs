/*
 * Copies records field by field and grows, indexes and frees typed arrays, all by reading and
 * writing raw memory at fixed byte offsets. Each array is three 32-bit words: first element, one
 * past the last element, and end of capacity. vector_ctor zeroes all three. push_back
 * copy-constructs a new element at the end word and then moves that word forward by the element
 * size. vector_dtor releases the block, and size and operator_subscript turn byte distances into
 * element counts and addresses. An array must go through vector_ctor before any other call here
 * reads its words, since the rest take zero in the first word to mean no storage.
 */
using System;

internal partial class Module1
{
	/// <summary>
	/// Copy-assigns every member of a 300-byte diagnosis record into dest, in layout order, and
	/// returns dest so calls can be chained. Each member is copied through its own string or vector
	/// assignment rather than as raw bytes, so each member's own storage handling runs.
	/// </summary>
	internal unsafe static Struct_DiagnosisItem* operator_assign(Struct_DiagnosisItem* dest, Struct_DiagnosisItem* source)
	{
		// Wide strings sit 28 bytes apart, so the eight assignments from offset 0 to 196 each copy
		// one whole string. Position 0 with count uint.MaxValue takes the full source text.
		assign((std.basic_string_wchar_t*)((void*)dest), (std.basic_string_wchar_t*)((void*)source), 0U, uint.MaxValue);
		assign((std.basic_string_wchar_t*)((void*)((IntPtr)dest + 28)), (std.basic_string_wchar_t*)((void*)((IntPtr)source + 28)), 0U, uint.MaxValue);
		assign((std.basic_string_wchar_t*)((void*)((IntPtr)dest + 56)), (std.basic_string_wchar_t*)((void*)((IntPtr)source + 56)), 0U, uint.MaxValue);
		assign((std.basic_string_wchar_t*)((void*)((IntPtr)dest + 84)), (std.basic_string_wchar_t*)((void*)((IntPtr)source + 84)), 0U, uint.MaxValue);
		assign((std.basic_string_wchar_t*)((void*)((IntPtr)dest + 112)), (std.basic_string_wchar_t*)((void*)((IntPtr)source + 112)), 0U, uint.MaxValue);
		assign((std.basic_string_wchar_t*)((void*)((IntPtr)dest + 140)), (std.basic_string_wchar_t*)((void*)((IntPtr)source + 140)), 0U, uint.MaxValue);
		assign((std.basic_string_wchar_t*)((void*)((IntPtr)dest + 168)), (std.basic_string_wchar_t*)((void*)((IntPtr)source + 168)), 0U, uint.MaxValue);
		assign((std.basic_string_wchar_t*)((void*)((IntPtr)dest + 196)), (std.basic_string_wchar_t*)((void*)((IntPtr)source + 196)), 0U, uint.MaxValue);
		// The string vector fills bytes 224 to 239. The plain 32-bit value at 240 follows it and
		// is copied as raw bits.
		operator_assign((std.vector_basic_string_wchar_t*)((void*)((IntPtr)dest + 224)), (std.vector_basic_string_wchar_t*)((void*)((IntPtr)source + 224)));
		*(int*)((IntPtr)dest + 240) = (int)(*(uint*)((IntPtr)source + 240));
		// The last two strings, at 244 and 272, end at byte 300. This matches the 300-byte stride
		// that push_back for this record uses.
		assign((std.basic_string_wchar_t*)((void*)((IntPtr)dest + 244)), (std.basic_string_wchar_t*)((void*)((IntPtr)source + 244)), 0U, uint.MaxValue);
		assign((std.basic_string_wchar_t*)((void*)((IntPtr)dest + 272)), (std.basic_string_wchar_t*)((void*)((IntPtr)source + 272)), 0U, uint.MaxValue);
		return dest;
	}

	/// <summary>
	/// Copy-assigns a 76-byte table record: one wide string at 0, then three 16-byte vectors at 28,
	/// 44 and 60. 60 + 16 = 76, the stride that push_back for this table uses.
	/// </summary>
	internal unsafe static Struct_Diagnosis_Table* operator_assign(Struct_Diagnosis_Table* dest, Struct_Diagnosis_Table* source)
	{
		assign((std.basic_string_wchar_t*)((void*)dest), (std.basic_string_wchar_t*)((void*)source), 0U, uint.MaxValue);
		operator_assign((std.vector_basic_string_wchar_t*)((void*)((IntPtr)dest + 28)), (std.vector_basic_string_wchar_t*)((void*)((IntPtr)source + 28)));
		operator_assign((std.vector_basic_string_wchar_t*)((void*)((IntPtr)dest + 44)), (std.vector_basic_string_wchar_t*)((void*)((IntPtr)source + 44)));
		// The third vector holds sub-table records, so its assignment overload differs from the
		// two string-vector ones above.
		operator_assign((std.vector_Struct_Diagnosis_SubTable*)((void*)((IntPtr)dest + 60)), (std.vector_Struct_Diagnosis_SubTable*)((void*)((IntPtr)source + 60)));
		return dest;
	}

	/// <summary>
	/// Reads the character count kept at byte 16 of a narrow string; no text is scanned.
	/// </summary>
	internal unsafe static uint size(std.basic_string_char* text)
	{
		return (uint)(*(int*)((IntPtr)text + 16));
	}

	/// <summary>
	/// Compares a narrow string with a zero-terminated byte string. The terminator is found first
	/// so the whole text can be handed to the five-argument compare.
	/// </summary>
	internal unsafe static int compare(std.basic_string_char* text, sbyte* _Ptr)
	{
		sbyte* end = _Ptr;
		// For an empty C string the loop is skipped and the length stays 0. For "abc", end stops
		// on the terminator three bytes on, so the length is 3.
		if (*_Ptr != 0)
		{
			do
			{
				end++;
			}
			while (*end != 0);
		}
		int length = (int)(end - _Ptr);
		// The whole of text is compared: from position 0, with its stored count at byte 16,
		// against length bytes of _Ptr.
		return Module1.compare(text, 0U, (uint)(*(int*)((IntPtr)text + 16)), _Ptr, (uint)length);
	}

	/// <summary>
	/// Appends a zero-terminated wide string to text and returns what append returns. Because the
	/// pointers are char*, the subtraction counts UTF-16 units, not bytes: for "ab" the length is
	/// 2.
	/// </summary>
	internal unsafe static std.basic_string_wchar_t* operator_plus_assign(std.basic_string_wchar_t* text, char* _Ptr)
	{
		char* end = _Ptr;
		if (*_Ptr != '\0')
		{
			do
			{
				end++;
			}
			while (*(ushort*)end != 0);
		}
		uint length = (uint)(end - _Ptr);
		return append(text, _Ptr, length);
	}

	/// <summary>
	/// A zeroed first word means no block has been allocated; the destructors and size depend on
	/// this.
	/// </summary>
	internal unsafe static std.vector_Struct_Parameter* vector_ctor(std.vector_Struct_Parameter* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_Parameter* vector)
	{
		_Tidy(vector);
	}

	internal unsafe static std.vector_Struct_DynamicItem_SubItem* vector_ctor(std.vector_Struct_DynamicItem_SubItem* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_DynamicItem_SubItem* vector)
	{
		_Tidy(vector);
	}

	/// <summary>
	/// Appends a copy of _Val as a new 84-byte element. The pointers are held as 32-bit values, so
	/// the first word, the end word and capacity are compared as unsigned integers.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_DynamicItem_SubItem* vector, Struct_DynamicItem_SubItem* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		// True when _Val points at an element of this same array. On an empty array, first and
		// last are both 0, so this is always false.
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			// The position is kept as an index rather than an address. Example: if _Val is first +
			// 168, the index is 168 / 84 = 2.
			long index = ((long)_Val - (long)(*(int*)vector)) / 84L;
			// _Reserve is called only when the end word equals the capacity word, that is, when no
			// spare slot remains.
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			// The source is rebuilt from the index and the first word as it stands after _Reserve.
			// The copy then reads from the block the array now holds, not from an address that
			// call may have released. With index 2, this is newFirst + 168.
			Struct_DynamicItem_SubItem* source = (Struct_DynamicItem_SubItem*)(index * 84L + (long)(*(int*)vector));
			Struct_DynamicItem_SubItem* slot = (Struct_DynamicItem_SubItem*)(*(int*)((IntPtr)vector + 4));
			// Tracks whether the copy constructor returned, so the finally block can tell a thrown
			// exception from success.
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					Struct_DynamicItem_SubItem_ctor(slot, source);
				}
				constructed = true;
			}
			finally
			{
				// If the copy threw, the cleanup call runs on the slot. The exception then leaves
				// before the end word is advanced, so the array's size stays as it was.
				if (!constructed)
				{
					@delete((void*)slot, (void*)slot);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 84;
			// The aliasing path ends here after advancing the end word by one 84-byte element.
			return;
		}
		// Here _Val lies outside the array, so reading it directly is unaffected by any storage
		// growth.
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		// The new element is built at the old end position, which after the capacity check is a
		// free slot inside the block.
		Struct_DynamicItem_SubItem* target = (Struct_DynamicItem_SubItem*)(*(int*)((IntPtr)vector + 4));
		bool copied = false;
		try
		{
			if (target != null)
			{
				Struct_DynamicItem_SubItem_ctor(target, _Val);
			}
			copied = true;
		}
		finally
		{
			if (!copied)
			{
				@delete((void*)target, (void*)target);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 84;
	}

	/// <summary>
	/// Same three-word zeroed layout as every other vector_ctor in this file; only the element type
	/// differs.
	/// </summary>
	internal unsafe static std.vector_Struct_DynamicItem* vector_ctor(std.vector_Struct_DynamicItem* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_DynamicItem* vector)
	{
		_Tidy(vector);
	}

	/// <summary>
	/// Same append scheme as the 84-byte subitem version, with a 72-byte stride for this record.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_DynamicItem* vector, Struct_DynamicItem* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			// Example: _Val at first + 144 gives index 2. After growth, the source is recomputed
			// as 2 * 72 past the new first word.
			long index = ((long)_Val - (long)(*(int*)vector)) / 72L;
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			Struct_DynamicItem* source = (Struct_DynamicItem*)(index * 72L + (long)(*(int*)vector));
			Struct_DynamicItem* slot = (Struct_DynamicItem*)(*(int*)((IntPtr)vector + 4));
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					Struct_DynamicItem_ctor(slot, source);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					@delete((void*)slot, (void*)slot);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 72;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		Struct_DynamicItem* target = (Struct_DynamicItem*)(*(int*)((IntPtr)vector + 4));
		bool copied = false;
		try
		{
			if (target != null)
			{
				Struct_DynamicItem_ctor(target, _Val);
			}
			copied = true;
		}
		finally
		{
			if (!copied)
			{
				@delete((void*)target, (void*)target);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 72;
	}

	internal unsafe static std.vector_Struct_HWInforItem_SubItem* vector_ctor(std.vector_Struct_HWInforItem_SubItem* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_HWInforItem_SubItem* vector)
	{
		_Tidy(vector);
	}

	/// <summary>
	/// Append for 84-byte hardware subitems. It follows the same steps: index before growth,
	/// copy-construct at the end word, advance only on success.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_HWInforItem_SubItem* vector, Struct_HWInforItem_SubItem* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			long index = ((long)_Val - (long)(*(int*)vector)) / 84L;
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			Struct_HWInforItem_SubItem* source = (Struct_HWInforItem_SubItem*)(index * 84L + (long)(*(int*)vector));
			Struct_HWInforItem_SubItem* slot = (Struct_HWInforItem_SubItem*)(*(int*)((IntPtr)vector + 4));
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					Struct_HWInforItem_SubItem_ctor(slot, source);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					@delete((void*)slot, (void*)slot);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 84;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		Struct_HWInforItem_SubItem* target = (Struct_HWInforItem_SubItem*)(*(int*)((IntPtr)vector + 4));
		bool copied = false;
		try
		{
			if (target != null)
			{
				Struct_HWInforItem_SubItem_ctor(target, _Val);
			}
			copied = true;
		}
		finally
		{
			if (!copied)
			{
				@delete((void*)target, (void*)target);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 84;
	}

	internal unsafe static std.vector_Struct_HWInforItem* vector_ctor(std.vector_Struct_HWInforItem* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_HWInforItem* vector)
	{
		_Tidy(vector);
	}

	/// <summary>
	/// Append for 72-byte hardware records, built the same way as the other typed push_back
	/// methods.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_HWInforItem* vector, Struct_HWInforItem* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			long index = ((long)_Val - (long)(*(int*)vector)) / 72L;
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			Struct_HWInforItem* source = (Struct_HWInforItem*)(index * 72L + (long)(*(int*)vector));
			Struct_HWInforItem* slot = (Struct_HWInforItem*)(*(int*)((IntPtr)vector + 4));
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					Struct_HWInforItem_ctor(slot, source);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					@delete((void*)slot, (void*)slot);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 72;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		Struct_HWInforItem* target = (Struct_HWInforItem*)(*(int*)((IntPtr)vector + 4));
		bool copied = false;
		try
		{
			if (target != null)
			{
				Struct_HWInforItem_ctor(target, _Val);
			}
			copied = true;
		}
		finally
		{
			if (!copied)
			{
				@delete((void*)target, (void*)target);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 72;
	}

	/// <summary>
	/// Only construction and teardown are defined for this array type and the history-item type
	/// that follows.
	/// </summary>
	internal unsafe static std.vector_Struct_MonitorItem* vector_ctor(std.vector_Struct_MonitorItem* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_MonitorItem* vector)
	{
		_Tidy(vector);
	}

	internal unsafe static std.vector_Struct_HistoryItem* vector_ctor(std.vector_Struct_HistoryItem* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_HistoryItem* vector)
	{
		_Tidy(vector);
	}

	internal unsafe static std.vector_Struct_DiagnosisItem* vector_ctor(std.vector_Struct_DiagnosisItem* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_DiagnosisItem* vector)
	{
		_Tidy(vector);
	}

	/// <summary>
	/// Append for 300-byte diagnosis records. The stride equals the record size shown by
	/// operator_assign, whose last string ends at byte 300.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_DiagnosisItem* vector, Struct_DiagnosisItem* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			// Example: _Val at first + 600 gives index 2 before any growth moves the block.
			long index = ((long)_Val - (long)(*(int*)vector)) / 300L;
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			Struct_DiagnosisItem* source = (Struct_DiagnosisItem*)(index * 300L + (long)(*(int*)vector));
			Struct_DiagnosisItem* slot = (Struct_DiagnosisItem*)(*(int*)((IntPtr)vector + 4));
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					Struct_DiagnosisItem_ctor(slot, source);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					@delete((void*)slot, (void*)slot);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 300;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		Struct_DiagnosisItem* target = (Struct_DiagnosisItem*)(*(int*)((IntPtr)vector + 4));
		bool copied = false;
		try
		{
			if (target != null)
			{
				Struct_DiagnosisItem_ctor(target, _Val);
			}
			copied = true;
		}
		finally
		{
			if (!copied)
			{
				@delete((void*)target, (void*)target);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 300;
	}

	/// <summary>
	/// Integer array. Elements are 4 bytes, so the index uses a shift instead of a division.
	/// </summary>
	internal unsafe static std.vector_int* vector_ctor(std.vector_int* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Ints need no per-element teardown, so only the block is released. The three words are then
	/// zeroed so the array reads as empty, and a second call does nothing.
	/// </summary>
	internal unsafe static void vector_dtor(std.vector_int* vector)
	{
		uint first = (uint)(*(int*)vector);
		if (first != 0U)
		{
			@delete(first);
		}
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
	}

	/// <summary>
	/// Append for int. Each copy is a plain 4-byte store, and the end word advances by 4.
	/// </summary>
	internal unsafe static void push_back(std.vector_int* vector, int* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			// Shifting by 2 divides the byte distance by 4. Example: _Val at first + 12 gives
			// index 3.
			long index = ((long)_Val - (long)(*(int*)vector)) >> 2;
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			int* source = (int*)(index * 4L + (long)(*(int*)vector));
			int* slot = (int*)(*(int*)((IntPtr)vector + 4));
			bool constructed = false;
			try
			{
				// A plain int store cannot throw, so the flag is always set.
				if (slot != null)
				{
					*slot = *source;
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					@delete((void*)slot, (void*)slot);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 4;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		int* target = (int*)(*(int*)((IntPtr)vector + 4));
		bool copied = false;
		try
		{
			if (target != null)
			{
				*target = *_Val;
			}
			copied = true;
		}
		finally
		{
			if (!copied)
			{
				@delete((void*)target, (void*)target);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 4;
	}

	/// <summary>
	/// Table array whose elements are 76 bytes, matching the table assignment layout above.
	/// </summary>
	internal unsafe static std.vector_Struct_Diagnosis_Table* vector_ctor(std.vector_Struct_Diagnosis_Table* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_Diagnosis_Table* vector)
	{
		_Tidy(vector);
	}

	/// <summary>
	/// Append for 76-byte table records, copy-constructing through the table constructor.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_Diagnosis_Table* vector, Struct_Diagnosis_Table* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			// Example: _Val at first + 152 gives index 2.
			long index = ((long)_Val - (long)(*(int*)vector)) / 76L;
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			Struct_Diagnosis_Table* source = (Struct_Diagnosis_Table*)(index * 76L + (long)(*(int*)vector));
			Struct_Diagnosis_Table* slot = (Struct_Diagnosis_Table*)(*(int*)((IntPtr)vector + 4));
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					Struct_Diagnosis_Table_ctor(slot, source);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					@delete((void*)slot, (void*)slot);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 76;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		Struct_Diagnosis_Table* target = (Struct_Diagnosis_Table*)(*(int*)((IntPtr)vector + 4));
		bool copied = false;
		try
		{
			if (target != null)
			{
				Struct_Diagnosis_Table_ctor(target, _Val);
			}
			copied = true;
		}
		finally
		{
			if (!copied)
			{
				@delete((void*)target, (void*)target);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 76;
	}

	/// <summary>
	/// Array of 8-byte read records. Its destructor frees the block without per-element teardown,
	/// like the int version.
	/// </summary>
	internal unsafe static std.vector_Struct_DiagRead* vector_ctor(std.vector_Struct_DiagRead* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Frees the block if one exists, then zeroes all three words so the array is empty again.
	/// </summary>
	internal unsafe static void vector_dtor(std.vector_Struct_DiagRead* vector)
	{
		uint first = (uint)(*(int*)vector);
		if (first != 0U)
		{
			@delete(first);
		}
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
	}

	internal unsafe static uint size(std.vector_Struct_DiagRead* vector)
	{
		// Shifting by 3 divides by the 8-byte element size. Example: 40 bytes between end and
		// first gives 5 elements.
		return (uint)((*(int*)((IntPtr)vector + 4) - *(int*)vector) >> 3);
	}

	internal unsafe static Struct_DiagRead* operator_subscript(std.vector_Struct_DiagRead* vector, uint _Pos)
	{
		// There is no bounds check, so callers must keep _Pos below size(vector). Example: _Pos 3
		// gives first + 24.
		return (Struct_DiagRead*)((int)(_Pos * 8U) + *(int*)vector);
	}

	internal unsafe static std.vector_Struct_Monitor* vector_ctor(std.vector_Struct_Monitor* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_Monitor* vector)
	{
		_Tidy(vector);
	}

	/// <summary>
	/// Append for 72-byte monitor records, following the same index-then-grow order.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_Monitor* vector, Struct_Monitor* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			long index = ((long)_Val - (long)(*(int*)vector)) / 72L;
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			Struct_Monitor* source = (Struct_Monitor*)(index * 72L + (long)(*(int*)vector));
			Struct_Monitor* slot = (Struct_Monitor*)(*(int*)((IntPtr)vector + 4));
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					Struct_Monitor_ctor(slot, source);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					@delete((void*)slot, (void*)slot);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 72;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		Struct_Monitor* target = (Struct_Monitor*)(*(int*)((IntPtr)vector + 4));
		bool copied = false;
		try
		{
			if (target != null)
			{
				Struct_Monitor_ctor(target, _Val);
			}
			copied = true;
		}
		finally
		{
			if (!copied)
			{
				@delete((void*)target, (void*)target);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 72;
	}

	internal unsafe static std.vector_Struct_History* vector_ctor(std.vector_Struct_History* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_History* vector)
	{
		_Tidy(vector);
	}

	/// <summary>
	/// Append for 72-byte history records, following the same scheme as the monitor version.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_History* vector, Struct_History* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			long index = ((long)_Val - (long)(*(int*)vector)) / 72L;
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			Struct_History* source = (Struct_History*)(index * 72L + (long)(*(int*)vector));
			Struct_History* slot = (Struct_History*)(*(int*)((IntPtr)vector + 4));
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					Struct_History_ctor(slot, source);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					@delete((void*)slot, (void*)slot);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 72;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		Struct_History* target = (Struct_History*)(*(int*)((IntPtr)vector + 4));
		bool copied = false;
		try
		{
			if (target != null)
			{
				Struct_History_ctor(target, _Val);
			}
			copied = true;
		}
		finally
		{
			if (!copied)
			{
				@delete((void*)target, (void*)target);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 72;
	}

	internal unsafe static std.vector_Struct_Drive_Language* vector_ctor(std.vector_Struct_Drive_Language* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Elements here are torn down over the range from first to end through the allocator at byte
	/// 12 before the block is released. Then the words are zeroed.
	/// </summary>
	internal unsafe static void vector_dtor(std.vector_Struct_Drive_Language* vector)
	{
		uint first = (uint)(*(int*)vector);
		if (first != 0U)
		{
			_Destroy_range(first, *(int*)((IntPtr)vector + 4), (std.allocator_Struct_Drive_Language*)((IntPtr)vector + 12));
			@delete(*(int*)vector);
		}
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
	}

	/// <summary>
	/// Append for 36-byte language records. The aliasing case copies through the allocator's
	/// construct instead of a guarded constructor call.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_Drive_Language* vector, Struct_Drive_Language* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			// The index is kept as a 32-bit count. Example: _Val at first + 72 gives index 2, and
			// the source becomes first + 72 again after growth.
			uint index = (uint)(int)(((long)_Val - (long)(*(int*)vector)) / 36L);
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			construct((std.allocator_Struct_Drive_Language*)((IntPtr)vector + 12), *(int*)((IntPtr)vector + 4), (int)(index * 36U) + *(int*)vector);
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 36;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		// No guard or cleanup wraps this copy. If it throws, the end word is simply not advanced.
		Struct_Drive_Language_ctor(*(int*)((IntPtr)vector + 4), _Val);
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 36;
	}

	internal unsafe static std.vector_Struct_Drive_Version* vector_ctor(std.vector_Struct_Drive_Version* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_Drive_Version* vector)
	{
		_Tidy(vector);
	}

	/// <summary>
	/// Append for 44-byte version records, built like the 36-byte language version.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_Drive_Version* vector, Struct_Drive_Version* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			// Example: _Val at first + 88 gives index 2 before _Reserve can move the block.
			uint index = (uint)(int)(((long)_Val - (long)(*(int*)vector)) / 44L);
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			construct((std.allocator_Struct_Drive_Version*)((IntPtr)vector + 12), *(int*)((IntPtr)vector + 4), (int)(index * 44U) + *(int*)vector);
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 44;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		Struct_Drive_Version_ctor(*(int*)((IntPtr)vector + 4), _Val);
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 44;
	}

	internal unsafe static std.vector_Struct_MDI2* vector_ctor(std.vector_Struct_MDI2* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_MDI2* vector)
	{
		_Tidy(vector);
	}

	/// <summary>
	/// Element count is the byte distance divided by 244. Example: 488 bytes gives 2.
	/// </summary>
	internal unsafe static uint size(std.vector_Struct_MDI2* vector)
	{
		return unchecked((uint)((*(int*)((IntPtr)vector + 4) - *(int*)vector) / 244));
	}

	/// <summary>
	/// No bounds check. _Pos 1 gives first + 244, and callers must keep _Pos below size.
	/// </summary>
	internal unsafe static Struct_MDI2* operator_subscript(std.vector_Struct_MDI2* vector, uint _Pos)
	{
		return (Struct_MDI2*)((int)(_Pos * 244U) + *(int*)vector);
	}

	/// <summary>
	/// Append for 244-byte records, using the guarded copy-construct pattern.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_MDI2* vector, Struct_MDI2* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			// Example: _Val at first + 488 gives index 2.
			long index = ((long)_Val - (long)(*(int*)vector)) / 244L;
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			Struct_MDI2* source = (Struct_MDI2*)(index * 244L + (long)(*(int*)vector));
			Struct_MDI2* slot = (Struct_MDI2*)(*(int*)((IntPtr)vector + 4));
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					Struct_MDI2_ctor(slot, source);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					@delete((void*)slot, (void*)slot);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 244;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		Struct_MDI2* target = (Struct_MDI2*)(*(int*)((IntPtr)vector + 4));
		bool copied = false;
		try
		{
			if (target != null)
			{
				Struct_MDI2_ctor(target, _Val);
			}
			copied = true;
		}
		finally
		{
			if (!copied)
			{
				@delete((void*)target, (void*)target);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 244;
	}

	internal unsafe static std.vector_Struct_DDI2* vector_ctor(std.vector_Struct_DDI2* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	internal unsafe static void vector_dtor(std.vector_Struct_DDI2* vector)
	{
		_Tidy(vector);
	}

	internal unsafe static uint size(std.vector_Struct_DDI2* vector)
	{
		// The element size is 516 bytes. Example: 1032 bytes between end and first gives 2
		// elements.
		return unchecked((uint)((*(int*)((IntPtr)vector + 4) - *(int*)vector) / 516));
	}

	internal unsafe static Struct_DDI2* operator_subscript(std.vector_Struct_DDI2* vector, uint _Pos)
	{
		// Unchecked access. _Pos 2 gives first + 1032, and callers keep _Pos below size.
		return (Struct_DDI2*)((int)(_Pos * 516U) + *(int*)vector);
	}

	/// <summary>
	/// Append for 516-byte records, with the same alias-safe ordering as the other push_back
	/// methods.
	/// </summary>
	internal unsafe static void push_back(std.vector_Struct_DDI2* vector, Struct_DDI2* _Val)
	{
		uint last = (uint)(*(int*)((IntPtr)vector + 4));
		bool inside = (uint)_Val < last && (uint)(*(int*)vector) <= (uint)_Val;
		if (inside)
		{
			long index = ((long)_Val - (long)(*(int*)vector)) / 516L;
			if (last == (uint)(*(int*)((IntPtr)vector + 8)))
			{
				_Reserve(vector, 1U);
			}
			Struct_DDI2* source = (Struct_DDI2*)(index * 516L + (long)(*(int*)vector));
			Struct_DDI2* slot = (Struct_DDI2*)(*(int*)((IntPtr)vector + 4));
			bool constructed = false;
			try
			{
				if (slot != null)
				{
					Struct_DDI2_ctor(slot, source);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					@delete((void*)slot, (void*)slot);
				}
			}
			*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 516;
			return;
		}
		if (last == (uint)(*(int*)((IntPtr)vector + 8)))
		{
			_Reserve(vector, 1U);
		}
		Struct_DDI2* target = (Struct_DDI2*)(*(int*)((IntPtr)vector + 4));
		bool copied = false;
		try
		{
			if (target != null)
			{
				Struct_DDI2_ctor(target, _Val);
			}
			copied = true;
		}
		finally
		{
			if (!copied)
			{
				@delete((void*)target, (void*)target);
			}
		}
		*(int*)((IntPtr)vector + 4) = *(int*)((IntPtr)vector + 4) + 516;
	}

	internal unsafe static std.vector_Struct_MDI* vector_ctor(std.vector_Struct_MDI* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Frees the block with no per-element teardown, then zeroes the words.
	/// </summary>
	internal unsafe static void vector_dtor(std.vector_Struct_MDI* vector)
	{
		uint first = (uint)(*(int*)vector);
		if (first != 0U)
		{
			@delete(first);
		}
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
	}

	internal unsafe static std.vector_Struct_Drive_ModelFW* vector_ctor(std.vector_Struct_Drive_ModelFW* vector)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Destroys each element in the range from first to end through the allocator at byte 12 before
	/// freeing the block, then zeroes the words.
	/// </summary>
	internal unsafe static void vector_dtor(std.vector_Struct_Drive_ModelFW* vector)
	{
		uint first = (uint)(*(int*)vector);
		if (first != 0U)
		{
			_Destroy_range(first, *(int*)((IntPtr)vector + 4), (std.allocator_Struct_Drive_ModelFW*)((IntPtr)vector + 12), default(std._Nonscalar_ptr_iterator_tag));
			@delete(*(int*)vector);
		}
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)((IntPtr)vector + 8) = 0;
	}
}
