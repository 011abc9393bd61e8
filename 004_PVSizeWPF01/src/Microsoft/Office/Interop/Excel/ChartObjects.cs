/*
 * Declares an IDispatch COM interface, matched by its GUID, whose elements can be enumerated or
 * fetched through Item.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("000208D0-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("_Default")]
    public interface ChartObjects : IEnumerable
    {
        /// <summary>
        /// Index travels as a VARIANT, so a number or a name fits.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig), DispId(170)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
