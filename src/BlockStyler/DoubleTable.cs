/*
 * Exposes a dialog table of doubles to managed code by forwarding every read and write to the
 * native block styler library. Each member follows one pattern: JAM.StartCall, then
 * JAM.SetLicenseContext, then JAM.Lookup turns this.Tag into the native handle that is passed as
 * the first argument. Any nonzero return code becomes an NXException. The maximum, minimum and
 * current value matrices each travel as one flat double array, together with a row count, a column
 * count and an element count. Titles go out as native text arrays that are freed right after the
 * call, while the scalar properties pass plain ints, doubles and bools.
 */
using System;

namespace NXOpen.BlockStyler
{
/// <summary>
/// Keeps no state of its own beyond the inherited Tag, so every property read and every getter asks
/// the native library again rather than returning a cached copy.
/// </summary>
public class DoubleTable : UIBlock
{
    /// <summary>
    /// Protected internal, so only code in this assembly or a subclass can create a table; the
    /// native handle is always reached later through the inherited Tag, not through anything set
    /// here.
    /// </summary>
    protected internal DoubleTable()
    {
    }

    /// <summary>
    /// Adds no setup of its own and only runs UIBlock's initialize; being internal, it cannot be
    /// called from outside the assembly.
    /// </summary>
    internal void initialize()
    {
        base.initialize();
    }
    /// <summary>
    /// EntryPoint gives the exported native symbol, and the C# method name is only the managed
    /// alias. Cdecl has to match the native export's convention. The out IntPtr receives a native
    /// buffer that GetMaximumValues turns into a managed array.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_get_maximum_values"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_get_maximum_values(IntPtr doubleTable, out int nRows, out int nColumns, out int nRowsXnColumns, out IntPtr matrixValue);

