using NXOpen;

namespace NXOpen.UIStyler
{
    /// <summary>
    /// Sub index of the dialog beign shown
    /// <br> This enum is a type-safe enum. Whenever you have the enum {NXOpen.UIStyler.DialogIndex} as return type or as parameter type of some method it will take or return a  element of this enumeration.</br>
    /// </summary>
    public enum DialogIndex
    {
        /// <summary>
        /// Dialog has no subIndex specified
        /// </summary>
        NoSubIndex = -1
    }
}
