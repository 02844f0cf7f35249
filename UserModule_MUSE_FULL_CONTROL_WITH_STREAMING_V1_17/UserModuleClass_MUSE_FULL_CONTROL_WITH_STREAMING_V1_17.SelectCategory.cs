/*
 * Handles a press on one of the category-select inputs of the music list. It turns the pressed
 * input into a state number and resets list paging, search text, delete feedback and the list
 * stores. It then picks the page and selection feedback and builds one request for the first
 * window of that category in DATA.SBUFFER, which is sent through GCLIENT. The streaming states
 * build no request; they write fixed menu entries into the list outputs and send an empty buffer.
 * DATA carries the state, positions and headers between this handler and the module's other
 * handlers and helper functions.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17;
namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Every SELECT_* input in this method's checks leads here, and the input levels are read
        /// again inside, so the category comes from which input is high, not from which one fired.
        /// It always returns the module instance. Any exception is passed to ObjectCatchHandler,
        /// and ObjectFinallyHandler runs with the same event args whether or not the body throws.
        /// </summary>
        object SELECT_ARTISTS_OnPush_13(Object __EventInfo__)
        
            { 
            // The cast uses as, so an event object of any other type gives null args, which are
            // then passed to SplusThreadStartCode and ObjectFinallyHandler unchanged.
            SignalEventArgs args = __EventInfo__ as SignalEventArgs;           
                // The lambda is only a wrapper: it is invoked directly at the end of the method,
                // so the whole body runs on the calling thread before the method returns.
                Action doProcessing = () =>
                {
                    try
                    {
                        // The execution context returned here is passed to every FUNC* helper
                        // below, so they all run under this event's context.
                        SplusExecutionContext __context__ = SplusThreadStartCode(args);
                        // ISTATETEMP starts at 0 and stays 0 if none of the select inputs is high;
                        // 0 matches no case of the later dispatch.
                        ushort ISTATETEMP = 0;
                        
                        
                        // Before the category is read, the keyboard-cancel feedback, the list item
                        // subpages and every element of the streaming icon feedback array are
                        // cleared, whichever category follows.
                        __context__.SourceCodeLine = 3305;
                        CANCEL_KEYBOARD_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3307;
                        FUNCCLEARLISTITEMSUBPAGES (  __context__  ) ; 
                        __context__.SourceCodeLine = 3309;
                        Functions.SetArray( STREAMING_ICON_FB, 0 ) ; 
        
                        
                        // The checks run in sequence without else, so when several inputs are high
                        // the last true one wins. With SELECT_ALBUMS and SELECT_GENRES both high,
                        // ISTATETEMP ends at 5 and the slider at 1; with SELECT_TRACKS and
                        // SELECT_RADIO both high it ends at 7 and the slider at 0, because radio
                        // is checked later.
                        __context__.SourceCodeLine = 3311;
                        if ( Functions.TestForTrue  ( ( SELECT_ARTISTS  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3311;
                            ISTATETEMP = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 3311;
                            // The A-Z slider feedback is set to 1 for the browsable categories
                            // (artists, albums, tracks, playlists, genres, composers) and to 0 for
                            // radio, the queue and streaming. If no input is high, the slider
                            // keeps its previous value.
                            DISPLAY_AZ_SLIDER_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 3312;
                        if ( Functions.TestForTrue  ( ( SELECT_ALBUMS  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3312;
                            ISTATETEMP = (ushort) ( 2 ) ; 
                            __context__.SourceCodeLine = 3312;
                            DISPLAY_AZ_SLIDER_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 3313;
                        if ( Functions.TestForTrue  ( ( SELECT_TRACKS  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3313;
                            ISTATETEMP = (ushort) ( 3 ) ; 
                            __context__.SourceCodeLine = 3313;
                            DISPLAY_AZ_SLIDER_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 3314;
                        if ( Functions.TestForTrue  ( ( SELECT_PLAYLISTS  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3314;
                            ISTATETEMP = (ushort) ( 4 ) ; 
                            __context__.SourceCodeLine = 3314;
                            DISPLAY_AZ_SLIDER_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 3315;
                        if ( Functions.TestForTrue  ( ( SELECT_GENRES  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3315;
                            ISTATETEMP = (ushort) ( 5 ) ; 
                            __context__.SourceCodeLine = 3315;
                            DISPLAY_AZ_SLIDER_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 3316;
                        if ( Functions.TestForTrue  ( ( SELECT_RADIO  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3316;
                            // Radio maps to 7; the numbering skips 6 here, so the values are state
                            // codes, not positions in this list of checks.
                            ISTATETEMP = (ushort) ( 7 ) ; 
                            __context__.SourceCodeLine = 3316;
                            DISPLAY_AZ_SLIDER_FB  .Value = (ushort) ( 0 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 3317;
                        if ( Functions.TestForTrue  ( ( SELECT_COMPOSERS  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3317;
                            ISTATETEMP = (ushort) ( 8 ) ; 
                            __context__.SourceCodeLine = 3317;
                            DISPLAY_AZ_SLIDER_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 3318;
                        if ( Functions.TestForTrue  ( ( SELECT_PLAYER_QUEUE  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3318;
                            // The queue maps to 14, which later chooses page 4 instead of page 2
                            // and turns on the save-copy button.
                            ISTATETEMP = (ushort) ( 14 ) ; 
                            __context__.SourceCodeLine = 3318;
                            DISPLAY_AZ_SLIDER_FB  .Value = (ushort) ( 0 ) ; 
                            } 
                        
                        // In the streaming branch the state comes from STREAMING_TYPE, not from
                        // the input alone. Type 0 gives 38, type 1 gives 23, and a type equal to
                        // STREAMING_TIDAL gives 39. If the type matches none of them, ISTATETEMP
                        // keeps what the earlier checks set, which is 0 when only streaming is
                        // pressed. Even then the list feedback, slider and streaming feedback
                        // below are still changed.
                        __context__.SourceCodeLine = 3319;
                        if ( Functions.TestForTrue  ( ( SELECT_STREAMING  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3321;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STREAMING_TYPE  .Value == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 3321;
                                ISTATETEMP = (ushort) ( 38 ) ;
                                }
                            
                            __context__.SourceCodeLine = 3322;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STREAMING_TYPE  .Value == 1 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 3322;
                                ISTATETEMP = (ushort) ( 23 ) ;
                                }
                            
                            __context__.SourceCodeLine = 3323;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STREAMING_TYPE  .Value == STREAMING_TIDAL ))  ) ) 
                                {
                                __context__.SourceCodeLine = 3323;
                                ISTATETEMP = (ushort) ( 39 ) ;
                                }
                            
                            __context__.SourceCodeLine = 3324;
                            // Every element of LIST_FB is cleared and STREAMING_FB is raised only
                            // on this path; the other categories leave both as they were.
                            Functions.SetArray( LIST_FB, 0 ) ; 
                            __context__.SourceCodeLine = 3325;
                            DISPLAY_AZ_SLIDER_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 3326;
                            STREAMING_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        
                        // DATA.ISTATE is stored before the page change and the selected-state
                        // call, which take it. The playlist branch of the dispatch may later
                        // overwrite it with 11.
                        __context__.SourceCodeLine = 3329;
                        DATA . ISTATE = (ushort) ( ISTATETEMP ) ; 
                        // IMUSELISTPOS is the zero-based index sent as i0 in the requests below,
                        // so resetting it to 0 makes each request start at the first item.
                        // IMODULELISTPOS restarts at 1, matching the one-based indexing of
                        // LIST__DOLLAR__ seen in the streaming cases. The search string is emptied
                        // so the new category starts without search text.
                        __context__.SourceCodeLine = 3331;
                        DATA . IMUSELISTPOS = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3332;
                        DATA . IMODULELISTPOS = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 3333;
                        DATA . SSEARCHSTRING.UpdateValue ( "" ) ; 
                        // The list, item, store and delete-available clears run before any request
                        // is built, so the outputs are empty while the reply is awaited. The
                        // playlist branch calls two of these helpers again after changing state.
                        __context__.SourceCodeLine = 3335;
                        FUNCCLEARLISTS (  __context__  ) ; 
                        __context__.SourceCodeLine = 3336;
                        FUNCCLEARITEMS (  __context__  ) ; 
                        __context__.SourceCodeLine = 3337;
                        FUNCCLEARLISTSTORE (  __context__  ) ; 
                        __context__.SourceCodeLine = 3338;
                        FUNCCLEARDELETEAVAILABLE (  __context__  ) ; 
                        
                        // Save-copy is switched off here for every category; only the queue path
                        // and the new-playlist branch set it again below.
                        __context__.SourceCodeLine = 3340;
                        SAVE_COPY_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                        
                        // Each element of the delete-available feedback and the delete button
                        // state array is zeroed, in addition to what FUNCCLEARDELETEAVAILABLE
                        // does.
                        __context__.SourceCodeLine = 3342;
                        Functions.SetArray( DELETE_AVAILABLE_FB, 0 ) ; 
                        __context__.SourceCodeLine = 3343;
                        Functions.SetArray( DELETE_BUTTON_STATE, (ushort) 0 ) ; 
                        
                        // State 14, the queue, goes to page 4 and shows only the save-copy button
                        // of the playlist editing controls. Every other value, including 0 and the
                        // streaming states, goes to page 2.
                        __context__.SourceCodeLine = 3345;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA . ISTATE == 14 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 3346;
                            FUNCCHANGEPAGE (  __context__ , (ushort)( 4 )) ; 
                            __context__.SourceCodeLine = 3347;
                            CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 3348;
                            DELETE_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 3349;
                            RENAME_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 3350;
                            SAVE_COPY_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 3353;
                            FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                            } 
                        
                        
                        // The selection feedback is driven from DATA.ISTATE as it stands now. A
                        // later switch to 11 in the playlist branch does not call this again, so
                        // the feedback stays on the playlist selection.
                        __context__.SourceCodeLine = 3356;
                        FUNCCHANGESELECTEDSTATE (  __context__ , (ushort)( DATA.ISTATE )) ; 
                        
                        // New-playlist mode with a known playlist ID keeps the list header on the
                        // pending playlist. For example, with SNEWPLAYLISTNAME "Road Trip" both
                        // the header output and SPREVIOUSLISTHEADER become "Add Songs to 'Road
                        // Trip'". The category cases below skip their own header while the mode is
                        // on, so this text stays for artists, albums, tracks, genres and
                        // composers.
                        __context__.SourceCodeLine = 3358;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.INEWPLAYLISTMODE == 1)) ) && Functions.TestForTrue ( ( Functions.BoolToInt ( Functions.Length ( DATA.SNEWPLAYLISTID ) > 0 ) )) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 3359;
                            LIST_HEADER__DOLLAR__  .UpdateValue ( "Add Songs to '" + DATA.SNEWPLAYLISTNAME + "'" ) ; 
                            __context__.SourceCodeLine = 3360;
                            DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Add Songs to '" + DATA.SNEWPLAYLISTNAME + "'" ) ; 
                            } 
                        
                        else 
                            { 
                            // Mode 1 with an empty SNEWPLAYLISTID cannot name a playlist, so the
                            // mode is dropped and the now-playing button state is cleared. Because
                            // of this, any later branch that sees the mode still nonzero with mode
                            // 1 also has a nonempty ID.
                            __context__.SourceCodeLine = 3362;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.INEWPLAYLISTMODE == 1)) ) && Functions.TestForTrue ( ( Functions.BoolToInt ( Functions.Length ( DATA.SNEWPLAYLISTID ) == 0 ) )) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3363;
                                DATA . INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3364;
                                NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                                } 
                            
                            }
                        
                        
                        __context__.SourceCodeLine = 3367;
                        
                            // The dispatch tests the local ISTATETEMP, not DATA.ISTATE, so the
                            // playlist branch changing DATA.ISTATE to 11 does not redirect it. The
                            // chained if/else runs at most one case, and 0 or any unlisted value
                            // runs none.
                            int __SPLS_TMPVAR__SWTCH_1__ = ((int)ISTATETEMP);
                            
                                { 
                                // Each list request has the client ID, then the inclusive index
                                // range i0 to i1, where i1 is IMUSELISTPOS + ILISTSIZE - 1. With
                                // the position reset to 0 and an ILISTSIZE of 20, the range is 0
                                // to 19. Both ends are cast to short before formatting.
                                if  ( (__SPLS_TMPVAR__SWTCH_1__ == ( 1 )) ) 
                                    { 
                                    __context__.SourceCodeLine = 3371;
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getArtists><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getArtists></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + DATA.ILISTSIZE - 1 ) ) ; 
                                    __context__.SourceCodeLine = 3372;
                                    // The category header is written only outside new-playlist
                                    // mode, so it does not replace the "Add Songs to" header.
                                    // Search is offered and the new-playlist button is hidden.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 3373;
                                        LIST_HEADER__DOLLAR__  .UpdateValue ( "Artists" ) ; 
                                        __context__.SourceCodeLine = 3374;
                                        DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Artists" ) ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 3377;
                                    SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 3378;
                                    NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                    } 
                                
                                else 
                                    {
                                    // Albums work like artists: same index window, the header only
                                    // outside new-playlist mode, search on and new-playlist off.
                                    if  ( (__SPLS_TMPVAR__SWTCH_1__ == ( 2 )) ) 
                                        { 
                                        __context__.SourceCodeLine = 3383;
                                        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbums><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + DATA.ILISTSIZE - 1 ) ) ; 
                                        __context__.SourceCodeLine = 3384;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 3385;
                                            LIST_HEADER__DOLLAR__  .UpdateValue ( "Albums" ) ; 
                                            __context__.SourceCodeLine = 3386;
                                            DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Albums" ) ; 
                                            } 
                                        
                                        __context__.SourceCodeLine = 3388;
                                        SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                        __context__.SourceCodeLine = 3389;
                                        NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        // Tracks follow the same pattern with the getTracks
                                        // function name.
                                        if  ( (__SPLS_TMPVAR__SWTCH_1__ == ( 3 )) ) 
                                            { 
                                            __context__.SourceCodeLine = 3394;
                                            MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTracks><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + DATA.ILISTSIZE - 1 ) ) ; 
                                            __context__.SourceCodeLine = 3395;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 3396;
                                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tracks" ) ; 
                                                __context__.SourceCodeLine = 3397;
                                                DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Tracks" ) ; 
                                                } 
                                            
                                            __context__.SourceCodeLine = 3399;
                                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                            __context__.SourceCodeLine = 3400;
                                            NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            // Playlists have two paths. Outside new-playlist mode
                                            // the playlist list itself is requested, and the
                                            // new-playlist button is shown only on this path. In
                                            // that mode the pending playlist is opened for editing
                                            // instead.
                                            if  ( (__SPLS_TMPVAR__SWTCH_1__ == ( 4 )) ) 
                                                { 
                                                __context__.SourceCodeLine = 3405;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 3406;
                                                    // The playlist request carries a fixed flt2 filter
                                                    // block after the index range, which none of the
                                                    // other list requests carries.
                                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>1</ro><tys><ty>0</ty><ty>1</ty><ty>2</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + DATA.ILISTSIZE - 1 ) ) ; 
                                                    __context__.SourceCodeLine = 3407;
                                                    LIST_HEADER__DOLLAR__  .UpdateValue ( "Playlists" ) ; 
                                                    __context__.SourceCodeLine = 3408;
                                                    DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Playlists" ) ; 
                                                    __context__.SourceCodeLine = 3409;
                                                    SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                                    __context__.SourceCodeLine = 3410;
                                                    NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                                    } 
                                                
                                                else 
                                                    { 
                                                    // Reaching here means INEWPLAYLISTMODE is nonzero.
                                                    // "Delete Songs" goes into SCURRENTLISTHEADER, not
                                                    // SPREVIOUSLISTHEADER, so when the mode is 1 the
                                                    // previous header still holds the "Add Songs to"
                                                    // text set above.
                                                    __context__.SourceCodeLine = 3413;
                                                    LIST_HEADER__DOLLAR__  .UpdateValue ( "Delete Songs" ) ; 
                                                    __context__.SourceCodeLine = 3414;
                                                    DATA.SCURRENTLISTHEADER.UpdateValue ( "Delete Songs" ) ; 
                                                    __context__.SourceCodeLine = 3415;
                                                    // State 11 replaces the 4 stored earlier. This
                                                    // happens after the page change and the
                                                    // selected-state call, which both already ran with
                                                    // 4.
                                                    DATA . ISTATE = (ushort) ( 11 ) ; 
                                                    // The clear, delete, rename and paging handlers of
                                                    // state 11 act on SACTIVEID, so it names the new
                                                    // playlist here.
                                                    DATA.SACTIVEID . UpdateValue ( DATA.SNEWPLAYLISTID ) ; 
                                                    // SPREVIOUSID and SACTIVENAME are filled from the
                                                    // new playlist's ID and name, alongside SACTIVEID.
                                                    DATA.SPREVIOUSID . UpdateValue ( DATA.SNEWPLAYLISTID ) ; 
                                                    DATA.SACTIVENAME . UpdateValue ( DATA.SNEWPLAYLISTNAME ) ; 
                                                    __context__.SourceCodeLine = 3417;
                                                    // The lists and the list store are cleared a second
                                                    // time as part of entering state 11.
                                                    FUNCCLEARLISTS (  __context__  ) ; 
                                                    __context__.SourceCodeLine = 3418;
                                                    FUNCCLEARLISTSTORE (  __context__  ) ; 
                                                    __context__.SourceCodeLine = 3419;
                                                    // IMUSELISTPOS was already reset to 0 above, so
                                                    // IPREVIOUSMUSELISTPOS receives 0 here.
                                                    DATA . IPREVIOUSMUSELISTPOS = (ushort) ( DATA.IMUSELISTPOS ) ; 
                                                    __context__.SourceCodeLine = 3420;
                                                    DATA . IMUSELISTPOS = (ushort) ( 0 ) ; 
                                                    __context__.SourceCodeLine = 3421;
                                                    DATA . IMODULELISTPOS = (ushort) ( 1 ) ; 
                                                    __context__.SourceCodeLine = 3422;
                                                    SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                    // Search is switched off for the edit view, unlike
                                                    // the plain playlist path, which turns it on.
                                                    __context__.SourceCodeLine = 3424;
                                                    // The track request names SNEWPLAYLISTID and uses a
                                                    // literal start of 0 with an end of ILISTSIZE - 1.
                                                    // This is the same window the other cases get from
                                                    // the reset position; for ILISTSIZE 20 it is 0 to
                                                    // 19.
                                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlaylistTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SNEWPLAYLISTID , (short)0 , (short)( DATA.ILISTSIZE - 1 ) ) ; 
                                                    __context__.SourceCodeLine = 3425;
                                                    // SDEBUGINFO is filled before the send, so it holds
                                                    // a message naming this getPlaylistTracks request
                                                    // while it is pending.
                                                    MakeString ( DATA . SDEBUGINFO , "Error sending getPlaylistTracks @ SELECT_LIST <_STATE_PLAYLISTS>" ) ; 
                                                    __context__.SourceCodeLine = 3427;
                                                    // The clear, delete and rename playlist buttons are
                                                    // enabled and save-copy is disabled, the reverse of
                                                    // the queue path.
                                                    CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                                    __context__.SourceCodeLine = 3428;
                                                    DELETE_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                                    __context__.SourceCodeLine = 3429;
                                                    RENAME_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                                    __context__.SourceCodeLine = 3431;
                                                    SAVE_COPY_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                    __context__.SourceCodeLine = 3433;
                                                    // The items are cleared once more after the request
                                                    // is built, and page 2 is requested again only when
                                                    // LIST_PAGE_FB reads 0. The new-playlist button is
                                                    // hidden while a playlist is being edited.
                                                    FUNCCLEARITEMS (  __context__  ) ; 
                                                    __context__.SourceCodeLine = 3434;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LIST_PAGE_FB  .Value == 0 ))  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 3434;
                                                        FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ;
                                                        }
                                                    
                                                    __context__.SourceCodeLine = 3435;
                                                    NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                    } 
                                                
                                                }
                                            
                                            else 
                                                {
                                                // Genres use the same window and header rule as
                                                // artists, but search is turned off.
                                                if  ( (__SPLS_TMPVAR__SWTCH_1__ == ( 5 )) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 3441;
                                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getGenres><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getGenres></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + DATA.ILISTSIZE - 1 ) ) ; 
                                                    __context__.SourceCodeLine = 3442;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 3443;
                                                        LIST_HEADER__DOLLAR__  .UpdateValue ( "Genres" ) ; 
                                                        __context__.SourceCodeLine = 3444;
                                                        DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Genres" ) ; 
                                                        } 
                                                    
                                                    __context__.SourceCodeLine = 3446;
                                                    SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                    __context__.SourceCodeLine = 3447;
                                                    NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    // Radio always sets its header, even in new-playlist
                                                    // mode, and then clears that mode and the
                                                    // now-playing button state, so a pending "Add Songs
                                                    // to" header is replaced.
                                                    if  ( (__SPLS_TMPVAR__SWTCH_1__ == ( 7 )) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 3452;
                                                        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getRadioStations><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getRadioStations></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + DATA.ILISTSIZE - 1 ) ) ; 
                                                        __context__.SourceCodeLine = 3453;
                                                        LIST_HEADER__DOLLAR__  .UpdateValue ( "Radio Stations" ) ; 
                                                        __context__.SourceCodeLine = 3454;
                                                        DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Radio Stations" ) ; 
                                                        __context__.SourceCodeLine = 3455;
                                                        SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 3456;
                                                        DATA . INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 3457;
                                                        NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 3458;
                                                        NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        // Composers use the getComposers2 function with the
                                                        // same window and header rule as artists, with
                                                        // search on.
                                                        if  ( (__SPLS_TMPVAR__SWTCH_1__ == ( 8 )) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 3463;
                                                            MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getComposers2><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getComposers2></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + DATA.ILISTSIZE - 1 ) ) ; 
                                                            __context__.SourceCodeLine = 3464;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 3465;
                                                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Composers" ) ; 
                                                                __context__.SourceCodeLine = 3466;
                                                                DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Composers" ) ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 3468;
                                                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                                            __context__.SourceCodeLine = 3469;
                                                            NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            // The queue request names the player through
                                                            // PLAYER_ID__DOLLAR__ rather than a list ID. Like
                                                            // radio, it overwrites the header and ends any
                                                            // new-playlist mode.
                                                            if  ( (__SPLS_TMPVAR__SWTCH_1__ == ( 14 )) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 3474;
                                                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlayerTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + DATA.ILISTSIZE - 1 ) ) ; 
                                                                __context__.SourceCodeLine = 3475;
                                                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Queue" ) ; 
                                                                __context__.SourceCodeLine = 3476;
                                                                DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Queue" ) ; 
                                                                __context__.SourceCodeLine = 3477;
                                                                SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 3478;
                                                                DATA . INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 3479;
                                                                NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 3480;
                                                                NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                // The login menu sends nothing to the server:
                                                                // SBUFFER is emptied, so the send below passes an
                                                                // empty string. The two service names are written
                                                                // straight into entries 1 and 2 of both
                                                                // LIST__DOLLAR__ and GLIST__DOLLAR__.
                                                                if  ( (__SPLS_TMPVAR__SWTCH_1__ == ( 38 )) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 3485;
                                                                    MakeString ( DATA . SBUFFER , "" ) ; 
                                                                    __context__.SourceCodeLine = 3486;
                                                                    LIST_HEADER__DOLLAR__  .UpdateValue ( "Login to streaming account" ) ; 
                                                                    __context__.SourceCodeLine = 3487;
                                                                    DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Login to streaming account" ) ; 
                                                                    __context__.SourceCodeLine = 3488;
                                                                    SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                                    __context__.SourceCodeLine = 3489;
                                                                    DATA . INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                                                                    __context__.SourceCodeLine = 3490;
                                                                    NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                                                                    __context__.SourceCodeLine = 3491;
                                                                    NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                                    __context__.SourceCodeLine = 3493;
                                                                    LIST__DOLLAR__ [ 1 ]  .UpdateValue ( "Deezer"  ) ; 
                                                                    __context__.SourceCodeLine = 3494;
                                                                    LIST__DOLLAR__ [ 2 ]  .UpdateValue ( "Tidal"  ) ; 
                                                                    __context__.SourceCodeLine = 3495;
                                                                    GLIST__DOLLAR__ [ 1] . UpdateValue ( "Deezer" ) ; 
                                                                    __context__.SourceCodeLine = 3496;
                                                                    GLIST__DOLLAR__ [ 2] . UpdateValue ( "Tidal" ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    {
                                                                    // The first streaming menu calls
                                                                    // FUNCUPDATESELECTEDLIST before anything else, then
                                                                    // empties the buffer and writes five fixed entries
                                                                    // into positions 1 to 5 of both list outputs.
                                                                    // New-playlist mode is cleared and search is
                                                                    // allowed.
                                                                    if  ( (__SPLS_TMPVAR__SWTCH_1__ == ( 23 )) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 3501;
                                                                        FUNCUPDATESELECTEDLIST (  __context__  ) ; 
                                                                        __context__.SourceCodeLine = 3502;
                                                                        MakeString ( DATA . SBUFFER , "" ) ; 
                                                                        __context__.SourceCodeLine = 3503;
                                                                        LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer" ) ; 
                                                                        __context__.SourceCodeLine = 3504;
                                                                        DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Deezer" ) ; 
                                                                        __context__.SourceCodeLine = 3505;
                                                                        SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                                                        __context__.SourceCodeLine = 3506;
                                                                        DATA . INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                                                                        __context__.SourceCodeLine = 3507;
                                                                        NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                                                                        __context__.SourceCodeLine = 3508;
                                                                        NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                                        __context__.SourceCodeLine = 3510;
                                                                        LIST__DOLLAR__ [ 1 ]  .UpdateValue ( "Top Charts"  ) ; 
                                                                        __context__.SourceCodeLine = 3511;
                                                                        LIST__DOLLAR__ [ 2 ]  .UpdateValue ( "New Releases"  ) ; 
                                                                        __context__.SourceCodeLine = 3512;
                                                                        LIST__DOLLAR__ [ 3 ]  .UpdateValue ( "Mixes"  ) ; 
                                                                        __context__.SourceCodeLine = 3513;
                                                                        LIST__DOLLAR__ [ 4 ]  .UpdateValue ( "Library"  ) ; 
                                                                        __context__.SourceCodeLine = 3514;
                                                                        LIST__DOLLAR__ [ 5 ]  .UpdateValue ( "Settings"  ) ; 
                                                                        __context__.SourceCodeLine = 3515;
                                                                        GLIST__DOLLAR__ [ 1] . UpdateValue ( "Top Charts" ) ; 
                                                                        __context__.SourceCodeLine = 3516;
                                                                        GLIST__DOLLAR__ [ 2] . UpdateValue ( "New Releases" ) ; 
                                                                        __context__.SourceCodeLine = 3517;
                                                                        GLIST__DOLLAR__ [ 3] . UpdateValue ( "Mixes" ) ; 
                                                                        __context__.SourceCodeLine = 3518;
                                                                        GLIST__DOLLAR__ [ 4] . UpdateValue ( "Library" ) ; 
                                                                        __context__.SourceCodeLine = 3519;
                                                                        GLIST__DOLLAR__ [ 5] . UpdateValue ( "Settings" ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        {
                                                                        // The second streaming menu has the same sequence,
                                                                        // but its entries are placed at the positions held
                                                                        // in the TYBA_TIDAL_* values instead of literal 1 to
                                                                        // 5. The order shown therefore follows those values,
                                                                        // and each label goes to the same position in
                                                                        // LIST__DOLLAR__ and GLIST__DOLLAR__.
                                                                        if  ( (__SPLS_TMPVAR__SWTCH_1__ == ( 39 )) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 3524;
                                                                            FUNCUPDATESELECTEDLIST (  __context__  ) ; 
                                                                            __context__.SourceCodeLine = 3525;
                                                                            MakeString ( DATA . SBUFFER , "" ) ; 
                                                                            __context__.SourceCodeLine = 3526;
                                                                            LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal" ) ; 
                                                                            __context__.SourceCodeLine = 3527;
                                                                            DATA.SPREVIOUSLISTHEADER.UpdateValue ( "Tidal" ) ; 
                                                                            __context__.SourceCodeLine = 3528;
                                                                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                                                            __context__.SourceCodeLine = 3529;
                                                                            DATA . INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                                                                            __context__.SourceCodeLine = 3530;
                                                                            NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                                                                            __context__.SourceCodeLine = 3531;
                                                                            NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                                            __context__.SourceCodeLine = 3533;
                                                                            LIST__DOLLAR__ [ TYBA_TIDAL_ALBUMS_TRACKS ]  .UpdateValue ( "Top Albums/Tracks"  ) ; 
                                                                            __context__.SourceCodeLine = 3534;
                                                                            LIST__DOLLAR__ [ TYBA_TIDAL_WHATS_NEW ]  .UpdateValue ( "What's New"  ) ; 
                                                                            __context__.SourceCodeLine = 3535;
                                                                            LIST__DOLLAR__ [ TYBA_TIDAL_TIDAL_RISING ]  .UpdateValue ( "Tidal Rising"  ) ; 
                                                                            __context__.SourceCodeLine = 3536;
                                                                            LIST__DOLLAR__ [ TYBA_TIDAL_LIBRARY ]  .UpdateValue ( "Library"  ) ; 
                                                                            __context__.SourceCodeLine = 3537;
                                                                            LIST__DOLLAR__ [ TYBA_TIDAL_CONFIGURE ]  .UpdateValue ( "Settings"  ) ; 
                                                                            __context__.SourceCodeLine = 3538;
                                                                            GLIST__DOLLAR__ [ TYBA_TIDAL_ALBUMS_TRACKS] . UpdateValue ( "Top Albums/Tracks" ) ; 
                                                                            __context__.SourceCodeLine = 3539;
                                                                            GLIST__DOLLAR__ [ TYBA_TIDAL_WHATS_NEW] . UpdateValue ( "What's New" ) ; 
                                                                            __context__.SourceCodeLine = 3540;
                                                                            GLIST__DOLLAR__ [ TYBA_TIDAL_TIDAL_RISING] . UpdateValue ( "Tidal Rising" ) ; 
                                                                            __context__.SourceCodeLine = 3541;
                                                                            GLIST__DOLLAR__ [ TYBA_TIDAL_LIBRARY] . UpdateValue ( "Library" ) ; 
                                                                            __context__.SourceCodeLine = 3542;
                                                                            GLIST__DOLLAR__ [ TYBA_TIDAL_CONFIGURE] . UpdateValue ( "Settings" ) ; 
                                                                            } 
                                                                        
                                                                        }
                                                                    
                                                                    }
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                        
                        
                        // A single send covers every path. When no case ran because ISTATETEMP is
                        // 0 or unlisted, SBUFFER was not touched and whatever it last held is sent
                        // again. The streaming cases send an empty string.
                        __context__.SourceCodeLine = 3546;
                        GCLIENT . SendData ( DATA.SBUFFER.ToString() ) ; 
                        
                        __context__.SourceCodeLine = 3548;
                        // The pause happens inside the try block, so ObjectFinallyHandler runs
                        // only after the 50-unit delay has elapsed.
                        Functions . Delay (  (int) ( 50 ) ) ; 
                        
                        
                    }
                    catch(Exception e) { ObjectCatchHandler(e); }
                    finally { ObjectFinallyHandler(args); }
                    };
                doProcessing();
                    
            // The module instance is returned as the handler's result whether the body completed
            // or threw.
            return this;
            
        } 
        
    }
}
