/*
 * Wraps one integer-table block of a dialog so that managed code can read and change its cell
 * values, per-cell lower and upper limits, row and column titles, step increment, spinner flags
 * and value retention. Every public member follows the same order: JAM.StartCall, then
 * JAM.SetLicenseContext, then JAM.Lookup(base.Tag) to get the native handle, then one entry point
 * in libnxblockstyler. A nonzero return code is turned into an exception by NXException.Create.
 * Matrices travel as a flat int array with separate row and column counts, and titles travel as
 * arrays of native text handles. No managed state is kept apart from the inherited Tag, so every
 * read goes back to the native block.
 */
namespace NXOpen.BlockStyler
{
    using NXOpen;
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Instances come only from code that can reach the protected internal constructor and then
    /// call initialize, so add-ons receive an existing block rather than creating one.
    /// </summary>
    public class IntegerTable : UIBlock
    {
        /// <summary>
        /// Every entry point returns an int code that the wrappers treat as success only when it is
        /// 0. Each matrix getter reports rows, columns, a total element count and a pointer to the
        /// elements in one call.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_get_maximum_values", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_get_maximum_values(IntPtr integerTable, out int nRows, out int nColumns, out int nRowsXnColumns, out IntPtr matrixValue);
        /// <summary>
        /// Each matrix setter takes the managed int array directly, together with a count that the
        /// wrapper fills from the array's length.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_set_maximum_values", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_set_maximum_values(IntPtr integerTable, int nRows, int nColumns, int nRowsXnColumns, int[] matrixValue);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_get_minimum_values", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_get_minimum_values(IntPtr integerTable, out int nRows, out int nColumns, out int nRowsXnColumns, out IntPtr matrixValue);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_set_minimum_values", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_set_minimum_values(IntPtr integerTable, int nRows, int nColumns, int nRowsXnColumns, int[] matrixValue);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_get_values", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_get_values(IntPtr integerTable, out int nRows, out int nColumns, out int nRowsXnColumns, out IntPtr matrixValue);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_set_values", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_set_values(IntPtr integerTable, int nRows, int nColumns, int nRowsXnColumns, int[] matrixValue);
        /// <summary>
        /// Row titles are passed as a count plus a pointer to text handles, and the setter takes an
        /// IntPtr array prepared by JAM.ToTextArray.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_get_row_titles", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_get_row_titles(IntPtr integerTable, out int numTitles, out IntPtr rowTitle);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_set_row_titles", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_set_row_titles(IntPtr integerTable, int numTitles, IntPtr[] rowTitle);
        /// <summary>
        /// The _array pair here carries one title per column and backs GetColumnTitles and
        /// SetColumnTitles. The pair below carries a single title and backs the ColumnTitles
        /// property.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="X18JA_BLOCK_STYLER_INTEGER_TABLE_get_column_titles_array", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_get_column_titles_array(IntPtr integerTable, out int numTitles, out IntPtr columnTitles);
        [DllImport("libnxblockstyler", EntryPoint="X19JA_BLOCK_STYLER_INTEGER_TABLE_set_column_titles_array", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_set_column_titles_array(IntPtr integerTable, int numTitles, IntPtr[] columnTitles);
        [DllImport("libnxblockstyler", EntryPoint="X0JA_BLOCK_STYLER_INTEGER_TABLE_get_column_titles", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_get_column_titles(IntPtr integerTable, out IntPtr title);
        [DllImport("libnxblockstyler", EntryPoint="X1JA_BLOCK_STYLER_INTEGER_TABLE_set_column_titles", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_set_column_titles(IntPtr integerTable, IntPtr title);
        /// <summary>
        /// The increment crosses the boundary as a double, even though the table cells are ints.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_get_increment", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_get_increment(IntPtr integerTable, out double increment);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_set_increment", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_set_increment(IntPtr integerTable, double increment);
        /// <summary>
        /// The out bool in each flag getter is marshalled as a single byte because of
        /// UnmanagedType.U1.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_get_retain_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_get_retain_value(IntPtr integerTable, [MarshalAs(UnmanagedType.U1)] out bool retain);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_set_retain_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_set_retain_value(IntPtr integerTable, bool retain);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_get_spin", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_get_spin(IntPtr integerTable, [MarshalAs(UnmanagedType.U1)] out bool spin);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_set_spin", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_set_spin(IntPtr integerTable, bool spin);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_get_wrap_spin", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_get_wrap_spin(IntPtr integerTable, [MarshalAs(UnmanagedType.U1)] out bool wrapSpin);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_INTEGER_TABLE_set_wrap_spin", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_INTEGER_TABLE_set_wrap_spin(IntPtr integerTable, bool wrapSpin);
        /// <summary>
        /// Does no work itself; setup happens in initialize.
        /// </summary>
        protected internal IntegerTable()
        {
        }

        /// <summary>
        /// Only forwards to UIBlock's initialize, and adds no setup specific to the table.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Returns the per-cell upper limits as one flat array, with the shape in nRows and
        /// nColumns. The array length comes from the native element count, not from nRows times
        /// nColumns.
        /// </summary>
        public int[] GetMaximumValues(out int nRows, out int nColumns)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int num;
            // Starts as IntPtr.Zero so the pointer holds a known value before the native call
            // fills it.
            IntPtr ptr = IntPtr.Zero;
            // The native call fills nRows and nColumns directly into the caller's variables, and
            // fills the element count into num.
            int error = JA_BLOCK_STYLER_INTEGER_TABLE_get_maximum_values(JAM.Lookup(base.Tag), out nRows, out nColumns, out num, out ptr);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            // The pointer is read only after the error check, so a failed call never reaches the
            // conversion.
            return JAM.ToIntArray(num, ptr);
        }

        /// <summary>
        /// Sends the per-cell upper limits. Because matrixValue.Length is read before the native
        /// call, a null array fails with a NullReferenceException and nothing reaches the native
        /// side.
        /// </summary>
        public void SetMaximumValues(int nRows, int nColumns, int[] matrixValue)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The count sent is the array length, not the product of the dimensions. For example,
            // nRows 2, nColumns 3 and a six-element array send 6, while a five-element array would
            // send 5 with no managed check against 2 times 3.
            int error = JA_BLOCK_STYLER_INTEGER_TABLE_set_maximum_values(JAM.Lookup(base.Tag), nRows, nColumns, matrixValue.Length, matrixValue);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }

        /// <summary>
        /// Same flow as GetMaximumValues, but for the per-cell lower limits.
        /// </summary>
        public int[] GetMinimumValues(out int nRows, out int nColumns)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int num;
            IntPtr ptr = IntPtr.Zero;
            int error = JA_BLOCK_STYLER_INTEGER_TABLE_get_minimum_values(JAM.Lookup(base.Tag), out nRows, out nColumns, out num, out ptr);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            return JAM.ToIntArray(num, ptr);
        }

        /// <summary>
        /// Same flow as SetMaximumValues, but for the lower limits. A null array fails on .Length
        /// before the native call.
        /// </summary>
        public void SetMinimumValues(int nRows, int nColumns, int[] matrixValue)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int error = JA_BLOCK_STYLER_INTEGER_TABLE_set_minimum_values(JAM.Lookup(base.Tag), nRows, nColumns, matrixValue.Length, matrixValue);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }

        /// <summary>
        /// Reads the current cell values. The shape and count come back from the native side in the
        /// same way as for the limits.
        /// </summary>
        public int[] GetValues(out int nRows, out int nColumns)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int num;
            IntPtr ptr = IntPtr.Zero;
            int error = JA_BLOCK_STYLER_INTEGER_TABLE_get_values(JAM.Lookup(base.Tag), out nRows, out nColumns, out num, out ptr);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            return JAM.ToIntArray(num, ptr);
        }

        /// <summary>
        /// Writes the cell values. The element count is again taken from matrixValue.Length, and
        /// the dimensions are passed unchanged.
        /// </summary>
        public void SetValues(int nRows, int nColumns, int[] matrixValue)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int error = JA_BLOCK_STYLER_INTEGER_TABLE_set_values(JAM.Lookup(base.Tag), nRows, nColumns, matrixValue.Length, matrixValue);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }

