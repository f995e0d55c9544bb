/*
 * Declares an enumerable COM collection of SolutionContext objects, where Item at DispId 0 is the
 * default member and takes its index as a VARIANT.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EnvDTE
{
    [ComImport(), Guid("0685B546-FB84-4917-AB98-98D40F892D61"), DefaultMember("Item"), TypeIdentifier]
    public interface SolutionContexts : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SolutionContext Item([In, MarshalAs(UnmanagedType.Struct)] object index);
    }
}
