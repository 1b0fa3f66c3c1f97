/*
 * Lists the codes a styler dialog gives back for the user's action, numbered 1 to 9 with no zero
 * member, so default(DialogResponse), which is 0, matches none of the named responses.
 */
using System;
using NXOpen;

namespace NXOpen.UIStyler
{
    /// <summary>
    /// Specifies the possable dialog responses
    /// <br> This enum is a type-safe enum. Whenever you have the enum {NXOpen.UIStyler.DialogResponse} as return type or as parameter type of some method it will take or return a  element of this enumeration.</br>
    /// </summary>
    public enum DialogResponse
    {
        /// <summary>
        /// Block had a block type of Pick
        /// </summary>
        PickResponse = 1,

        Ok = 2,

        Cancel = 3,

        Back = 4,

        Apply = 5,

        Help = 6,

        /// <summary>
        /// Value 7, one below ObjectSelectedByName, so the two ways of selecting can be told apart
        /// by number.
        /// </summary>
        ObjectSelected = 7,

        /// <summary>
        /// Object is selected but specifed by name
        /// </summary>
        ObjectSelectedByName = 8,

        /// <summary>
        /// Highest response code, 9.
        /// </summary>
        CbTerminate = 9
    }
}
