/*
 * Declares a COM interface whose only member is a read-only toolName BSTR at DispId 0, which
 * DefaultMember makes the default property for late-bound callers.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VCProjectEngine
{
    [ComImport(), DefaultMember("toolName"), Guid("A06CDE29-458D-4C82-9B82-163BC2B928F3"), TypeIdentifier]
    public interface VCLinkerTool
    {
        [DispId(0)]
        string toolName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