    /// <summary>
    /// Returns the upper limits as a flat array whose length is the count reported by the native
    /// side, not nRows times nColumns computed here; nRows and nColumns go straight back to the
    /// caller. Example: if the native side reports 2 rows, 3 columns and a count of 6, the caller
    /// gets nRows=2, nColumns=3 and an array built from 6 elements.
    /// </summary>
    public double[] GetMaximumValues(out int nRows, out int nColumns)
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        int count = 0;
        System.IntPtr values = System.IntPtr.Zero;
        int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_get_maximum_values(NXOpen.Utilities.JAM.Lookup(this.Tag), out nRows, out nColumns, out count, out values);
        if (errorCode != 0)
        {
            // Zero is the only return value treated as success; any other code is handed to
            // NXException.Create and thrown.
            throw NXException.Create(errorCode);
        }
        // Builds the returned array from the native count and pointer; with a count of 0 it is
        // built from no elements.
        return NXOpen.Utilities.JAM.ToDoubleArray(count, values);
    }
    /// <summary>
    /// SizeParamIndex=3 names nRowsXnColumns, the fourth argument, as the array's size, and R8
    /// marks each element as an 8-byte double.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_set_maximum_values"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_set_maximum_values(IntPtr doubleTable, int nRows, int nColumns, int nRowsXnColumns, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType=System.Runtime.InteropServices.UnmanagedType.R8, SizeParamIndex=3)]
    double[] matrixValue);

    /// <summary>
    /// The element count sent is matrixValue.Length, not nRows*nColumns, and no managed check ties
    /// them together. With nRows=2, nColumns=3 and a five-element array the call passes 2, 3 and 5,
    /// and only the native return code decides the outcome. A null matrixValue throws
    /// NullReferenceException at .Length, after StartCall and SetLicenseContext have already run.
    /// </summary>
    public void SetMaximumValues(int nRows, int nColumns, double[] matrixValue)
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_set_maximum_values(NXOpen.Utilities.JAM.Lookup(this.Tag), nRows, nColumns, matrixValue.Length, matrixValue);
        if (errorCode != 0)
        {
            throw NXException.Create(errorCode);
        }
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_get_minimum_values"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_get_minimum_values(IntPtr doubleTable, out int nRows, out int nColumns, out int nRowsXnColumns, out IntPtr matrixValue);

    /// <summary>
    /// Same shape as GetMaximumValues but reads the lower limits through its own native call, so
    /// nothing here guarantees that the minimum and maximum matrices report the same size.
    /// </summary>
    public double[] GetMinimumValues(out int nRows, out int nColumns)
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        int count = 0;
        System.IntPtr values = System.IntPtr.Zero;
        int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_get_minimum_values(NXOpen.Utilities.JAM.Lookup(this.Tag), out nRows, out nColumns, out count, out values);
        if (errorCode != 0)
        {
            throw NXException.Create(errorCode);
        }
        return NXOpen.Utilities.JAM.ToDoubleArray(count, values);
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_set_minimum_values"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_set_minimum_values(IntPtr doubleTable, int nRows, int nColumns, int nRowsXnColumns, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType=System.Runtime.InteropServices.UnmanagedType.R8, SizeParamIndex=3)]
    double[] matrixValue);

    /// <summary>
    /// Writes the lower limits the way SetMaximumValues writes the upper ones; no managed code
    /// compares them with the maximums, so a minimum above its maximum is passed through and only
    /// the native return code can reject it.
    /// </summary>
    public void SetMinimumValues(int nRows, int nColumns, double[] matrixValue)
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_set_minimum_values(NXOpen.Utilities.JAM.Lookup(this.Tag), nRows, nColumns, matrixValue.Length, matrixValue);
        if (errorCode != 0)
        {
            throw NXException.Create(errorCode);
        }
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_get_values"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_get_values(IntPtr doubleTable, out int nRows, out int nColumns, out int nRowsXnColumns, out IntPtr matrixValue);

    /// <summary>
    /// Reads the current cell values; like the limit getters it returns one flat array and reports
    /// the shape separately, so the caller needs nRows and nColumns to interpret the layout.
    /// </summary>
    public double[] GetValues(out int nRows, out int nColumns)
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        int count = 0;
        System.IntPtr values = System.IntPtr.Zero;
        int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_get_values(NXOpen.Utilities.JAM.Lookup(this.Tag), out nRows, out nColumns, out count, out values);
        if (errorCode != 0)
        {
            throw NXException.Create(errorCode);
        }
        return NXOpen.Utilities.JAM.ToDoubleArray(count, values);
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_set_values"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_set_values(IntPtr doubleTable, int nRows, int nColumns, int nRowsXnColumns, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType=System.Runtime.InteropServices.UnmanagedType.R8, SizeParamIndex=3)]
    double[] matrixValue);

    /// <summary>
    /// Because the count comes from matrixValue.Length, an empty array sends a count of 0 whatever
    /// nRows and nColumns say.
    /// </summary>
    public void SetValues(int nRows, int nColumns, double[] matrixValue)
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_set_values(NXOpen.Utilities.JAM.Lookup(this.Tag), nRows, nColumns, matrixValue.Length, matrixValue);
        if (errorCode != 0)
        {
            throw NXException.Create(errorCode);
        }
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_get_row_titles"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_get_row_titles(IntPtr doubleTable, out int numTitles, out IntPtr rowTitle);

    /// <summary>
    /// Returns one string per title, as many as the native count says; ToStringArrayFromText turns
    /// the native text array into managed strings, so a count of 0 yields an array built from no
    /// entries.
    /// </summary>
    public string[] GetRowTitles()
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        int count = 0;
        System.IntPtr titles = System.IntPtr.Zero;
        int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_get_row_titles(NXOpen.Utilities.JAM.Lookup(this.Tag), out count, out titles);
        if (errorCode != 0)
        {
            throw NXException.Create(errorCode);
        }
        return NXOpen.Utilities.JAM.ToStringArrayFromText(count, titles);
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_set_row_titles"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_set_row_titles(IntPtr doubleTable, int numTitles, IntPtr[] rowTitle);

    /// <summary>
    /// Converts the titles into a native text array with ToTextArray and sends rowTitle.Length as
    /// the title count; no managed code compares that count with the table's row count.
    /// </summary>
    public void SetRowTitles(System.String[] rowTitle)
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        System.IntPtr[] titles = NXOpen.Utilities.JAM.ToTextArray(rowTitle);
        int retValue = JA_BLOCK_STYLER_DOUBLE_TABLE_set_row_titles(NXOpen.Utilities.JAM.Lookup(this.Tag), rowTitle.Length, titles);
        // The converted titles are released before the return code is checked, so the buffers are
        // freed whether the native call succeeded or failed; moving this release below the throw
        // would skip it on failure.
        NXOpen.Utilities.JAM.FreeTextArray(titles);
        if (0 != retValue)
        {
             throw NXOpen.NXException.Create(retValue);
        }
    }
    /// <summary>
    /// This import and its setter handle the column headings as an array, while the single-string
    /// ColumnTitles property further down goes through separate entry points.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="X20JA_BLOCK_STYLER_DOUBLE_TABLE_get_column_titles_array"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_get_column_titles_array(IntPtr doubleTable, out int numTitles, out IntPtr columnTitles);

    /// <summary>
    /// Mirrors GetRowTitles for the column headings and returns as many strings as the native count
    /// reports.
    /// </summary>
    public string[] GetColumnTitles()
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        int count = 0;
        System.IntPtr titles = System.IntPtr.Zero;
        int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_get_column_titles_array(NXOpen.Utilities.JAM.Lookup(this.Tag), out count, out titles);
        if (errorCode != 0)
        {
            throw NXException.Create(errorCode);
        }
        return NXOpen.Utilities.JAM.ToStringArrayFromText(count, titles);
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="X21JA_BLOCK_STYLER_DOUBLE_TABLE_set_column_titles_array"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_set_column_titles_array(IntPtr doubleTable, int numTitles, IntPtr[] columnTitles);

    /// <summary>
    /// Sends columnTitles.Length as the count along with the native text array; the array form here
    /// and the single-string ColumnTitles write through different native entry points.
    /// </summary>
    public void SetColumnTitles(System.String[] columnTitles)
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        System.IntPtr[] titles = NXOpen.Utilities.JAM.ToTextArray(columnTitles);
        int retValue = JA_BLOCK_STYLER_DOUBLE_TABLE_set_column_titles_array(NXOpen.Utilities.JAM.Lookup(this.Tag), columnTitles.Length, titles);
        // Freed before the error check for the same reason as in SetRowTitles.
        NXOpen.Utilities.JAM.FreeTextArray(titles);
        if (0 != retValue)
        {
             throw NXOpen.NXException.Create(retValue);
        }
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_get_cell_width"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_get_cell_width(IntPtr doubleTable, out int cellWidth);
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_set_cell_width"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_set_cell_width(IntPtr doubleTable, int cellWidth);

    /// <summary>
    /// A plain int passed unchanged in both directions; no range check is made here, so zero or
    /// negative widths reach the native side as they are.
    /// </summary>
    public int CellWidth
    {
        get
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int cellWidth = 0;
            int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_get_cell_width(NXOpen.Utilities.JAM.Lookup(this.Tag), out cellWidth);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return cellWidth;
        }
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int cellWidth = value;
            int retValue = JA_BLOCK_STYLER_DOUBLE_TABLE_set_cell_width(NXOpen.Utilities.JAM.Lookup(this.Tag), cellWidth);
            if (0 != retValue)
            {
                throw NXOpen.NXException.Create(retValue);
            }
        }
    }
    /// <summary>
    /// Returns one native text pointer rather than an array; ColumnTitles reads it as a single
    /// string.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="X2JA_BLOCK_STYLER_DOUBLE_TABLE_get_column_titles"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_get_column_titles(IntPtr doubleTable, out IntPtr title);

    /// <summary>
    /// Single-string form of the column headings, kept beside GetColumnTitles and SetColumnTitles.
    /// The getter converts the returned text with ToStringFromText; the setter builds one native
    /// text with ToText and frees it with TextFree before checking the return code, so the text is
    /// released even when the call fails.
    /// </summary>
    [Obsolete("Deprecated in NX1847.0.0.  Use NXOpen.BlockStyler.DoubleTable.JA_BLOCK_STYLER_DOUBLE_TABLE_get_column_titles instead.")]
    public string ColumnTitles
    {
        get
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            System.IntPtr title;
            int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_get_column_titles(NXOpen.Utilities.JAM.Lookup(this.Tag), out title);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return NXOpen.Utilities.JAM.ToStringFromText(title);
        }
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            System.IntPtr title = NXOpen.Utilities.JAM.ToText(value);
            int retValue = JA_BLOCK_STYLER_DOUBLE_TABLE_set_column_titles(NXOpen.Utilities.JAM.Lookup(this.Tag), title);
            NXOpen.Utilities.JAM.TextFree(title);
            if (0 != retValue)
            {
                throw NXOpen.NXException.Create(retValue);
            }
        }
    }
    /// <summary>
    /// Setter entry point used by ColumnTitles above; declaring it after the property is allowed
    /// because member order inside a C# class does not matter.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="X3JA_BLOCK_STYLER_DOUBLE_TABLE_set_column_titles"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_set_column_titles(IntPtr doubleTable, IntPtr title);
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_get_increment"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_get_increment(IntPtr doubleTable, out double increment);
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_set_increment"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_set_increment(IntPtr doubleTable, double increment);

    /// <summary>
    /// A double passed as it is; the wrapper does not reject zero, negative or NaN steps and leaves
    /// any check to the native return code.
    /// </summary>
    public double Increment
    {
        get
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            double increment = 0.0;
            int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_get_increment(NXOpen.Utilities.JAM.Lookup(this.Tag), out increment);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return increment;
        }
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            double increment = value;
            int retValue = JA_BLOCK_STYLER_DOUBLE_TABLE_set_increment(NXOpen.Utilities.JAM.Lookup(this.Tag), increment);
            if (0 != retValue)
            {
                throw NXOpen.NXException.Create(retValue);
            }
        }
    }
    /// <summary>
    /// The out bool is marshalled as a single byte through UnmanagedType.U1, while the setter
    /// import that follows declares no MarshalAs and so uses the default bool marshalling.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_get_retain_value"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_get_retain_value(IntPtr doubleTable, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    out bool retain);
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_set_retain_value"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_set_retain_value(IntPtr doubleTable, bool retain);

    /// <summary>
    /// The local starts at false and is replaced by the native out value; on a nonzero code the
    /// method throws instead of returning that default.
    /// </summary>
    public bool RetainValue
    {
        get
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool retain = false;
            int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_get_retain_value(NXOpen.Utilities.JAM.Lookup(this.Tag), out retain);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return retain;
        }
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool retain = value;
            int retValue = JA_BLOCK_STYLER_DOUBLE_TABLE_set_retain_value(NXOpen.Utilities.JAM.Lookup(this.Tag), retain);
            if (0 != retValue)
            {
                throw NXOpen.NXException.Create(retValue);
            }
        }
    }
    /// <summary>
    /// Same one-byte marshalling for the out bool as in the retain-value import, with the setter
    /// again left to default bool marshalling.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_get_spin"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_get_spin(IntPtr doubleTable, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    out bool spin);
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_set_spin"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_set_spin(IntPtr doubleTable, bool spin);

    /// <summary>
    /// Follows the RetainValue pattern exactly: one native call per read or write, with nothing
    /// stored on the managed side.
    /// </summary>
    public bool Spin
    {
        get
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool spin = false;
            int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_get_spin(NXOpen.Utilities.JAM.Lookup(this.Tag), out spin);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return spin;
        }
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool spin = value;
            int retValue = JA_BLOCK_STYLER_DOUBLE_TABLE_set_spin(NXOpen.Utilities.JAM.Lookup(this.Tag), spin);
            if (0 != retValue)
            {
                throw NXOpen.NXException.Create(retValue);
            }
        }
    }
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_get_wrap_spin"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_get_wrap_spin(IntPtr doubleTable, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    out bool wrapSpin);
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_DOUBLE_TABLE_set_wrap_spin"
, CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity()]
    private static extern int JA_BLOCK_STYLER_DOUBLE_TABLE_set_wrap_spin(IntPtr doubleTable, bool wrapSpin);

    /// <summary>
    /// A separate native flag with the same pattern; the wrapper does not tie it to Spin, so the
    /// two can be set in either order.
    /// </summary>
    public bool WrapSpin
    {
        get
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool wrapSpin = false;
            int errorCode = JA_BLOCK_STYLER_DOUBLE_TABLE_get_wrap_spin(NXOpen.Utilities.JAM.Lookup(this.Tag), out wrapSpin);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return wrapSpin;
        }
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool wrapSpin = value;
            int retValue = JA_BLOCK_STYLER_DOUBLE_TABLE_set_wrap_spin(NXOpen.Utilities.JAM.Lookup(this.Tag), wrapSpin);
            if (0 != retValue)
            {
                throw NXOpen.NXException.Create(retValue);
            }
        }
    }
}
}
