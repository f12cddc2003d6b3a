/*
 * Connects managed code to the COM object's outgoing event interface. The constructor keeps the
 * object's connection point container. Init looks up the connection point for the event interface
 * GUID and starts an empty list of sink helpers. Finalize, which Dispose also calls, unadvises
 * every listed helper by its cookie and then releases the connection point.
 */
namespace AMPRIVATELIBRARYLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _DAmPrivateLibraryEvents_EventProvider : _DAmPrivateLibraryEvents_Event, IDisposable
    {
        private IConnectionPoint m_ConnectionPoint;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;

        public _DAmPrivateLibraryEvents_EventProvider(object RCWObj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObj;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void Finalize()
        {
            lock (this)
            {
                try
                {
                    // Init assigns the connection point and the helper list together, so this null
                    // check also keeps the loop away from a null list.
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (_DAmPrivateLibraryEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid iID = typeof(_DAmPrivateLibraryEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iID, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }
}
