/*
 * Uses reflection to check that the COM bindings agree with one another. It covers the coclass
 * attribute, the GUID shared by AmPrivateLibrary and _DAmPrivateLibrary, and the DispIds of the
 * nine methods AmPrivateLibraryClass maps to _DAmPrivateLibrary. It also checks the source
 * interface, GUID and provider that the event attribute names.
 */
namespace AMPRIVATELIBRARYLib.Tests
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class BindingTests
    {
        [Fact]
        public void ClassInterfacesAndEventsBindToTheComponentsIds()
        {
            Assert.Equal(typeof(AmPrivateLibraryClass), typeof(AmPrivateLibrary).GetCustomAttribute<CoClassAttribute>().CoClass);
            Assert.Equal(typeof(_DAmPrivateLibrary).GUID, typeof(AmPrivateLibrary).GUID);

            InterfaceMapping map = typeof(AmPrivateLibraryClass).GetInterfaceMap(typeof(_DAmPrivateLibrary));
            Assert.Equal(9, map.TargetMethods.Length);
            for (int i = 0; i < map.TargetMethods.Length; i++)
            {
                // InterfaceMethods and TargetMethods are parallel arrays, so index i pairs an
                // interface method with its implementing class method, and their DispIds must
                // match.
                Assert.Equal(map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>().Value, map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>().Value);
            }

            ComEventInterfaceAttribute events = typeof(_DAmPrivateLibraryEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            Assert.Equal(typeof(_DAmPrivateLibraryEvents), events.SourceInterface);
            Assert.Equal(new Guid("D0F4C5A0-BCEE-41BA-A9E0-5E6A51D490FA"), events.SourceInterface.GUID);
            // The provider type is checked by name only.
            Assert.Equal("_DAmPrivateLibraryEvents_EventProvider", events.EventProvider.Name);
        }
    }
}
