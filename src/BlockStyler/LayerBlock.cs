/*
 * Reads and writes a dialog layer block's layer option, layer number and four visibility flags by
 * forwarding each property get and set to a native entry point in libnxblockstyler. Each accessor
 * runs JAM.StartCall and JAM.SetLicenseContext, resolves the block's handle with JAM.Lookup(Tag)
 * and makes one native call. Any nonzero return code from that call is thrown as an NXException.
 * Values are plain integers and booleans, passed by value or through out parameters, so no native
 * memory is allocated or freed here. The four Show flags and the LayerOption and LayerValue pair
 * are each set through their own calls, and nothing on the managed side keeps them consistent with
 * each other.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;

using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Stores nothing in managed fields. Each property reads or writes the native block directly
    /// through the handle from JAM.Lookup(Tag), so a value read now can differ from one read
    /// earlier if the native block changed in between.
    /// </summary>
    public class LayerBlock : UIBlock
    {
        #region Framework & Private Methods

        /// <summary>
        /// The constructor is empty and protected internal, so code outside this assembly can
        /// obtain a LayerBlock only through a subclass.
        /// </summary>
        protected internal LayerBlock() { }

        /// <summary>
        /// Has no override modifier, so it hides any base initialize with this signature; only
        /// calls made through a LayerBlock reference reach it.
        /// </summary>
        internal void initialize()
        {
            // Running the base setup is all this method does; LayerBlock prepares no state of its
            // own.
            base.initialize();

        }
        #endregion

        /// <summary>
        ///  Return the integer value from a call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_get_layer_option", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_get_layer_option(IntPtr layerBlock, out Int32 integerLayerOption);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_set_layer_option", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_set_layer_option(IntPtr layerBlock, Int32 integerLayerOption);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        public int LayerOption
        {
            /// <summary>
            /// Returns the current layer option that is set for the layer block <br> File version  First release </br> 
            /// </summary>

            /// <returns>  The layer option that is set for the layer block  
            /// Original Layer 
            /// Work Layer 
            /// Maintain Layer 
            /// Middle Layer 
            /// Range </returns> 
            get
            {
                // StartCall and then SetLicenseContext run before the handle lookup, the same
                // two-step prelude that every accessor in this class repeats.
                JAM.StartCall();
                JAM.SetLicenseContext();
                int integerLayerOption;
                // The option comes back as a raw int with no mapping to the names in the returns
                // text; callers must work with whatever numeric codes the native side uses.
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_get_layer_option(JAM.Lookup(Tag), out integerLayerOption);
                if (errCode != 0)
                {
                    // A nonzero errCode, say 12, is thrown as an NXException and
                    // integerLayerOption is discarded, so a failed read never returns an option
                    // value.
                    throw NXException.Create(errCode);
                }
                return integerLayerOption;
            }
            /// <summary>
            ///  set the int32 in a call
            /// </summary>

            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // No range or Show-flag check is made here. Whether an option is accepted, even
                // one whose Show property is false, is decided by the native call and reported
                // through errCode.
                int integerLayerOption = value;
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_set_layer_option(JAM.Lookup(Tag), integerLayerOption);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }
        /// <summary>
        ///  Return the integer value from a call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_get_layer_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_get_layer_value(IntPtr layerBlock, out Int32 integerLayerValue);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_set_layer_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_set_layer_value(IntPtr layerBlock, Int32 inetegerLayerValue);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        public int LayerValue
        {
            /// <summary>
            /// Returns the current layer value that is set for the layer block <br> File version  First release </br> 
            /// </summary>

            /// <returns>  The current layer value set for the layer block</returns> 
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int integerLayerValue;
                // Reads the current layer number. On the managed side it is independent of
                // LayerOption, and no conversion or offset is applied to it.
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_get_layer_value(JAM.Lookup(Tag), out integerLayerValue);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                return integerLayerValue;
            }
            /// <summary>
            /// Sets the layer value for the layer block <br> File version  First release </br> 
            /// </summary>

            /// <param name="integerLayerValue">(input)  The value of the number of selected layer</param> 
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The local keeps the inetegerLayerValue spelling of the native parameter;
                // P/Invoke arguments are matched by position, so the name has no effect on
                // marshaling.
                int inetegerLayerValue = value;
                // The layer number is passed unchecked: 0 or a negative number, for example,
                // reaches the native call as is, and only a nonzero errCode reports a rejection.
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_set_layer_value(JAM.Lookup(Tag), inetegerLayerValue);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }

        /// <summary>
        /// Each Show getter marshals its out bool as one byte through UnmanagedType.U1; the
        /// marshaler reads a zero byte as false and any other byte as true.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_get_show_maintain_layer_option", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_get_show_maintain_layer_option(IntPtr layerBlock, [MarshalAs(UnmanagedType.U1)]out bool showMaintainLayerOption);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_set_show_maintain_layer_option", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_set_show_maintain_layer_option(IntPtr layerBlock, bool showMaintainLayerOption);
        /// <summary>
        ///  Return the bool from the single call
        /// </summary>
        public bool ShowMaintainLayerOption
        {
            /// <summary>
            /// Returns whether or not the layer option widgets will display the maintain layer option <br> File version  First release </br> 
            /// </summary>

            /// <returns>  If true will show the maintain layer option, else not</returns> 
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showMaintainLayerOption;
                // This flag is read separately from LayerOption, and the getter does not compare
                // the two.
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_get_show_maintain_layer_option(JAM.Lookup(Tag), out showMaintainLayerOption);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                return showMaintainLayerOption;
            }
            /// <summary>
            /// Indicate if the layer option widgets must show or not show the maintain layer option. <br> File version  First release </br> 
            /// </summary>

            /// <param name="showMaintainLayerOption">(input)  Show the maintain layer option if set to TRUE.Not show the maintain layer option if set to FALSE</param> 
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Passes the flag through unchanged. Hiding the maintain choice here does not
                // reset LayerOption on the managed side, so read LayerOption again if the current
                // choice matters.
                bool showMaintainLayerOption = value;
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_set_show_maintain_layer_option(JAM.Lookup(Tag), showMaintainLayerOption);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }

        /// <summary>
        /// The original layer flag uses its own entry point pair. Each Show property is set
        /// independently, so any combination of the four flags can be requested, including all
        /// false.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_get_show_original_layer_option", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_get_show_original_layer_option(IntPtr layerBlock, [MarshalAs(UnmanagedType.U1)]out bool showOriginalLayerOption);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_set_show_original_layer_option", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_set_show_original_layer_option(IntPtr layerBlock, bool showOriginalLayerOption);
        /// <summary>
        ///  Return the bool from the single call
        /// </summary>
        public bool ShowOriginalLayerOption
        {
            /// <summary>
            /// Returns whether or not the layer option widgets will show the original layer option <br> File version  First release </br> 
            /// </summary>

            /// <returns>  If true will show the original layer option, else not</returns> 
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showOriginalLayerOption;
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_get_show_original_layer_option(JAM.Lookup(Tag), out showOriginalLayerOption);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                return showOriginalLayerOption;
            }
            /// <summary>
            /// Indicate if the layer option widgets must show or not show the original layer option. <br> File version  First release </br> 
            /// </summary>

            /// <param name="showOriginalLayerOption">(input)  Show the original layer option if set to TRUE.Not show the original layer option if set to FALSE</param> 
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Setting the same value repeatedly issues one native call per assignment, because
                // there is no managed cache to compare against.
                bool showOriginalLayerOption = value;
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_set_show_original_layer_option(JAM.Lookup(Tag), showOriginalLayerOption);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }

        /// <summary>
        /// The user defined flag follows the same pattern. It is independent of LayerValue, and
        /// setting it calls only its own entry point, so no layer number is written.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_get_show_user_defined_layer_option", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_get_show_user_defined_layer_option(IntPtr layerBlock, [MarshalAs(UnmanagedType.U1)]out bool showUserDefinedLayerOption);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_set_show_user_defined_layer_option", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_set_show_user_defined_layer_option(IntPtr layerBlock, bool showUserDefinedLayerOption);
        /// <summary>
        ///  Return the bool from the single call
        /// </summary>
        public bool ShowUserDefinedLayerOption
        {
            /// <summary>
            /// Returns whether or not the layer option widgets will display the user defined layer option (middle layer value) <br> File version  First release </br> 
            /// </summary>

            /// <returns>  If true will show the user defined layer option, else not</returns> 
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showUserDefinedLayerOption;
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_get_show_user_defined_layer_option(JAM.Lookup(Tag), out showUserDefinedLayerOption);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                return showUserDefinedLayerOption;
            }
            /// <summary>
            /// Indicate if the layer option widgets must show or not show the user defined layer option. <br> File version  First release </br> 
            /// </summary>

            /// <param name="showUserDefinedLayerOption">(input)  Show the user defined layer option if set to TRUE.Not user defined layer option if set to FALSE</param> 
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // value is copied to a named local before the call; the local adds no conversion.
                bool showUserDefinedLayerOption = value;
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_set_show_user_defined_layer_option(JAM.Lookup(Tag), showUserDefinedLayerOption);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }

        /// <summary>
        /// This is the last of the four Show pairs; each pair uses the layerBlock handle from
        /// JAM.Lookup(Tag) and touches nothing but its own flag.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_get_show_work_layer_option", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_get_show_work_layer_option(IntPtr layerBlock, [MarshalAs(UnmanagedType.U1)]out bool showWorkLayerOption);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LAYER_BLOCK_set_show_work_layer_option", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LAYER_BLOCK_set_show_work_layer_option(IntPtr layerBlock, bool showWorkLayerOption);
        /// <summary>
        ///  Return the bool from the single call
        /// </summary>
        public bool ShowWorkLayerOption
        {
            /// <summary>
            /// Returns whether or not the layer option widgets will display the work layer option <br> File version  First release </br> 
            /// </summary>

            /// <returns>  If true will show the work layer option, else not</returns> 
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showWorkLayerOption;
                // A failed read throws before showWorkLayerOption is returned, so callers never
                // receive the marshaled flag from a call that reported an error.
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_get_show_work_layer_option(JAM.Lookup(Tag), out showWorkLayerOption);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                return showWorkLayerOption;
            }
            /// <summary>
            /// Indicate if the layer option widgets must show or not show the work layer option <br> File version  First release </br> 
            /// </summary>

            /// <param name="showWorkLayerOption">(input)  Show the work layer option if set to TRUE.Not show the work layer option if set to FALSE</param> 
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showWorkLayerOption = value;
                int errCode = JA_BLOCK_STYLER_LAYER_BLOCK_set_show_work_layer_option(JAM.Lookup(Tag), showWorkLayerOption);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }

    }
}
