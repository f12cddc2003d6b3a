/*
 * Empty event interface, tied by ComEventInterface to its source interface and provider.
 */
namespace AMPRIVATELIBRARYLib
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(_DAmPrivateLibraryEvents), typeof(_DAmPrivateLibraryEvents_EventProvider))]
    public interface _DAmPrivateLibraryEvents_Event
    {
    }
}
