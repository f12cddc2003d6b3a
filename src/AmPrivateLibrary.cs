/*
 * COM interface whose methods come from _DAmPrivateLibrary and whose events come from
 * _DAmPrivateLibraryEvents_Event; new creates AmPrivateLibraryClass.
 */
namespace AMPRIVATELIBRARYLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("EF59A2D9-00BC-40F9-8FB3-00EDBC0002EB"), CoClass(typeof(AmPrivateLibraryClass))]
    public interface AmPrivateLibrary : _DAmPrivateLibrary, _DAmPrivateLibraryEvents_Event
    {
    }
}
