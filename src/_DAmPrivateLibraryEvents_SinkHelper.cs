/*
 * Event sink whose m_dwCookie, zero at construction, holds the cookie the event provider passes to
 * Unadvise.
 */
namespace AMPRIVATELIBRARYLib
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DAmPrivateLibraryEvents_SinkHelper : _DAmPrivateLibraryEvents
    {
        public int m_dwCookie;

        internal _DAmPrivateLibraryEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
