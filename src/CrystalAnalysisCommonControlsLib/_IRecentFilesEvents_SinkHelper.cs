/*
 * Sink whose OnListChanged, called through the connection point, runs the stored handler if one is
 * set and otherwise does nothing. The provider sets the handler and the Advise cookie.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IRecentFilesEvents_SinkHelper : _IRecentFilesEvents
    {
        // Fields
        public _IRecentFilesEvents_OnListChangedEventHandler m_OnListChangedDelegate;
        public int m_dwCookie;

        // Methods
        public void OnListChanged()
        {
            if (m_OnListChangedDelegate != null)
            {
                m_OnListChangedDelegate();
            }
        }

        internal _IRecentFilesEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnListChangedDelegate = null;
        }
    }
}
