/*
 * Empty dispatch-only source interface whose GUID names the component's events.
 */
namespace AMPRIVATELIBRARYLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("D0F4C5A0-BCEE-41BA-A9E0-5E6A51D490FA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAmPrivateLibraryEvents
    {
    }
}
