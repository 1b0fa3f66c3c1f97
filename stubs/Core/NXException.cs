/*
 * Stand-in for the host application's core assemblies, which can't be had here: the exception that
 * every wrapper throws on a nonzero native status.
 */
using System;

namespace NXOpen
{
    public class NXException : Exception
    {
        private NXException(int errorCode) : base("The host application reported error " + errorCode + ".")
        {
        }

        public static NXException Create(int errorCode)
        {
            return new NXException(errorCode);
        }
    }
}
