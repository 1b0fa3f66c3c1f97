/*
 * Gives the two codes that decide whether a dialog stays open: ContinueDialog is 0, and so is
 * default(DialogState).
 */
using NXOpen;

namespace NXOpen.UIStyler
{
    /// <summary>
    /// <br> This enum is a type-safe enum. Whenever you have the enum {NXOpen.UIStyler.DialogState} as return type or as parameter type of some method it will take or return a  element of this enumeration.</br>
    /// </summary>
    public enum DialogState
    {
        ContinueDialog = 0,

        ExitDialog = 1
    }
}
