/*
 * Declares a COM interface with one call that takes a property name as a BSTR and returns, as a
 * BSTR, the value the COM object reports for it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VCProjectEngine
{
    [ComImport(), Guid("100D9B34-3E3C-415F-922F-7DDC498768FF"), TypeIdentifier]
    public interface IVCRulePropertyStorage
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEvaluatedPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string bstrPropertyName);
    }
}