        /// <summary>
        /// Returns one string per row title. The native side reports how many there are, and
        /// JAM.ToStringArrayFromText builds the managed strings from that count and pointer.
        /// </summary>
        public string[] GetRowTitles()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int num;
            IntPtr ptr = IntPtr.Zero;
            int error = JA_BLOCK_STYLER_INTEGER_TABLE_get_row_titles(JAM.Lookup(base.Tag), out num, out ptr);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            return JAM.ToStringArrayFromText(num, ptr);
        }

        /// <summary>
        /// Converts the strings to native text, passes rowTitle.Length as the count, and frees the
        /// text array afterwards.
        /// </summary>
        public void SetRowTitles(string[] rowTitle)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr[] textArray = JAM.ToTextArray(rowTitle);
            int error = JA_BLOCK_STYLER_INTEGER_TABLE_set_row_titles(JAM.Lookup(base.Tag), rowTitle.Length, textArray);
            // The text array is freed before the error check, so the converted handles are
            // released on both the success and the failure path.
            JAM.FreeTextArray(textArray);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }

        /// <summary>
        /// Reads through the _array entry point, so the result is one string per column, unlike the
        /// single string returned by ColumnTitles.
        /// </summary>
        public string[] GetColumnTitles()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int num;
            IntPtr ptr = IntPtr.Zero;
            int error = JA_BLOCK_STYLER_INTEGER_TABLE_get_column_titles_array(JAM.Lookup(base.Tag), out num, out ptr);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            return JAM.ToStringArrayFromText(num, ptr);
        }

        /// <summary>
        /// Mirrors SetRowTitles: the count is columnTitles.Length, and the temporary text array is
        /// freed before any exception is thrown.
        /// </summary>
        public void SetColumnTitles(string[] columnTitles)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr[] textArray = JAM.ToTextArray(columnTitles);
            int error = JA_BLOCK_STYLER_INTEGER_TABLE_set_column_titles_array(JAM.Lookup(base.Tag), columnTitles.Length, textArray);
            JAM.FreeTextArray(textArray);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }

        /// <summary>
        /// Reads and writes a single string through the non-array entry points, whereas
        /// GetColumnTitles and SetColumnTitles use arrays.
        /// </summary>
        [Obsolete("Deprecated in NX1847.0.0.  Use NXOpen.BlockStyler.IntegerTable.JA_BLOCK_STYLER_INTEGER_TABLE_get_column_titles instead.")]
        public string ColumnTitles
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr ptr;
                int error = JA_BLOCK_STYLER_INTEGER_TABLE_get_column_titles(JAM.Lookup(base.Tag), out ptr);
                if (error != 0)
                {
                    throw NXException.Create(error);
                }
                // The returned native text is converted with JAM.ToStringFromText only after the
                // call has succeeded.
                return JAM.ToStringFromText(ptr);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The managed string is copied into a native text handle, which is freed right
                // after the call and before the error check, whether or not the call fails.
                IntPtr title = JAM.ToText(value);
                int error = JA_BLOCK_STYLER_INTEGER_TABLE_set_column_titles(JAM.Lookup(base.Tag), title);
                JAM.TextFree(title);
                if (error != 0)
                {
                    throw NXException.Create(error);
                }
            }
        }

        /// <summary>
        /// The step size is exposed as a double and passed through without rounding, even though
        /// the cells hold ints.
        /// </summary>
        public double Increment
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Starts at 0.0, but the native call overwrites it and any nonzero code throws
                // before it is returned.
                double increment = 0.0;
                int error = JA_BLOCK_STYLER_INTEGER_TABLE_get_increment(JAM.Lookup(base.Tag), out increment);
                if (error != 0)
                {
                    throw NXException.Create(error);
                }
                return increment;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value is passed unchanged; the managed side applies no range or sign check.
                double increment = value;
                int error = JA_BLOCK_STYLER_INTEGER_TABLE_set_increment(JAM.Lookup(base.Tag), increment);
                if (error != 0)
                {
                    throw NXException.Create(error);
                }
            }
        }

        /// <summary>
        /// Reads and writes whether the block keeps its values. Each access is a native round trip,
        /// so reading this twice calls the library twice.
        /// </summary>
        public bool RetainValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool retain = false;
                // Uses the U1 byte marshalling declared on the getter, so only the single byte
                // written by the native side is read into retain.
                int error = JA_BLOCK_STYLER_INTEGER_TABLE_get_retain_value(JAM.Lookup(base.Tag), out retain);
                if (error != 0)
                {
                    throw NXException.Create(error);
                }
                return retain;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool retain = value;
                int error = JA_BLOCK_STYLER_INTEGER_TABLE_set_retain_value(JAM.Lookup(base.Tag), retain);
                if (error != 0)
                {
                    throw NXException.Create(error);
                }
            }
        }

        /// <summary>
        /// Controls the spinner on the table's cells. Like the other flags, it is read from and
        /// written to the native block on every access.
        /// </summary>
        public bool Spin
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool spin = false;
                // If the native call reports an error, the exception is thrown and the false
                // default is never returned.
                int error = JA_BLOCK_STYLER_INTEGER_TABLE_get_spin(JAM.Lookup(base.Tag), out spin);
                if (error != 0)
                {
                    throw NXException.Create(error);
                }
                return spin;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool spin = value;
                int error = JA_BLOCK_STYLER_INTEGER_TABLE_set_spin(JAM.Lookup(base.Tag), spin);
                if (error != 0)
                {
                    throw NXException.Create(error);
                }
            }
        }

        /// <summary>
        /// A separate flag from Spin. Each one is set through its own entry point, so changing one
        /// does not touch the other on the managed side.
        /// </summary>
        public bool WrapSpin
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool wrapSpin = false;
                int error = JA_BLOCK_STYLER_INTEGER_TABLE_get_wrap_spin(JAM.Lookup(base.Tag), out wrapSpin);
                if (error != 0)
                {
                    throw NXException.Create(error);
                }
                return wrapSpin;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool wrapSpin = value;
                // The new flag is passed directly, and a nonzero code is turned into
                // NXException.Create, the same as for every other setter in the class.
                int error = JA_BLOCK_STYLER_INTEGER_TABLE_set_wrap_spin(JAM.Lookup(base.Tag), wrapSpin);
                if (error != 0)
                {
                    throw NXException.Create(error);
                }
            }
        }
    }
}
