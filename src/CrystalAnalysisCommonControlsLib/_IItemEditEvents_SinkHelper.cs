/*
 * Sink for the item-edit event interface; its only state is the Advise cookie, which stays 0 until
 * one is stored.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IItemEditEvents_SinkHelper : _IItemEditEvents
    {
        // Fields
        public int m_dwCookie;

        // Methods
        internal _IItemEditEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
