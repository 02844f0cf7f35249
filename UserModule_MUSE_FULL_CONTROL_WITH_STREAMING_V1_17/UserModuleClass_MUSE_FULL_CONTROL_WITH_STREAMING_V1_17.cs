/*
 * Declares the signal map and the shared state of a module that drives a music player from a
 * control panel. Its inputs cover list browsing and paging, transport, shuffle and repeat,
 * playlist editing, search, streaming login and settings, and now-playing options. Its outputs
 * carry page and button feedback, now-playing and list text, and progress strings. Each signal
 * field has a uint constant of the same name that holds its join position. The remaining fields
 * hold state that every handler of one instance shares, plus the client that carries requests out
 * and a hash object.
 */
using Crestron.Logos.SplusLibrary;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Join positions fall into four separate runs, and each run starts at 0: digital inputs,
        /// analog and string inputs together, digital outputs, and analog and string outputs
        /// together. That is why INIT, TP_LIST_SIZE, CONNECTED_FB and NOW_PLAYING_BUTTON_STATE can
        /// all be 0 without a clash. Inside a run, each value must be unique, and an array's start
        /// must leave room for its elements before the next start. Renumbering one constant moves
        /// that signal to a different join, so the numbers must change together with whatever binds
        /// to those joins.
        /// </summary>
        private const uint INIT__DigitalInput__ = 0u;
        private const uint DE_INIT__DigitalInput__ = 1u;
        private const uint REFRESH__DigitalInput__ = 2u;
        private const uint SELECT_ARTISTS__DigitalInput__ = 3u;
        private const uint SELECT_ALBUMS__DigitalInput__ = 4u;
        private const uint SELECT_TRACKS__DigitalInput__ = 5u;
        private const uint SELECT_PLAYLISTS__DigitalInput__ = 6u;
        private const uint SELECT_GENRES__DigitalInput__ = 7u;
        private const uint SELECT_RADIO__DigitalInput__ = 8u;
        private const uint SELECT_COMPOSERS__DigitalInput__ = 9u;
        private const uint SELECT_PLAYER_QUEUE__DigitalInput__ = 10u;
        private const uint PAGE_UP__DigitalInput__ = 11u;
        private const uint PAGE_DOWN__DigitalInput__ = 12u;
        private const uint SECOND_PAGE_UP__DigitalInput__ = 13u;
        private const uint SECOND_PAGE_DOWN__DigitalInput__ = 14u;
        private const uint SINGLE_UP__DigitalInput__ = 15u;
        private const uint SINGLE_DOWN__DigitalInput__ = 16u;
        private const uint PLAY__DigitalInput__ = 17u;
        private const uint STOP__DigitalInput__ = 18u;
        private const uint PAUSE__DigitalInput__ = 19u;
        private const uint PREV__DigitalInput__ = 20u;
        private const uint NEXT__DigitalInput__ = 21u;
        private const uint SHUFFLE_ON__DigitalInput__ = 22u;
        private const uint SHUFFLE_OFF__DigitalInput__ = 23u;
        private const uint REPEAT_OFF__DigitalInput__ = 24u;
        private const uint REPEAT_ITEM__DigitalInput__ = 25u;
        private const uint REPEAT_ALL__DigitalInput__ = 26u;
        private const uint PREV_LIST__DigitalInput__ = 27u;
        private const uint NOW_PLAYING__DigitalInput__ = 28u;
        private const uint CLOSE_NOW_PLAYING__DigitalInput__ = 29u;
        private const uint SEARCH__DigitalInput__ = 30u;
        private const uint LIVE_SEARCH__DigitalInput__ = 31u;
        private const uint ALPHA_SLIDER_PRESS__DigitalInput__ = 32u;
        private const uint CLOSE_LIST_ITEM_SUBPAGES__DigitalInput__ = 33u;
        private const uint SAVE_COPY__DigitalInput__ = 34u;
        private const uint NEW_PLAYLIST__DigitalInput__ = 35u;
        private const uint CLEAR_PLAYLIST__DigitalInput__ = 36u;
        private const uint DELETE_PLAYLIST__DigitalInput__ = 37u;
        private const uint RENAME_PLAYLIST__DigitalInput__ = 38u;
        private const uint CONFIRM__DigitalInput__ = 39u;
        private const uint CANCEL__DigitalInput__ = 40u;
        private const uint SHOW_PLAYING_PROGRESS__DigitalInput__ = 41u;
        private const uint CANCEL_KEYBOARD_ENTRY__DigitalInput__ = 42u;
        private const uint REQUEST_TIME__DigitalInput__ = 43u;
        /// <summary>
        /// From 44 to 61 the inputs serve streaming. There are two logins, a select input, and one
        /// set of search types for each service, each set ending in its own cancel. Then come a
        /// login cancel, quality, logout and settings cancel, and a flow start for the DEEZER
        /// service only.
        /// </summary>
        private const uint STREAMING_LOGIN_DEEZER__DigitalInput__ = 44u;
        private const uint STREAMING_LOGIN_TIDAL__DigitalInput__ = 45u;
        private const uint SELECT_STREAMING__DigitalInput__ = 46u;
        private const uint STREAMING_DEEZER_SEARCH_ARTISTS__DigitalInput__ = 47u;
        private const uint STREAMING_DEEZER_SEARCH_ALBUMS__DigitalInput__ = 48u;
        private const uint STREAMING_DEEZER_SEARCH_TRACKS__DigitalInput__ = 49u;
        private const uint STREAMING_DEEZER_SEARCH_CANCEL__DigitalInput__ = 50u;
        private const uint STREAMING_TIDAL_SEARCH_PLAYLISTS__DigitalInput__ = 51u;
        private const uint STREAMING_TIDAL_SEARCH_ARTISTS__DigitalInput__ = 52u;
        private const uint STREAMING_TIDAL_SEARCH_ALBUMS__DigitalInput__ = 53u;
        private const uint STREAMING_TIDAL_SEARCH_TRACKS__DigitalInput__ = 54u;
        private const uint STREAMING_TIDAL_SEARCH_CANCEL__DigitalInput__ = 55u;
        private const uint STREAMING_CANCEL_LOGIN__DigitalInput__ = 56u;
        private const uint STREAMING_SETTINGS_QUALITY_NORMAL__DigitalInput__ = 57u;
        private const uint STREAMING_SETTINGS_QUALITY_HIGH__DigitalInput__ = 58u;
        private const uint STREAMING_SETTINGS_LOGOUT__DigitalInput__ = 59u;
        private const uint STREAMING_SETTINGS_CANCEL__DigitalInput__ = 60u;
        private const uint STREAMING_DEEZER_START_FLOW__DigitalInput__ = 61u;
        private const uint NOW_PLAYING_ARTWORK_HOLD__DigitalInput__ = 62u;
        private const uint NOW_PLAYING_ARTWORK_CANCEL__DigitalInput__ = 63u;
        private const uint NOW_PLAYING_OPTIONS_START_MIX__DigitalInput__ = 64u;
        private const uint NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST__DigitalInput__ = 65u;
        private const uint NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY__DigitalInput__ = 66u;
        /// <summary>
        /// KEY is the first array in this run. It starts at 67 and the next start is 108, so it has
        /// room for 41 joins, from 67 to 107.
        /// </summary>
        private const uint KEY__DigitalInput__ = 67u;
        /// <summary>
        /// From SELECT_LIST onward, each digital-input array starts 10 above the one before it
        /// (108, 118, 128 and so on up to 168). This allows at most 10 joins in each array except
        /// the last. Growing any one of them past 10 would run into the next array's start.
        /// </summary>
        private const uint SELECT_LIST__DigitalInput__ = 108u;
        private const uint ADD_DELETE_LIST__DigitalInput__ = 118u;
        private const uint MOVE_ITEM_UP__DigitalInput__ = 128u;
        private const uint MOVE_ITEM_DOWN__DigitalInput__ = 138u;
        private const uint LIST_ITEM_ADD_TO_PLAYLIST__DigitalInput__ = 148u;
        private const uint LIST_ITEM_ADD_TO_QUEUE__DigitalInput__ = 158u;
        private const uint LIST_ITEM_PLAY_NOW__DigitalInput__ = 168u;
        /// <summary>
        /// The first four positions of this run (0 to 3) are analog inputs. The string inputs
        /// follow from 4 without a gap, so adding an analog input here would shift every string
        /// constant after it.
        /// </summary>
        private const uint TP_LIST_SIZE__AnalogSerialInput__ = 0u;
        private const uint TP_SECOND_LIST_SIZE__AnalogSerialInput__ = 1u;
        private const uint ALPHA_SLIDER__AnalogSerialInput__ = 2u;
        private const uint DEBUG_MODE__AnalogSerialInput__ = 3u;
        private const uint CLIENT_ID__DOLLAR____AnalogSerialInput__ = 4u;
        private const uint PLAYER_ID__DOLLAR____AnalogSerialInput__ = 5u;
        private const uint IP_ADDRESS__DOLLAR____AnalogSerialInput__ = 6u;
        private const uint STREAMING_EMAIL__DOLLAR____AnalogSerialInput__ = 7u;
        private const uint STREAMING_PASSWORD__DOLLAR____AnalogSerialInput__ = 8u;
        private const uint AUTOPLAY_PLAYLIST_NAME__DOLLAR____AnalogSerialInput__ = 9u;
        private const uint AUTOPLAY_PLAYLIST_ID__DOLLAR____AnalogSerialInput__ = 10u;
        /// <summary>
        /// Digital outputs 0 to 48 are single signals numbered without gaps. Arrays begin at 49.
        /// </summary>
        private const uint CONNECTED_FB__DigitalOutput__ = 0u;
        private const uint PLAY_FB__DigitalOutput__ = 1u;
        private const uint PAUSE_FB__DigitalOutput__ = 2u;
        private const uint SHUFFLE_ON_FB__DigitalOutput__ = 3u;
        private const uint SHUFFLE_OFF_FB__DigitalOutput__ = 4u;
        private const uint REPEAT_OFF_FB__DigitalOutput__ = 5u;
        private const uint REPEAT_ITEM_FB__DigitalOutput__ = 6u;
        private const uint REPEAT_ALL_FB__DigitalOutput__ = 7u;
        private const uint NOW_PLAYING_PAGE_FB__DigitalOutput__ = 8u;
        private const uint NOW_PLAYING_RADIO_PAGE_FB__DigitalOutput__ = 9u;
        private const uint LIST_PAGE_FB__DigitalOutput__ = 10u;
        private const uint AIRPLAY_PAGE_FB__DigitalOutput__ = 11u;
        private const uint SEARCH_PAGE_FB__DigitalOutput__ = 12u;
        private const uint LIST_EDIT_PAGE_FB__DigitalOutput__ = 13u;
        private const uint DISPLAY_ALPHA_FB__DigitalOutput__ = 14u;
        private const uint ARTISTS_FB__DigitalOutput__ = 15u;
        private const uint ALBUMS_FB__DigitalOutput__ = 16u;
        private const uint TRACKS_FB__DigitalOutput__ = 17u;
        private const uint PLAYLISTS_FB__DigitalOutput__ = 18u;
        private const uint GENRES_FB__DigitalOutput__ = 19u;
        private const uint RADIO_FB__DigitalOutput__ = 20u;
        private const uint COMPOSERS_FB__DigitalOutput__ = 21u;
        private const uint PLAYER_QUEUE_FB__DigitalOutput__ = 22u;
        private const uint PLAYLIST_EMPTY_FB__DigitalOutput__ = 23u;
        private const uint PLAYQUEUE_EMPTY_FB__DigitalOutput__ = 24u;
        private const uint SAVE_COPY_BUTTON_AVAILABLE_FB__DigitalOutput__ = 25u;
        private const uint NEW_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__ = 26u;
        private const uint CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__ = 27u;
        private const uint DELETE_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__ = 28u;
        private const uint RENAME_PLAYLIST_BUTTON_AVAILABLE_FB__DigitalOutput__ = 29u;
        private const uint CONFIRM_CANCEL_SUBPAGE_FB__DigitalOutput__ = 30u;
        private const uint POPUP_MESSAGE_SUBPAGE_FB__DigitalOutput__ = 31u;
        private const uint SEARCH_BUTTON_AVAILABLE_FB__DigitalOutput__ = 32u;
        private const uint NO_SEARCH_RESULTS_FB__DigitalOutput__ = 33u;
        private const uint CANCEL_KEYBOARD_AVAILABLE_FB__DigitalOutput__ = 34u;
        private const uint STREAMING_FB__DigitalOutput__ = 35u;
        private const uint DEEZER_LOGIN_SUBPAGE_FB__DigitalOutput__ = 36u;
        private const uint TIDAL_LOGIN_SUBPAGE_FB__DigitalOutput__ = 37u;
        private const uint DEEZER_SEARCH_TYPE_SUBPAGE_FB__DigitalOutput__ = 38u;
        private const uint TIDAL_SEARCH_TYPE_SUBPAGE_FB__DigitalOutput__ = 39u;
        private const uint STREAMING_NOW_PLAYING_ICON_FB__DigitalOutput__ = 40u;
        private const uint STREAMING_SETTINGS_SUBPAGE_FB__DigitalOutput__ = 41u;
        private const uint STREAMING_SETTINGS_QUALITY_NORMAL_FB__DigitalOutput__ = 42u;
        private const uint STREAMING_SETTINGS_QUALITY_HIGH_FB__DigitalOutput__ = 43u;
        private const uint NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB__DigitalOutput__ = 44u;
        private const uint NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB__DigitalOutput__ = 45u;
        private const uint NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB__DigitalOutput__ = 46u;
        private const uint DISPLAY_AZ_SLIDER_FB__DigitalOutput__ = 47u;
        private const uint STREAMING_SHOW_FLOW_FB__DigitalOutput__ = 48u;
        /// <summary>
        /// The digital-output arrays start 10 apart (49, 59, 69, 79, 89), which gives room for 10
        /// joins in each array before the next start. STREAMING_ICON_FB is last, so nothing in this
        /// run limits its length.
        /// </summary>
        private const uint LIST_FB__DigitalOutput__ = 49u;
        private const uint READ_ONLY_FB__DigitalOutput__ = 59u;
        private const uint DELETE_AVAILABLE_FB__DigitalOutput__ = 69u;
        private const uint LIST_ITEM_SUBPAGE_FB__DigitalOutput__ = 79u;
        private const uint STREAMING_ICON_FB__DigitalOutput__ = 89u;
        /// <summary>
        /// In this output run, analog and string signals take turns. Position 0 is analog, 1 to 19
        /// are strings, 20 to 22 are analog again, and the arrays that follow mix both kinds. The
        /// suffix on each name, not its position, says which kind it is.
        /// </summary>
        private const uint NOW_PLAYING_BUTTON_STATE__AnalogSerialOutput__ = 0u;
        private const uint ARTIST__DOLLAR____AnalogSerialOutput__ = 1u;
        private const uint ALBUM__DOLLAR____AnalogSerialOutput__ = 2u;
        private const uint TRACK__DOLLAR____AnalogSerialOutput__ = 3u;
        private const uint DEVICE__DOLLAR____AnalogSerialOutput__ = 4u;
        private const uint URL__DOLLAR____AnalogSerialOutput__ = 5u;
        private const uint RADIO_STATION__DOLLAR____AnalogSerialOutput__ = 6u;
        private const uint RADIO_GENRE__DOLLAR____AnalogSerialOutput__ = 7u;
        private const uint RADIO_BITRATE__DOLLAR____AnalogSerialOutput__ = 8u;
        private const uint LIST_HEADER__DOLLAR____AnalogSerialOutput__ = 9u;
        private const uint SEARCH_STRING__DOLLAR____AnalogSerialOutput__ = 10u;
        private const uint DEBUG_MESSAGE__DOLLAR____AnalogSerialOutput__ = 11u;
        private const uint ALPHA_LETTER__DOLLAR____AnalogSerialOutput__ = 12u;
        private const uint CONFIRM_CANCEL_MESSAGE__DOLLAR____AnalogSerialOutput__ = 13u;
        private const uint POPUP_MESSAGE__DOLLAR____AnalogSerialOutput__ = 14u;
        private const uint TIME_PASSED__DOLLAR____AnalogSerialOutput__ = 15u;
        private const uint TIME_REMAINING__DOLLAR____AnalogSerialOutput__ = 16u;
        private const uint PLAY_PROGRESS__DOLLAR____AnalogSerialOutput__ = 17u;
        private const uint PLAY_PROGRESS_TOTAL__DOLLAR____AnalogSerialOutput__ = 18u;
        private const uint VERSION__DOLLAR____AnalogSerialOutput__ = 19u;
        /// <summary>
        /// These three analog outputs (20, 21, 22) come right after VERSION__DOLLAR__ at 19. The
        /// string array LIST__DOLLAR__ starts at 23, so one more single output here would force
        /// every array start below to move.
        /// </summary>
        private const uint STREAMING_TYPE__AnalogSerialOutput__ = 20u;
        private const uint STREAMING_ICON_TYPE__AnalogSerialOutput__ = 21u;
        private const uint NOW_PLAYING_TRACK_IS_IN_LIBRARY__AnalogSerialOutput__ = 22u;
        /// <summary>
        /// Output arrays here also start 10 apart. The string arrays LIST__DOLLAR__ and
        /// LIST_SUB__DOLLAR__ are at 23 and 33, and the analog arrays NEW_PLAYLIST_STATE and
        /// DELETE_BUTTON_STATE are at 43 and 53. That is the same 10-wide spacing used by the list
        /// input and feedback arrays.
        /// </summary>
        private const uint LIST__DOLLAR____AnalogSerialOutput__ = 23u;
        private const uint LIST_SUB__DOLLAR____AnalogSerialOutput__ = 33u;
        private const uint NEW_PLAYLIST_STATE__AnalogSerialOutput__ = 43u;
        private const uint DELETE_BUTTON_STATE__AnalogSerialOutput__ = 53u;

        /// <summary>
        /// Each signal field below pairs with the constant of the same name plus a kind suffix.
        /// INIT goes with INIT__DigitalInput__, for example. A field with no matching constant has
        /// no join position.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalInput INIT;
        private Crestron.Logos.SplusObjects.DigitalInput DE_INIT;
        private Crestron.Logos.SplusObjects.DigitalInput REFRESH;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_ARTISTS;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_ALBUMS;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_TRACKS;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_PLAYLISTS;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_GENRES;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_RADIO;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_COMPOSERS;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_PLAYER_QUEUE;
        private Crestron.Logos.SplusObjects.DigitalInput PAGE_UP;
        private Crestron.Logos.SplusObjects.DigitalInput PAGE_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput SECOND_PAGE_UP;
        private Crestron.Logos.SplusObjects.DigitalInput SECOND_PAGE_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput SINGLE_UP;
        private Crestron.Logos.SplusObjects.DigitalInput SINGLE_DOWN;
        private Crestron.Logos.SplusObjects.DigitalInput PLAY;
        private Crestron.Logos.SplusObjects.DigitalInput STOP;
        private Crestron.Logos.SplusObjects.DigitalInput PAUSE;
        private Crestron.Logos.SplusObjects.DigitalInput PREV;
        private Crestron.Logos.SplusObjects.DigitalInput NEXT;
        private Crestron.Logos.SplusObjects.DigitalInput SHUFFLE_ON;
        private Crestron.Logos.SplusObjects.DigitalInput SHUFFLE_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput REPEAT_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput REPEAT_ITEM;
        private Crestron.Logos.SplusObjects.DigitalInput REPEAT_ALL;
        private Crestron.Logos.SplusObjects.DigitalInput PREV_LIST;
        private Crestron.Logos.SplusObjects.DigitalInput NOW_PLAYING;
        private Crestron.Logos.SplusObjects.DigitalInput CLOSE_NOW_PLAYING;
        private Crestron.Logos.SplusObjects.DigitalInput SEARCH;
        private Crestron.Logos.SplusObjects.DigitalInput LIVE_SEARCH;
        private Crestron.Logos.SplusObjects.DigitalInput ALPHA_SLIDER_PRESS;
        private Crestron.Logos.SplusObjects.DigitalInput CLOSE_LIST_ITEM_SUBPAGES;
        private Crestron.Logos.SplusObjects.DigitalInput SAVE_COPY;
        private Crestron.Logos.SplusObjects.DigitalInput NEW_PLAYLIST;
        private Crestron.Logos.SplusObjects.DigitalInput CLEAR_PLAYLIST;
        private Crestron.Logos.SplusObjects.DigitalInput DELETE_PLAYLIST;
        private Crestron.Logos.SplusObjects.DigitalInput RENAME_PLAYLIST;
        private Crestron.Logos.SplusObjects.DigitalInput CONFIRM;
        private Crestron.Logos.SplusObjects.DigitalInput CANCEL;
        /// <summary>
        /// When this input is 1, the first metadata message after a start sends a play-time request
        /// (in FUNCPROCESSPLAYERSTATUS). When it is 0, no request is sent.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalInput SHOW_PLAYING_PROGRESS;
        private Crestron.Logos.SplusObjects.DigitalInput CANCEL_KEYBOARD_ENTRY;
        private Crestron.Logos.SplusObjects.DigitalInput REQUEST_TIME;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_LOGIN_DEEZER;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_LOGIN_TIDAL;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_STREAMING;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_DEEZER_SEARCH_ARTISTS;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_DEEZER_SEARCH_ALBUMS;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_DEEZER_SEARCH_TRACKS;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_DEEZER_SEARCH_CANCEL;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_TIDAL_SEARCH_PLAYLISTS;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_TIDAL_SEARCH_ARTISTS;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_TIDAL_SEARCH_ALBUMS;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_TIDAL_SEARCH_TRACKS;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_TIDAL_SEARCH_CANCEL;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_CANCEL_LOGIN;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_SETTINGS_QUALITY_NORMAL;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_SETTINGS_QUALITY_HIGH;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_SETTINGS_LOGOUT;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_SETTINGS_CANCEL;
        private Crestron.Logos.SplusObjects.DigitalInput STREAMING_DEEZER_START_FLOW;
        private Crestron.Logos.SplusObjects.DigitalInput NOW_PLAYING_ARTWORK_HOLD;
        private Crestron.Logos.SplusObjects.DigitalInput NOW_PLAYING_ARTWORK_CANCEL;
        private Crestron.Logos.SplusObjects.DigitalInput NOW_PLAYING_OPTIONS_START_MIX;
        private Crestron.Logos.SplusObjects.DigitalInput NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST;
        private Crestron.Logos.SplusObjects.DigitalInput NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY;
        /// <summary>
        /// Unlike the single inputs above, these fields are InOutArray collections, one field per
        /// group of joins. Their widths are bounded by the spacing of their start constants: 41
        /// joins for KEY and 10 for each array after it up to LIST_ITEM_ADD_TO_QUEUE.
        /// </summary>
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> KEY;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> SELECT_LIST;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> ADD_DELETE_LIST;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> MOVE_ITEM_UP;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> MOVE_ITEM_DOWN;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> LIST_ITEM_ADD_TO_PLAYLIST;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> LIST_ITEM_ADD_TO_QUEUE;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> LIST_ITEM_PLAY_NOW;
        /// <summary>
        /// Analog inputs, at positions 0 to 3 of the analog and string input run.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogInput TP_LIST_SIZE;
        private Crestron.Logos.SplusObjects.AnalogInput TP_SECOND_LIST_SIZE;
        private Crestron.Logos.SplusObjects.AnalogInput ALPHA_SLIDER;
        private Crestron.Logos.SplusObjects.AnalogInput DEBUG_MODE;
        /// <summary>
        /// The string inputs continue that run at 4 to 10, after the analog inputs.
        /// This is sent as &lt;cid&gt; in every request the module builds.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringInput CLIENT_ID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput PLAYER_ID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput IP_ADDRESS__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput STREAMING_EMAIL__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput STREAMING_PASSWORD__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput AUTOPLAY_PLAYLIST_NAME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput AUTOPLAY_PLAYLIST_ID__DOLLAR__;
        /// <summary>
        /// Digital outputs, declared in the same order as their constants 0 to 48.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalOutput CONNECTED_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput PLAY_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput PAUSE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SHUFFLE_ON_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SHUFFLE_OFF_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput REPEAT_OFF_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput REPEAT_ITEM_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput REPEAT_ALL_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput NOW_PLAYING_PAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput NOW_PLAYING_RADIO_PAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput LIST_PAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput AIRPLAY_PAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SEARCH_PAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput LIST_EDIT_PAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput DISPLAY_ALPHA_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput ARTISTS_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput ALBUMS_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput TRACKS_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput PLAYLISTS_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput GENRES_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput RADIO_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput COMPOSERS_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput PLAYER_QUEUE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput PLAYLIST_EMPTY_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput PLAYQUEUE_EMPTY_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SAVE_COPY_BUTTON_AVAILABLE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput NEW_PLAYLIST_BUTTON_AVAILABLE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput DELETE_PLAYLIST_BUTTON_AVAILABLE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput RENAME_PLAYLIST_BUTTON_AVAILABLE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput CONFIRM_CANCEL_SUBPAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput POPUP_MESSAGE_SUBPAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SEARCH_BUTTON_AVAILABLE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput NO_SEARCH_RESULTS_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput CANCEL_KEYBOARD_AVAILABLE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput STREAMING_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput DEEZER_LOGIN_SUBPAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput TIDAL_LOGIN_SUBPAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput DEEZER_SEARCH_TYPE_SUBPAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput TIDAL_SEARCH_TYPE_SUBPAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput STREAMING_NOW_PLAYING_ICON_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput STREAMING_SETTINGS_SUBPAGE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput STREAMING_SETTINGS_QUALITY_NORMAL_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput STREAMING_SETTINGS_QUALITY_HIGH_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput DISPLAY_AZ_SLIDER_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput STREAMING_SHOW_FLOW_FB;
        /// <summary>
        /// These feedback arrays start at 49, 59, 69, 79 and 89. None of the first four may hold
        /// more than 10 elements without overlapping the next.
        /// </summary>
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> LIST_FB;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> READ_ONLY_FB;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> DELETE_AVAILABLE_FB;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> LIST_ITEM_SUBPAGE_FB;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> STREAMING_ICON_FB;
        /// <summary>
        /// This is the only analog output before the string outputs. It sits at position 0 of the
        /// output run that it shares with the strings.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogOutput NOW_PLAYING_BUTTON_STATE;
        private Crestron.Logos.SplusObjects.StringOutput ARTIST__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput ALBUM__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TRACK__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput DEVICE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput URL__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput RADIO_STATION__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput RADIO_GENRE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput RADIO_BITRATE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput LIST_HEADER__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput SEARCH_STRING__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput DEBUG_MESSAGE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput ALPHA_LETTER__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CONFIRM_CANCEL_MESSAGE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput POPUP_MESSAGE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TIME_PASSED__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TIME_REMAINING__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput PLAY_PROGRESS__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput PLAY_PROGRESS_TOTAL__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput VERSION__DOLLAR__;
        /// <summary>
        /// These three analog outputs follow the string outputs and come before the arrays.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogOutput STREAMING_TYPE;
        private Crestron.Logos.SplusObjects.AnalogOutput STREAMING_ICON_TYPE;
        private Crestron.Logos.SplusObjects.AnalogOutput NOW_PLAYING_TRACK_IS_IN_LIBRARY;
        /// <summary>
        /// These are the two string arrays, at 23 and 33. The two analog arrays after them are at
        /// 43 and 53.
        /// </summary>
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> LIST__DOLLAR__;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> LIST_SUB__DOLLAR__;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> NEW_PLAYLIST_STATE;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> DELETE_BUTTON_STATE;
        /// <summary>
        /// GLIST__DOLLAR__ is a plain CrestronString array with no join constant, so it is internal
        /// storage rather than a signal. Its length is set wherever it is allocated, not by a join
        /// range.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString[] GLIST__DOLLAR__;

        /// <summary>
        /// These state fields use the module's own types and have no join constants. They exist
        /// once per module instance, and every event handler of that instance reads and writes the
        /// same copies.
        /// </summary>
        private _DATA DATA;
        /// <summary>
        /// ITEMS is an array of _ITEM. Its length is set when it is allocated, not here.
        /// </summary>
        private _ITEM[] ITEMS;
        private _NOWPLAYING NOWPLAYING;
        private _LIST_STORE LISTSTORE;
        /// <summary>
        /// These ushort fields are instance state shared by all handlers of one instance. Each
        /// starts at 0 until some code assigns it, since C# zero-initialises fields.
        /// </summary>
        private ushort GBUSY;
        private ushort GSTREAMINGREQUEST;
        private ushort GCLEARING;
        private ushort GDEEZERPREVNEXT;
        private ushort GRECONNECTING;
        private ushort GPROCESSINGEVENT;
        private ushort GRXBUSY;
        private ushort GETTINGPLAYPROGRESS;
        private ushort GAIRPLAYSHOWN;
        private ushort GNEWVERSION;
        /// <summary>
        /// These CrestronString fields are instance state with no join, so their contents last
        /// across events until code in this class replaces them.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString GBUFFER__DOLLAR__;
        private Crestron.Logos.SplusObjects.CrestronString GPID__DOLLAR__;
        private Crestron.Logos.SplusObjects.CrestronString GLASTEVENT;
        /// <summary>
        /// Every request goes out to the music server through this client.
        /// </summary>
        private TalbeVik.SeltatraClient GCLIENT;
        /// <summary>
        /// GMD5HASH is declared as a TybaMD5.MD5Hash instance. The field holds one shared object
        /// for the whole module instance.
        /// </summary>
        private TybaMD5.MD5Hash GMD5HASH;
        /// <summary>
        /// This field is of type SplusNVRAM and is kept with the rest of the instance state. It has
        /// no join constant.
        /// </summary>
        private SplusNVRAM _SplusNVRAM;
    }
}
