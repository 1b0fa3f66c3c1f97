/*
 * Wraps one native choice-list block so that every public member looks up the native pointer for
 * this object's Tag, calls a matching Cdecl export in libnxblockstyler, and turns any nonzero
 * return code into an exception through NXException.Create. Each member first calls JAM.StartCall
 * and then JAM.SetLicenseContext, in that order, before the lookup. String lists go out as pointer
 * arrays from JAM.ToTextArray, freed with JAM.FreeTextArray, and integer lists go out as plain int
 * arrays. Lists come back as a count plus a pointer that JAM converts into a managed array, and
 * single strings go through JAM.ToText and TextFree on the way out and JAM.ToStringFromText on the
 * way back. The class holds no fields of its own, so every read and write reaches the native side.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen.BlockStyler;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen
{
    namespace BlockStyler
    {
        /// <summary>
        /// Each member maps one-to-one onto a native export, and the native object is reached only
        /// through the inherited Tag, which is passed to JAM.Lookup on every call. Nothing is
        /// cached between calls, so two reads in a row may differ if the native side changes in
        /// between.
        /// </summary>
        public class Enumeration : UIBlock
        {
            /// <summary>
            /// Every import below binds a C# name to an export whose name has an extra leading X,
            /// uses the Cdecl convention and returns an int status, and the wrappers treat only
            /// zero as success. SuppressUnmanagedCodeSecurity skips the runtime's unmanaged-code
            /// permission stack walk on each call. This import returns the tooltip image names as a
            /// 32-bit count plus one pointer to the native string list.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_images", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_images
            ( 
                IntPtr enumeration, 
                [Out, MarshalAs (UnmanagedType.I4)]out  int numImages,
                [Out]out IntPtr imageStrings
            );

            /// <summary>
            /// This is the outbound counterpart of the image getter. SizeParamIndex = 1 names the
            /// zero-based numImages parameter as the size of the array, so the count and the array
            /// must agree, and the wrapper passes the managed array's Length to keep them in step.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_images", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_images
            ( 
                IntPtr enumeration, 
                int numImages,
                [MarshalAs (UnmanagedType.LPArray, SizeParamIndex = 1)]  IntPtr[] imageStrings
            );

            /// <summary>
            /// Only a get export is declared for the balloon tooltip layout members, so this list
            /// can be read through the class but not replaced.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_layout_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_layout_members
            ( 
                IntPtr enumeration, 
                [Out, MarshalAs (UnmanagedType.I4)]out  int numLayout,
                [Out]out IntPtr layoutStrings
            );

            /// <summary>
            /// Returns the tooltip texts in the same shape as the image list: a 32-bit count and a
            /// single pointer to the native string list.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_texts", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_texts
            ( 
                IntPtr enumeration, 
                [Out, MarshalAs (UnmanagedType.I4)]out  int numText,
                [Out]out IntPtr tooltipTextArray
            );

            /// <summary>
            /// Takes the texts as an array of native text pointers, sized by numText through
            /// SizeParamIndex. The wrapper builds that array before the call and frees it
            /// afterwards.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_texts", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_texts
            ( 
                IntPtr enumeration, 
                int numText,
                [MarshalAs (UnmanagedType.LPArray, SizeParamIndex = 1)]  IntPtr[] tooltipTextArray
            );

            /// <summary>
            /// Bitmap names come back as a count plus a pointer, the same pair the other
            /// string-list getters return.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_bitmaps", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_bitmaps
            ( 
                IntPtr enumeration, 
                [Out, MarshalAs (UnmanagedType.I4)]out  int numBitmaps,
                [Out]out IntPtr bitmapsStrings
            );

            /// <summary>
            /// Bitmap names go out as native text pointers, with numBitmaps naming the array length
            /// through SizeParamIndex.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_bitmaps", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_bitmaps
            ( 
                IntPtr enumeration, 
                int numBitmaps,
                [MarshalAs (UnmanagedType.LPArray, SizeParamIndex = 1)]  IntPtr[] bitmapsStrings
            );

            /// <summary>
            /// Sensitivity is exchanged as integers rather than strings. On return it arrives as a
            /// count plus a raw pointer, which the wrapper hands to JAM.ToIntArray instead of the
            /// string converter.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_enum_sensitivity", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_enum_sensitivity
            ( 
                IntPtr enumeration, 
                [Out, MarshalAs (UnmanagedType.I4)]out  int numValue,
                [Out]out IntPtr valueVector
            );

            /// <summary>
            /// An int array is blittable, so it is passed as it stands, with no conversion step
            /// before the call and no free step after it, unlike the string-list setters.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_enum_sensitivity", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_enum_sensitivity
            ( 
                IntPtr enumeration, 
                int numValue,
                [MarshalAs (UnmanagedType.LPArray, SizeParamIndex = 1)]  int[] valueVector
            );

            /// <summary>
            /// Visibility uses the same integer count-and-pointer shape as the sensitivity getter.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_enum_visibility", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_enum_visibility
            ( 
                IntPtr enumeration, 
                [Out, MarshalAs (UnmanagedType.I4)]out  int numValue,
                [Out]out IntPtr valueVector
            );

            /// <summary>
            /// Visibility setter with the same int-array shape as the sensitivity setter; numValue
            /// sizes the array through parameter 1.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_enum_visibility", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_enum_visibility
            ( 
                IntPtr enumeration, 
                int numValue,
                [MarshalAs (UnmanagedType.LPArray, SizeParamIndex = 1)]  int[] valueVector
            );

            /// <summary>
            /// Initial shortcuts are also an integer list, returned as a count plus a pointer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_initial_shortcuts", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_initial_shortcuts
            ( 
                IntPtr enumeration, 
                [Out, MarshalAs (UnmanagedType.I4)]out  int numValue,
                [Out]out IntPtr valueVector
            );

            /// <summary>
            /// Int-array setter for the initial shortcuts, sized through parameter 1 and passed
            /// without any temporary native buffer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_initial_shortcuts", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_initial_shortcuts
            ( 
                IntPtr enumeration, 
                int numValue,
                [MarshalAs (UnmanagedType.LPArray, SizeParamIndex = 1)]  int[] valueVector
            );

            /// <summary>
            /// Only a get export is declared for the layout members, so the class exposes this list
            /// read-only.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_layout_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_layout_members
            ( 
                IntPtr enumeration, 
                [Out, MarshalAs (UnmanagedType.I4)]out  int numLayout,
                [Out]out IntPtr layoutStrings
            );

            /// <summary>
            /// Only a get export is declared for the presentation style members, so this list is
            /// read-only here as well.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_presentation_style_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_presentation_style_members
            ( 
                IntPtr enumeration, 
                [Out, MarshalAs (UnmanagedType.I4)]out  int numMembers,
                [Out]out IntPtr memberStrings
            );

            /// <summary>
            /// Enum members come back as a count plus a pointer to native strings, in the same
            /// shape as the other string-list getters.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_enum_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_enum_members
            ( 
                IntPtr enumeration, 
                [Out, MarshalAs (UnmanagedType.I4)]out  int numMembers,
                [Out]out IntPtr memberStrings
            );

            /// <summary>
            /// Replaces the member list. The strings go out as native text pointers, and numMembers
            /// gives the array size through SizeParamIndex.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_enum_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_enum_members
            ( 
                IntPtr enumeration, 
                int numMembers,
                [MarshalAs (UnmanagedType.LPArray, SizeParamIndex = 1)]  IntPtr[] memberStrings
            );

            /// <summary>
            /// The boolean getters in this file read their flag as a single byte (UnmanagedType.U1)
            /// through an out parameter. This one reports whether shortcuts are allowed.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_allow_shortcuts", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_allow_shortcuts
            ( 
                IntPtr enumeration, 
                [MarshalAs(UnmanagedType.U1)]out bool allow
            );

            /// <summary>
            /// Takes the new shortcut permission flag by value, with the block pointer first like
            /// every other export here.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_allow_shortcuts", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_allow_shortcuts
            ( 
                IntPtr enumeration, 
                bool allow
            );

            /// <summary>
            /// Single strings come back as one native text pointer, which the wrapper converts only
            /// after a zero status.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_layout_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_layout_as_string
            ( 
                IntPtr enumeration, 
                [Out]out IntPtr enumString
            );

            /// <summary>
            /// The string argument is a native text pointer that the wrapper prepares with
            /// JAM.ToText and releases with TextFree once the call returns.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_layout_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_layout_as_string
            ( 
                IntPtr enumeration, 
                IntPtr enumString
            );

            /// <summary>
            /// Returns the single balloon tooltip text as one native text pointer, separate from
            /// the per-list texts handled by get_balloon_tooltip_texts.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_text", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_text
            ( 
                IntPtr enumeration, 
                [Out]out IntPtr balloonTooltipText
            );

            /// <summary>
            /// Accepts the single balloon tooltip text as a native text pointer that the caller
            /// owns for the length of the call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_text", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_text
            ( 
                IntPtr enumeration, 
                IntPtr balloonTooltipText
            );

            /// <summary>
            /// Border visibility is read through an out byte-sized bool.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_border_visibility", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_border_visibility
            ( 
                IntPtr enumeration, 
                [MarshalAs(UnmanagedType.U1)]out bool visibility
            );

            /// <summary>
            /// Sets border visibility from a by-value bool.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_border_visibility", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_border_visibility
            ( 
                IntPtr enumeration, 
                bool visibility
            );

            /// <summary>
            /// The high-quality bitmap flag is read as a single byte.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_high_quality_bitmap", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_high_quality_bitmap
            ( 
                IntPtr enumeration, 
                [MarshalAs(UnmanagedType.U1)]out bool highQuality
            );

            /// <summary>
            /// Sets the high-quality bitmap flag by value.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_high_quality_bitmap", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_high_quality_bitmap
            ( 
                IntPtr enumeration, 
                bool highQuality
            );

            /// <summary>
            /// The icons-only flag is read as a single byte.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_icons_only", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_icons_only
            ( 
                IntPtr enumeration, 
                [MarshalAs(UnmanagedType.U1)]out bool iconsOnly
            );

            /// <summary>
            /// Sets the icons-only flag by value.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_icons_only", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_icons_only
            ( 
                IntPtr enumeration, 
                bool iconsOnly
            );

            /// <summary>
            /// Label visibility is read as a single byte, in the same shape as border visibility.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_label_visibility", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_label_visibility
            ( 
                IntPtr enumeration, 
                [MarshalAs(UnmanagedType.U1)]out bool visibility
            );

            /// <summary>
            /// Sets label visibility by value.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_label_visibility", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_label_visibility
            ( 
                IntPtr enumeration, 
                bool visibility
            );

            /// <summary>
            /// Returns the current layout as one native text pointer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_layout_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_layout_as_string
            ( 
                IntPtr enumeration, 
                [Out]out IntPtr enumString
            );

            /// <summary>
            /// Sets the layout from a native text pointer, which the wrapper frees after the call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_layout_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_layout_as_string
            ( 
                IntPtr enumeration, 
                IntPtr enumString
            );

            /// <summary>
            /// The localize flag is read as a single byte.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_localize", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_localize
            ( 
                IntPtr enumeration, 
                [MarshalAs(UnmanagedType.U1)]out bool localize
            );

            /// <summary>
            /// Sets the localize flag by value.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_localize", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_localize
            ( 
                IntPtr enumeration, 
                bool localize
            );

            /// <summary>
            /// The column count is a plain out int with no MarshalAs attribute, and a C# int
            /// marshals as 32 bits by default.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_number_of_columns", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_number_of_columns
            ( 
                IntPtr enumeration, 
                [Out]out int numColumn
            );

            /// <summary>
            /// Passes the column count by value, and no range is enforced at this boundary.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_number_of_columns", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_number_of_columns
            ( 
                IntPtr enumeration, 
                int numColumn
            );

            /// <summary>
            /// The packed-columns flag is read as a single byte.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_packed_columns", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_packed_columns
            ( 
                IntPtr enumeration, 
                [MarshalAs(UnmanagedType.U1)]out bool packedColumns
            );

            /// <summary>
            /// Sets the packed-columns flag by value.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_packed_columns", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_packed_columns
            ( 
                IntPtr enumeration, 
                bool packedColumns
            );

            /// <summary>
            /// Returns the presentation style as one native text pointer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_presentation_style_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_presentation_style_as_string
            ( 
                IntPtr enumeration, 
                [Out]out IntPtr enumString
            );

            /// <summary>
            /// Sets the presentation style from a native text pointer that the wrapper frees
            /// afterwards.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_presentation_style_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_presentation_style_as_string
            ( 
                IntPtr enumeration, 
                IntPtr enumString
            );

            /// <summary>
            /// The retain-value flag is read as a single byte.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_retain_value", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_retain_value
            ( 
                IntPtr enumeration, 
                [MarshalAs(UnmanagedType.U1)]out bool retain
            );

            /// <summary>
            /// Sets the retain-value flag by value.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_retain_value", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_retain_value
            ( 
                IntPtr enumeration, 
                bool retain
            );

            /// <summary>
            /// Returns the selected value as one native text pointer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_get_value_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_get_value_as_string
            ( 
                IntPtr enumeration, 
                [Out]out IntPtr enumString
            );

            /// <summary>
            /// Sets the selected value from a native text pointer, which the wrapper frees after
            /// the call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ENUMERATION_set_value_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            extern static int JA_BLOCK_STYLER_ENUMERATION_set_value_as_string
            ( 
                IntPtr enumeration, 
                IntPtr enumString
            );

            /// <summary>
            /// The constructor is protected internal, so only code in the same assembly or a
            /// derived class can create an instance. It only defers to the UIBlock constructor.
            /// </summary>
            protected internal Enumeration(): base()
            {
            }

            /// <summary>
            /// Adds no setup of its own and forwards to the base initialize, so the block setup
            /// done there still runs for this type.
            /// </summary>
            internal void initialize()
            {
                base.initialize();
            }

            /// <summary>
            /// Reads the tooltip image names. After the shared start and license steps it asks the
            /// native side for a count and a list pointer, throws on any nonzero status, and only
            /// then converts the pair. For example, a status of 0 with numImages = 2 builds the
            /// result from those 2 entries, while a nonzero status never reaches the conversion, so
            /// the out values are not read.
            /// </summary>
            public string[] GetBalloonTooltipImages()
            {
                // Every member opens with StartCall and then SetLicenseContext, and both run
                // before the tag lookup and the native call.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numImages;
                // The pointer starts at IntPtr.Zero, although the out argument assigns it in any
                // case.
                IntPtr imageStrings = IntPtr.Zero;
                // JAM.Lookup(this.Tag) turns the inherited tag into the pointer the export
                // expects. The lookup runs again on every call rather than being stored.
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_images( NXOpen.Utilities.JAM.Lookup(this.Tag) , out numImages , out imageStrings );
                // Any nonzero status counts as failure and becomes an exception built from that
                // status code, and zero is the only value that lets the method go on.
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
                // The count returned by the native side, not the pointer alone, is what sizes the
                // conversion into managed strings.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numImages , imageStrings );
            }
            /// <summary>
            /// Replaces the tooltip image names. The method turns the managed strings into native
            /// text pointers, passes them with the managed array's Length as the count, frees the
            /// pointer array, and only then checks the status. Given {"x", "y"}, the export
            /// receives numImages = 2 along with the converted pointers.
            /// </summary>
            public void SetBalloonTooltipImages(string[] imageStrings)
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This method owns the converted pointer array from here until the FreeTextArray
                // call below.
                IntPtr[] imageStringsTexts = NXOpen.Utilities.JAM.ToTextArray(imageStrings);
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_images( NXOpen.Utilities.JAM.Lookup(this.Tag) , imageStrings.Length , imageStringsTexts );
                // The array is freed before the status check, so the native text is released
                // whether the call succeeded or failed. Placing the free after the throw would
                // leave it allocated on every failure.
                NXOpen.Utilities.JAM.FreeTextArray(imageStringsTexts);
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
            }
            /// <summary>
            /// Returns the balloon tooltip layout member names, using the same count-plus-pointer
            /// read and throw-before-convert order as GetBalloonTooltipImages. No setter for this
            /// list exists in the class.
            /// </summary>
            public string[] GetBalloonTooltipLayoutMembers()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numLayout;
                IntPtr layoutStrings = IntPtr.Zero;
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_layout_members( NXOpen.Utilities.JAM.Lookup(this.Tag) , out numLayout , out layoutStrings );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numLayout , layoutStrings );
            }
            /// <summary>
            /// Returns the tooltip texts. A failed status throws before the returned pointer is
            /// ever handed to the converter.
            /// </summary>
            public string[] GetBalloonTooltipTexts()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numText;
                IntPtr tooltipTextArray = IntPtr.Zero;
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_texts( NXOpen.Utilities.JAM.Lookup(this.Tag) , out numText , out tooltipTextArray );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numText , tooltipTextArray );
            }
            /// <summary>
            /// Replaces the tooltip texts. An empty array sends a count of 0, and the free still
            /// comes before the status check, so the pointer array is released on the failure path
            /// too.
            /// </summary>
            public void SetBalloonTooltipTexts(string[] tooltipTextArray)
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr[] tooltipTextArrayTexts = NXOpen.Utilities.JAM.ToTextArray(tooltipTextArray);
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_texts( NXOpen.Utilities.JAM.Lookup(this.Tag) , tooltipTextArray.Length , tooltipTextArrayTexts );
                NXOpen.Utilities.JAM.FreeTextArray(tooltipTextArrayTexts);
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
            }
            /// <summary>
            /// Returns the bitmap names, converting them only after the native call reports zero.
            /// </summary>
            public string[] GetBitmaps()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numBitmaps;
                IntPtr bitmapsStrings = IntPtr.Zero;
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_bitmaps( NXOpen.Utilities.JAM.Lookup(this.Tag) , out numBitmaps , out bitmapsStrings );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numBitmaps , bitmapsStrings );
            }
            /// <summary>
            /// Replaces the bitmap names with the same convert, call, free and check sequence as
            /// the other string-list setters. With three names the export receives numBitmaps = 3.
            /// </summary>
            public void SetBitmaps(string[] bitmapsStrings)
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr[] bitmapsStringsTexts = NXOpen.Utilities.JAM.ToTextArray(bitmapsStrings);
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_bitmaps( NXOpen.Utilities.JAM.Lookup(this.Tag) , bitmapsStrings.Length , bitmapsStringsTexts );
                NXOpen.Utilities.JAM.FreeTextArray(bitmapsStringsTexts);
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
            }
            /// <summary>
            /// Returns the sensitivity values. The integers go through JAM.ToIntArray instead of
            /// the string converter, and the throw-first order keeps a failed call from converting
            /// a pointer that the native side may not have set.
            /// </summary>
            public int[] GetEnumSensitivity()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numValue;
                IntPtr valueVector = IntPtr.Zero;
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_enum_sensitivity( NXOpen.Utilities.JAM.Lookup(this.Tag) , out numValue , out valueVector );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
                return NXOpen.Utilities.JAM.ToIntArray(numValue , valueVector );
            }
            /// <summary>
            /// Passes the caller's int array straight to the export with its Length as the count.
            /// There is no temporary native buffer, so nothing is freed afterwards. For {1, 0, 1}
            /// the export receives numValue = 3.
            /// </summary>
            public void SetEnumSensitivity(int[] valueVector)
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_enum_sensitivity( NXOpen.Utilities.JAM.Lookup(this.Tag) , valueVector.Length , valueVector );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
            }
            /// <summary>
            /// Returns the visibility values as an int array, built only after a zero status.
            /// </summary>
            public int[] GetEnumVisibility()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numValue;
                IntPtr valueVector = IntPtr.Zero;
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_enum_visibility( NXOpen.Utilities.JAM.Lookup(this.Tag) , out numValue , out valueVector );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
                return NXOpen.Utilities.JAM.ToIntArray(numValue , valueVector );
            }
            /// <summary>
            /// Sends the visibility values as they stand. The managed side adds no check on the
            /// array's length or contents, so any mismatch can surface only as a nonzero status.
            /// </summary>
            public void SetEnumVisibility(int[] valueVector)
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_enum_visibility( NXOpen.Utilities.JAM.Lookup(this.Tag) , valueVector.Length , valueVector );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
            }
            /// <summary>
            /// Returns the initial shortcuts as an int array, using the same count-plus-pointer
            /// conversion as the sensitivity and visibility getters.
            /// </summary>
            public int[] GetInitialShortcuts()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numValue;
                IntPtr valueVector = IntPtr.Zero;
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_initial_shortcuts( NXOpen.Utilities.JAM.Lookup(this.Tag) , out numValue , out valueVector );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
                return NXOpen.Utilities.JAM.ToIntArray(numValue , valueVector );
            }
            /// <summary>
            /// Sends the initial shortcuts directly, with the array's Length as numValue, for
            /// example 2 for {4, 7}.
            /// </summary>
            public void SetInitialShortcuts(int[] valueVector)
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_initial_shortcuts( NXOpen.Utilities.JAM.Lookup(this.Tag) , valueVector.Length , valueVector );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
            }
            /// <summary>
            /// Returns the layout member names as a read-only list. The single current layout is
            /// read and written separately through LayoutAsString.
            /// </summary>
            public string[] GetLayoutMembers()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numLayout;
                IntPtr layoutStrings = IntPtr.Zero;
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_layout_members( NXOpen.Utilities.JAM.Lookup(this.Tag) , out numLayout , out layoutStrings );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numLayout , layoutStrings );
            }
            /// <summary>
            /// Returns the presentation style member names. The current style itself is read and
            /// written through PresentationStyleAsString.
            /// </summary>
            public string[] GetPresentationStyleMembers()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numMembers;
                IntPtr memberStrings = IntPtr.Zero;
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_presentation_style_members( NXOpen.Utilities.JAM.Lookup(this.Tag) , out numMembers , out memberStrings );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers , memberStrings );
            }
            /// <summary>
            /// Returns the enum member names, converted from the native count and pointer after a
            /// zero status.
            /// </summary>
            public string[] GetEnumMembers()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numMembers;
                IntPtr memberStrings = IntPtr.Zero;
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_enum_members( NXOpen.Utilities.JAM.Lookup(this.Tag) , out numMembers , out memberStrings );
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers , memberStrings );
            }
            /// <summary>
            /// Replaces the enum members. The managed Length becomes numMembers, the converted
            /// pointers are freed before the status check, and a failed call therefore throws
            /// without leaving that pointer array allocated.
            /// </summary>
            public void SetEnumMembers(string[] memberStrings)
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr[] memberStringsTexts = NXOpen.Utilities.JAM.ToTextArray(memberStrings);
                int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_enum_members( NXOpen.Utilities.JAM.Lookup(this.Tag) , memberStrings.Length , memberStringsTexts );
                NXOpen.Utilities.JAM.FreeTextArray(memberStringsTexts);
                if ( gf_result != 0 )
                {
                    throw NXException.Create(gf_result);
                }
            }
            /// <summary>
            /// Each get and set reaches the native side directly. A failed read or write throws
            /// rather than returning or keeping a default value.
            /// </summary>
            public  bool AllowShortcuts
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool allow;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_allow_shortcuts( NXOpen.Utilities.JAM.Lookup(this.Tag) , out allow );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return allow;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool allow = value;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_allow_shortcuts( NXOpen.Utilities.JAM.Lookup(this.Tag) , allow );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// On read, the native text is converted only after a zero status. On write, the setter
            /// builds native text from value, passes it, frees it with TextFree and then checks the
            /// status, so the text is released even when the call fails.
            /// </summary>
            public  string BalloonTooltipLayoutAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The variable needs no initial value because the out argument assigns it, and
                    // it is read only after the status check.
                    IntPtr enumString;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_layout_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag) , out enumString );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_layout_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag) , enumString );
                    // TextFree comes before the throw for the same reason FreeTextArray does in
                    // the array setters: the temporary text must not outlive a failed call.
                    NXOpen.Utilities.JAM.TextFree(enumString);
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// The single tooltip string uses the same read and write order as
            /// BalloonTooltipLayoutAsString, with the free placed before the status check in the
            /// setter.
            /// </summary>
            public  string BalloonTooltipText
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    IntPtr balloonTooltipText;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_balloon_tooltip_text( NXOpen.Utilities.JAM.Lookup(this.Tag) , out balloonTooltipText );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return NXOpen.Utilities.JAM.ToStringFromText(balloonTooltipText);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    IntPtr balloonTooltipText = NXOpen.Utilities.JAM.ToText(value);
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_balloon_tooltip_text( NXOpen.Utilities.JAM.Lookup(this.Tag) , balloonTooltipText );
                    NXOpen.Utilities.JAM.TextFree(balloonTooltipText);
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// Reads and writes the border visibility flag, throwing on any nonzero status in
            /// either direction.
            /// </summary>
            public  bool BorderVisibility
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool visibility;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_border_visibility( NXOpen.Utilities.JAM.Lookup(this.Tag) , out visibility );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return visibility;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool visibility = value;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_border_visibility( NXOpen.Utilities.JAM.Lookup(this.Tag) , visibility );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// Reads and writes the high-quality bitmap flag through its get and set exports.
            /// </summary>
            public  bool HighQualityBitmap
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool highQuality;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_high_quality_bitmap( NXOpen.Utilities.JAM.Lookup(this.Tag) , out highQuality );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return highQuality;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool highQuality = value;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_high_quality_bitmap( NXOpen.Utilities.JAM.Lookup(this.Tag) , highQuality );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// Reads and writes the icons-only flag, and every access goes to the native side.
            /// </summary>
            public  bool IconsOnly
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool iconsOnly;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_icons_only( NXOpen.Utilities.JAM.Lookup(this.Tag) , out iconsOnly );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return iconsOnly;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool iconsOnly = value;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_icons_only( NXOpen.Utilities.JAM.Lookup(this.Tag) , iconsOnly );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// Reads and writes label visibility, in the same shape as BorderVisibility.
            /// </summary>
            public  bool LabelVisibility
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool visibility;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_label_visibility( NXOpen.Utilities.JAM.Lookup(this.Tag) , out visibility );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return visibility;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool visibility = value;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_label_visibility( NXOpen.Utilities.JAM.Lookup(this.Tag) , visibility );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// The current layout travels as text in both directions. The setter passes whatever
            /// string it is given, and any rejection comes back only as a nonzero status and an
            /// exception.
            /// </summary>
            public  string LayoutAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    IntPtr enumString;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_layout_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag) , out enumString );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_layout_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag) , enumString );
                    NXOpen.Utilities.JAM.TextFree(enumString);
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// Reads and writes the localize flag through its get and set exports.
            /// </summary>
            public  bool Localize
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool localize;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_localize( NXOpen.Utilities.JAM.Lookup(this.Tag) , out localize );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return localize;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool localize = value;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_localize( NXOpen.Utilities.JAM.Lookup(this.Tag) , localize );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// No range check is made on the managed side. Any int, including 0 or a negative
            /// value, is passed on, and only a nonzero native status turns it into an exception.
            /// </summary>
            public  int NumberOfColumns
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    int numColumn;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_number_of_columns( NXOpen.Utilities.JAM.Lookup(this.Tag) , out numColumn );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return numColumn;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    int numColumn = value;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_number_of_columns( NXOpen.Utilities.JAM.Lookup(this.Tag) , numColumn );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// Reads and writes the packed-columns flag, each access going straight to the native
            /// side.
            /// </summary>
            public  bool PackedColumns
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool packedColumns;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_packed_columns( NXOpen.Utilities.JAM.Lookup(this.Tag) , out packedColumns );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return packedColumns;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool packedColumns = value;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_packed_columns( NXOpen.Utilities.JAM.Lookup(this.Tag) , packedColumns );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// The presentation style travels as text both ways. The setter frees its converted
            /// text before checking the status, so a rejected style still releases it.
            /// </summary>
            public  string PresentationStyleAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    IntPtr enumString;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_presentation_style_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag) , out enumString );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_presentation_style_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag) , enumString );
                    NXOpen.Utilities.JAM.TextFree(enumString);
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// Reads and writes the retain-value flag, throwing on any nonzero status.
            /// </summary>
            public  bool RetainValue
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool retain;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_retain_value( NXOpen.Utilities.JAM.Lookup(this.Tag) , out retain );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return retain;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool retain = value;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_retain_value( NXOpen.Utilities.JAM.Lookup(this.Tag) , retain );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
            /// <summary>
            /// The selected value is read and written as text. No check against GetEnumMembers is
            /// made here, so a string the native side rejects surfaces only as an exception built
            /// from its status. The setter frees the converted text before that check.
            /// </summary>
            public  string ValueAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    IntPtr enumString;
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_get_value_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag) , out enumString );
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                    int gf_result = JA_BLOCK_STYLER_ENUMERATION_set_value_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag) , enumString );
                    NXOpen.Utilities.JAM.TextFree(enumString);
                    if ( gf_result != 0 )
                    {
                        throw NXException.Create(gf_result);
                    }
                }
            }
        }
    }
}
