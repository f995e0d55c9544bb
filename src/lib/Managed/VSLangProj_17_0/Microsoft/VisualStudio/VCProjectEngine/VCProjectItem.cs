/*
 * Declares an empty COM interface; with ComImport, Guid and TypeIdentifier, the runtime treats it
 * as equivalent to any type with the same identity.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VCProjectEngine
{
    [ComImport(), Guid("60DDDAB8-1862-477F-8995-BB83FB33FCDA"), TypeIdentifier]
    public interface VCProjectItem
    {
    }
}
