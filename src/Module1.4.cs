using A_HMI_V3_00;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;

internal partial class Module1
{
	internal unsafe static void xxq(zn* c, Struct_Drive_ModelFW* _Val)
	{
		// Each list header holds three 32-bit pointers: first element at offset 0, end of used
		// elements at offset 4, end of reserved storage at offset 8. An allocator-like object sits
		// at offset 12.
		uint last = *(uint*)((byte*)c + 4);
		// When _Val points inside this list's own storage, growing could move the storage and
		// leave _Val dangling. So the element's index is kept instead of its address.
		if ((void*)_Val < (void*)last && (void*)(*(int*)c) <= (void*)_Val)
		{
			// Elements here are 44 bytes apart. For example, an address 132 bytes past the first
			// element gives index 3.
			uint index = (uint)((int)((uint)((byte*)_Val - *(int*)c)) / 44);
			// Storage is full when the used end equals the reserved end. It must grow by one
			// element before the new element can be built at the end.
			if (last == *(uint*)((byte*)c + 8))
			{
				ydt(c, 1u);
			}
			// The source address is rebuilt from the saved index and the first pointer read after
			// the grow step. This keeps the copy correct even if ydt moved the block.
			yxd((aha*)((byte*)c + 12), (Struct_Drive_ModelFW*)(*(int*)((byte*)c + 4)), (Struct_Drive_ModelFW*)(int)(index * 44 + *(uint*)c));
			*(int*)((byte*)c + 4) = *(int*)((byte*)c + 4) + 44;
			return;
		}
		// For a source outside this list its address stays valid across a grow, so no index is
		// needed.
		if (last == *(uint*)((byte*)c + 8))
		{
			ydt(c, 1u);
		}
		yzn((Struct_Drive_ModelFW*)(*(int*)((byte*)c + 4)), _Val);
		*(int*)((byte*)c + 4) = *(int*)((byte*)c + 4) + 44;
	}

	/// <summary>
	/// Counts the 16-bit units up to the first zero unit, then passes that count on. An empty
	/// string gives a length of zero.
	/// </summary>
	internal unsafe static un* rxn(un* c, char* _Ptr)
	{
		char* end = _Ptr;
		if (*(short*)_Ptr != 0)
		{
			do
			{
				end++;
			}
			while (*(short*)end != 0);
		}
		// The byte distance is halved to count characters. For example, 10 bytes between the two
		// pointers gives a length of 5. The terminating zero is not counted.
		uint length = (uint)((int)((uint)((byte*)end - (byte*)_Ptr)) >> 1);
		return rxn(c, _Ptr, length);
	}

