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
    [ComImport(), DefaultMember("toolName"), Guid("246D2668-F7E7-4A74-8CD2-1EC6791E54E4"), TypeIdentifier]
    public interface VCWebDeploymentTool
    {
        [DispId(0)]
        string toolName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
