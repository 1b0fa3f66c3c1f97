/*
 * Exposes one select-feature dialog block to managed code by forwarding every read and write to
 * exported functions of the native libnxblockstyler library. Every member follows the same
 * sequence: JAM.StartCall, then JAM.SetLicenseContext, then the native function with the handle
 * from JAM.Lookup(Tag), then a check of the integer status, where any nonzero value is thrown as
 * an NXException. Strings cross the boundary as native text pointers: setters build them with
 * JAM.ToText and release them with JAM.TextFree, and getters turn them back with
 * JAM.ToStringFromText. No value is cached on the managed side, so each get reads the native block
 * and each set goes straight to it. Enumerated settings travel as strings whose allowed values
 * come from the matching Get...Members method.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen.Utilities;
#pragma warning disable 1591

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Represents a Block Styler select feature block
    /// <br/> This block allows you to select none, one or multiple objects
    /// depending on its select mode property.<br/>
    /// 
    /// </summary>
    public class SelectFeature : NXOpen.BlockStyler.UIBlock
    {
        #region Methods and Properties
        /// <summary>
        /// The constructor does no work of its own; everything that identifies the block, including
        /// Tag, comes from the base class.
        /// </summary>
        protected internal SelectFeature()
        {
        }

        /// <summary>
        /// Adds nothing beyond the base initialization, so a subclass or caller that needs setup
        /// must rely on UIBlock.initialize.
        /// </summary>
        internal void initialize()
        {
            // Skipping this call would leave the base part of the block unset, and every member
            // below depends on the base Tag.
            base.initialize();
        }

        /// <summary>
        /// Returns an array of strings that correlate exactly to member values.
        /// The order of the return strings is significant and it correlates exactly to the value of BalloonTooltipLayout.
        /// <br/> License requirements :  None</summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // StartCall and SetLicenseContext run in this order before every native call in the
            // class; a new member should keep the same order ahead of its own native call.
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Filled by the native call with the number of strings; it is only read after the
            // status check passes.
            int numLayout_native;
            // Starts at zero and receives a native pointer to the list of layout strings.
            System.IntPtr layoutStrings_native = System.IntPtr.Zero;
            // JAM.Lookup turns this block's Tag into the IntPtr handle that each native function
            // takes as its first argument.
            int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_layout_members(JAM.Lookup(Tag), out numLayout_native, out layoutStrings_native);
            // Any nonzero status becomes an NXException, so callers never receive a partial or
            // empty array from a failed call.
            if (__result != 0)
                throw NXException.Create(__result);
            // Builds a managed array of exactly numLayout_native strings; for example, a count of
            // 3 yields three strings, and the index of each matches the layout value it names.
            return JAM.ToStringArrayFromText(numLayout_native,layoutStrings_native);
        }
        /// <summary>
        /// Returns an array of references to permanently selected objects.<br/>
        /// The array will be empty if there are no permanently selected objects in the select feature.
        /// <br/> License requirements :  None</summary>
        public NXOpen.TaggedObject[] GetSelectedObjects()
        {
            // Same call sequence as the other getters; no native call happens without it.
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Receives how many objects are currently selected; zero gives an empty array rather
            // than null.
            int numObject_native;
            System.IntPtr objectVector_native = System.IntPtr.Zero;
            // The native side returns a count and a pointer to a vector of tags, which are turned
            // into objects below.
            int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_selected_objects(JAM.Lookup(Tag), out numObject_native, out objectVector_native);
            if (__result != 0)
                throw NXException.Create(__result);
            // JAM.ToObjectArray maps each native tag to its managed TaggedObject and returns an
            // array typed as NXOpen.TaggedObject, so the cast matches the requested element type.
            return (NXOpen.TaggedObject[])JAM.ToObjectArray(typeof(NXOpen.TaggedObject), numObject_native, objectVector_native);
        }
        /// <summary>
        /// Allows you to programmatically specify references to the permanently selected objects in the feature select.<br/>
        /// <br/> License requirements :  None
        /// <br/> </summary>
        /// 
        /// <param name="objectVector">Vector of preselected objects.
        /// <br/> </param>
        public void SetSelectedObjects(NXOpen.TaggedObject[] objectVector)
        {
            // Setting the selection goes through the same start and licence steps as every other
            // call.
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The count is taken from objectVector.Length, so the count and the marshalled tag
            // array always agree; a null array throws at .Length before any native call, and an
            // empty array sends a count of zero.
            int __result = JA_BLOCK_STYLER_SELECT_FEATURE_set_selected_objects(JAM.Lookup(Tag), objectVector.Length, JAM.ToTagArray(objectVector));
            // A rejected selection surfaces as an NXException after the native call, and nothing
            // is rolled back on the managed side because nothing is stored there.
            if (__result != 0)
                throw NXException.Create(__result);
        }
        /// <summary>
        /// Returns an array of strings that exactly match SelectMode members.
        /// The order of the return strings is significant and it correlates exactly to the value of SelectModeAsString.
        /// <br/> License requirements :  None</summary>
        public string[] GetSelectModeMembers()
        {
            // Begins the native call sequence for listing the select-mode names.
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numMembers_native;
            System.IntPtr membersStrings_native = System.IntPtr.Zero;
            // The native call fills both the count and the pointer to the list of mode strings.
            int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_select_mode_members(JAM.Lookup(Tag), out numMembers_native, out membersStrings_native);
            if (__result != 0)
                throw NXException.Create(__result);
            // The order of these strings is significant: the value read from or written to
            // SelectModeAsString must match one of them exactly.
            return JAM.ToStringArrayFromText(numMembers_native,membersStrings_native);
        }
        /// <summary>
        /// Returns an array of strings that exactly match StepStatus members.
        /// The order of the return strings is significant and it correlates exactly to the value of StepStatusAsString.
        /// <br/> License requirements :  None</summary>
        public string[] GetStepStatusMembers()
        {
            // Same start and licence steps as GetSelectModeMembers, which this method mirrors for
            // step status.
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numMembers_native;
            System.IntPtr membersStrings_native = System.IntPtr.Zero;
            // Returns the count and the pointer to the step-status names in one native call.
            int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_step_status_members(JAM.Lookup(Tag), out numMembers_native, out membersStrings_native);
            if (__result != 0)
                throw NXException.Create(__result);
            // The strings returned here are the only values StepStatusAsString accepts; a value
            // outside them is left to the native side to reject.
            return JAM.ToStringArrayFromText(numMembers_native,membersStrings_native);
        }
        /// <summary>
        /// Returns AutomaticProgression.
        /// <br/> License requirements :  None</summary>
        /// <value> AutomaticProgression</value>
        public bool AutomaticProgression
        {
            // The getter reads the flag fresh from the native block on each access.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Declared without an initial value because the out parameter of the native call
                // must assign it.
                bool automaticProgression_native;
                // The native getter is declared with MarshalAs U1, so the flag is read as a single
                // byte and converted to a bool.
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_automatic_progression(JAM.Lookup(Tag), out automaticProgression_native);
                if (__result != 0)
                    throw NXException.Create(__result);
                // Only reached when the status was zero, so a failed read never returns a default
                // false.
                return automaticProgression_native;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Copies the property value into a local that is passed by value to the native
                // setter.
                bool automaticProgression_native = value;
                // The setter's bool parameter has no MarshalAs attribute, so the runtime's default
                // bool marshalling applies to it.
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_set_automatic_progression(JAM.Lookup(Tag), automaticProgression_native);
                if (__result != 0)
                    throw NXException.Create(__result);
            }
        }
        /// <summary>
        /// Returns the BalloonTooltipImage.
        /// <br/> License requirements :  None</summary>
        /// <value> BalloonTooltipImage</value>
        public string BalloonTooltipImage
        {
            // Reads the balloon tooltip image name as native text.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Assigned by the native call through an out parameter; it holds a native text
                // pointer, not a managed string.
                System.IntPtr imageString_native;
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_image(JAM.Lookup(Tag), out imageString_native);
                if (__result != 0)
                    throw NXException.Create(__result);
                // Turns the native text into a managed string only after the status check, so a
                // failure never reaches the conversion.
                return JAM.ToStringFromText(imageString_native);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Allocates a native copy of the managed string that has to be released after the
                // call.
                System.IntPtr imageString_native = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_set_balloon_tooltip_image(JAM.Lookup(Tag), imageString_native);
                // The text is freed before the status is checked, so the native buffer is released
                // even when the call fails and an exception follows.
                JAM.TextFree(imageString_native);
                if (__result != 0)
                    throw NXException.Create(__result);
            }
        }
        /// <summary>
        /// Returns the BalloonTooltipLayout in string form that exactly matches a member of BalloonTooltipLayout.
        /// Valid values are returned by GetBalloonTooltipLayoutMembers
        /// <br/> License requirements :  None</summary>
        /// <value> BalloonTooltipLayoutAsString</value>
        public string BalloonTooltipLayoutAsString
        {
            // The layout is read back as a string that matches one entry of
            // GetBalloonTooltipLayoutMembers.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                System.IntPtr enumString_native;
                // The out pointer receives the layout name from the native block.
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_layout_as_string(JAM.Lookup(Tag), out enumString_native);
                if (__result != 0)
                    throw NXException.Create(__result);
                return JAM.ToStringFromText(enumString_native);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Converts the requested layout name to native text; choose it from
                // GetBalloonTooltipLayoutMembers so it matches a member exactly.
                System.IntPtr enumString_native = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_set_balloon_tooltip_layout_as_string(JAM.Lookup(Tag), enumString_native);
                // Released right after the call and ahead of the throw, keeping the allocation
                // paired with its free on every path.
                JAM.TextFree(enumString_native);
                if (__result != 0)
                    throw NXException.Create(__result);
            }
        }
        /// <summary>
        /// Returns BalloonTooltipText text
        /// <br/> License requirements :  None</summary>
        /// <value> BalloonTooltipText text</value>
        public string BalloonTooltipText
        {
            // Reads the balloon tooltip text from the native block each time it is accessed.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                System.IntPtr balloonTooltipText_native;
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_text(JAM.Lookup(Tag), out balloonTooltipText_native);
                if (__result != 0)
                    throw NXException.Create(__result);
                return JAM.ToStringFromText(balloonTooltipText_native);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // A native copy of the text is made here and freed two lines below.
                System.IntPtr balloonTooltipText_native = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_set_balloon_tooltip_text(JAM.Lookup(Tag), balloonTooltipText_native);
                // Freeing before the status check means no exception path leaves the native buffer
                // allocated.
                JAM.TextFree(balloonTooltipText_native);
                if (__result != 0)
                    throw NXException.Create(__result);
            }
        }
        /// <summary>
        /// Returns BlendVirtualCurveOverlay. This property
        /// tells the select feature if it should show overlay virtual curves.
        /// <br/> License requirements :  None</summary>
        /// <value> BlendVirtualCurveOverlay</value>
        public bool BlendVirtualCurveOverlay
        {
            // Reads whether the block shows the blend virtual curve overlay.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Filled only by the native out parameter, which is marshalled as a one-byte bool.
                bool blendCurve_native;
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_blend_virtual_curve_overlay(JAM.Lookup(Tag), out blendCurve_native);
                if (__result != 0)
                    throw NXException.Create(__result);
                return blendCurve_native;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The flag goes to the native setter with default bool marshalling, as in
                // AutomaticProgression.
                bool blendCurve_native = value;
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_set_blend_virtual_curve_overlay(JAM.Lookup(Tag), blendCurve_native);
                if (__result != 0)
                    throw NXException.Create(__result);
            }
        }
        /// <summary>
        /// Returns the Cue text.
        /// <br/> License requirements :  None</summary>
        /// <value> Cue</value>
        public string Cue
        {
            // Reads the cue text shown for this block.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                System.IntPtr cue_native;
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_cue(JAM.Lookup(Tag), out cue_native);
                if (__result != 0)
                    throw NXException.Create(__result);
                return JAM.ToStringFromText(cue_native);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Builds native text from the cue string; it must be released with TextFree after
                // the call.
                System.IntPtr cue_native = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_set_cue(JAM.Lookup(Tag), cue_native);
                JAM.TextFree(cue_native);
                if (__result != 0)
                    throw NXException.Create(__result);
            }
        }
        /// <summary>
        /// Returns LabelString string
        /// <br/> License requirements :  None</summary>
        /// <value> LabelString string</value>
        public string LabelString
        {
            // Reads the block label as native text and converts it to a managed string.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                System.IntPtr labelString_native;
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_label_string(JAM.Lookup(Tag), out labelString_native);
                if (__result != 0)
                    throw NXException.Create(__result);
                return JAM.ToStringFromText(labelString_native);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Allocates the label as native text; TextFree follows the native call on every
                // path.
                System.IntPtr labelString_native = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_set_label_string(JAM.Lookup(Tag), labelString_native);
                JAM.TextFree(labelString_native);
                if (__result != 0)
                    throw NXException.Create(__result);
            }
        }
        /// <summary>
        /// Returns the SelectMode in string form that exactly matches a member of SelectMode.
        /// Valid values are returned by GetSelectModeMembers.
        /// <br/> License requirements :  None</summary>
        /// <value> SelectModeAsString</value>
        public string SelectModeAsString
        {
            // The select mode is read as a name that matches one entry returned by
            // GetSelectModeMembers.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                System.IntPtr enumString_native;
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_select_mode_as_string(JAM.Lookup(Tag), out enumString_native);
                if (__result != 0)
                    throw NXException.Create(__result);
                return JAM.ToStringFromText(enumString_native);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The name sent here must equal one of the GetSelectModeMembers strings exactly,
                // since the native side takes the mode by its string form.
                System.IntPtr enumString_native = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_set_select_mode_as_string(JAM.Lookup(Tag), enumString_native);
                JAM.TextFree(enumString_native);
                if (__result != 0)
                    throw NXException.Create(__result);
            }
        }
        /// <summary>
        /// Returns the Step Status in string form that exactly matches a member of the StepStatus.
        /// Valid values are returned by GetStepStatusMembers.
        /// <br/> License requirements :  None</summary>
        /// <value> StepStatusAsString</value>
        public string StepStatusAsString
        {
            // The step status is read as a name that matches one entry of GetStepStatusMembers.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                System.IntPtr enumString_native;
                // Reads the current status name through the out pointer.
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_step_status_as_string(JAM.Lookup(Tag), out enumString_native);
                if (__result != 0)
                    throw NXException.Create(__result);
                return JAM.ToStringFromText(enumString_native);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Converts the status name to native text; the accepted names are the ones
                // GetStepStatusMembers returns.
                System.IntPtr enumString_native = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_set_step_status_as_string(JAM.Lookup(Tag), enumString_native);
                JAM.TextFree(enumString_native);
                if (__result != 0)
                    throw NXException.Create(__result);
            }
        }
        /// <summary>
        /// Returns the Tool Tip text.
        /// <br/> License requirements :  None</summary>
        /// <value> ToolTip</value>
        public string ToolTip
        {
            // Reads the tooltip text that belongs to this block.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                System.IntPtr toolTip_native;
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_get_tool_tip(JAM.Lookup(Tag), out toolTip_native);
                if (__result != 0)
                    throw NXException.Create(__result);
                return JAM.ToStringFromText(toolTip_native);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The tooltip string is copied to native text for the duration of the call.
                System.IntPtr toolTip_native = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_SELECT_FEATURE_set_tool_tip(JAM.Lookup(Tag), toolTip_native);
                // Released before the error check, matching the pattern of every other string
                // setter in the class.
                JAM.TextFree(toolTip_native);
                if (__result != 0)
                    throw NXException.Create(__result);
            }
        }
        #endregion
        #region Native Methods

        /// <summary>
        /// The EntryPoint carries an extra leading X compared with the managed name, so the export
        /// is found by that name and the C# name may differ freely; Cdecl must match the native
        /// export.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_layout_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_layout_members(System.IntPtr selectFeature, out  int numLayout, out  System.IntPtr layoutStrings);

        /// <summary>
        /// Returns the selection as a count plus a pointer to a tag vector.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_selected_objects", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_selected_objects(System.IntPtr selectFeature, out  int numObject, out  System.IntPtr objectVector);

        /// <summary>
        /// The Tag array is passed as a pointer to its first element, with numObject telling the
        /// native side how many tags to read.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_set_selected_objects", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_set_selected_objects(System.IntPtr selectFeature, int numObject, Tag[] objectVector);

        /// <summary>
        /// CharSet.Ansi has no effect on these IntPtr parameters; string conversion is done by the
        /// JAM helpers.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_select_mode_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_select_mode_members(System.IntPtr selectFeature, out  int numMembers, out  System.IntPtr membersStrings);

        /// <summary>
        /// SuppressUnmanagedCodeSecurity skips the .NET Framework permission stack walk on each
        /// call into the native library.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_step_status_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_step_status_members(System.IntPtr selectFeature, out  int numMembers, out  System.IntPtr membersStrings);

        /// <summary>
        /// The U1 attribute makes the native side write a single byte for the flag.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_automatic_progression", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_automatic_progression(System.IntPtr selectFeature, [MarshalAs(UnmanagedType.U1)] out  bool automaticProgression);

        /// <summary>
        /// The flag is passed with no MarshalAs attribute, so default bool marshalling applies.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_set_automatic_progression", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_set_automatic_progression(System.IntPtr selectFeature, bool automaticProgression);

        /// <summary>
        /// The image name comes back as a raw pointer, which ToStringFromText converts.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_image", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_image(System.IntPtr selectFeature, out System.IntPtr imageString);

        /// <summary>
        /// Takes a pointer made by JAM.ToText; the caller frees it after the call returns.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_set_balloon_tooltip_image", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_set_balloon_tooltip_image(System.IntPtr selectFeature, System.IntPtr imageString);

        /// <summary>
        /// Returns the layout name through an out pointer.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_layout_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_layout_as_string(System.IntPtr selectFeature, out  System.IntPtr enumString);

        /// <summary>
        /// Receives the layout name as native text owned by the managed caller.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_set_balloon_tooltip_layout_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_set_balloon_tooltip_layout_as_string(System.IntPtr selectFeature, System.IntPtr enumString);

        /// <summary>
        /// Returns the balloon tooltip text through an out pointer.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_text", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_balloon_tooltip_text(System.IntPtr selectFeature, out System.IntPtr balloonTooltipText);

        /// <summary>
        /// Accepts balloon tooltip text that the caller allocates and frees.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_set_balloon_tooltip_text", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_set_balloon_tooltip_text(System.IntPtr selectFeature, System.IntPtr balloonTooltipText);

        /// <summary>
        /// Reads the overlay flag as one byte through U1 marshalling.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_blend_virtual_curve_overlay", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_blend_virtual_curve_overlay(System.IntPtr selectFeature, [MarshalAs(UnmanagedType.U1)] out  bool blendCurve);

        /// <summary>
        /// Writes the overlay flag with default bool marshalling.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_set_blend_virtual_curve_overlay", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_set_blend_virtual_curve_overlay(System.IntPtr selectFeature, bool blendCurve);

        /// <summary>
        /// Returns the cue text through an out pointer.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_cue", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_cue(System.IntPtr selectFeature, out System.IntPtr cue);

        /// <summary>
        /// Takes cue text allocated by JAM.ToText.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_set_cue", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_set_cue(System.IntPtr selectFeature, System.IntPtr cue);

        /// <summary>
        /// Returns the label text through an out pointer.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_label_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_label_string(System.IntPtr selectFeature, out System.IntPtr labelString);

        /// <summary>
        /// Takes label text that the caller frees after the call.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_set_label_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_set_label_string(System.IntPtr selectFeature, System.IntPtr labelString);

        /// <summary>
        /// Returns the select mode name as native text.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_select_mode_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_select_mode_as_string(System.IntPtr selectFeature, out  System.IntPtr enumString);

        /// <summary>
        /// Takes the select mode name; it should be one of the names from the members function.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_set_select_mode_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_set_select_mode_as_string(System.IntPtr selectFeature, System.IntPtr enumString);

        /// <summary>
        /// Returns the step status name as native text.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_step_status_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_step_status_as_string(System.IntPtr selectFeature, out  System.IntPtr enumString);

        /// <summary>
        /// Takes the step status name chosen from the step-status members list.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_set_step_status_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_set_step_status_as_string(System.IntPtr selectFeature, System.IntPtr enumString);

        /// <summary>
        /// Returns the tooltip text through an out pointer.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_get_tool_tip", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_get_tool_tip(System.IntPtr selectFeature, out System.IntPtr toolTip);

        /// <summary>
        /// Takes tooltip text allocated by JAM.ToText; like every export here, it returns zero on
        /// success and a nonzero status otherwise.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FEATURE_set_tool_tip", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int 
        JA_BLOCK_STYLER_SELECT_FEATURE_set_tool_tip(System.IntPtr selectFeature, System.IntPtr toolTip);
        #endregion
    }
}
