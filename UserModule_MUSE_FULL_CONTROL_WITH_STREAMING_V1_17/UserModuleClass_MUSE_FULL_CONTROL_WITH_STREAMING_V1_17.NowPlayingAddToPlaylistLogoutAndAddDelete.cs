/*
 * Handles three user-interface button presses for a music server client: opening a playlist picker
 * for the now-playing track, logging out of a streaming account, and a per-row list button that
 * removes or adds tracks. Each handler writes shared state in DATA (list position, state number,
 * active id, delete-mode flag), clears the displayed lists through the FUNCCLEAR helpers, builds
 * an XML request into DATA.SBUFFER with MakeString and sends it with GCLIENT.SendData. Because
 * SBUFFER is one shared buffer, each request is sent before the next MakeString overwrites it.
 * List requests ask for the window from IMUSELISTPOS to IMUSELISTPOS + ILISTSIZE - 1.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        
        
        /// <summary>
        /// Runs when the add-to-playlist option is pushed for the now-playing track. It records the
        /// track and the current list context, resets the list to its first window, sends a
        /// getPlaylists3 request, switches to page 2 and turns off the three artwork option
        /// feedbacks. Exceptions go to ObjectCatchHandler, ObjectFinallyHandler runs on every exit,
        /// and the object itself is returned.
        /// </summary>
        object NOW_PLAYING_OPTIONS_ADD_TO_PLAYLIST_OnPush_17 ( object __EventInfo__ )
        
            {
            // The event argument is cast to SignalEventArgs because SplusThreadStartCode needs it
            // to set up the execution context, and the finally block hands it back.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 4507;
                // The now-playing track id is copied into SACTIVEID.
                DATA.SACTIVEID . UpdateValue ( NOWPLAYING . STRACKID  ) ; 
                __context__.SourceCodeLine = 4509;
                // The list position and search string are copied before the lines below reset
                // IMUSELISTPOS to 0 and SSEARCHSTRING to empty, so these copies are the only
                // record of the earlier values.
                DATA.IPREVIOUSMUSELISTPOS = (ushort) ( DATA.IMUSELISTPOS ) ; 
                __context__.SourceCodeLine = 4510;
                DATA.SPREVIOUSSEARCHSTRING . UpdateValue ( DATA.SSEARCHSTRING  ) ; 
                __context__.SourceCodeLine = 4512;
                LIST_HEADER__DOLLAR__ . UpdateValue ( "Add to which Playlist?"  ) ; 
                __context__.SourceCodeLine = 4514;
                // Search is turned off while the playlist picker is shown.
                SEARCH_BUTTON_AVAILABLE_FB . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4516;
                // Starts from the first window: server index 0 and module row 1.
                DATA.IMUSELISTPOS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4517;
                DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 4518;
                DATA.SSEARCHSTRING . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 4520;
                // All four clears run before the request goes out, so rows from the previous list
                // are not shown next to the incoming playlist names.
                FUNCCLEARLISTS (  __context__  ) ; 
                __context__.SourceCodeLine = 4521;
                FUNCCLEARITEMS (  __context__  ) ; 
                __context__.SourceCodeLine = 4522;
                FUNCCLEARLISTSTORE (  __context__  ) ; 
                __context__.SourceCodeLine = 4523;
                FUNCCLEARDELETEAVAILABLE (  __context__  ) ; 
                __context__.SourceCodeLine = 4525;
                // IPREVIOUSSTATE gets 255 and ISTATE gets 13 before the request is sent, so the
                // state is already 13 by the time any reply can arrive.
                DATA.IPREVIOUSSTATE = (ushort) ( 255 ) ; 
                __context__.SourceCodeLine = 4527;
                DATA.ISTATE = (ushort) ( 13 ) ; 
                __context__.SourceCodeLine = 4529;
                // With IMUSELISTPOS 0 and ILISTSIZE 10, the window is i0 = 0 and i1 = 0 + (10 - 1)
                // = 9, which is ten playlists. Both values are cast to short for the {1:d} and
                // {2:d} fields, and the filter block is sent as fixed text.
                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>0</ro><tys><ty>0</ty></tys></flt2></getPlaylists3></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                __context__.SourceCodeLine = 4530;
                // The buffer is sent right after it is built because the next MakeString in any
                // handler overwrites it.
                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                __context__.SourceCodeLine = 4532;
                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                __context__.SourceCodeLine = 4534;
                // All three now-playing artwork option feedbacks are cleared, whichever one was
                // on.
                NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4535;
                NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4536;
                NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB . Value = (ushort) ( 0 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Runs on the logout button in the streaming settings. It resets the list to a two-entry
    /// service chooser and sends a logout request only when STREAMING_TYPE is 1. It then sets
    /// STREAMING_TYPE to 0 and clears the settings subpage feedback.
    /// </summary>
    object STREAMING_SETTINGS_LOGOUT_OnPush_18 ( object __EventInfo__ )
        
            {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 4541;
                // Lists are cleared first, so only the two entries written below remain.
                FUNCCLEARLISTS (  __context__  ) ; 
                __context__.SourceCodeLine = 4542;
                DATA.ISTATE = (ushort) ( 38 ) ; 
                __context__.SourceCodeLine = 4544;
                LIST_HEADER__DOLLAR__ . UpdateValue ( "Login to streaming account"  ) ; 
                __context__.SourceCodeLine = 4545;
                // SPREVIOUSLISTHEADER gets the same text as the header, so both hold the login
                // title.
                DATA.SPREVIOUSLISTHEADER . UpdateValue ( "Login to streaming account"  ) ; 
                __context__.SourceCodeLine = 4546;
                SEARCH_BUTTON_AVAILABLE_FB . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4547;
                // New-playlist mode, the now-playing button state and the new-playlist button
                // feedback are all turned off.
                DATA.INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4548;
                NOW_PLAYING_BUTTON_STATE . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4549;
                NEW_PLAYLIST_BUTTON_AVAILABLE_FB . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4551;
                // The same two names go into both LIST__DOLLAR__ and GLIST__DOLLAR__ at indexes 1
                // and 2, because both arrays are indexed from 1 here.
                LIST__DOLLAR__[ 1 ] . UpdateValue ( "Deezer"  ) ; 
                __context__.SourceCodeLine = 4552;
                LIST__DOLLAR__[ 2 ] . UpdateValue ( "Tidal"  ) ; 
                __context__.SourceCodeLine = 4553;
                GLIST__DOLLAR__ [ 1] . UpdateValue ( "Deezer"  ) ; 
                __context__.SourceCodeLine = 4554;
                GLIST__DOLLAR__ [ 2] . UpdateValue ( "Tidal"  ) ; 
                __context__.SourceCodeLine = 4556;
                // Only a STREAMING_TYPE of 1 sends userAccountLogout, with PLAYER_ID__DOLLAR__ as
                // the uid. Any other value, including 0 or 2, sends nothing.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STREAMING_TYPE  .Value == 1 ) ) )  ) 
                    { 
                    __context__.SourceCodeLine = 4558;
                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><userAccountLogout><uid>{1}</uid></userAccountLogout></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 4559;
                    GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                    } 
                
                __context__.SourceCodeLine = 4562;
                // STREAMING_TYPE is reset whether or not a request was sent, so a second push
                // finds it at 0 and sends no second logout.
                STREAMING_TYPE . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4564;
                STREAMING_SETTINGS_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    object ADD_DELETE_LIST_OnPush_19 ( object __EventInfo__ )
        
            {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort I = 0;
                
                
                __context__.SourceCodeLine = 4576;
                I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 4578;
                // The flag is set before any request and cleared again at the end of the handler.
                // Some branches clear it earlier, just before their refresh request is sent.
                DATA.IDELETEMODEACTIVE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 4582;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 31 ) ) )  ) 
                    { 
                    __context__.SourceCodeLine = 4583;
                    // The row's STRACKID goes in trid and PLAYER_ID__DOLLAR__ goes in uid.
                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><removeDeezerTracksFromLibrary><uids><uid>{1}</uid></uids><trids><trid>{2}</trid></trids></removeDeezerTracksFromLibrary></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].STRACKID ) ; 
                    __context__.SourceCodeLine = 4584;
                    GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                    __context__.SourceCodeLine = 4586;
                    // The module row resets to 1, and IMUSELISTPOS steps back by one only when it
                    // is above 0; the check keeps the ushort from wrapping to 65535. With
                    // IMUSELISTPOS 20 and ILISTSIZE 10, the refresh asks for 19 to 28; at 0 it
                    // stays at 0 to 9.
                    DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 4587;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.IMUSELISTPOS > 0 ) ) )  ) 
                        { 
                        __context__.SourceCodeLine = 4588;
                        DATA.IMUSELISTPOS = (ushort) ( (DATA.IMUSELISTPOS - 1) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4590;
                    // Lists, items and the list store are cleared, and a short pause follows
                    // before the refresh request is built.
                    FUNCCLEARLISTS (  __context__  ) ; 
                    __context__.SourceCodeLine = 4591;
                    FUNCCLEARITEMS (  __context__  ) ; 
                    __context__.SourceCodeLine = 4592;
                    FUNCCLEARLISTSTORE (  __context__  ) ; 
                    __context__.SourceCodeLine = 4593;
                    Functions.Delay ( (int) ( 25 ) ) ; 
                    __context__.SourceCodeLine = 4594;
                    // The refresh request differs from the state 54 branch only in type 1 versus
                    // type 2. The flag is cleared before this request is sent.
                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracksByType><type>1</type><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracksByType></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                    __context__.SourceCodeLine = 4595;
                    DATA.IDELETEMODEACTIVE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4597;
                    GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                    __context__.SourceCodeLine = 4599;
                    // After the refresh request there is a pause and the selected list is updated.
                    // After another pause, an isTrackInLibrary request is sent with the
                    // now-playing track, artist and album names.
                    Functions.Delay ( (int) ( 80 ) ) ; 
                    __context__.SourceCodeLine = 4601;
                    FUNCUPDATESELECTEDLIST (  __context__  ) ; 
                    __context__.SourceCodeLine = 4603;
                    Functions.Delay ( (int) ( 25 ) ) ; 
                    __context__.SourceCodeLine = 4604;
                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><isTrackInLibrary><trnm>{1}</trnm><arnm>{2}</arnm><alnm>{3}</alnm></isTrackInLibrary></fn></sireq>" , CLIENT_ID__DOLLAR__ , NOWPLAYING.STRACKNAME , NOWPLAYING.SARTISTNAME , NOWPLAYING.SALBUMNAME ) ; 
                    __context__.SourceCodeLine = 4605;
                    GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 4608;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 54 ) ) )  ) 
                        { 
                        __context__.SourceCodeLine = 4609;
                        // Follows the same sequence as the state 31 branch, using the Tidal
                        // removal request and type 2 in the refresh.
                        MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><removeTidalTracksFromLibrary><uids><uid>{1}</uid></uids><trids><trid>{2}</trid></trids></removeTidalTracksFromLibrary></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].STRACKID ) ; 
                        __context__.SourceCodeLine = 4610;
                        GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                        __context__.SourceCodeLine = 4612;
                        DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 4613;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.IMUSELISTPOS > 0 ) ) )  ) 
                            { 
                            __context__.SourceCodeLine = 4614;
                            DATA.IMUSELISTPOS = (ushort) ( (DATA.IMUSELISTPOS - 1) ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 4616;
                        FUNCCLEARLISTS (  __context__  ) ; 
                        __context__.SourceCodeLine = 4617;
                        FUNCCLEARITEMS (  __context__  ) ; 
                        __context__.SourceCodeLine = 4618;
                        FUNCCLEARLISTSTORE (  __context__  ) ; 
                        __context__.SourceCodeLine = 4619;
                        Functions.Delay ( (int) ( 25 ) ) ; 
                        __context__.SourceCodeLine = 4620;
                        MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracksByType><type>2</type><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracksByType></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                        __context__.SourceCodeLine = 4621;
                        DATA.IDELETEMODEACTIVE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 4623;
                        GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                        __context__.SourceCodeLine = 4625;
                        Functions.Delay ( (int) ( 80 ) ) ; 
                        __context__.SourceCodeLine = 4627;
                        FUNCUPDATESELECTEDLIST (  __context__  ) ; 
                        __context__.SourceCodeLine = 4629;
                        Functions.Delay ( (int) ( 25 ) ) ; 
                        __context__.SourceCodeLine = 4630;
                        MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><isTrackInLibrary><trnm>{1}</trnm><arnm>{2}</arnm><alnm>{3}</alnm></isTrackInLibrary></fn></sireq>" , CLIENT_ID__DOLLAR__ , NOWPLAYING.STRACKNAME , NOWPLAYING.SARTISTNAME , NOWPLAYING.SALBUMNAME ) ; 
                        __context__.SourceCodeLine = 4631;
                        GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 4633;
                        // Both conditions must hold: INEWPLAYLISTMODE is 0 and the row has a
                        // non-empty STRACKID. Otherwise the new-playlist branch runs, which also
                        // covers an empty row outside new-playlist mode.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].STRACKID ) > 0 ) )  )) )  )  )
                            {
                            __context__.SourceCodeLine = 4634;
                            // Deletion happens only when the row's DELETE_AVAILABLE_FB output is
                            // high; FUNCUPDATESELECTEDLIST below runs either way.
                            if ( Functions.TestForTrue  ( ( DELETE_AVAILABLE_FB[ I ] .Value )  )  ) 
                                {
                                __context__.SourceCodeLine = 4636;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 14 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4637;
                                    // The item is chosen by position, not id: with IMUSELISTPOS 20
                                    // and row I 3, ix is 20 + (3 - 1) = 22.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><deleteFromPlayer><id>{1}</id><items><ix>{2:d}</ix></items></deleteFromPlayer></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( (DATA.IMUSELISTPOS + (I - 1)) ) ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 4640;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 11 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4641;
                                    // State 11 deletes from the playlist whose id is in SACTIVEID,
                                    // using the same position formula.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><deleteFromPlaylist><id>{1}</id><items><ix>{2:d}</ix></items></deleteFromPlaylist></fn></sireq>" , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( (DATA.IMUSELISTPOS + (I - 1)) ) ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 4644;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                __context__.SourceCodeLine = 4646;
                                // After the delete request, a play request for PLAYER_ID__DOLLAR__
                                // is sent through the same buffer, followed by a pause.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><play><id>{1}</id></play></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                                __context__.SourceCodeLine = 4648;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                __context__.SourceCodeLine = 4650;
                                Functions.Delay ( (int) ( 50 ) ) ; 
                                __context__.SourceCodeLine = 4653;
                                // The refresh request matches the delete: getPlayerTracks for
                                // state 14, or getPlaylistTracks with SACTIVEID for state 11. Each
                                // asks for the window starting at the stepped-back IMUSELISTPOS,
                                // and the flag is cleared before the shared send below.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 14 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4654;
                                    DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 4655;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.IMUSELISTPOS > 0 ) )  ) )  
                                        {
                                        __context__.SourceCodeLine = 4656;
                                        DATA.IMUSELISTPOS = (ushort) ( (DATA.IMUSELISTPOS - 1) ) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 4658;
                                    FUNCCLEARLISTS (  __context__  ) ; 
                                    __context__.SourceCodeLine = 4659;
                                    FUNCCLEARITEMS (  __context__  ) ; 
                                    __context__.SourceCodeLine = 4660;
                                    FUNCCLEARLISTSTORE (  __context__  ) ; 
                                    __context__.SourceCodeLine = 4661;
                                    Functions.Delay ( (int) ( 25 ) ) ; 
                                    __context__.SourceCodeLine = 4662;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlayerTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    __context__.SourceCodeLine = 4663;
                                    DATA.IDELETEMODEACTIVE = (ushort) ( 0 ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 4666;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 11 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4667;
                                    DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 4668;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.IMUSELISTPOS > 0 ) )  ) )  
                                        {
                                        __context__.SourceCodeLine = 4669;
                                        DATA.IMUSELISTPOS = (ushort) ( (DATA.IMUSELISTPOS - 1) ) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 4671;
                                    FUNCCLEARLISTS (  __context__  ) ; 
                                    __context__.SourceCodeLine = 4672;
                                    FUNCCLEARITEMS (  __context__  ) ; 
                                    __context__.SourceCodeLine = 4673;
                                    FUNCCLEARLISTSTORE (  __context__  ) ; 
                                    __context__.SourceCodeLine = 4674;
                                    Functions.Delay ( (int) ( 25 ) ) ; 
                                    __context__.SourceCodeLine = 4675;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlaylistTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    __context__.SourceCodeLine = 4676;
                                    DATA.IDELETEMODEACTIVE = (ushort) ( 0 ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 4679;
                                // One send serves both refresh branches, because whichever branch
                                // ran left its request in SBUFFER.
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                __context__.SourceCodeLine = 4682;
                                Functions.Delay ( (int) ( 80 ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 4685;
                            FUNCUPDATESELECTEDLIST (  __context__  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 4688;
                            // NEW_PLAYLIST_STATE[I] chooses the action on the new playlist: 1
                            // deletes the row's item, 2 adds the row's track, and any other value
                            // does nothing beyond the final flag clear.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NEW_PLAYLIST_STATE[ I ] .Value == 1 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4689;
                                // Deletes by position from the playlist in SNEWPLAYLISTID, then
                                // refreshes that playlist's tracks using the same step-back and
                                // window rules as the other removal paths.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><deleteFromPlaylist><id>{1}</id><items><ix>{2:d}</ix></items></deleteFromPlaylist></fn></sireq>" , CLIENT_ID__DOLLAR__ , DATA.SNEWPLAYLISTID , (short)( (DATA.IMUSELISTPOS + (I - 1)) ) ) ; 
                                __context__.SourceCodeLine = 4691;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                __context__.SourceCodeLine = 4693;
                                DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 4694;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.IMUSELISTPOS > 0 ) )  ) )  
                                    {
                                    __context__.SourceCodeLine = 4695;
                                    DATA.IMUSELISTPOS = (ushort) ( (DATA.IMUSELISTPOS - 1) ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 4697;
                                FUNCCLEARLISTS (  __context__  ) ; 
                                __context__.SourceCodeLine = 4698;
                                FUNCCLEARITEMS (  __context__  ) ; 
                                __context__.SourceCodeLine = 4699;
                                FUNCCLEARLISTSTORE (  __context__  ) ; 
                                __context__.SourceCodeLine = 4700;
                                Functions.Delay ( (int) ( 25 ) ) ; 
                                __context__.SourceCodeLine = 4701;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlaylistTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , DATA.SNEWPLAYLISTID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 4703;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 4705;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NEW_PLAYLIST_STATE[ I ] .Value == 2 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4706;
                                    // Adds by track id rather than by position, and sends tok 1 as
                                    // fixed text.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlaylist><id>{1}</id><items><trid>{2}</trid></items><tok>1</tok></addToPlaylist></fn></sireq>" , CLIENT_ID__DOLLAR__ , DATA.SNEWPLAYLISTID , ITEMS[ I ].STRACKID ) ; 
                                    __context__.SourceCodeLine = 4708;
                                    GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                    __context__.SourceCodeLine = 4710;
                                    // SBUFFER is reused for the popup text after the request has
                                    // been sent, so the popup reads "Song added to " followed by
                                    // SNEWPLAYLISTNAME.
                                    DATA.SBUFFER  .UpdateValue ( "Song added to " + DATA.SNEWPLAYLISTNAME  ) ; 
                                    __context__.SourceCodeLine = 4712;
                                    FUNCPOPUPMESSAGEOPEN (  __context__ , DATA.SBUFFER) ; 
                                    }
                                
                                }
                            
                            }
                            
                        }
                    
                    }
                
                __context__.SourceCodeLine = 4716;
                // Clears the flag on every path that reaches this point, including paths that did
                // not clear it earlier. If an exception is thrown first, the catch handler runs
                // and this line is skipped.
                DATA.IDELETEMODEACTIVE = (ushort) ( 0 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    }
}
