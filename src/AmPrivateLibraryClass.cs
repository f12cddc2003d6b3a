/*
 * Declares the creatable COM class for the library. Each extern method is forwarded at run time to
 * the member with the same DispId on the underlying COM object. It returns a bool and hands data
 * back through its ref arguments.
 */
namespace AMPRIVATELIBRARYLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class identifier used to create the COM object. ClassInterfaceType.None
    /// means no class interface is generated, so callers reach it through the implemented
    /// interfaces. The double-null-terminated ComSourceInterfaces string names the outgoing event
    /// interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("AMPRIVATELIBRARYLib._DAmPrivateLibraryEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("8B4AF71B-65D2-47DC-98AD-59C37F5712D5")]
    public class AmPrivateLibraryClass : _DAmPrivateLibrary, AmPrivateLibrary, _DAmPrivateLibraryEvents_Event
    {
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetEntriesNumber(ref int plEntriesNumber);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetLastError(ref int pErrorNumber, [MarshalAs(UnmanagedType.BStr)] ref string pbstrErrorMessage);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetFormula(int lEntryIndex, [MarshalAs(UnmanagedType.BStr)] ref string pbstrFormula);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetName(int lEntryIndex, [MarshalAs(UnmanagedType.BStr)] ref string pbstrName);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetMolecularWeight(int lIndex, ref int plMolecularWeight);
        /// <summary>
        /// UnmanagedType.Struct on an object marshals pvMassList as a VARIANT, so the caller
        /// receives whatever value the COM side places in it.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetMassList(int lEntryIndex, [MarshalAs(UnmanagedType.Struct)] ref object pvMassList);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Close();
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Open([MarshalAs(UnmanagedType.BStr)] ref string pbstrLibraryBaseName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern bool GetCASNumber(int lEntryIndex, ref int plCASNumber);
    }
}
