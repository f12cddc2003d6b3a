/*
 * Declares the dispatch interface that the COM class implements, with nine methods and the DispId
 * each is invoked by. Under PreserveSig every method returns a bool and passes its results back
 * through ref parameters, with strings marshaled as BSTRs.
 */
namespace AMPRIVATELIBRARYLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A dispatch-only interface: calls go through IDispatch by DispId, and
    /// the declaration order does not set any vtable layout.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("EF59A2D9-00BC-40F9-8FB3-00EDBC0002EB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAmPrivateLibrary
    {
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetEntriesNumber(ref int plEntriesNumber);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetLastError(ref int pErrorNumber, [MarshalAs(UnmanagedType.BStr)] ref string pbstrErrorMessage);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetFormula(int lEntryIndex, [MarshalAs(UnmanagedType.BStr)] ref string pbstrFormula);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetName(int lEntryIndex, [MarshalAs(UnmanagedType.BStr)] ref string pbstrName);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetMolecularWeight(int lIndex, ref int plMolecularWeight);
        /// <summary>
        /// pvMassList is marshaled as a VARIANT, so whatever comes back arrives as a plain object
        /// the caller has to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        bool GetMassList(int lEntryIndex, [MarshalAs(UnmanagedType.Struct)] ref object pvMassList);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Close();
        /// <summary>
        /// The base name is passed by ref as a BSTR, so the COM side may also write a string back
        /// into the caller's variable.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Open([MarshalAs(UnmanagedType.BStr)] ref string pbstrLibraryBaseName);
        /// <summary>
        /// These DispIds must stay equal to those on AmPrivateLibraryClass, because dispatch calls
        /// are matched by DispId, not by name or position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        bool GetCASNumber(int lEntryIndex, ref int plCASNumber);
    }
}
