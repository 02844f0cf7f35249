using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        #region Local Constants
        /// <summary>
        /// Upper bound of the per-row loops, so it must not exceed the number of rows of the list
        /// outputs and their feedback.
        /// </summary>
        const ushort MAX_MUSE_ITEMS = 10;
        const ushort MUSE_PORT = 32000;
        const ushort TYBA_STAND_BY = 1;
        const ushort TYBA_SEARCH_PLAYLIST = 59;
        const ushort TYBA_PLAYLIST = 60;
        const ushort DEEZER_LOGIN = 1;
        const ushort STREAMING_TIDAL = 2;
        const ushort TYBA_TIDAL_ALBUMS_TRACKS = 1;
        const ushort TYBA_TIDAL_WHATS_NEW = 2;
        const ushort TYBA_TIDAL_TIDAL_RISING = 3;
        const ushort TYBA_TIDAL_LIBRARY = 4;
        const ushort TYBA_TIDAL_CONFIGURE = 5;
        #endregion
    }
}
