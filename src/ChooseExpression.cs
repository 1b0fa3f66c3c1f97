/*
 * Wraps a native expression chooser so managed code can list and set its sort order and expression
 * type by name, and get or set the chosen expression. Each member calls Utilities.JAM.StartCall
 * and SetLicenseContext, passes the handle from Utilities.JAM.Lookup(Tag) to one libnxblockstyler
 * export, and throws NXException on a nonzero status. The two Get…Members methods return the names
 * the native side reports. The two AsString properties read and write the current choice as text.
 * SelectedExpression exchanges NXOpen.Tag values, maps them to objects through
 * Utilities.NXObjectManager, and is the only member here that also calls EndCall.
 */
namespace NXOpen {
namespace BlockStyler {

public class ChooseExpression : UIBlock {
    /// <summary>
    /// Fills a count and a pointer to that many strings; as with every import here, status zero
    /// means success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_sort_type_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_sort_type_members(System.IntPtr chooseExpression, out int numMembers, out System.IntPtr memberStrings);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_type_index_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_type_index_members(System.IntPtr chooseExpression, out int numMembers, out System.IntPtr memberStrings);

    /// <summary>
    /// Sort type travels as text through enumString in both directions, not as a numeric value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_sort_type_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_sort_type_as_string(System.IntPtr chooseExpression, out System.IntPtr enumString);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CHOOSE_EXPRESSION_set_expression_sort_type_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_CHOOSE_EXPRESSION_set_expression_sort_type_as_string(System.IntPtr chooseExpression, System.IntPtr enumString);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_type_index_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_type_index_as_string(System.IntPtr chooseExpression, out System.IntPtr enumString);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CHOOSE_EXPRESSION_set_expression_type_index_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_CHOOSE_EXPRESSION_set_expression_type_index_as_string(System.IntPtr chooseExpression, System.IntPtr enumString);

    /// <summary>
    /// The expression is passed as an NXOpen.Tag value rather than a pointer; the getter receives
    /// it through out.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_selected_expression", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_selected_expression(System.IntPtr chooseExpression, out NXOpen.Tag selectedExpression);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CHOOSE_EXPRESSION_set_selected_expression", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_CHOOSE_EXPRESSION_set_selected_expression(System.IntPtr chooseExpression, NXOpen.Tag selectedExpression);

    /// <summary>
    /// Only this assembly or derived classes can construct a ChooseExpression.
    /// </summary>
    protected internal ChooseExpression() {
    }

    /// <summary>
    /// Hides the base initialize with new and only forwards to it, adding no setup of its own.
    /// </summary>
    internal new void initialize() {
        base.initialize();
    }

    /// <summary>
    /// Builds the array from the native count and string pointer with ToStringArrayFromText. The
    /// throw comes first, so the count is only read after a zero status; a count of 2 yields a
    /// two-entry array.
    /// </summary>
    public string[] GetExpressionSortTypeMembers() {
        Utilities.JAM.StartCall();
        Utilities.JAM.SetLicenseContext();
        int _numMembers;
        System.IntPtr _memberStrings = System.IntPtr.Zero;
        int _funcRetValNXToken = JA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_sort_type_members(Utilities.JAM.Lookup(Tag), out _numMembers, out _memberStrings);
        if (_funcRetValNXToken != 0) {
            throw NXException.Create(_funcRetValNXToken);
        }
        return Utilities.JAM.ToStringArrayFromText(_numMembers, _memberStrings);
    }

    /// <summary>
    /// Same flow as GetExpressionSortTypeMembers, but for the expression type index names.
    /// </summary>
    public string[] GetExpressionTypeIndexMembers() {
        Utilities.JAM.StartCall();
        Utilities.JAM.SetLicenseContext();
        int _numMembers;
        System.IntPtr _memberStrings = System.IntPtr.Zero;
        int _funcRetValNXToken = JA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_type_index_members(Utilities.JAM.Lookup(Tag), out _numMembers, out _memberStrings);
        if (_funcRetValNXToken != 0) {
            throw NXException.Create(_funcRetValNXToken);
        }
        return Utilities.JAM.ToStringArrayFromText(_numMembers, _memberStrings);
    }

    /// <summary>
    /// Current sort order as a name. The getter converts the returned pointer with
    /// ToStringFromText, and the setter sends the ToText pointer.
    /// </summary>
    public string ExpressionSortTypeAsString {
        get {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _enumString;
            int _funcRetValNXToken = JA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_sort_type_as_string(Utilities.JAM.Lookup(Tag), out _enumString);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
            return Utilities.JAM.ToStringFromText(_enumString);
        }
        set {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _enumStringAsNXToken = Utilities.JAM.ToText(value);
            int _funcRetValNXToken = JA_BLOCK_STYLER_CHOOSE_EXPRESSION_set_expression_sort_type_as_string(Utilities.JAM.Lookup(Tag), _enumStringAsNXToken);
            // Freed before the status check, so a sort name the native side refuses does not keep
            // its buffer.
            Utilities.JAM.TextFree(_enumStringAsNXToken);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
        }
    }

    /// <summary>
    /// Current expression type as a name, with the same text round trip and free-before-throw order
    /// as ExpressionSortTypeAsString.
    /// </summary>
    public string ExpressionTypeIndexAsString {
        get {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _enumString;
            int _funcRetValNXToken = JA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_expression_type_index_as_string(Utilities.JAM.Lookup(Tag), out _enumString);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
            return Utilities.JAM.ToStringFromText(_enumString);
        }
        set {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _enumStringAsNXToken = Utilities.JAM.ToText(value);
            int _funcRetValNXToken = JA_BLOCK_STYLER_CHOOSE_EXPRESSION_set_expression_type_index_as_string(Utilities.JAM.Lookup(Tag), _enumStringAsNXToken);
            Utilities.JAM.TextFree(_enumStringAsNXToken);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
        }
    }

    /// <summary>
    /// Exchanges the chosen expression as a tag. Both accessors wrap their work in try/finally, so
    /// EndCall follows StartCall whether the call returns, throws NXException, or fails in Lookup.
    /// </summary>
    public NXOpen.TaggedObject SelectedExpression {
        get {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            try {
                NXOpen.Tag _selectedExpression;
                int _funcRetValNXToken = JA_BLOCK_STYLER_CHOOSE_EXPRESSION_get_selected_expression(Utilities.JAM.Lookup(Tag), out _selectedExpression);
                if (_funcRetValNXToken != 0) {
                    throw NXException.Create(_funcRetValNXToken);
                }
                // Turns the returned tag into a managed object through
                // Utilities.NXObjectManager.Get; only the object is returned, never the raw tag.
                return Utilities.NXObjectManager.Get(_selectedExpression);
            }
            finally {
                Utilities.JAM.EndCall();
            }
        }
        set {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            try {
                // Null becomes tag 0; otherwise the object's own Tag is sent. The cast to object
                // makes the null test a plain reference comparison, so no == overload on the type
                // is involved.
                NXOpen.Tag _selectedExpressionAsNXToken = (object)value == null ? NXOpen.Tag.Null : value.Tag;
                int _funcRetValNXToken = JA_BLOCK_STYLER_CHOOSE_EXPRESSION_set_selected_expression(Utilities.JAM.Lookup(Tag), _selectedExpressionAsNXToken);
                if (_funcRetValNXToken != 0) {
                    throw NXException.Create(_funcRetValNXToken);
                }
            }
            finally {
                // Runs even when the status check throws, closing the StartCall made at the top of
                // the setter.
                Utilities.JAM.EndCall();
            }
        }
    }
}
}
}
