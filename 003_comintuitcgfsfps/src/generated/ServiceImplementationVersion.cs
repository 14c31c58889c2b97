/*
 * Exposes a fixed build identifier string through one static accessor that computes nothing at
 * runtime.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.intuit.cg.fs.fps.generated
{
    public class ServiceImplementationVersion : java.lang.Object
    {
        public static string getVersion() 
        {
            return "2.4.75 11/07/2012 11:16 AM PST";
        }
    }
}
