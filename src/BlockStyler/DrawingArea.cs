/*
 * Exposes a dialog drawing area to managed code through three properties, Height, Width and Image,
 * each forwarded to the native block styler library. Every accessor runs JAM.StartCall and
 * JAM.SetLicenseContext, resolves this.Tag to the native handle with JAM.Lookup, and turns a
 * nonzero return code into an NXException. Nothing is cached on the managed side, so each read
 * asks the native control again.
 */
using System;

namespace NXOpen.BlockStyler
{
/// <summary>
/// Holds no fields of its own; the inherited Tag is the only link to the native control.
/// </summary>
public class DrawingArea : UIBlock
{
    /// <summary>
    /// Protected internal, so instances come only from this assembly or a subclass.
    /// </summary>
    protected internal DrawingArea()
    {
    }

    /// <summary>
    /// Only forwards to UIBlock's initialize.
    /// </summary>
    internal void initialize()
    {
        base.initialize();
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DRAWING_AREA_get_height"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DRAWING_AREA_get_height(IntPtr drawingArea, out int height);
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DRAWING_AREA_set_height"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DRAWING_AREA_set_height(IntPtr drawingArea, int height);

    /// <summary>
    /// Passed and returned as a plain int with no range check here; the getter's local starts at 0
    /// and is returned only after the native call reports success.
    /// </summary>
    public int Height
    {
        get
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int height = 0;
            int errorCode = JA_BLOCK_STYLER_DRAWING_AREA_get_height(NXOpen.Utilities.JAM.Lookup(this.Tag), out height);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return height;
        }
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int height = value;
            int retValue = JA_BLOCK_STYLER_DRAWING_AREA_set_height(NXOpen.Utilities.JAM.Lookup(this.Tag), height);
            if (0 != retValue)
            {
                throw NXOpen.NXException.Create(retValue);
            }
        }
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DRAWING_AREA_get_image"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DRAWING_AREA_get_image(IntPtr drawingArea, out IntPtr imageString);
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DRAWING_AREA_set_image"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DRAWING_AREA_set_image(IntPtr drawingArea, IntPtr imageString);

    /// <summary>
    /// Unlike the table's titles, this string crosses the boundary through the locale conversions:
    /// ToStringFromLocale on read, and ToLocaleString with FreeLocaleString on write. The buffer
    /// from ToLocaleString is freed before the return code is checked, so it is released on failure
    /// as well as on success.
    /// </summary>
    public string Image
    {
        get
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            System.IntPtr imageString;
            int errorCode = JA_BLOCK_STYLER_DRAWING_AREA_get_image(NXOpen.Utilities.JAM.Lookup(this.Tag), out imageString);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return NXOpen.Utilities.JAM.ToStringFromLocale(imageString);
        }
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            System.IntPtr imageString = NXOpen.Utilities.JAM.ToLocaleString(value);
            int retValue = JA_BLOCK_STYLER_DRAWING_AREA_set_image(NXOpen.Utilities.JAM.Lookup(this.Tag), imageString);
            NXOpen.Utilities.JAM.FreeLocaleString(imageString);
            if (0 != retValue)
            {
                throw NXOpen.NXException.Create(retValue);
            }
        }
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DRAWING_AREA_get_width"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DRAWING_AREA_get_width(IntPtr drawingArea, out int width);
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DRAWING_AREA_set_width"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DRAWING_AREA_set_width(IntPtr drawingArea, int width);

    /// <summary>
    /// Same pattern as Height; the two sizes are separate native calls, so setting both takes two
    /// calls, and the first can succeed while the second throws.
    /// </summary>
    public int Width
    {
        get
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int width = 0;
            int errorCode = JA_BLOCK_STYLER_DRAWING_AREA_get_width(NXOpen.Utilities.JAM.Lookup(this.Tag), out width);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return width;
        }
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int width = value;
            int retValue = JA_BLOCK_STYLER_DRAWING_AREA_set_width(NXOpen.Utilities.JAM.Lookup(this.Tag), width);
            if (0 != retValue)
            {
                throw NXOpen.NXException.Create(retValue);
            }
        }
    }
}
}
