/*
 * Builds the module's whole signal map and working state in one pass. It allocates the shared
 * string buffers and structure objects, then creates each digital, analog and serial input and
 * output with its index constant. Each of these is registered in the matching per-kind list under
 * that same constant. Change handlers are attached to most inputs only after every signal object
 * exists, because each attachment dereferences a field assigned earlier in the method. Grouped
 * signals live in 1-based InOutArray slots backed by consecutive index constants, and several
 * inputs share one handler, so those handlers must work out which input fired.
 */
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Overrides the SplusObject initialization hook. It reads no signal values; it only
        /// constructs and wires objects. Statements can be reordered only if each field is still
        /// assigned before any later statement uses it, such as the handler attachments and the
        /// NVRAM assignment at the end.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The SocketInfo is built with the value 1 and this module as owner. It is used only
            // to copy its ResolveHostName setting into InitialParametersClass, which is reached
            // through the class name rather than this instance. The local itself goes out of scope
            // when the method returns.
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            // The NVRAM object is created first but finished last. Its attribute list is
            // populated, and it is assigned to NVRAM, only at the very end of this method, after
            // all signals and handlers exist.
            _SplusNVRAM = new SplusNVRAM( this );
            // The largest working buffer here is an ASCII CrestronString with a capacity of 64000
            // characters, owned by this module. Its capacity is set only by this argument.
            GBUFFER__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64000, this );
            // A 16-character ASCII string, the smallest working string allocated here; any value
            // stored into it has to fit in 16 characters.
            GPID__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
            // A 4000-character ASCII string, sized between the 16-character string above and the
            // 64000-character buffer.
            GLASTEVENT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 4000, this );
            // A plain C# array of 11 strings, so valid indexes run from 0 to 10. A row number in
            // the 1-to-10 range used by the InOutArray groups below is therefore in bounds, and
            // slot 0 exists as well. The array holds only null references until the loop below
            // fills it.
            GLIST__DOLLAR__ = new CrestronString[ 11 ];
            // Fills all 11 slots, i = 0 through 10, each with its own 1024-character ASCII string,
            // so no element is left null. Without this loop, any later use of an element would
            // throw a NullReferenceException.
            for( uint i = 0; i < 11; i++ )
                GLIST__DOLLAR__ [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            // Each structure object is built with this module as owner and the flag true, then has
            // PopulateCustomAttributeList called with false. Construction must come first because
            // the populate call is made on the new instance. The NVRAM object at the end of this
            // method is the only object here populated with true.
            DATA = new _DATA( this, true );
            DATA.PopulateCustomAttributeList( false );
            // Same two-step setup as DATA: construct with owner and true, then populate with
            // false.
            NOWPLAYING = new _NOWPLAYING( this, true );
            NOWPLAYING.PopulateCustomAttributeList( false );
            // The list-store structure follows the same two-step setup as DATA and NOWPLAYING.
            LISTSTORE = new _LIST_STORE( this, true );
            LISTSTORE.PopulateCustomAttributeList( false );
            // Eleven _ITEM slots, indexes 0 to 10, the same size as GLIST__DOLLAR__ above. Like
            // that array, it holds nulls until the loop fills every slot.
            ITEMS = new _ITEM[ 11 ];
            for( uint i = 0; i < 11; i++ )
            {
                // Each slot gets its own _ITEM instance and its own populate call, so every
                // element refers to a distinct object and none is left null.
                ITEMS [i] = new _ITEM( this, true );
                ITEMS [i].PopulateCustomAttributeList( false );
            }
            
            // Every single digital input follows one two-step pattern: construct it with its index
            // constant and this module as owner, then add it to m_DigitalInputList under that same
            // constant. Using the identical constant in both calls ties the list key to the
            // signal's index. Changing one call without the other would register the signal under
            // an index it does not carry.
            INIT = new DigitalInput( INIT__DigitalInput__, this );
            m_DigitalInputList.Add( INIT__DigitalInput__, INIT );
            
            // INIT and DE_INIT each get a dedicated push handler below, INIT_OnPush_3 and
            // DE_INIT_OnPush_4. Both are attached near the start of the handler block, right after
            // the two autoplay serial handlers and STREAMING_CANCEL_LOGIN.
            DE_INIT = new DigitalInput( DE_INIT__DigitalInput__, this );
            m_DigitalInputList.Add( DE_INIT__DigitalInput__, DE_INIT );
            
            REFRESH = new DigitalInput( REFRESH__DigitalInput__, this );
            m_DigitalInputList.Add( REFRESH__DigitalInput__, REFRESH );
            
            // SELECT_ARTISTS through SELECT_PLAYER_QUEUE, plus SELECT_STREAMING created further
            // down, are all attached to the single method SELECT_ARTISTS_OnPush_13. That method
            // receives pushes from nine inputs and must tell them apart itself. A new selection
            // input added here needs the same attachment to join the group.
            SELECT_ARTISTS = new DigitalInput( SELECT_ARTISTS__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_ARTISTS__DigitalInput__, SELECT_ARTISTS );
            
            SELECT_ALBUMS = new DigitalInput( SELECT_ALBUMS__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_ALBUMS__DigitalInput__, SELECT_ALBUMS );
            
            SELECT_TRACKS = new DigitalInput( SELECT_TRACKS__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_TRACKS__DigitalInput__, SELECT_TRACKS );
            
            SELECT_PLAYLISTS = new DigitalInput( SELECT_PLAYLISTS__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_PLAYLISTS__DigitalInput__, SELECT_PLAYLISTS );
            
            SELECT_GENRES = new DigitalInput( SELECT_GENRES__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_GENRES__DigitalInput__, SELECT_GENRES );
            
            SELECT_RADIO = new DigitalInput( SELECT_RADIO__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_RADIO__DigitalInput__, SELECT_RADIO );
            
            SELECT_COMPOSERS = new DigitalInput( SELECT_COMPOSERS__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_COMPOSERS__DigitalInput__, SELECT_COMPOSERS );
            
            SELECT_PLAYER_QUEUE = new DigitalInput( SELECT_PLAYER_QUEUE__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_PLAYER_QUEUE__DigitalInput__, SELECT_PLAYER_QUEUE );
            
            // PAGE_UP and PAGE_DOWN share PAGE_UP_OnPush_14, SECOND_PAGE_UP and SECOND_PAGE_DOWN
            // share SECOND_PAGE_UP_OnPush_15, and SINGLE_UP and SINGLE_DOWN share
            // SINGLE_UP_OnPush_16. Each pair's handler therefore sees both directions and has to
            // work out which input was pushed.
            PAGE_UP = new DigitalInput( PAGE_UP__DigitalInput__, this );
            m_DigitalInputList.Add( PAGE_UP__DigitalInput__, PAGE_UP );
            
            PAGE_DOWN = new DigitalInput( PAGE_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( PAGE_DOWN__DigitalInput__, PAGE_DOWN );
            
            SECOND_PAGE_UP = new DigitalInput( SECOND_PAGE_UP__DigitalInput__, this );
            m_DigitalInputList.Add( SECOND_PAGE_UP__DigitalInput__, SECOND_PAGE_UP );
            
            SECOND_PAGE_DOWN = new DigitalInput( SECOND_PAGE_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( SECOND_PAGE_DOWN__DigitalInput__, SECOND_PAGE_DOWN );
            
            SINGLE_UP = new DigitalInput( SINGLE_UP__DigitalInput__, this );
            m_DigitalInputList.Add( SINGLE_UP__DigitalInput__, SINGLE_UP );
            
            SINGLE_DOWN = new DigitalInput( SINGLE_DOWN__DigitalInput__, this );
            m_DigitalInputList.Add( SINGLE_DOWN__DigitalInput__, SINGLE_DOWN );
            
            // PLAY, STOP, PAUSE, PREV and NEXT, and the shuffle and repeat inputs after them, each
            // get a dedicated push handler below rather than a shared one.
            PLAY = new DigitalInput( PLAY__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY__DigitalInput__, PLAY );
            
            STOP = new DigitalInput( STOP__DigitalInput__, this );
            m_DigitalInputList.Add( STOP__DigitalInput__, STOP );
            
            PAUSE = new DigitalInput( PAUSE__DigitalInput__, this );
            m_DigitalInputList.Add( PAUSE__DigitalInput__, PAUSE );
            
            PREV = new DigitalInput( PREV__DigitalInput__, this );
            m_DigitalInputList.Add( PREV__DigitalInput__, PREV );
            
            NEXT = new DigitalInput( NEXT__DigitalInput__, this );
            m_DigitalInputList.Add( NEXT__DigitalInput__, NEXT );
            
            // SHUFFLE_ON and SHUFFLE_OFF are separate inputs with separate handlers. The matching
            // feedback is likewise two distinct digital outputs, SHUFFLE_ON_FB and SHUFFLE_OFF_FB,
            // created below.
            SHUFFLE_ON = new DigitalInput( SHUFFLE_ON__DigitalInput__, this );
            m_DigitalInputList.Add( SHUFFLE_ON__DigitalInput__, SHUFFLE_ON );
            
            SHUFFLE_OFF = new DigitalInput( SHUFFLE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( SHUFFLE_OFF__DigitalInput__, SHUFFLE_OFF );
            
            // Three repeat inputs, each with its own handler, mirrored by the three separate
            // outputs REPEAT_OFF_FB, REPEAT_ITEM_FB and REPEAT_ALL_FB below.
            REPEAT_OFF = new DigitalInput( REPEAT_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( REPEAT_OFF__DigitalInput__, REPEAT_OFF );
            
            REPEAT_ITEM = new DigitalInput( REPEAT_ITEM__DigitalInput__, this );
            m_DigitalInputList.Add( REPEAT_ITEM__DigitalInput__, REPEAT_ITEM );
            
            REPEAT_ALL = new DigitalInput( REPEAT_ALL__DigitalInput__, this );
            m_DigitalInputList.Add( REPEAT_ALL__DigitalInput__, REPEAT_ALL );
            
            PREV_LIST = new DigitalInput( PREV_LIST__DigitalInput__, this );
            m_DigitalInputList.Add( PREV_LIST__DigitalInput__, PREV_LIST );
            
            // NOW_PLAYING and CLOSE_NOW_PLAYING are separate inputs with separate handlers,
            // NOW_PLAYING_OnPush_46 and CLOSE_NOW_PLAYING_OnPush_45. The NOW_PLAYING input is a
            // different field from the NOWPLAYING structure created earlier.
            NOW_PLAYING = new DigitalInput( NOW_PLAYING__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING__DigitalInput__, NOW_PLAYING );
            
            CLOSE_NOW_PLAYING = new DigitalInput( CLOSE_NOW_PLAYING__DigitalInput__, this );
            m_DigitalInputList.Add( CLOSE_NOW_PLAYING__DigitalInput__, CLOSE_NOW_PLAYING );
            
            SEARCH = new DigitalInput( SEARCH__DigitalInput__, this );
            m_DigitalInputList.Add( SEARCH__DigitalInput__, SEARCH );
            
            LIVE_SEARCH = new DigitalInput( LIVE_SEARCH__DigitalInput__, this );
            m_DigitalInputList.Add( LIVE_SEARCH__DigitalInput__, LIVE_SEARCH );
            
            // ALPHA_SLIDER_PRESS is the only input here given both a push handler and a release
            // handler. Together with the analog ALPHA_SLIDER change handler and the two autoplay
            // serial handlers, these are the only non-push events wired in this method.
            ALPHA_SLIDER_PRESS = new DigitalInput( ALPHA_SLIDER_PRESS__DigitalInput__, this );
            m_DigitalInputList.Add( ALPHA_SLIDER_PRESS__DigitalInput__, ALPHA_SLIDER_PRESS );
            
            CLOSE_LIST_ITEM_SUBPAGES = new DigitalInput( CLOSE_LIST_ITEM_SUBPAGES__DigitalInput__, this );
            m_DigitalInputList.Add( CLOSE_LIST_ITEM_SUBPAGES__DigitalInput__, CLOSE_LIST_ITEM_SUBPAGES );
            
            // SAVE_COPY, NEW_PLAYLIST, CLEAR_PLAYLIST, DELETE_PLAYLIST and RENAME_PLAYLIST each
            // get a dedicated handler, as do CONFIRM and CANCEL created after them.
            SAVE_COPY = new DigitalInput( SAVE_COPY__DigitalInput__, this );
            m_DigitalInputList.Add( SAVE_COPY__DigitalInput__, SAVE_COPY );
            
            NEW_PLAYLIST = new DigitalInput( NEW_PLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( NEW_PLAYLIST__DigitalInput__, NEW_PLAYLIST );
            
            CLEAR_PLAYLIST = new DigitalInput( CLEAR_PLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( CLEAR_PLAYLIST__DigitalInput__, CLEAR_PLAYLIST );
            
            DELETE_PLAYLIST = new DigitalInput( DELETE_PLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( DELETE_PLAYLIST__DigitalInput__, DELETE_PLAYLIST );
            
            RENAME_PLAYLIST = new DigitalInput( RENAME_PLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( RENAME_PLAYLIST__DigitalInput__, RENAME_PLAYLIST );
            
            CONFIRM = new DigitalInput( CONFIRM__DigitalInput__, this );
            m_DigitalInputList.Add( CONFIRM__DigitalInput__, CONFIRM );
            
            CANCEL = new DigitalInput( CANCEL__DigitalInput__, this );
            m_DigitalInputList.Add( CANCEL__DigitalInput__, CANCEL );
            
            SHOW_PLAYING_PROGRESS = new DigitalInput( SHOW_PLAYING_PROGRESS__DigitalInput__, this );
            m_DigitalInputList.Add( SHOW_PLAYING_PROGRESS__DigitalInput__, SHOW_PLAYING_PROGRESS );
            
            CANCEL_KEYBOARD_ENTRY = new DigitalInput( CANCEL_KEYBOARD_ENTRY__DigitalInput__, this );
            m_DigitalInputList.Add( CANCEL_KEYBOARD_ENTRY__DigitalInput__, CANCEL_KEYBOARD_ENTRY );
            
            REQUEST_TIME = new DigitalInput( REQUEST_TIME__DigitalInput__, this );
            m_DigitalInputList.Add( REQUEST_TIME__DigitalInput__, REQUEST_TIME );
            
            // The streaming login, search, settings and flow inputs from here on each have a
            // dedicated handler. SELECT_STREAMING is the exception: it shares
            // SELECT_ARTISTS_OnPush_13 with the library selection inputs.
            STREAMING_LOGIN_DEEZER = new DigitalInput( STREAMING_LOGIN_DEEZER__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_LOGIN_DEEZER__DigitalInput__, STREAMING_LOGIN_DEEZER );
            
            STREAMING_LOGIN_TIDAL = new DigitalInput( STREAMING_LOGIN_TIDAL__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_LOGIN_TIDAL__DigitalInput__, STREAMING_LOGIN_TIDAL );
            
            SELECT_STREAMING = new DigitalInput( SELECT_STREAMING__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_STREAMING__DigitalInput__, SELECT_STREAMING );
            
            // Three search-type inputs plus a cancel for one service come first, then four search
            // types plus a cancel for the other. Each of these nine inputs has its own handler.
            STREAMING_DEEZER_SEARCH_ARTISTS = new DigitalInput( STREAMING_DEEZER_SEARCH_ARTISTS__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_DEEZER_SEARCH_ARTISTS__DigitalInput__, STREAMING_DEEZER_SEARCH_ARTISTS );
            
            STREAMING_DEEZER_SEARCH_ALBUMS = new DigitalInput( STREAMING_DEEZER_SEARCH_ALBUMS__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_DEEZER_SEARCH_ALBUMS__DigitalInput__, STREAMING_DEEZER_SEARCH_ALBUMS );
            
            STREAMING_DEEZER_SEARCH_TRACKS = new DigitalInput( STREAMING_DEEZER_SEARCH_TRACKS__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_DEEZER_SEARCH_TRACKS__DigitalInput__, STREAMING_DEEZER_SEARCH_TRACKS );
            
            STREAMING_DEEZER_SEARCH_CANCEL = new DigitalInput( STREAMING_DEEZER_SEARCH_CANCEL__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_DEEZER_SEARCH_CANCEL__DigitalInput__, STREAMING_DEEZER_SEARCH_CANCEL );
            
            STREAMING_TIDAL_SEARCH_PLAYLISTS = new DigitalInput( STREAMING_TIDAL_SEARCH_PLAYLISTS__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_TIDAL_SEARCH_PLAYLISTS__DigitalInput__, STREAMING_TIDAL_SEARCH_PLAYLISTS );
            
            STREAMING_TIDAL_SEARCH_ARTISTS = new DigitalInput( STREAMING_TIDAL_SEARCH_ARTISTS__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_TIDAL_SEARCH_ARTISTS__DigitalInput__, STREAMING_TIDAL_SEARCH_ARTISTS );
            
            STREAMING_TIDAL_SEARCH_ALBUMS = new DigitalInput( STREAMING_TIDAL_SEARCH_ALBUMS__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_TIDAL_SEARCH_ALBUMS__DigitalInput__, STREAMING_TIDAL_SEARCH_ALBUMS );
            
            STREAMING_TIDAL_SEARCH_TRACKS = new DigitalInput( STREAMING_TIDAL_SEARCH_TRACKS__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_TIDAL_SEARCH_TRACKS__DigitalInput__, STREAMING_TIDAL_SEARCH_TRACKS );
            
            STREAMING_TIDAL_SEARCH_CANCEL = new DigitalInput( STREAMING_TIDAL_SEARCH_CANCEL__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_TIDAL_SEARCH_CANCEL__DigitalInput__, STREAMING_TIDAL_SEARCH_CANCEL );
            
            STREAMING_CANCEL_LOGIN = new DigitalInput( STREAMING_CANCEL_LOGIN__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_CANCEL_LOGIN__DigitalInput__, STREAMING_CANCEL_LOGIN );
            
            // QUALITY_NORMAL and QUALITY_HIGH are separate inputs with separate handlers, paired
            // with the two outputs STREAMING_SETTINGS_QUALITY_NORMAL_FB and
            // STREAMING_SETTINGS_QUALITY_HIGH_FB below.
            STREAMING_SETTINGS_QUALITY_NORMAL = new DigitalInput( STREAMING_SETTINGS_QUALITY_NORMAL__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_SETTINGS_QUALITY_NORMAL__DigitalInput__, STREAMING_SETTINGS_QUALITY_NORMAL );
            
            STREAMING_SETTINGS_QUALITY_HIGH = new DigitalInput( STREAMING_SETTINGS_QUALITY_HIGH__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_SETTINGS_QUALITY_HIGH__DigitalInput__, STREAMING_SETTINGS_QUALITY_HIGH );
            
            STREAMING_SETTINGS_LOGOUT = new DigitalInput( STREAMING_SETTINGS_LOGOUT__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_SETTINGS_LOGOUT__DigitalInput__, STREAMING_SETTINGS_LOGOUT );
            
            STREAMING_SETTINGS_CANCEL = new DigitalInput( STREAMING_SETTINGS_CANCEL__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_SETTINGS_CANCEL__DigitalInput__, STREAMING_SETTINGS_CANCEL );
            
            STREAMING_DEEZER_START_FLOW = new DigitalInput( STREAMING_DEEZER_START_FLOW__DigitalInput__, this );
            m_DigitalInputList.Add( STREAMING_DEEZER_START_FLOW__DigitalInput__, STREAMING_DEEZER_START_FLOW );
            
            // The artwork and now-playing option inputs, through
            // NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY, are the last single digital inputs, and
            // each is wired to its own handler.
            NOW_PLAYING_ARTWORK_HOLD = new DigitalInput( NOW_PLAYING_ARTWORK_HOLD__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING_ARTWORK_HOLD__DigitalInput__, NOW_PLAYING_ARTWORK_HOLD );
            
            NOW_PLAYING_ARTWORK_CANCEL = new DigitalInput( NOW_PLAYING_ARTWORK_CANCEL__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING_ARTWORK_CANCEL__DigitalInput__, NOW_PLAYING_ARTWORK_CANCEL );
            
            NOW_PLAYING_OPTIONS_START_MIX = new DigitalInput( NOW_PLAYING_OPTIONS_START_MIX__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING_OPTIONS_START_MIX__DigitalInput__, NOW_PLAYING_OPTIONS_START_MIX );
            
            // NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST is a single input, separate from the ten-slot
            // LIST_ITEM_ADD_TO_PLAYLIST group below. The two are wired to different handlers.
            NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST = new DigitalInput( NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST__DigitalInput__, NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST );
            
            NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY = new DigitalInput( NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY__DigitalInput__, NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY );
            
            // KEY is a 41-element InOutArray addressed from 1, so its slots are KEY[1] through
            // KEY[41]. The loop writes i+1 for i = 0 to 40, so every slot is filled. Writing
            // KEY[i] instead would never fill slot 41.
            KEY = new InOutArray<DigitalInput>( 41, this );
            for( uint i = 0; i < 41; i++ )
            {
                // Array elements take two index arguments: the element's own index, base plus i,
                // and the base itself, which the single inputs above do not pass. Example: i = 0
                // fills KEY[1] with index KEY__DigitalInput__, and i = 40 fills KEY[41] with index
                // KEY__DigitalInput__ + 40. The 41 indexes from the base upward must not coincide
                // with any other signal's constant, or two signals would share one key in
                // m_DigitalInputList.
                KEY[i+1] = new DigitalInput( KEY__DigitalInput__ + i, KEY__DigitalInput__, this );
                m_DigitalInputList.Add( KEY__DigitalInput__ + i, KEY[i+1] );
            }
            
            // SELECT_LIST and the six groups after it each hold 10 inputs in slots 1 to 10, built
            // the same way as KEY. Each element's index is base + i for i = 0 to 9, so the last
            // element's index is base + 9.
            SELECT_LIST = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                SELECT_LIST[i+1] = new DigitalInput( SELECT_LIST__DigitalInput__ + i, SELECT_LIST__DigitalInput__, this );
                m_DigitalInputList.Add( SELECT_LIST__DigitalInput__ + i, SELECT_LIST[i+1] );
            }
            
            // ADD_DELETE_LIST, like SELECT_LIST, gets one shared handler on all ten elements
            // below, attached with true as the wrapper flag.
            ADD_DELETE_LIST = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                ADD_DELETE_LIST[i+1] = new DigitalInput( ADD_DELETE_LIST__DigitalInput__ + i, ADD_DELETE_LIST__DigitalInput__, this );
                m_DigitalInputList.Add( ADD_DELETE_LIST__DigitalInput__ + i, ADD_DELETE_LIST[i+1] );
            }
            
            // MOVE_ITEM_UP and MOVE_ITEM_DOWN each attach one method to all ten of their elements.
            // The method is the same for every slot and must find the pushed slot on its own.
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
            
            // The three per-row action groups (add to playlist, add to queue and play now) each
            // get one handler shared across their ten slots, attached with false.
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
            
            // Digital outputs follow the same construct-then-register pattern, but into
            // m_DigitalOutputList. None of the outputs in this method has a handler attached.
            CONNECTED_FB = new DigitalOutput( CONNECTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( CONNECTED_FB__DigitalOutput__, CONNECTED_FB );
            
            PLAY_FB = new DigitalOutput( PLAY_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PLAY_FB__DigitalOutput__, PLAY_FB );
            
            PAUSE_FB = new DigitalOutput( PAUSE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAUSE_FB__DigitalOutput__, PAUSE_FB );
            
            SHUFFLE_ON_FB = new DigitalOutput( SHUFFLE_ON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SHUFFLE_ON_FB__DigitalOutput__, SHUFFLE_ON_FB );
            
            SHUFFLE_OFF_FB = new DigitalOutput( SHUFFLE_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SHUFFLE_OFF_FB__DigitalOutput__, SHUFFLE_OFF_FB );
            
            REPEAT_OFF_FB = new DigitalOutput( REPEAT_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( REPEAT_OFF_FB__DigitalOutput__, REPEAT_OFF_FB );
            
            REPEAT_ITEM_FB = new DigitalOutput( REPEAT_ITEM_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( REPEAT_ITEM_FB__DigitalOutput__, REPEAT_ITEM_FB );
            
            REPEAT_ALL_FB = new DigitalOutput( REPEAT_ALL_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( REPEAT_ALL_FB__DigitalOutput__, REPEAT_ALL_FB );
            
            NOW_PLAYING_PAGE_FB = new DigitalOutput( NOW_PLAYING_PAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( NOW_PLAYING_PAGE_FB__DigitalOutput__, NOW_PLAYING_PAGE_FB );
            
            NOW_PLAYING_RADIO_PAGE_FB = new DigitalOutput( NOW_PLAYING_RADIO_PAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( NOW_PLAYING_RADIO_PAGE_FB__DigitalOutput__, NOW_PLAYING_RADIO_PAGE_FB );
            
            LIST_PAGE_FB = new DigitalOutput( LIST_PAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( LIST_PAGE_FB__DigitalOutput__, LIST_PAGE_FB );
            
            AIRPLAY_PAGE_FB = new DigitalOutput( AIRPLAY_PAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( AIRPLAY_PAGE_FB__DigitalOutput__, AIRPLAY_PAGE_FB );
            
            SEARCH_PAGE_FB = new DigitalOutput( SEARCH_PAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SEARCH_PAGE_FB__DigitalOutput__, SEARCH_PAGE_FB );
            
            LIST_EDIT_PAGE_FB = new DigitalOutput( LIST_EDIT_PAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( LIST_EDIT_PAGE_FB__DigitalOutput__, LIST_EDIT_PAGE_FB );
            
            DISPLAY_ALPHA_FB = new DigitalOutput( DISPLAY_ALPHA_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DISPLAY_ALPHA_FB__DigitalOutput__, DISPLAY_ALPHA_FB );
            
            // Eight outputs in the same order as the eight library selection inputs above, from
            // ARTISTS_FB through PLAYER_QUEUE_FB; STREAMING_FB is created separately further down.
            ARTISTS_FB = new DigitalOutput( ARTISTS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ARTISTS_FB__DigitalOutput__, ARTISTS_FB );
            
            ALBUMS_FB = new DigitalOutput( ALBUMS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ALBUMS_FB__DigitalOutput__, ALBUMS_FB );
            
            TRACKS_FB = new DigitalOutput( TRACKS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( TRACKS_FB__DigitalOutput__, TRACKS_FB );
            
            PLAYLISTS_FB = new DigitalOutput( PLAYLISTS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PLAYLISTS_FB__DigitalOutput__, PLAYLISTS_FB );
            
            GENRES_FB = new DigitalOutput( GENRES_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( GENRES_FB__DigitalOutput__, GENRES_FB );
            
            RADIO_FB = new DigitalOutput( RADIO_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( RADIO_FB__DigitalOutput__, RADIO_FB );
            
            COMPOSERS_FB = new DigitalOutput( COMPOSERS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( COMPOSERS_FB__DigitalOutput__, COMPOSERS_FB );
            
            PLAYER_QUEUE_FB = new DigitalOutput( PLAYER_QUEUE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PLAYER_QUEUE_FB__DigitalOutput__, PLAYER_QUEUE_FB );
            
            PLAYLIST_EMPTY_FB = new DigitalOutput( PLAYLIST_EMPTY_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PLAYLIST_EMPTY_FB__DigitalOutput__, PLAYLIST_EMPTY_FB );
            
            PLAYQUEUE_EMPTY_FB = new DigitalOutput( PLAYQUEUE_EMPTY_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PLAYQUEUE_EMPTY_FB__DigitalOutput__, PLAYQUEUE_EMPTY_FB );
            
            // Five availability outputs for the playlist actions, created in the same order as the
            // SAVE_COPY, NEW_PLAYLIST, CLEAR_PLAYLIST, DELETE_PLAYLIST and RENAME_PLAYLIST inputs.
            SAVE_COPY_BUTTON_AVAILABLE_FB = new DigitalOutput( SAVE_COPY_BUTTON_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SAVE_COPY_BUTTON_AVAILABLE_FB__DigitalOutput__, SAVE_COPY_BUTTON_AVAILABLE_FB );
            
            NEW_PLAYLIST_BUTTON_AVAILABLE_FB = new DigitalOutput( NEW_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( NEW_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__, NEW_PLAYLIST_BUTTON_AVAILABLE_FB );
            
            CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB = new DigitalOutput( CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__, CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB );
            
            DELETE_PLAYLIST_BUTTON_AVAILABLE_FB = new DigitalOutput( DELETE_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DELETE_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__, DELETE_PLAYLIST_BUTTON_AVAILABLE_FB );
            
            RENAME_PLAYLIST_BUTTON_AVAILABLE_FB = new DigitalOutput( RENAME_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( RENAME_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__, RENAME_PLAYLIST_BUTTON_AVAILABLE_FB );
            
            CONFIRM_CANCEL_SUBPAGE_FB = new DigitalOutput( CONFIRM_CANCEL_SUBPAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( CONFIRM_CANCEL_SUBPAGE_FB__DigitalOutput__, CONFIRM_CANCEL_SUBPAGE_FB );
            
            POPUP_MESSAGE_SUBPAGE_FB = new DigitalOutput( POPUP_MESSAGE_SUBPAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( POPUP_MESSAGE_SUBPAGE_FB__DigitalOutput__, POPUP_MESSAGE_SUBPAGE_FB );
            
            SEARCH_BUTTON_AVAILABLE_FB = new DigitalOutput( SEARCH_BUTTON_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SEARCH_BUTTON_AVAILABLE_FB__DigitalOutput__, SEARCH_BUTTON_AVAILABLE_FB );
            
            NO_SEARCH_RESULTS_FB = new DigitalOutput( NO_SEARCH_RESULTS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( NO_SEARCH_RESULTS_FB__DigitalOutput__, NO_SEARCH_RESULTS_FB );
            
            CANCEL_KEYBOARD_AVAILABLE_FB = new DigitalOutput( CANCEL_KEYBOARD_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( CANCEL_KEYBOARD_AVAILABLE_FB__DigitalOutput__, CANCEL_KEYBOARD_AVAILABLE_FB );
            
            STREAMING_FB = new DigitalOutput( STREAMING_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( STREAMING_FB__DigitalOutput__, STREAMING_FB );
            
            DEEZER_LOGIN_SUBPAGE_FB = new DigitalOutput( DEEZER_LOGIN_SUBPAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DEEZER_LOGIN_SUBPAGE_FB__DigitalOutput__, DEEZER_LOGIN_SUBPAGE_FB );
            
            TIDAL_LOGIN_SUBPAGE_FB = new DigitalOutput( TIDAL_LOGIN_SUBPAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( TIDAL_LOGIN_SUBPAGE_FB__DigitalOutput__, TIDAL_LOGIN_SUBPAGE_FB );
            
            DEEZER_SEARCH_TYPE_SUBPAGE_FB = new DigitalOutput( DEEZER_SEARCH_TYPE_SUBPAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DEEZER_SEARCH_TYPE_SUBPAGE_FB__DigitalOutput__, DEEZER_SEARCH_TYPE_SUBPAGE_FB );
            
            TIDAL_SEARCH_TYPE_SUBPAGE_FB = new DigitalOutput( TIDAL_SEARCH_TYPE_SUBPAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( TIDAL_SEARCH_TYPE_SUBPAGE_FB__DigitalOutput__, TIDAL_SEARCH_TYPE_SUBPAGE_FB );
            
            STREAMING_NOW_PLAYING_ICON_FB = new DigitalOutput( STREAMING_NOW_PLAYING_ICON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( STREAMING_NOW_PLAYING_ICON_FB__DigitalOutput__, STREAMING_NOW_PLAYING_ICON_FB );
            
            STREAMING_SETTINGS_SUBPAGE_FB = new DigitalOutput( STREAMING_SETTINGS_SUBPAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( STREAMING_SETTINGS_SUBPAGE_FB__DigitalOutput__, STREAMING_SETTINGS_SUBPAGE_FB );
            
            STREAMING_SETTINGS_QUALITY_NORMAL_FB = new DigitalOutput( STREAMING_SETTINGS_QUALITY_NORMAL_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( STREAMING_SETTINGS_QUALITY_NORMAL_FB__DigitalOutput__, STREAMING_SETTINGS_QUALITY_NORMAL_FB );
            
            STREAMING_SETTINGS_QUALITY_HIGH_FB = new DigitalOutput( STREAMING_SETTINGS_QUALITY_HIGH_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( STREAMING_SETTINGS_QUALITY_HIGH_FB__DigitalOutput__, STREAMING_SETTINGS_QUALITY_HIGH_FB );
            
            NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB = new DigitalOutput( NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB__DigitalOutput__, NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB );
            
            NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB = new DigitalOutput( NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB__DigitalOutput__, NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB );
            
            NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB = new DigitalOutput( NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB__DigitalOutput__, NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB );
            
            DISPLAY_AZ_SLIDER_FB = new DigitalOutput( DISPLAY_AZ_SLIDER_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DISPLAY_AZ_SLIDER_FB__DigitalOutput__, DISPLAY_AZ_SLIDER_FB );
            
            STREAMING_SHOW_FLOW_FB = new DigitalOutput( STREAMING_SHOW_FLOW_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( STREAMING_SHOW_FLOW_FB__DigitalOutput__, STREAMING_SHOW_FLOW_FB );
            
            // Digital output groups use the single-index constructor, base + i, without the extra
            // base argument the input groups pass; slots again run from 1 to 10. Example: i = 9
            // fills LIST_FB[10] with index LIST_FB__DigitalOutput__ + 9.
            LIST_FB = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LIST_FB[i+1] = new DigitalOutput( LIST_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( LIST_FB__DigitalOutput__ + i, LIST_FB[i+1] );
            }
            
            // READ_ONLY_FB, DELETE_AVAILABLE_FB, LIST_ITEM_SUBPAGE_FB and STREAMING_ICON_FB repeat
            // the LIST_FB pattern exactly. Each takes its own block of ten consecutive output
            // indexes, and each is the same size as the ten-row input groups.
            READ_ONLY_FB = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                READ_ONLY_FB[i+1] = new DigitalOutput( READ_ONLY_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( READ_ONLY_FB__DigitalOutput__ + i, READ_ONLY_FB[i+1] );
            }
            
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
            
            // Analog inputs register in m_AnalogInputList. The string inputs further down also use
            // constants ending in __AnalogSerialInput__, but they register in m_StringInputList
            // instead.
            TP_LIST_SIZE = new AnalogInput( TP_LIST_SIZE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( TP_LIST_SIZE__AnalogSerialInput__, TP_LIST_SIZE );
            
            TP_SECOND_LIST_SIZE = new AnalogInput( TP_SECOND_LIST_SIZE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( TP_SECOND_LIST_SIZE__AnalogSerialInput__, TP_SECOND_LIST_SIZE );
            
            // ALPHA_SLIDER is the only analog input given a change handler,
            // ALPHA_SLIDER_OnChange_33.
            ALPHA_SLIDER = new AnalogInput( ALPHA_SLIDER__AnalogSerialInput__, this );
            m_AnalogInputList.Add( ALPHA_SLIDER__AnalogSerialInput__, ALPHA_SLIDER );
            
            DEBUG_MODE = new AnalogInput( DEBUG_MODE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( DEBUG_MODE__AnalogSerialInput__, DEBUG_MODE );
            
            // Analog outputs register in m_AnalogOutputList and, like the other outputs, get no
            // handler.
            NOW_PLAYING_BUTTON_STATE = new AnalogOutput( NOW_PLAYING_BUTTON_STATE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( NOW_PLAYING_BUTTON_STATE__AnalogSerialOutput__, NOW_PLAYING_BUTTON_STATE );
            
            STREAMING_TYPE = new AnalogOutput( STREAMING_TYPE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( STREAMING_TYPE__AnalogSerialOutput__, STREAMING_TYPE );
            
            STREAMING_ICON_TYPE = new AnalogOutput( STREAMING_ICON_TYPE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( STREAMING_ICON_TYPE__AnalogSerialOutput__, STREAMING_ICON_TYPE );
            
            NOW_PLAYING_TRACK_IS_IN_LIBRARY = new AnalogOutput( NOW_PLAYING_TRACK_IS_IN_LIBRARY__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( NOW_PLAYING_TRACK_IS_IN_LIBRARY__AnalogSerialOutput__, NOW_PLAYING_TRACK_IS_IN_LIBRARY );
            
            // Two ten-slot analog output groups, NEW_PLAYLIST_STATE and DELETE_BUTTON_STATE, use
            // the same base + i indexing as the digital output groups and fill slots 1 to 10.
            NEW_PLAYLIST_STATE = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NEW_PLAYLIST_STATE[i+1] = new AnalogOutput( NEW_PLAYLIST_STATE__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( NEW_PLAYLIST_STATE__AnalogSerialOutput__ + i, NEW_PLAYLIST_STATE[i+1] );
            }
            
            DELETE_BUTTON_STATE = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                DELETE_BUTTON_STATE[i+1] = new AnalogOutput( DELETE_BUTTON_STATE__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( DELETE_BUTTON_STATE__AnalogSerialOutput__ + i, DELETE_BUTTON_STATE[i+1] );
            }
            
            // String inputs take a third argument, the maximum length: 32 for the two id inputs,
            // 16 for IP_ADDRESS__DOLLAR__, and 255 for the email, password and autoplay inputs. A
            // dotted IPv4 address is at most 15 characters, so 16 holds one.
            CLIENT_ID__DOLLAR__ = new StringInput( CLIENT_ID__DOLLAR____AnalogSerialInput__, 32, this );
            m_StringInputList.Add( CLIENT_ID__DOLLAR____AnalogSerialInput__, CLIENT_ID__DOLLAR__ );
            
            PLAYER_ID__DOLLAR__ = new StringInput( PLAYER_ID__DOLLAR____AnalogSerialInput__, 32, this );
            m_StringInputList.Add( PLAYER_ID__DOLLAR____AnalogSerialInput__, PLAYER_ID__DOLLAR__ );
            
            IP_ADDRESS__DOLLAR__ = new StringInput( IP_ADDRESS__DOLLAR____AnalogSerialInput__, 16, this );
            m_StringInputList.Add( IP_ADDRESS__DOLLAR____AnalogSerialInput__, IP_ADDRESS__DOLLAR__ );
            
            // The two credential inputs allow up to 255 characters each, the same limit as the
            // autoplay inputs.
            STREAMING_EMAIL__DOLLAR__ = new StringInput( STREAMING_EMAIL__DOLLAR____AnalogSerialInput__, 255, this );
            m_StringInputList.Add( STREAMING_EMAIL__DOLLAR____AnalogSerialInput__, STREAMING_EMAIL__DOLLAR__ );
            
            STREAMING_PASSWORD__DOLLAR__ = new StringInput( STREAMING_PASSWORD__DOLLAR____AnalogSerialInput__, 255, this );
            m_StringInputList.Add( STREAMING_PASSWORD__DOLLAR____AnalogSerialInput__, STREAMING_PASSWORD__DOLLAR__ );
            
            // The two autoplay inputs are the only string inputs given change handlers below,
            // through OnSerialChange rather than a push event.
            AUTOPLAY_PLAYLIST_NAME__DOLLAR__ = new StringInput( AUTOPLAY_PLAYLIST_NAME__DOLLAR____AnalogSerialInput__, 255, this );
            m_StringInputList.Add( AUTOPLAY_PLAYLIST_NAME__DOLLAR____AnalogSerialInput__, AUTOPLAY_PLAYLIST_NAME__DOLLAR__ );
            
            AUTOPLAY_PLAYLIST_ID__DOLLAR__ = new StringInput( AUTOPLAY_PLAYLIST_ID__DOLLAR____AnalogSerialInput__, 255, this );
            m_StringInputList.Add( AUTOPLAY_PLAYLIST_ID__DOLLAR____AnalogSerialInput__, AUTOPLAY_PLAYLIST_ID__DOLLAR__ );
            
            // String outputs take no length argument, unlike the string inputs above, and register
            // in m_StringOutputList.
            ARTIST__DOLLAR__ = new StringOutput( ARTIST__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( ARTIST__DOLLAR____AnalogSerialOutput__, ARTIST__DOLLAR__ );
            
            ALBUM__DOLLAR__ = new StringOutput( ALBUM__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( ALBUM__DOLLAR____AnalogSerialOutput__, ALBUM__DOLLAR__ );
            
            TRACK__DOLLAR__ = new StringOutput( TRACK__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TRACK__DOLLAR____AnalogSerialOutput__, TRACK__DOLLAR__ );
            
            DEVICE__DOLLAR__ = new StringOutput( DEVICE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( DEVICE__DOLLAR____AnalogSerialOutput__, DEVICE__DOLLAR__ );
            
            URL__DOLLAR__ = new StringOutput( URL__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( URL__DOLLAR____AnalogSerialOutput__, URL__DOLLAR__ );
            
            RADIO_STATION__DOLLAR__ = new StringOutput( RADIO_STATION__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( RADIO_STATION__DOLLAR____AnalogSerialOutput__, RADIO_STATION__DOLLAR__ );
            
            RADIO_GENRE__DOLLAR__ = new StringOutput( RADIO_GENRE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( RADIO_GENRE__DOLLAR____AnalogSerialOutput__, RADIO_GENRE__DOLLAR__ );
            
            RADIO_BITRATE__DOLLAR__ = new StringOutput( RADIO_BITRATE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( RADIO_BITRATE__DOLLAR____AnalogSerialOutput__, RADIO_BITRATE__DOLLAR__ );
            
            LIST_HEADER__DOLLAR__ = new StringOutput( LIST_HEADER__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( LIST_HEADER__DOLLAR____AnalogSerialOutput__, LIST_HEADER__DOLLAR__ );
            
            SEARCH_STRING__DOLLAR__ = new StringOutput( SEARCH_STRING__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( SEARCH_STRING__DOLLAR____AnalogSerialOutput__, SEARCH_STRING__DOLLAR__ );
            
            DEBUG_MESSAGE__DOLLAR__ = new StringOutput( DEBUG_MESSAGE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( DEBUG_MESSAGE__DOLLAR____AnalogSerialOutput__, DEBUG_MESSAGE__DOLLAR__ );
            
            ALPHA_LETTER__DOLLAR__ = new StringOutput( ALPHA_LETTER__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( ALPHA_LETTER__DOLLAR____AnalogSerialOutput__, ALPHA_LETTER__DOLLAR__ );
            
            CONFIRM_CANCEL_MESSAGE__DOLLAR__ = new StringOutput( CONFIRM_CANCEL_MESSAGE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CONFIRM_CANCEL_MESSAGE__DOLLAR____AnalogSerialOutput__, CONFIRM_CANCEL_MESSAGE__DOLLAR__ );
            
            POPUP_MESSAGE__DOLLAR__ = new StringOutput( POPUP_MESSAGE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( POPUP_MESSAGE__DOLLAR____AnalogSerialOutput__, POPUP_MESSAGE__DOLLAR__ );
            
            TIME_PASSED__DOLLAR__ = new StringOutput( TIME_PASSED__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TIME_PASSED__DOLLAR____AnalogSerialOutput__, TIME_PASSED__DOLLAR__ );
            
            TIME_REMAINING__DOLLAR__ = new StringOutput( TIME_REMAINING__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TIME_REMAINING__DOLLAR____AnalogSerialOutput__, TIME_REMAINING__DOLLAR__ );
            
            PLAY_PROGRESS__DOLLAR__ = new StringOutput( PLAY_PROGRESS__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( PLAY_PROGRESS__DOLLAR____AnalogSerialOutput__, PLAY_PROGRESS__DOLLAR__ );
            
            PLAY_PROGRESS_TOTAL__DOLLAR__ = new StringOutput( PLAY_PROGRESS_TOTAL__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( PLAY_PROGRESS_TOTAL__DOLLAR____AnalogSerialOutput__, PLAY_PROGRESS_TOTAL__DOLLAR__ );
            
            VERSION__DOLLAR__ = new StringOutput( VERSION__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( VERSION__DOLLAR____AnalogSerialOutput__, VERSION__DOLLAR__ );
            
            // LIST__DOLLAR__ and LIST_SUB__DOLLAR__ are ten-slot string output groups, slots 1 to
            // 10 at indexes base + i. A row number from 1 to 10 is also a valid index into the
            // 11-element GLIST__DOLLAR__ and ITEMS arrays.
            LIST__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LIST__DOLLAR__[i+1] = new StringOutput( LIST__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( LIST__DOLLAR____AnalogSerialOutput__ + i, LIST__DOLLAR__[i+1] );
            }
            
            LIST_SUB__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LIST_SUB__DOLLAR__[i+1] = new StringOutput( LIST_SUB__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( LIST_SUB__DOLLAR____AnalogSerialOutput__ + i, LIST_SUB__DOLLAR__[i+1] );
            }
            
            
            // Handler attachment starts only here, after every signal above exists; moving any of
            // these statements before the matching construction would dereference a null field.
            // Each handler is wrapped in an InputChangeHandlerWrapper with a boolean second
            // argument. It is true for the selection, paging, SELECT_LIST and ADD_DELETE_LIST
            // handlers and false for every other one, so a new input joining a group takes that
            // group's flag.
            AUTOPLAY_PLAYLIST_NAME__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( AUTOPLAY_PLAYLIST_NAME__DOLLAR___OnChange_0, false ) );
            AUTOPLAY_PLAYLIST_ID__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( AUTOPLAY_PLAYLIST_ID__DOLLAR___OnChange_1, false ) );
            STREAMING_CANCEL_LOGIN.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_CANCEL_LOGIN_OnPush_2, false ) );
            // INIT and DE_INIT are separate inputs with separate handlers, so each push runs only
            // its own method.
            INIT.OnDigitalPush.Add( new InputChangeHandlerWrapper( INIT_OnPush_3, false ) );
            DE_INIT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DE_INIT_OnPush_4, false ) );
            STREAMING_LOGIN_DEEZER.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_LOGIN_DEEZER_OnPush_5, false ) );
            STREAMING_LOGIN_TIDAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_LOGIN_TIDAL_OnPush_6, false ) );
            STREAMING_DEEZER_SEARCH_CANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_DEEZER_SEARCH_CANCEL_OnPush_7, false ) );
            STREAMING_TIDAL_SEARCH_CANCEL.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_TIDAL_SEARCH_CANCEL_OnPush_8, false ) );
            // Each of the ten MOVE_ITEM_UP elements gets its own wrapper around the same method,
            // MOVE_ITEM_UP_OnPush_9, so a push on any row runs that one method.
            for( uint i = 0; i < 10; i++ )
                MOVE_ITEM_UP[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MOVE_ITEM_UP_OnPush_9, false ) );
                
            // MOVE_ITEM_DOWN mirrors MOVE_ITEM_UP with its own shared method,
            // MOVE_ITEM_DOWN_OnPush_10.
            for( uint i = 0; i < 10; i++ )
                MOVE_ITEM_DOWN[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MOVE_ITEM_DOWN_OnPush_10, false ) );
                
            CLOSE_LIST_ITEM_SUBPAGES.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLOSE_LIST_ITEM_SUBPAGES_OnPush_11, false ) );
            REQUEST_TIME.OnDigitalPush.Add( new InputChangeHandlerWrapper( REQUEST_TIME_OnPush_12, false ) );
            // Nine inputs feed SELECT_ARTISTS_OnPush_13: the eight library selections plus
            // SELECT_STREAMING. SELECT_PLAYER_QUEUE is attached before SELECT_COMPOSERS, the
            // reverse of their construction order. Since each input keeps its own OnDigitalPush
            // list, attachment order across different inputs does not change which handler an
            // input runs.
            SELECT_ARTISTS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_ALBUMS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_TRACKS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_PLAYLISTS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_GENRES.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_RADIO.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_PLAYER_QUEUE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_COMPOSERS.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            SELECT_STREAMING.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_ARTISTS_OnPush_13, true ) );
            PAGE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( PAGE_UP_OnPush_14, true ) );
            PAGE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( PAGE_UP_OnPush_14, true ) );
            SECOND_PAGE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( SECOND_PAGE_UP_OnPush_15, true ) );
            SECOND_PAGE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( SECOND_PAGE_UP_OnPush_15, true ) );
            SINGLE_UP.OnDigitalPush.Add( new InputChangeHandlerWrapper( SINGLE_UP_OnPush_16, true ) );
            SINGLE_DOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( SINGLE_UP_OnPush_16, true ) );
            NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST_OnPush_17, false ) );
            STREAMING_SETTINGS_LOGOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( STREAMING_SETTINGS_LOGOUT_OnPush_18, false ) );
            // ADD_DELETE_LIST and SELECT_LIST attach their shared handlers with true, unlike the
            // other ten-row groups, which use false.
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
            // Add to queue, play now and add to playlist each share one method across all ten
            // rows, so each of those methods handles every row of its group.
            for( uint i = 0; i < 10; i++ )
                LIST_ITEM_ADD_TO_QUEUE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LIST_ITEM_ADD_TO_QUEUE_OnPush_27, false ) );
                
            for( uint i = 0; i < 10; i++ )
                LIST_ITEM_PLAY_NOW[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LIST_ITEM_PLAY_NOW_OnPush_28, false ) );
                
            for( uint i = 0; i < 10; i++ )
                LIST_ITEM_ADD_TO_PLAYLIST[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LIST_ITEM_ADD_TO_PLAYLIST_OnPush_29, false ) );
                
            NEW_PLAYLIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( NEW_PLAYLIST_OnPush_30, false ) );
            // ALPHA_SLIDER_PRESS gets two handlers, one for push and one for release, so both
            // edges of a press reach the module. The slider's value changes arrive separately
            // through ALPHA_SLIDER_OnChange_33.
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
            // All 41 KEY elements share KEY_OnPush_55, so that single method handles every key in
            // the group.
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
            // Populates the NVRAM object's attribute list, with true, only after every other
            // object and handler is in place. Until the next statement, NVRAM is not assigned
            // anywhere in this method.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // Assigning NVRAM last makes it refer to the fully prepared _SplusNVRAM instance
            // created at the start of this method.
            NVRAM = _SplusNVRAM;
            
        }
        
    }
}