	/// <summary>
	/// Copies the first-element pointer from offset 0 into the caller's result slot and returns
	/// that slot.
	/// </summary>
	internal unsafe static ahc* xxr(ze* c, ahc* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	/// <summary>
	/// Copies the used-end pointer from offset 4, so the result marks one past the last element.
	/// </summary>
	internal unsafe static ahc* xxs(ze* c, ahc* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xxu(ze* c, Struct_Parameter* _Ptr)
	{
		// True only for addresses within the half-open range from the first element up to the used
		// end. An address equal to the used end, or any address in an empty list, gives false.
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void xxx(ze* c, Struct_Parameter* _First, Struct_Parameter* _Last)
	{
	}

	/// <summary>
	/// Starts a list with all three pointers at zero. The release methods treat a zero first
	/// pointer as owning no storage.
	/// </summary>
	internal unsafe static ahd* xxy(ahd* c, afq* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void xxz(ahd* c)
	{
	}

	internal unsafe static afq* xya(afq* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static afq* xya(afq* c, afq* A_2)
	{
		return c;
	}

	internal unsafe static ahe* xyb(zf* c, ahe* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static ahe* xyc(zf* c, ahe* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xye(zf* c, Struct_DynamicItem_SubItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Releases every element and then the block. Afterwards all three pointers are zero, so a
	/// second call or a later reuse sees an empty list.
	/// </summary>
	internal unsafe static void xyg(zf* c)
	{
		uint first = *(uint*)c;
		// A zero first pointer means nothing was ever allocated. Both the per-element cleanup and
		// the delete are skipped.
		if (first != 0u)
		{
			Struct_DynamicItem_SubItem* last = (Struct_DynamicItem_SubItem*)(*(uint*)((byte*)c + 4));
			Struct_DynamicItem_SubItem* item = (Struct_DynamicItem_SubItem*)first;
			// Checking before the do-while loop keeps an allocated but empty list from running
			// cleanup on the used end.
			if (item != last)
			{
				do
				{
					// Each element is cleaned up before the block is freed, because the element
					// may own further storage that delete alone would not release.
					xtw(item);
					// Sub-items are 84 bytes apart. The step must match the element size, or the
					// walk would never land exactly on the used end.
					item = (Struct_DynamicItem_SubItem*)((byte*)item + 84);
				}
				while (item != last);
			}
			// The block is freed only after the loop, because the loop reads elements inside it.
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void xyh(zf* c, Struct_DynamicItem_SubItem* _First, Struct_DynamicItem_SubItem* _Last)
	{
	}

	internal unsafe static ahf* xyi(ahf* c, afs* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void xyj(ahf* c)
	{
	}

	internal unsafe static afs* xyk(afs* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static afs* xyk(afs* c, afs* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xyl(zg* c, Struct_DynamicItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void xyn(zg* c)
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
					xtu(item);
					// Dynamic items are 72 bytes apart.
					item = (Struct_DynamicItem*)((byte*)item + 72);
				}
				while (item != last);
			}
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void xyo(zg* c, Struct_DynamicItem* _First, Struct_DynamicItem* _Last)
	{
	}

	internal unsafe static ahg* xyp(ahg* c, afu* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void xyq(ahg* c)
	{
	}

	internal unsafe static afu* xyr(afu* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static afu* xyr(afu* c, afu* A_2)
	{
		return c;
	}

	internal unsafe static ahh* xys(aax* c, ahh* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static ahh* xyt(aax* c, ahh* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xyv(aax* c, Struct_HWInforItem_SubItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void xyx(aax* c)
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
					xua(item);
					// Hardware-information sub-items are 84 bytes apart.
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

	internal unsafe static void xyy(aax* c, Struct_HWInforItem_SubItem* _First, Struct_HWInforItem_SubItem* _Last)
	{
	}

	internal unsafe static ahi* xyz(ahi* c, afw* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void xza(ahi* c)
	{
	}

	internal unsafe static afw* xzb(afw* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static afw* xzb(afw* c, afw* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xzc(aay* c, Struct_HWInforItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void xze(aay* c)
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
					xty(item);
					// Hardware-information items are 72 bytes apart.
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

	internal unsafe static void xzf(aay* c, Struct_HWInforItem* _First, Struct_HWInforItem* _Last)
	{
	}

	internal unsafe static ahj* xzg(ahj* c, afy* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void xzh(ahj* c)
	{
	}

	internal unsafe static afy* xzi(afy* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static afy* xzi(afy* c, afy* A_2)
	{
		return c;
	}

	internal unsafe static ahk* xzj(zh* c, ahk* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static ahk* xzk(zh* c, ahk* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xzm(zh* c, Struct_MonitorItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void xzp(zh* c, Struct_MonitorItem* _First, Struct_MonitorItem* _Last)
	{
	}

	internal unsafe static ahl* xzq(ahl* c, aga* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void xzr(ahl* c)
	{
	}

	internal unsafe static aga* xzs(aga* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static aga* xzs(aga* c, aga* A_2)
	{
		return c;
	}

	internal unsafe static ahm* xzt(zi* c, ahm* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static ahm* xzu(zi* c, ahm* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xzw(zi* c, Struct_HistoryItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void xzz(zi* c, Struct_HistoryItem* _First, Struct_HistoryItem* _Last)
	{
	}

	internal unsafe static ahn* yaa(ahn* c, agc* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void yab(ahn* c)
	{
	}

	internal unsafe static agc* yac(agc* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static agc* yac(agc* c, agc* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yae(aaz* c, Struct_DiagnosisItem* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void yag(aaz* c)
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
					vzy(item);
					// Diagnosis items are 300 bytes apart.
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

	internal unsafe static void yah(aaz* c, Struct_DiagnosisItem* _First, Struct_DiagnosisItem* _Last)
	{
	}

	internal unsafe static aho* yai(aho* c, age* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void yaj(aho* c)
	{
	}

	internal unsafe static age* yak(age* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static age* yak(age* c, age* A_2)
	{
		return c;
	}

	internal unsafe static ahp* yal(aba* c, ahp* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static ahp* yam(aba* c, ahp* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yao(aba* c, int* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// The int elements need no per-element cleanup, so only the block is freed.
	/// </summary>
	internal unsafe static void yaq(aba* c)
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

	internal unsafe static void yar(aba* c, int* _First, int* _Last)
	{
	}

	internal unsafe static ahq* yas(ahq* c, agg* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void yat(ahq* c)
	{
	}

	internal unsafe static agg* yau(agg* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static agg* yau(agg* c, agg* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yav(acp* c, Struct_Diagnosis_Table* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void yax(acp* c)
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
					waa(item);
					// Diagnosis table entries are 76 bytes apart.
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

	internal unsafe static void yay(acp* c, Struct_Diagnosis_Table* _First, Struct_Diagnosis_Table* _Last)
	{
	}

	internal unsafe static ahr* yaz(ahr* c, agi* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void yba(ahr* c)
	{
	}

	internal unsafe static agi* ybb(agi* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static agi* ybb(agi* c, agi* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ybc(afn* c, Struct_DiagRead* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Here only the block is freed. No per-element cleanup is called for these elements.
	/// </summary>
	internal unsafe static void ybe(afn* c)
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

	internal unsafe static void ybf(afn* c, Struct_DiagRead* _First, Struct_DiagRead* _Last)
	{
	}

	internal unsafe static ahs* ybg(ahs* c, agk* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void ybh(ahs* c)
	{
	}

	internal unsafe static agk* ybi(agk* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static agk* ybi(agk* c, agk* A_2)
	{
		return c;
	}

	internal unsafe static aht* ybj(zj* c, aht* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static aht* ybk(zj* c, aht* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ybm(zj* c, Struct_Monitor* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void ybo(zj* c)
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
					xum(item);
					// Monitor entries are 72 bytes apart.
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

	internal unsafe static void ybp(zj* c, Struct_Monitor* _First, Struct_Monitor* _Last)
	{
	}

	internal unsafe static ahu* ybq(ahu* c, agm* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void ybr(ahu* c)
	{
	}

	internal unsafe static agm* ybs(agm* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static agm* ybs(agm* c, agm* A_2)
	{
		return c;
	}

	internal unsafe static ahv* ybt(zk* c, ahv* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static ahv* ybu(zk* c, ahv* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ybw(zk* c, Struct_History* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void yby(zk* c)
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
					xuc(item);
					// History entries are 72 bytes apart.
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

	internal unsafe static void ybz(zk* c, Struct_History* _First, Struct_History* _Last)
	{
	}

	internal unsafe static ahw* yca(ahw* c, ago* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void ycb(ahw* c)
	{
	}

	internal unsafe static ago* ycc(ago* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static ago* ycc(ago* c, ago* A_2)
	{
		return c;
	}

	internal unsafe static ahx* ycd(zl* c, ahx* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static ahx* yce(zl* c, ahx* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ycg(zl* c, Struct_Drive_Language* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void yci(zl* c)
	{
		uint first = *(uint*)c;
		if (first != 0u)
		{
			// Element cleanup is handed to ysl over the whole range from first to used end, with
			// the object at offset 12. It runs before the block is deleted.
			ysl((Struct_Drive_Language*)first, (Struct_Drive_Language*)(*(uint*)((byte*)c + 4)), (agq*)((byte*)c + 12));
			delete((void*)(*(uint*)c));
		}
		*(int*)c = 0;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
	}

	internal unsafe static void ycj(zl* c, Struct_Drive_Language* _First, Struct_Drive_Language* _Last)
	{
	}

	internal unsafe static ahy* yck(ahy* c, agq* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void ycl(ahy* c)
	{
	}

	internal unsafe static agq* ycm(agq* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static agq* ycm(agq* c, agq* A_2)
	{
		return c;
	}

	internal unsafe static ahz* ycn(zm* c, ahz* _Ret_val)
	{
		*(uint*)_Ret_val = *(uint*)c;
		return _Ret_val;
	}

	internal unsafe static ahz* yco(zm* c, ahz* _Ret_val)
	{
		*(int*)_Ret_val = *(int*)((byte*)c + 4);
		return _Ret_val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ycq(zm* c, Struct_Drive_Version* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void ycs(zm* c)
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
					xui(item);
					// Drive version entries are 44 bytes apart.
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

	internal unsafe static void yct(zm* c, Struct_Drive_Version* _First, Struct_Drive_Version* _Last)
	{
	}

	internal unsafe static aia* ycu(aia* c, ags* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void ycv(aia* c)
	{
	}

	internal unsafe static ags* ycw(ags* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static ags* ycw(ags* c, ags* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ycx(afo* c, Struct_MDI2* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void ycz(afo* c)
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
					xtg(item);
					// Entries are 244 bytes apart.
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

	internal unsafe static void yda(afo* c, Struct_MDI2* _First, Struct_MDI2* _Last)
	{
	}

	internal unsafe static aib* ydb(aib* c, agu* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void ydc(aib* c)
	{
	}

	internal unsafe static agu* ydd(agu* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static agu* ydd(agu* c, agu* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yde(afp* c, Struct_DDI2* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	internal unsafe static void ydg(afp* c)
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
					xti(item);
					// Entries are 516 bytes apart.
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

	internal unsafe static void ydh(afp* c, Struct_DDI2* _First, Struct_DDI2* _Last)
	{
	}

	internal unsafe static aic* ydi(aic* c, agw* _Al)
	{
		*(uint*)c = 0u;
		*(int*)((byte*)c + 4) = 0;
		*(int*)((byte*)c + 8) = 0;
		return c;
	}

	internal unsafe static void ydj(aic* c)
	{
	}

	internal unsafe static agw* ydk(agw* c)
	{
		return c;
	}
	[SpecialName]
	internal unsafe static agw* ydk(agw* c, agw* A_2)
	{
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ydl(abb* c, Struct_MDI* _Ptr)
	{
		return (void*)_Ptr < (void*)(*(uint*)((byte*)c + 4)) && (void*)(*(int*)c) <= (void*)_Ptr;
	}

	/// <summary>
	/// Only the block is freed. Afterwards the header reads as empty, the same as after the init
	/// methods.
	/// </summary>
	internal unsafe static void ydn(abb* c)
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

	internal unsafe static void ydo(abb* c, Struct_MDI* _First, Struct_MDI* _Last)
	{
	}
}
