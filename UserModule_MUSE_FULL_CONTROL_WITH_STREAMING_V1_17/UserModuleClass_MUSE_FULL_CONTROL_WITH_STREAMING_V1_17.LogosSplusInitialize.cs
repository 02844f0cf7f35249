using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Builds every signal, buffer and structure the module uses, then attaches the event
        /// handlers. Signals and their list entries are created before any handler is attached, and
        /// NVRAM is populated last.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The socket info object exists only to hand its host-name resolver to the shared
            // initial parameters.
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            _SplusNVRAM = new SplusNVRAM( this );
            // Receive buffer holding up to 64000 ASCII characters. Incoming data beyond this
            // capacity cannot be held in one piece.
            GBUFFER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64000, this );
            // Capacity is 16 characters, so longer values stored here are cut to fit.
            GPID__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
            // Holds up to 4000 characters of event text.
            GLASTEVENT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 4000, this );
            // Eleven entries, one more than the ten rows of every panel list array below.
            GLIST__DOLLAR__ = new CrestronString[ 11 ];
            // Each entry gets its own 1024-character buffer. Sharing one instance would make every
            // entry show the same text.
            for( uint i = 0; i < 11; i++ )
                GLIST__DOLLAR__ [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            // The structures are built before the signals, so no input can reach a handler while
            // they are still unset.
            DATA = new _DATA( this, true );
            DATA.PopulateCustomAttributeList( false );
            NOWPLAYING = new _NOWPLAYING( this, true );
            NOWPLAYING.PopulateCustomAttributeList( false );
            LISTSTORE = new _LIST_STORE( this, true );
            LISTSTORE.PopulateCustomAttributeList( false );
            // Like the list buffers above, this holds eleven items against ten panel rows.
            ITEMS = new _ITEM[ 11 ];
            for( uint i = 0; i < 11; i++ )
            {
                ITEMS [i] = new _ITEM( this, true );
                ITEMS [i].PopulateCustomAttributeList( false );
            }
            
            // Digital input joins run from 0 upward, and each one is added to the input list under
            // the same number it was constructed with. The two numbers must stay equal, or the
            // lookup by join returns the wrong signal.
            INIT = new DigitalInput( 0, this );
            m_DigitalInputList.Add( 0, INIT );
            
            DE_INIT = new DigitalInput( 1, this );
            m_DigitalInputList.Add( 1, DE_INIT );
            
            REFRESH = new DigitalInput( 2, this );
            m_DigitalInputList.Add( 2, REFRESH );
            
            SELECT_ARTISTS = new DigitalInput( 3, this );
            m_DigitalInputList.Add( 3, SELECT_ARTISTS );
            
            SELECT_ALBUMS = new DigitalInput( 4, this );
            m_DigitalInputList.Add( 4, SELECT_ALBUMS );
            
            SELECT_TRACKS = new DigitalInput( 5, this );
            m_DigitalInputList.Add( 5, SELECT_TRACKS );
            
            SELECT_PLAYLISTS = new DigitalInput( 6, this );
            m_DigitalInputList.Add( 6, SELECT_PLAYLISTS );
            
            SELECT_GENRES = new DigitalInput( 7, this );
            m_DigitalInputList.Add( 7, SELECT_GENRES );
            
            SELECT_RADIO = new DigitalInput( 8, this );
            m_DigitalInputList.Add( 8, SELECT_RADIO );
            
            SELECT_COMPOSERS = new DigitalInput( 9, this );
            m_DigitalInputList.Add( 9, SELECT_COMPOSERS );
            
            SELECT_PLAYER_QUEUE = new DigitalInput( 10, this );
            m_DigitalInputList.Add( 10, SELECT_PLAYER_QUEUE );
            
            PAGE_UP = new DigitalInput( 11, this );
            m_DigitalInputList.Add( 11, PAGE_UP );
            
            PAGE_DOWN = new DigitalInput( 12, this );
            m_DigitalInputList.Add( 12, PAGE_DOWN );
            
            SECOND_PAGE_UP = new DigitalInput( 13, this );
            m_DigitalInputList.Add( 13, SECOND_PAGE_UP );
            
            SECOND_PAGE_DOWN = new DigitalInput( 14, this );
            m_DigitalInputList.Add( 14, SECOND_PAGE_DOWN );
            
            SINGLE_UP = new DigitalInput( 15, this );
            m_DigitalInputList.Add( 15, SINGLE_UP );
            
            SINGLE_DOWN = new DigitalInput( 16, this );
            m_DigitalInputList.Add( 16, SINGLE_DOWN );
            
            PLAY = new DigitalInput( 17, this );
            m_DigitalInputList.Add( 17, PLAY );
            
            STOP = new DigitalInput( 18, this );
            m_DigitalInputList.Add( 18, STOP );
            
            PAUSE = new DigitalInput( 19, this );
            m_DigitalInputList.Add( 19, PAUSE );
            
            PREV = new DigitalInput( 20, this );
            m_DigitalInputList.Add( 20, PREV );
            
            NEXT = new DigitalInput( 21, this );
            m_DigitalInputList.Add( 21, NEXT );
            
            SHUFFLE_ON = new DigitalInput( 22, this );
            m_DigitalInputList.Add( 22, SHUFFLE_ON );
            
            SHUFFLE_OFF = new DigitalInput( 23, this );
            m_DigitalInputList.Add( 23, SHUFFLE_OFF );
            
            REPEAT_OFF = new DigitalInput( 24, this );
            m_DigitalInputList.Add( 24, REPEAT_OFF );
            
            REPEAT_ITEM = new DigitalInput( 25, this );
            m_DigitalInputList.Add( 25, REPEAT_ITEM );
            
            REPEAT_ALL = new DigitalInput( 26, this );
            m_DigitalInputList.Add( 26, REPEAT_ALL );
            
            PREV_LIST = new DigitalInput( 27, this );
            m_DigitalInputList.Add( 27, PREV_LIST );
            
            NOW_PLAYING = new DigitalInput( 28, this );
            m_DigitalInputList.Add( 28, NOW_PLAYING );
            
            CLOSE_NOW_PLAYING = new DigitalInput( 29, this );
            m_DigitalInputList.Add( 29, CLOSE_NOW_PLAYING );
            
            SEARCH = new DigitalInput( 30, this );
            m_DigitalInputList.Add( 30, SEARCH );
            
            LIVE_SEARCH = new DigitalInput( 31, this );
            m_DigitalInputList.Add( 31, LIVE_SEARCH );
            
            ALPHA_SLIDER_PRESS = new DigitalInput( 32, this );
            m_DigitalInputList.Add( 32, ALPHA_SLIDER_PRESS );
            
            CLOSE_LIST_ITEM_SUBPAGES = new DigitalInput( 33, this );
            m_DigitalInputList.Add( 33, CLOSE_LIST_ITEM_SUBPAGES );
            
            SAVE_COPY = new DigitalInput( 34, this );
            m_DigitalInputList.Add( 34, SAVE_COPY );
            
            NEW_PLAYLIST = new DigitalInput( 35, this );
            m_DigitalInputList.Add( 35, NEW_PLAYLIST );
            
            CLEAR_PLAYLIST = new DigitalInput( 36, this );
            m_DigitalInputList.Add( 36, CLEAR_PLAYLIST );
            
            DELETE_PLAYLIST = new DigitalInput( 37, this );
            m_DigitalInputList.Add( 37, DELETE_PLAYLIST );
            
            RENAME_PLAYLIST = new DigitalInput( 38, this );
            m_DigitalInputList.Add( 38, RENAME_PLAYLIST );
            
            CONFIRM = new DigitalInput( 39, this );
            m_DigitalInputList.Add( 39, CONFIRM );
            
            CANCEL = new DigitalInput( 40, this );
            m_DigitalInputList.Add( 40, CANCEL );
            
            SHOW_PLAYING_PROGRESS = new DigitalInput( 41, this );
            m_DigitalInputList.Add( 41, SHOW_PLAYING_PROGRESS );
            
            CANCEL_KEYBOARD_ENTRY = new DigitalInput( 42, this );
            m_DigitalInputList.Add( 42, CANCEL_KEYBOARD_ENTRY );
            
            REQUEST_TIME = new DigitalInput( 43, this );
            m_DigitalInputList.Add( 43, REQUEST_TIME );
            
            STREAMING_LOGIN_DEEZER = new DigitalInput( 44, this );
            m_DigitalInputList.Add( 44, STREAMING_LOGIN_DEEZER );
            
            STREAMING_LOGIN_TIDAL = new DigitalInput( 45, this );
            m_DigitalInputList.Add( 45, STREAMING_LOGIN_TIDAL );
            
            SELECT_STREAMING = new DigitalInput( 46, this );
            m_DigitalInputList.Add( 46, SELECT_STREAMING );
            
            STREAMING_DEEZER_SEARCH_ARTISTS = new DigitalInput( 47, this );
            m_DigitalInputList.Add( 47, STREAMING_DEEZER_SEARCH_ARTISTS );
            
            STREAMING_DEEZER_SEARCH_ALBUMS = new DigitalInput( 48, this );
            m_DigitalInputList.Add( 48, STREAMING_DEEZER_SEARCH_ALBUMS );
            
            STREAMING_DEEZER_SEARCH_TRACKS = new DigitalInput( 49, this );
            m_DigitalInputList.Add( 49, STREAMING_DEEZER_SEARCH_TRACKS );
            
            // From here some joins come from named constants rather than literals. They must not
            // collide with the literal joins on either side, 49 and 53.
            STREAMING_DEEZER_SEARCH_CANCEL = new DigitalInput( STREAMING_DEEZER_SEARCH_CANCEL__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_DEEZER_SEARCH_CANCEL__DigitalInput__, STREAMING_DEEZER_SEARCH_CANCEL );
            
            STREAMING_TIDAL_SEARCH_PLAYLISTS = new DigitalInput( STREAMING_TIDAL_SEARCH_PLAYLISTS__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_TIDAL_SEARCH_PLAYLISTS__DigitalInput__, STREAMING_TIDAL_SEARCH_PLAYLISTS );
            
            STREAMING_TIDAL_SEARCH_ARTISTS = new DigitalInput( STREAMING_TIDAL_SEARCH_ARTISTS__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_TIDAL_SEARCH_ARTISTS__DigitalInput__, STREAMING_TIDAL_SEARCH_ARTISTS );
            
            // This join is a literal 53, in between joins given by constants.
            STREAMING_TIDAL_SEARCH_ALBUMS = new DigitalInput( 53, this );
            m_DigitalInputList.Add( 53, STREAMING_TIDAL_SEARCH_ALBUMS );
            
            STREAMING_TIDAL_SEARCH_TRACKS = new DigitalInput( STREAMING_TIDAL_SEARCH_TRACKS__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_TIDAL_SEARCH_TRACKS__DigitalInput__, STREAMING_TIDAL_SEARCH_TRACKS );
            
            STREAMING_TIDAL_SEARCH_CANCEL = new DigitalInput( STREAMING_TIDAL_SEARCH_CANCEL__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_TIDAL_SEARCH_CANCEL__DigitalInput__, STREAMING_TIDAL_SEARCH_CANCEL );
            
            STREAMING_CANCEL_LOGIN = new DigitalInput( STREAMING_CANCEL_LOGIN__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_CANCEL_LOGIN__DigitalInput__, STREAMING_CANCEL_LOGIN );
            
            STREAMING_SETTINGS_QUALITY_NORMAL = new DigitalInput( STREAMING_SETTINGS_QUALITY_NORMAL__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_SETTINGS_QUALITY_NORMAL__DigitalInput__, STREAMING_SETTINGS_QUALITY_NORMAL );
            
            STREAMING_SETTINGS_QUALITY_HIGH = new DigitalInput( STREAMING_SETTINGS_QUALITY_HIGH__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_SETTINGS_QUALITY_HIGH__DigitalInput__, STREAMING_SETTINGS_QUALITY_HIGH );
            
            // A literal 59 sits among joins set by constants. Keep it unique if those constants
            // change.
            STREAMING_SETTINGS_LOGOUT = new DigitalInput( 59, this );
            m_DigitalInputList.Add( 59, STREAMING_SETTINGS_LOGOUT );
            
            STREAMING_SETTINGS_CANCEL = new DigitalInput( STREAMING_SETTINGS_CANCEL__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_SETTINGS_CANCEL__DigitalInput__, STREAMING_SETTINGS_CANCEL );
            
            STREAMING_DEEZER_START_FLOW = new DigitalInput( STREAMING_DEEZER_START_FLOW__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_DEEZER_START_FLOW__DigitalInput__, STREAMING_DEEZER_START_FLOW );
            
            NOW_PLAYING_ARTWORK_HOLD = new DigitalInput( NOW_PLAYING_ARTWORK_HOLD__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING_ARTWORK_HOLD__DigitalInput__, NOW_PLAYING_ARTWORK_HOLD );
            
            NOW_PLAYING_ARTWORK_CANCEL = new DigitalInput( NOW_PLAYING_ARTWORK_CANCEL__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING_ARTWORK_CANCEL__DigitalInput__, NOW_PLAYING_ARTWORK_CANCEL );
            
            NOW_PLAYING_OPTIONS_START_MIX = new DigitalInput( NOW_PLAYING_OPTIONS_START_MIX__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING_OPTIONS_START_MIX__DigitalInput__, NOW_PLAYING_OPTIONS_START_MIX );
            
            NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST = new DigitalInput( NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST__DigitalInput__, NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST );
            
            NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY = new DigitalInput( NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY__DigitalInput__, NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY );
            
            // Forty-one keyboard keys on consecutive joins from KEY__DigitalInput__. Each key also
            // gets that base as a second argument, so a handler can work out the key's offset. For
            // example, KEY[5] sits at base + 4.
            KEY = new InOutArray<DigitalInput>( 41, this );
            // InOutArray is indexed from 1, so the loop counter runs 0..40 and the element index
            // is i+1.
            for( uint i = 0; i < 41; i++ )
            {
                KEY[i+1] = new DigitalInput( KEY__DigitalInput__ + i, KEY__DigitalInput__, this );
                m_DigitalInputList.Add( KEY__DigitalInput__ + i, KEY[i+1] );
            }
            
            // Each per-row array below has ten inputs, one for each panel list row. Row n sits at
            // its constant's base + (n-1).
            SELECT_LIST = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                SELECT_LIST[i+1] = new DigitalInput( SELECT_LIST__DigitalInput__ + i, SELECT_LIST__DigitalInput__, this );
                m_DigitalInputList.Add( SELECT_LIST__DigitalInput__ + i, SELECT_LIST[i+1] );
            }
            
            ADD_DELETE_LIST = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                ADD_DELETE_LIST[i+1] = new DigitalInput( ADD_DELETE_LIST__DigitalInput__ + i, ADD_DELETE_LIST__DigitalInput__, this );
                m_DigitalInputList.Add( ADD_DELETE_LIST__DigitalInput__ + i, ADD_DELETE_LIST[i+1] );
            }
            
            MOVE_ITEM_UP = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                MOVE_ITEM_UP[i+1] = new DigitalInput( MOVE_ITEM_UP__DigitalInput__ + i, MOVE_ITEM_UP__DigitalInput__, this );
                m_DigitalInputList.Add( MOVE_ITEM_UP__DigitalInput__ + i, MOVE_ITEM_UP[i+1] );
            }
            
            MOVE_ITEM_DOWN = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                MOVE_ITEM_DOWN[i+1] = new DigitalInput( MOVE_ITEM_DOWN__DigitalInput__ + i, MOVE_ITEM_DOWN__DigitalInput__, this );
                m_DigitalInputList.Add( MOVE_ITEM_DOWN__DigitalInput__ + i, MOVE_ITEM_DOWN[i+1] );
            }
            
            LIST_ITEM_ADD_TO_PLAYLIST = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LIST_ITEM_ADD_TO_PLAYLIST[i+1] = new DigitalInput( LIST_ITEM_ADD_TO_PLAYLIST__DigitalInput__ + i, LIST_ITEM_ADD_TO_PLAYLIST__DigitalInput__, this );
                m_DigitalInputList.Add( LIST_ITEM_ADD_TO_PLAYLIST__DigitalInput__ + i, LIST_ITEM_ADD_TO_PLAYLIST[i+1] );
            }
            
            LIST_ITEM_ADD_TO_QUEUE = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LIST_ITEM_ADD_TO_QUEUE[i+1] = new DigitalInput( LIST_ITEM_ADD_TO_QUEUE__DigitalInput__ + i, LIST_ITEM_ADD_TO_QUEUE__DigitalInput__, this );
                m_DigitalInputList.Add( LIST_ITEM_ADD_TO_QUEUE__DigitalInput__ + i, LIST_ITEM_ADD_TO_QUEUE[i+1] );
            }
            
            LIST_ITEM_PLAY_NOW = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LIST_ITEM_PLAY_NOW[i+1] = new DigitalInput( LIST_ITEM_PLAY_NOW__DigitalInput__ + i, LIST_ITEM_PLAY_NOW__DigitalInput__, this );
                m_DigitalInputList.Add( LIST_ITEM_PLAY_NOW__DigitalInput__ + i, LIST_ITEM_PLAY_NOW[i+1] );
            }
            
            // Digital output joins 0–48 are single signals. Per-row arrays follow from 49, so a
            // new single output must not take 49 or higher without moving the arrays.
            CONNECTED_FB = new DigitalOutput( 0, this );
            m_DigitalOutputList.Add( 0, CONNECTED_FB );
            
            PLAY_FB = new DigitalOutput( 1, this );
            m_DigitalOutputList.Add( 1, PLAY_FB );
            
            PAUSE_FB = new DigitalOutput( 2, this );
            m_DigitalOutputList.Add( 2, PAUSE_FB );
            
            SHUFFLE_ON_FB = new DigitalOutput( 3, this );
            m_DigitalOutputList.Add( 3, SHUFFLE_ON_FB );
            
            SHUFFLE_OFF_FB = new DigitalOutput( 4, this );
            m_DigitalOutputList.Add( 4, SHUFFLE_OFF_FB );
            
            REPEAT_OFF_FB = new DigitalOutput( 5, this );
            m_DigitalOutputList.Add( 5, REPEAT_OFF_FB );
            
            REPEAT_ITEM_FB = new DigitalOutput( 6, this );
            m_DigitalOutputList.Add( 6, REPEAT_ITEM_FB );
            
            REPEAT_ALL_FB = new DigitalOutput( 7, this );
            m_DigitalOutputList.Add( 7, REPEAT_ALL_FB );
            
            NOW_PLAYING_PAGE_FB = new DigitalOutput( 8, this );
            m_DigitalOutputList.Add( 8, NOW_PLAYING_PAGE_FB );
            
            NOW_PLAYING_RADIO_PAGE_FB = new DigitalOutput( 9, this );
            m_DigitalOutputList.Add( 9, NOW_PLAYING_RADIO_PAGE_FB );
            
            LIST_PAGE_FB = new DigitalOutput( 10, this );
            m_DigitalOutputList.Add( 10, LIST_PAGE_FB );
            
            AIRPLAY_PAGE_FB = new DigitalOutput( 11, this );
            m_DigitalOutputList.Add( 11, AIRPLAY_PAGE_FB );
            
            SEARCH_PAGE_FB = new DigitalOutput( 12, this );
            m_DigitalOutputList.Add( 12, SEARCH_PAGE_FB );
            
            LIST_EDIT_PAGE_FB = new DigitalOutput( 13, this );
            m_DigitalOutputList.Add( 13, LIST_EDIT_PAGE_FB );
            
            DISPLAY_ALPHA_FB = new DigitalOutput( 14, this );
            m_DigitalOutputList.Add( 14, DISPLAY_ALPHA_FB );
            
            ARTISTS_FB = new DigitalOutput( 15, this );
            m_DigitalOutputList.Add( 15, ARTISTS_FB );
            
            ALBUMS_FB = new DigitalOutput( 16, this );
            m_DigitalOutputList.Add( 16, ALBUMS_FB );
            
            TRACKS_FB = new DigitalOutput( 17, this );
            m_DigitalOutputList.Add( 17, TRACKS_FB );
            
            PLAYLISTS_FB = new DigitalOutput( 18, this );
            m_DigitalOutputList.Add( 18, PLAYLISTS_FB );
            
            GENRES_FB = new DigitalOutput( 19, this );
            m_DigitalOutputList.Add( 19, GENRES_FB );
            
            RADIO_FB = new DigitalOutput( 20, this );
            m_DigitalOutputList.Add( 20, RADIO_FB );
            
            COMPOSERS_FB = new DigitalOutput( 21, this );
            m_DigitalOutputList.Add( 21, COMPOSERS_FB );
            
            PLAYER_QUEUE_FB = new DigitalOutput( 22, this );
            m_DigitalOutputList.Add( 22, PLAYER_QUEUE_FB );
            
            PLAYLIST_EMPTY_FB = new DigitalOutput( 23, this );
            m_DigitalOutputList.Add( 23, PLAYLIST_EMPTY_FB );
            
            PLAYQUEUE_EMPTY_FB = new DigitalOutput( 24, this );
            m_DigitalOutputList.Add( 24, PLAYQUEUE_EMPTY_FB );
            
            SAVE_COPY_BUTTON_AVAILABLE_FB = new DigitalOutput( 25, this );
            m_DigitalOutputList.Add( 25, SAVE_COPY_BUTTON_AVAILABLE_FB );
            
            NEW_PLAYLIST_BUTTON_AVAILABLE_FB = new DigitalOutput( 26, this );
            m_DigitalOutputList.Add( 26, NEW_PLAYLIST_BUTTON_AVAILABLE_FB );
            
            CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB = new DigitalOutput( 27, this );
            m_DigitalOutputList.Add( 27, CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB );
            
            DELETE_PLAYLIST_BUTTON_AVAILABLE_FB = new DigitalOutput( 28, this );
            m_DigitalOutputList.Add( 28, DELETE_PLAYLIST_BUTTON_AVAILABLE_FB );
            
            RENAME_PLAYLIST_BUTTON_AVAILABLE_FB = new DigitalOutput( 29, this );
            m_DigitalOutputList.Add( 29, RENAME_PLAYLIST_BUTTON_AVAILABLE_FB );
            
            CONFIRM_CANCEL_SUBPAGE_FB = new DigitalOutput( 30, this );
            m_DigitalOutputList.Add( 30, CONFIRM_CANCEL_SUBPAGE_FB );
            
            POPUP_MESSAGE_SUBPAGE_FB = new DigitalOutput( 31, this );
            m_DigitalOutputList.Add( 31, POPUP_MESSAGE_SUBPAGE_FB );
            
            SEARCH_BUTTON_AVAILABLE_FB = new DigitalOutput( 32, this );
            m_DigitalOutputList.Add( 32, SEARCH_BUTTON_AVAILABLE_FB );
            
            NO_SEARCH_RESULTS_FB = new DigitalOutput( 33, this );
            m_DigitalOutputList.Add( 33, NO_SEARCH_RESULTS_FB );
            
            CANCEL_KEYBOARD_AVAILABLE_FB = new DigitalOutput( 34, this );
            m_DigitalOutputList.Add( 34, CANCEL_KEYBOARD_AVAILABLE_FB );
            
            STREAMING_FB = new DigitalOutput( 35, this );
            m_DigitalOutputList.Add( 35, STREAMING_FB );
            
            DEEZER_LOGIN_SUBPAGE_FB = new DigitalOutput( 36, this );
            m_DigitalOutputList.Add( 36, DEEZER_LOGIN_SUBPAGE_FB );
            
            TIDAL_LOGIN_SUBPAGE_FB = new DigitalOutput( 37, this );
            m_DigitalOutputList.Add( 37, TIDAL_LOGIN_SUBPAGE_FB );
            
            DEEZER_SEARCH_TYPE_SUBPAGE_FB = new DigitalOutput( 38, this );
            m_DigitalOutputList.Add( 38, DEEZER_SEARCH_TYPE_SUBPAGE_FB );
            
            TIDAL_SEARCH_TYPE_SUBPAGE_FB = new DigitalOutput( 39, this );
            m_DigitalOutputList.Add( 39, TIDAL_SEARCH_TYPE_SUBPAGE_FB );
            
            STREAMING_NOW_PLAYING_ICON_FB = new DigitalOutput( 40, this );
            m_DigitalOutputList.Add( 40, STREAMING_NOW_PLAYING_ICON_FB );
            
            STREAMING_SETTINGS_SUBPAGE_FB = new DigitalOutput( 41, this );
            m_DigitalOutputList.Add( 41, STREAMING_SETTINGS_SUBPAGE_FB );
            
            STREAMING_SETTINGS_QUALITY_NORMAL_FB = new DigitalOutput( 42, this );
            m_DigitalOutputList.Add( 42, STREAMING_SETTINGS_QUALITY_NORMAL_FB );
            
            STREAMING_SETTINGS_QUALITY_HIGH_FB = new DigitalOutput( 43, this );
            m_DigitalOutputList.Add( 43, STREAMING_SETTINGS_QUALITY_HIGH_FB );
            
            NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB = new DigitalOutput( 44, this );
            m_DigitalOutputList.Add( 44, NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB );
            
            NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB = new DigitalOutput( 45, this );
            m_DigitalOutputList.Add( 45, NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB );
            
            NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB = new DigitalOutput( 46, this );
            m_DigitalOutputList.Add( 46, NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB );
            
            DISPLAY_AZ_SLIDER_FB = new DigitalOutput( 47, this );
            m_DigitalOutputList.Add( 47, DISPLAY_AZ_SLIDER_FB );
            
            STREAMING_SHOW_FLOW_FB = new DigitalOutput( 48, this );
            m_DigitalOutputList.Add( 48, STREAMING_SHOW_FLOW_FB );
            
            // LIST_FB[1..10] take joins 49–58.
            LIST_FB = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LIST_FB[i+1] = new DigitalOutput( 49 + i, this );
                m_DigitalOutputList.Add( 49 + i, LIST_FB[i+1] );
            }
            
            // READ_ONLY_FB[1..10] take joins 59–68, starting right after LIST_FB. Changing either
            // count means moving the other range.
            READ_ONLY_FB = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                READ_ONLY_FB[i+1] = new DigitalOutput( 59 + i, this );
                m_DigitalOutputList.Add( 59 + i, READ_ONLY_FB[i+1] );
            }
            
            // The remaining per-row outputs use named base constants. Their ranges must stay clear
            // of 0–68.
            DELETE_AVAILABLE_FB = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                DELETE_AVAILABLE_FB[i+1] = new DigitalOutput( DELETE_AVAILABLE_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( DELETE_AVAILABLE_FB__DigitalOutput__ + i, DELETE_AVAILABLE_FB[i+1] );
            }
            
            LIST_ITEM_SUBPAGE_FB = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LIST_ITEM_SUBPAGE_FB[i+1] = new DigitalOutput( LIST_ITEM_SUBPAGE_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( LIST_ITEM_SUBPAGE_FB__DigitalOutput__ + i, LIST_ITEM_SUBPAGE_FB[i+1] );
            }
            
            STREAMING_ICON_FB = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                STREAMING_ICON_FB[i+1] = new DigitalOutput( STREAMING_ICON_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( STREAMING_ICON_FB__DigitalOutput__ + i, STREAMING_ICON_FB[i+1] );
            }
            
            // The analog inputs take joins 0–3.
            TP_LIST_SIZE = new AnalogInput( 0, this );
            m_AnalogInputList.Add( 0, TP_LIST_SIZE );
            
            TP_SECOND_LIST_SIZE = new AnalogInput( 1, this );
            m_AnalogInputList.Add( 1, TP_SECOND_LIST_SIZE );
            
            ALPHA_SLIDER = new AnalogInput( 2, this );
            m_AnalogInputList.Add( 2, ALPHA_SLIDER );
            
            DEBUG_MODE = new AnalogInput( 3, this );
            m_AnalogInputList.Add( 3, DEBUG_MODE );
            
            // Analog outputs leave 1–19 unused. The singles sit at 0 and 20–22, and the row arrays
            // start at 43.
            NOW_PLAYING_BUTTON_STATE = new AnalogOutput( 0, this );
            m_AnalogOutputList.Add( 0, NOW_PLAYING_BUTTON_STATE );
            
            STREAMING_TYPE = new AnalogOutput( 20, this );
            m_AnalogOutputList.Add( 20, STREAMING_TYPE );
            
            STREAMING_ICON_TYPE = new AnalogOutput( 21, this );
            m_AnalogOutputList.Add( 21, STREAMING_ICON_TYPE );
            
            NOW_PLAYING_TRACK_IS_IN_LIBRARY = new AnalogOutput( 22, this );
            m_AnalogOutputList.Add( 22, NOW_PLAYING_TRACK_IS_IN_LIBRARY );
            
            // NEW_PLAYLIST_STATE[1..10] take joins 43–52.
            NEW_PLAYLIST_STATE = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NEW_PLAYLIST_STATE[i+1] = new AnalogOutput( 43 + i, this );
                m_AnalogOutputList.Add( 43 + i, NEW_PLAYLIST_STATE[i+1] );
            }
            
            // DELETE_BUTTON_STATE[1..10] take joins 53–62, right after NEW_PLAYLIST_STATE.
            DELETE_BUTTON_STATE = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                DELETE_BUTTON_STATE[i+1] = new AnalogOutput( 53 + i, this );
                m_AnalogOutputList.Add( 53 + i, DELETE_BUTTON_STATE[i+1] );
            }
            
            // String inputs start at join 4. The second argument is the maximum length: 32 for the
            // IDs, 16 for the IP address, and 255 for credentials and autoplay values.
            CLIENT_ID__DOLLAR__ = new StringInput( 4, 32, this );
            m_StringInputList.Add( 4, CLIENT_ID__DOLLAR__ );
            
            PLAYER_ID__DOLLAR__ = new StringInput( 5, 32, this );
            m_StringInputList.Add( 5, PLAYER_ID__DOLLAR__ );
            
            // Sixteen characters is exactly enough for a dotted IPv4 address at its longest, 15
            // characters, plus one spare.
            IP_ADDRESS__DOLLAR__ = new StringInput( 6, 16, this );
            m_StringInputList.Add( 6, IP_ADDRESS__DOLLAR__ );
            
            STREAMING_EMAIL__DOLLAR__ = new StringInput( 7, 255, this );
            m_StringInputList.Add( 7, STREAMING_EMAIL__DOLLAR__ );
            
            // The password arrives as a plain 255-character serial input like the other strings.
            STREAMING_PASSWORD__DOLLAR__ = new StringInput( 8, 255, this );
            m_StringInputList.Add( 8, STREAMING_PASSWORD__DOLLAR__ );
            
            AUTOPLAY_PLAYLIST_NAME__DOLLAR__ = new StringInput( 9, 255, this );
            m_StringInputList.Add( 9, AUTOPLAY_PLAYLIST_NAME__DOLLAR__ );
            
            AUTOPLAY_PLAYLIST_ID__DOLLAR__ = new StringInput( 10, 255, this );
            m_StringInputList.Add( 10, AUTOPLAY_PLAYLIST_ID__DOLLAR__ );
            
            // String outputs start at join 1. Joins 1–19 are single fields, 20–22 are unused, and
            // the lists start at 23.
            ARTIST__DOLLAR__ = new StringOutput( 1, this );
            m_StringOutputList.Add( 1, ARTIST__DOLLAR__ );
            
            ALBUM__DOLLAR__ = new StringOutput( 2, this );
            m_StringOutputList.Add( 2, ALBUM__DOLLAR__ );
            
            TRACK__DOLLAR__ = new StringOutput( 3, this );
            m_StringOutputList.Add( 3, TRACK__DOLLAR__ );
            
            DEVICE__DOLLAR__ = new StringOutput( 4, this );
            m_StringOutputList.Add( 4, DEVICE__DOLLAR__ );
            
            URL__DOLLAR__ = new StringOutput( 5, this );
            m_StringOutputList.Add( 5, URL__DOLLAR__ );
            
            RADIO_STATION__DOLLAR__ = new StringOutput( 6, this );
            m_StringOutputList.Add( 6, RADIO_STATION__DOLLAR__ );
            
            RADIO_GENRE__DOLLAR__ = new StringOutput( 7, this );
            m_StringOutputList.Add( 7, RADIO_GENRE__DOLLAR__ );
            
            RADIO_BITRATE__DOLLAR__ = new StringOutput( 8, this );
            m_StringOutputList.Add( 8, RADIO_BITRATE__DOLLAR__ );
            
            LIST_HEADER__DOLLAR__ = new StringOutput( 9, this );
            m_StringOutputList.Add( 9, LIST_HEADER__DOLLAR__ );
            
            SEARCH_STRING__DOLLAR__ = new StringOutput( 10, this );
            m_StringOutputList.Add( 10, SEARCH_STRING__DOLLAR__ );
            
            DEBUG_MESSAGE__DOLLAR__ = new StringOutput( 11, this );
            m_StringOutputList.Add( 11, DEBUG_MESSAGE__DOLLAR__ );
            
            ALPHA_LETTER__DOLLAR__ = new StringOutput( 12, this );
            m_StringOutputList.Add( 12, ALPHA_LETTER__DOLLAR__ );
            
            CONFIRM_CANCEL_MESSAGE__DOLLAR__ = new StringOutput( 13, this );
            m_StringOutputList.Add( 13, CONFIRM_CANCEL_MESSAGE__DOLLAR__ );
            
            POPUP_MESSAGE__DOLLAR__ = new StringOutput( 14, this );
            m_StringOutputList.Add( 14, POPUP_MESSAGE__DOLLAR__ );
            
            TIME_PASSED__DOLLAR__ = new StringOutput( 15, this );
            m_StringOutputList.Add( 15, TIME_PASSED__DOLLAR__ );
            
            TIME_REMAINING__DOLLAR__ = new StringOutput( 16, this );
            m_StringOutputList.Add( 16, TIME_REMAINING__DOLLAR__ );
            
            PLAY_PROGRESS__DOLLAR__ = new StringOutput( 17, this );
            m_StringOutputList.Add( 17, PLAY_PROGRESS__DOLLAR__ );
            
            PLAY_PROGRESS_TOTAL__DOLLAR__ = new StringOutput( 18, this );
            m_StringOutputList.Add( 18, PLAY_PROGRESS_TOTAL__DOLLAR__ );
            
            VERSION__DOLLAR__ = new StringOutput( 19, this );
            m_StringOutputList.Add( 19, VERSION__DOLLAR__ );
            
            // LIST$[1..10] take joins 23–32.
            LIST__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LIST__DOLLAR__[i+1] = new StringOutput( 23 + i, this );
                m_StringOutputList.Add( 23 + i, LIST__DOLLAR__[i+1] );
            }
            
            // LIST_SUB$[1..10] take joins 33–42, following directly after LIST$.
            LIST_SUB__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LIST_SUB__DOLLAR__[i+1] = new StringOutput( 33 + i, this );
                m_StringOutputList.Add( 33 + i, LIST_SUB__DOLLAR__[i+1] );
            }
            
            
            // Handlers are attached only after all signals exist, because each registration
            // dereferences its signal or array element.
            AUTOPLAY_PLAYLIST_NAME__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( AUTOPLAY_PLAYLIST_NAME__DOLLAR___OnChange_0, false ) );
            AUTOPLAY_PLAYLIST_ID__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( AUTOPLAY_PLAYLIST_ID__DOLLAR___OnChange_1, false ) );
            STREAMING_CANCEL_LOGIN.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_CANCEL_LOGIN_OnPush_2, false ) );
            INIT.OnDigitalPush.Add( new InputChangeHandlerWrapper( INIT_OnPush_3, false ) );
            DE_INIT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DE_INIT_OnPush_4, false ) );
            STREAMING_LOGIN_DEEZER.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_LOGIN_DEEZER_OnPush_5, false ) );
            STREAMING_LOGIN_TIDAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_LOGIN_TIDAL_OnPush_6, false ) );
            STREAMING_DEEZER_SEARCH_CANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_DEEZER_SEARCH_CANCEL_OnPush_7, false ) );
            STREAMING_TIDAL_SEARCH_CANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_TIDAL_SEARCH_CANCEL_OnPush_8, false ) );
            // All ten rows share one handler, so the handler has to tell the rows apart by the
            // signal that fired.
            for( uint i = 0; i < 10; i++ )
                MOVE_ITEM_UP[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MOVE_ITEM_UP_OnPush_9, false ) );
                
            for( uint i = 0; i < 10; i++ )
                MOVE_ITEM_DOWN[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MOVE_ITEM_DOWN_OnPush_10, false ) );
                
            CLOSE_LIST_ITEM_SUBPAGES.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLOSE_LIST_ITEM_SUBPAGES_OnPush_11, false ) );
            REQUEST_TIME.OnDigitalPush.Add( new InputChangeHandlerWrapper( REQUEST_TIME_OnPush_12, false ) );
            // One handler serves all nine browse-category buttons, including STREAMING and
            // COMPOSERS. It has to branch on which input was pushed. These registrations pass
            // true, unlike most others.
            SELECT_ARTISTS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_ALBUMS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_TRACKS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_PLAYLISTS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_GENRES.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_RADIO.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_PLAYER_QUEUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_COMPOSERS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_STREAMING.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            // PAGE_UP and PAGE_DOWN share a handler, as do the SECOND_ and SINGLE_ pairs below.
            // Each handler must check the direction from the input that fired.
            PAGE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( PAGE_UP_OnPush_14, true ) );
            PAGE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( PAGE_UP_OnPush_14, true ) );
            SECOND_PAGE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( SECOND_PAGE_UP_OnPush_15, true ) );
            SECOND_PAGE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( SECOND_PAGE_UP_OnPush_15, true ) );
            SINGLE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( SINGLE_UP_OnPush_16, true ) );
            SINGLE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( SINGLE_UP_OnPush_16, true ) );
            NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST_OnPush_17, false ) );
            STREAMING_SETTINGS_LOGOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_SETTINGS_LOGOUT_OnPush_18, false ) );
            // The row-action arrays here pass true for select and add/delete, and false for the
            // queue, play and playlist actions that follow.
            for( uint i = 0; i < 10; i++ )
                ADD_DELETE_LIST[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ADD_DELETE_LIST_OnPush_19, true ) );
                
            for( uint i = 0; i < 10; i++ )
                SELECT_LIST[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_LIST_OnPush_20, true ) );
                
            RENAME_PLAYLIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( RENAME_PLAYLIST_OnPush_21, false ) );
            SAVE_COPY.OnDigitalPush.Add( new InputChangeHandlerWrapper( SAVE_COPY_OnPush_22, false ) );
            CLEAR_PLAYLIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLEAR_PLAYLIST_OnPush_23, false ) );
            DELETE_PLAYLIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( DELETE_PLAYLIST_OnPush_24, false ) );
            CANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( CANCEL_OnPush_25, false ) );
            CONFIRM.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONFIRM_OnPush_26, false ) );
            for( uint i = 0; i < 10; i++ )
                LIST_ITEM_ADD_TO_QUEUE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LIST_ITEM_ADD_TO_QUEUE_OnPush_27, false ) );
                
            for( uint i = 0; i < 10; i++ )
                LIST_ITEM_PLAY_NOW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LIST_ITEM_PLAY_NOW_OnPush_28, false ) );
                
            for( uint i = 0; i < 10; i++ )
                LIST_ITEM_ADD_TO_PLAYLIST[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LIST_ITEM_ADD_TO_PLAYLIST_OnPush_29, false ) );
                
            NEW_PLAYLIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( NEW_PLAYLIST_OnPush_30, false ) );
            // The slider press has both push and release handlers, so press-and-hold state can be
            // tracked. Slider movement is handled separately by the analog change handler.
            ALPHA_SLIDER_PRESS.OnDigitalPush.Add( new InputChangeHandlerWrapper( ALPHA_SLIDER_PRESS_OnPush_31, false ) );
            ALPHA_SLIDER_PRESS.OnDigitalRelease.Add( new InputChangeHandlerWrapper( ALPHA_SLIDER_PRESS_OnRelease_32, false ) );
            ALPHA_SLIDER.OnAnalogChange.Add( new InputChangeHandlerWrapper( ALPHA_SLIDER_OnChange_33, false ) );
            PLAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_OnPush_34, false ) );
            STOP.OnDigitalPush.Add( new InputChangeHandlerWrapper( STOP_OnPush_35, false ) );
            PAUSE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PAUSE_OnPush_36, false ) );
            PREV.OnDigitalPush.Add( new InputChangeHandlerWrapper( PREV_OnPush_37, false ) );
            NEXT.OnDigitalPush.Add( new InputChangeHandlerWrapper( NEXT_OnPush_38, false ) );
            SHUFFLE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHUFFLE_ON_OnPush_39, false ) );
            SHUFFLE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHUFFLE_OFF_OnPush_40, false ) );
            REPEAT_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( REPEAT_OFF_OnPush_41, false ) );
            REPEAT_ITEM.OnDigitalPush.Add( new InputChangeHandlerWrapper( REPEAT_ITEM_OnPush_42, false ) );
            REPEAT_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REPEAT_ALL_OnPush_43, false ) );
            REFRESH.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_OnPush_44, false ) );
            CLOSE_NOW_PLAYING.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLOSE_NOW_PLAYING_OnPush_45, false ) );
            NOW_PLAYING.OnDigitalPush.Add( new InputChangeHandlerWrapper( NOW_PLAYING_OnPush_46, false ) );
            SEARCH.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEARCH_OnPush_47, false ) );
            STREAMING_DEEZER_SEARCH_ARTISTS.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_DEEZER_SEARCH_ARTISTS_OnPush_48, false ) );
            STREAMING_DEEZER_SEARCH_ALBUMS.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_DEEZER_SEARCH_ALBUMS_OnPush_49, false ) );
            STREAMING_DEEZER_SEARCH_TRACKS.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_DEEZER_SEARCH_TRACKS_OnPush_50, false ) );
            STREAMING_TIDAL_SEARCH_PLAYLISTS.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_TIDAL_SEARCH_PLAYLISTS_OnPush_51, false ) );
            STREAMING_TIDAL_SEARCH_ARTISTS.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_TIDAL_SEARCH_ARTISTS_OnPush_52, false ) );
            STREAMING_TIDAL_SEARCH_ALBUMS.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_TIDAL_SEARCH_ALBUMS_OnPush_53, false ) );
            STREAMING_TIDAL_SEARCH_TRACKS.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_TIDAL_SEARCH_TRACKS_OnPush_54, false ) );
            // Every keyboard key goes to one handler. The key is identified by its join offset
            // from KEY__DigitalInput__.
            for( uint i = 0; i < 41; i++ )
                KEY[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( KEY_OnPush_55, false ) );
                
            CANCEL_KEYBOARD_ENTRY.OnDigitalPush.Add( new InputChangeHandlerWrapper( CANCEL_KEYBOARD_ENTRY_OnPush_56, false ) );
            PREV_LIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( PREV_LIST_OnPush_57, false ) );
            STREAMING_DEEZER_START_FLOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_DEEZER_START_FLOW_OnPush_58, false ) );
            STREAMING_SETTINGS_QUALITY_NORMAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_SETTINGS_QUALITY_NORMAL_OnPush_59, false ) );
            STREAMING_SETTINGS_QUALITY_HIGH.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_SETTINGS_QUALITY_HIGH_OnPush_60, false ) );
            STREAMING_SETTINGS_CANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_SETTINGS_CANCEL_OnPush_61, false ) );
            NOW_PLAYING_ARTWORK_HOLD.OnDigitalPush.Add( new InputChangeHandlerWrapper( NOW_PLAYING_ARTWORK_HOLD_OnPush_62, false ) );
            NOW_PLAYING_ARTWORK_CANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( NOW_PLAYING_ARTWORK_CANCEL_OnPush_63, false ) );
            NOW_PLAYING_OPTIONS_START_MIX.OnDigitalPush.Add( new InputChangeHandlerWrapper( NOW_PLAYING_OPTIONS_START_MIX_OnPush_64, false ) );
            NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY.OnDigitalPush.Add( new InputChangeHandlerWrapper( NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY_OnPush_65, false ) );
            // NVRAM values are populated after all signals and handlers are in place, then exposed
            // through NVRAM.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
    }
}
