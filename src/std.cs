/*
 * Declares empty value types in the std namespace. Each name joins a container, stream or iterator
 * word to an element type. None has any members, so C# code can hold or point to one but cannot
 * read anything inside it. Most keep the one-byte size of an empty struct. A few carry
 * StructLayout with an explicit Size, so they take up a fixed number of bytes wherever they are
 * laid out, such as inside another sequential struct.
 */
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// Like every struct here without a StructLayout attribute, this one has no fields and a size
    /// of one byte. It is only a distinct type name, and Marshal.SizeOf gives 1 for it.
    /// </summary>
    internal struct _Container_base0 { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct vector_Struct_HWInforItem_SubItem { }
    internal struct vector_Struct_HWInforItem { }
    internal struct vector_Struct_DiagnosisItem { }
    internal struct vector_int { }
    internal struct vector_Struct_MDI { }
    internal struct _Vector_val_basic_string_wchar_t { }
    internal struct vector_Struct_Diagnosis_SubTable { }
    internal struct vector_Struct_Diagnosis_Table { }
    internal struct allocator_Struct_Diagnosis_SubTable { }
    internal struct istreambuf_iterator_wchar_t { }
    internal struct _Vector_const_iterator_Struct_Parameter { }
    internal struct _Vector_const_iterator_Struct_DynamicItem_SubItem { }
    internal struct _Vector_const_iterator_Struct_HWInforItem_SubItem { }
    internal struct _Vector_const_iterator_Struct_MonitorItem { }
    internal struct _Vector_const_iterator_Struct_HistoryItem { }
    internal struct _Vector_const_iterator_int { }
    internal struct _Vector_const_iterator_Struct_Monitor { }
    internal struct _Vector_const_iterator_Struct_History { }
    internal struct _Vector_const_iterator_Struct_Drive_Language { }
    /// <summary>
    /// Sequential layout with Size = 4 makes this empty struct take four bytes. A field of this
    /// type therefore pushes the offsets of any later fields in a sequential struct four bytes on
    /// instead of one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct _Vector_const_iterator_Struct_Drive_Version { }
    internal struct _Vector_const_iterator_Struct_DynamicItem { }
    internal struct _Vector_const_iterator_Struct_HWInforItem { }
    internal struct _Vector_const_iterator_Struct_DiagnosisItem { }
    internal struct _Vector_const_iterator_Struct_Diagnosis_Table { }
    internal struct _Vector_const_iterator_Struct_DiagRead { }
    internal struct vector_Struct_DiagRead { }
    internal struct vector_Struct_MDI2 { }
    internal struct vector_Struct_DDI2 { }
    internal struct allocator_Struct_Parameter { }
    internal struct allocator_Struct_DynamicItem_SubItem { }
    internal struct allocator_Struct_DynamicItem { }
    internal struct allocator_Struct_HWInforItem_SubItem { }
    internal struct allocator_Struct_HWInforItem { }
    internal struct allocator_Struct_MonitorItem { }
    internal struct allocator_Struct_HistoryItem { }
    internal struct allocator_Struct_DiagnosisItem { }
    internal struct allocator_int { }
    internal struct allocator_Struct_Diagnosis_Table { }
    internal struct allocator_Struct_DiagRead { }
    internal struct allocator_Struct_Monitor { }
    internal struct allocator_Struct_History { }
    internal struct allocator_Struct_Drive_Language { }
    internal struct allocator_Struct_Drive_Version { }
    internal struct allocator_Struct_MDI2 { }
    internal struct allocator_Struct_DDI2 { }
    internal struct allocator_Struct_MDI { }
    internal struct allocator_Struct_Drive_ModelFW { }
    internal struct _Vector_iterator_Struct_Parameter { }
    internal struct _Vector_val_Struct_Parameter { }
    internal struct _Vector_iterator_Struct_DynamicItem_SubItem { }
    internal struct _Vector_val_Struct_DynamicItem_SubItem { }
    internal struct _Vector_val_Struct_DynamicItem { }
    internal struct _Vector_iterator_Struct_HWInforItem_SubItem { }
    internal struct _Vector_val_Struct_HWInforItem_SubItem { }
    internal struct _Vector_val_Struct_HWInforItem { }
    internal struct _Vector_iterator_Struct_MonitorItem { }
    internal struct _Vector_val_Struct_MonitorItem { }
    internal struct _Vector_iterator_Struct_HistoryItem { }
    internal struct _Vector_val_Struct_HistoryItem { }
    internal struct _Vector_val_Struct_DiagnosisItem { }
    internal struct _Vector_iterator_int { }
    internal struct _Vector_val_int { }
    internal struct _Vector_val_Struct_Diagnosis_Table { }
    internal struct _Vector_val_Struct_DiagRead { }
    internal struct _Vector_iterator_Struct_Monitor { }
    internal struct _Vector_val_Struct_Monitor { }
    internal struct _Vector_iterator_Struct_History { }
    internal struct _Vector_val_Struct_History { }
    internal struct _Vector_iterator_Struct_Drive_Language { }
    internal struct _Vector_val_Struct_Drive_Language { }
    internal struct _Vector_iterator_Struct_Drive_Version { }
    internal struct _Vector_val_Struct_Drive_Version { }
    internal struct _Vector_val_Struct_MDI2 { }
    internal struct _Vector_val_Struct_DDI2 { }
    internal struct num_get_wchar_t { }
    internal struct _Vector_const_iterator_Struct_Diagnosis_SubTable { }
    internal struct numpunct_wchar_t { }
    internal struct istreambuf_iterator_char { }
    /// <summary>
    /// This struct is also fixed at four bytes, the same as the Drive_Version const iterator above.
    /// The other const iterator types here keep the one-byte default.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct _Vector_const_iterator_basic_string_wchar_t { }
    internal struct basic_string_char { }
    internal struct basic_istream_char { }
    internal struct basic_istream_wchar_t { }
    /// <summary>
    /// At 28 bytes, this is the largest fixed size in the namespace. Any sequential struct that
    /// embeds it reserves that whole block, even though C# sees no fields inside.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct basic_string_wchar_t { }
    internal struct basic_ostream_char { }
    internal struct basic_ios_char { }
    internal struct basic_streambuf_char { }
    internal struct basic_ostream_wchar_t { }
    internal struct basic_ios_wchar_t { }
    internal struct basic_streambuf_wchar_t { }
    /// <summary>
    /// Sixteen bytes are reserved here. vector_Struct_Drive_Language below has the same size, while
    /// every other type whose name starts with vector_ stays at one byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct vector_basic_string_wchar_t { }
    internal struct basic_stringbuf_char { }
    internal struct allocator_char { }
    internal struct allocator_wchar_t { }
    internal struct allocator_basic_string_wchar_t { }
    internal struct vector_Struct_Parameter { }
    internal struct vector_Struct_DynamicItem_SubItem { }
    internal struct vector_Struct_DynamicItem { }
    internal struct vector_Struct_MonitorItem { }
    internal struct vector_Struct_HistoryItem { }
    internal struct vector_Struct_Monitor { }
    internal struct vector_Struct_History { }
    /// <summary>
    /// This has the same 16-byte reservation as vector_basic_string_wchar_t. Changing either size
    /// shifts the offsets of any field placed after it in a sequential struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct vector_Struct_Drive_Language { }
    internal struct vector_Struct_Drive_Version { }
    internal struct vector_Struct_Drive_ModelFW { }
    internal struct basic_stringbuf_wchar_t { }
    internal struct ios_base { }
    /// <summary>
    /// locale is the only type here with a nested type. It is reached as locale.facet and, like its
    /// outer struct, has no fields.
    /// </summary>
    internal struct locale
    {
        internal struct facet { }
    }
}
