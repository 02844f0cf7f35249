/*
 * Turns a press on one of the list rows into a move to another list, a playback command or a
 * playlist edit, with every request sent as sireq XML through GCLIENT. The handler first finds
 * which row was pressed, closes any open options subpage, ignores blank rows and, in the library
 * lists, times the press to tell a tap from a hold. A first switch on the state read at the press
 * copies the row's ids and header text into DATA fields that the paging, back and chooser paths
 * read later, and sets the new DATA.ISTATE. When that switch picks a new list or menu, a shared
 * block resets the list position, clears the stored rows, changes the panel page and runs a second
 * switch on the new state to build the first-page request or the fixed menu rows. The order
 * matters because DATA.SBUFFER, GLIST and ITEMS are shared: the row's ids must be copied before
 * the clears run, and the add-to-playlist popup comes last because it holds the event.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        
        
        /// <summary>
        /// Handles a press on one of the ten list rows. What it does depends on DATA.ISTATE at the
        /// press: a browse row opens its child list, a track or station row starts playing, a row
        /// of "Add to which Playlist?" adds the pending item to that playlist and goes back, and a
        /// streaming menu row opens its sub-menu, list or subpage. Holding a row of a library list
        /// for about a second opens that row's options subpage instead.
        /// A child list is entered the way PREV_LIST leaves it: the first switch saves the ids the
        /// paging and back handlers read and sets the new state, then the lists are cleared, and
        /// the second switch builds the first page with the request the paging handlers use.
        /// </summary>
        object SELECT_LIST_OnPush_20 ( object __EventInfo__ )
        
            {
            // The press arrives as untyped event info. It is cast to signal event args so that the
            // index of the pressed input within the SELECT_LIST array can be read from it, and the
            // same args go to ObjectFinallyHandler when the handler ends.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            // Everything after the cast runs inside this try. An exception from the body or from
            // any helper goes to ObjectCatchHandler, ObjectFinallyHandler runs however the body
            // ends, and the method then returns this.
            try
            {
                // The context returned here is passed to every FUNC helper called below (the
                // clears, the page change and the popup), so each helper runs under this press's
                // execution context.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort I = 0;
                // Counts the hundredth-of-a-second waits while the row stays pressed. It starts at
                // 1 and the loop stops once it passes 100, so a full hold takes 100 passes: 100
                // increments from 1 to 101 with one Delay(1) each, about one second.
                ushort IHOLDTICKS = 0;
                // Set to 1 only by a branch of the first switch that picks a new list or menu.
                // Only then are the position reset, the rows cleared, the page changed and a
                // first-page request built and sent. A press that plays something or opens a
                // subpage leaves it at 0.
                ushort INEWLIST = 0;
                // Set only in the chooser branch, right after the add-to-playlist request is sent.
                // It makes the confirmation popup at the very end show once per successful add,
                // whichever way the chooser then closes.
                ushort IADDED = 0;
                // A local string of up to 1024 ASCII characters, filled only in the chooser branch
                // with the chosen playlist's row text and read only by the popup at the end.
                CrestronString SPLAYLISTNAME = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                
                __context__.SourceCodeLine = 4717;
                I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 4719;
                // An options subpage left open on any row is closed before the press is handled.
                FUNCCLEARLISTITEMSUBPAGES (  __context__  ) ; 
                __context__.SourceCodeLine = 4721;
                // A blank row does nothing. GLIST holds the text of every shown row, server rows
                // and menu rows alike, and the list fill blanks it past the last item, where some
                // of the ITEMS ids (genre, playlist, station, composer) are left as they were.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( GLIST__DOLLAR__[ I ] ) == 0 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 4721;
                    // Ends the handler for a blank row before any state, header, page or request
                    // is touched, and before the hold timing starts.
                    Functions.TerminateEvent (); 
                    } 
                
                __context__.SourceCodeLine = 4723;
                // In the library lists whose rows the LIST_ITEM_* handlers serve, a row is either
                // tapped or held. A release within about a second is a tap and falls through to the
                // action below; a longer hold raises the row's options subpage (play now, add to
                // queue, add to playlist) and nothing else. The hold is timed as for the now-playing
                // artwork: one count per hundredth of a second, 100 counts to the hold.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ((DATA.ISTATE == 1) || (DATA.ISTATE == 2) || (DATA.ISTATE == 3) || (DATA.ISTATE == 5) || (DATA.ISTATE == 8) || (DATA.ISTATE == 9) || (DATA.ISTATE == 10) || (DATA.ISTATE == 11) || (DATA.ISTATE == 12) || (DATA.ISTATE == 14) || (DATA.ISTATE == 15) || (DATA.ISTATE == 16) || (DATA.ISTATE == 17)) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 4724;
                    // The count starts at 1, not 0, so a release after the first wait leaves it at
                    // 2 and a full hold needs exactly 100 passes to go past 100.
                    IHOLDTICKS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 4725;
                    // SELECT_LIST[I].Value stays true while the panel button is held. A release is
                    // seen at the next test, at most one hundredth of a second late, and leaves
                    // IHOLDTICKS at 1 plus the passes made; a quick tap that is already released
                    // here leaves it at 1.
                    while ( Functions.TestForTrue  ( ( SELECT_LIST[ I ] .Value )  ) ) 
                        { 
                        __context__.SourceCodeLine = 4726;
                        // One count per pass. A release after half a second leaves the count near
                        // 51, which is under the limit, so the press goes on below as a tap on the
                        // row.
                        IHOLDTICKS = (ushort) ( (IHOLDTICKS + 1) ) ; 
                        __context__.SourceCodeLine = 4727;
                        // Delay(1) waits one hundredth of a second, so each count stands for that
                        // much time. Without the wait the loop would count as fast as it runs and
                        // the limit would no longer mean about one second.
                        Functions.Delay (  (int) ( 1 ) ) ; 
                        __context__.SourceCodeLine = 4728;
                        // The limit is checked after the wait, so the loop ends as soon as the
                        // hold reaches about a second, without waiting for the button to be
                        // released.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IHOLDTICKS > 100 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 4728;
                            // Leaves the wait loop with IHOLDTICKS at 101; the test after the loop
                            // reads that value to tell the hold from a tap.
                            break ; 
                            } 
                        
                        __context__.SourceCodeLine = 4725;
                        } 
                    
                    __context__.SourceCodeLine = 4729;
                    // The count alone tells how the loop ended: over 100 only when the hold ran
                    // its full second, 100 or less when the row was released first. A release on
                    // exactly the last pass still counts as a hold, because the count is raised
                    // before the test.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IHOLDTICKS > 100 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 4730;
                        // Raises the options subpage for the held row only.
                        // FUNCCLEARLISTITEMSUBPAGES at the start of the next press on any row
                        // closes it again.
                        LIST_ITEM_SUBPAGE_FB [ I] .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 4731;
                        // A hold ends the press here, so a held row never also opens, plays or
                        // adds its item; only a tap reaches the switch below.
                        Functions.TerminateEvent (); 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 4733;
                // The state is read once, as in PREV_LIST, so the branches below that change
                // DATA.ISTATE cannot move the match. A row of a list that is still loading has
                // no id yet and does nothing.
                int __SPLS_TMPVAR__SWTCH_1__ = (int)( DATA.ISTATE ) ;
                
                    { 
                        // State 1 is the artist list, the one the second switch fills with
                        // getArtists or an artist search. A row with no artist id in ITEMS leaves
                        // INEWLIST at 0, so nothing is cleared or sent.
                        if (__SPLS_TMPVAR__SWTCH_1__ == 1) 
                            {
                            __context__.SourceCodeLine = 4734;
                            // Only the artist id is tested. Which DATA fields it is copied into
                            // depends on whether a new playlist is being filled, since that mode
                            // skips the albums and goes straight to the artist's tracks.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].SARTISTID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4736;
                                // While songs are being added to a new playlist, an artist opens
                                // all its tracks at once, so each can be added with ADD_DELETE_LIST
                                // without going through the albums. The header keeps naming the
                                // new playlist.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 1 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4737;
                                    // The artist id becomes SACTIVEID, which is what the state 9
                                    // request (getArtistTracks) sends in the second switch below.
                                    DATA.SACTIVEID . UpdateValue ( ITEMS [ I] . SARTISTID  ) ; 
                                    __context__.SourceCodeLine = 4739;
                                    // SPREVIOUSID keeps the list's own id, because the
                                    // add-to-playlist opener overwrites SACTIVEID with a track id.
                                    DATA.SPREVIOUSID . UpdateValue ( DATA.SACTIVEID  ) ; 
                                    __context__.SourceCodeLine = 4740;
                                    // State 9 is the artist's track list. It is not among the
                                    // states that relight the search button on the chooser's way
                                    // back, so its list is not searched.
                                    DATA.ISTATE = (ushort) ( 9 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 4742;
                                    // The artist's albums are state 15. PREV_LIST rebuilds them from
                                    // SACTIVEPLAYLISTID under SPREVIOUSLISTHEADER2, the paging
                                    // handlers page them by SARTISTALBUMID, and the way back to the
                                    // artists returns to IORIGINALMUSELISTPOS, because a visit to an
                                    // album's tracks (16) overwrites IPREVIOUSMUSELISTPOS.
                                    DATA.SACTIVEPLAYLISTID . UpdateValue ( ITEMS [ I] . SARTISTID  ) ; 
                                    __context__.SourceCodeLine = 4743;
                                    // SARTISTALBUMID takes the same artist id for the paging
                                    // handlers. The second switch copies it again from
                                    // SACTIVEPLAYLISTID, so both hold the artist when the first
                                    // page is asked for.
                                    DATA.SARTISTALBUMID . UpdateValue ( ITEMS [ I] . SARTISTID  ) ; 
                                    __context__.SourceCodeLine = 4744;
                                    // SPREVIOUSLISTHEADER2 keeps the artist's name apart from
                                    // SPREVIOUSLISTHEADER, which the album branch below overwrites
                                    // with the album name when an album is opened from state 15.
                                    DATA.SPREVIOUSLISTHEADER2 . UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                    __context__.SourceCodeLine = 4745;
                                    // The artist list's own position is saved here, in a field of
                                    // its own, because the shared block below writes
                                    // IPREVIOUSMUSELISTPOS for this entry and writes it again when
                                    // an album is opened from state 15.
                                    DATA.IORIGINALMUSELISTPOS = (ushort) ( DATA.IMUSELISTPOS ) ; 
                                    __context__.SourceCodeLine = 4746;
                                    // State 15 is the artist's albums; the second switch asks
                                    // getArtistAlbums for them by SACTIVEPLAYLISTID.
                                    DATA.ISTATE = (ushort) ( 15 ) ; 
                                    __context__.SourceCodeLine = 4747;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4748;
                                        // The row's text becomes both the shown header and
                                        // SPREVIOUSLISTHEADER, which the chooser restores as the
                                        // header when it returns to this list outside new-playlist
                                        // mode.
                                        LIST_HEADER__DOLLAR__  .UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                        __context__.SourceCodeLine = 4749;
                                        DATA.SPREVIOUSLISTHEADER . UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                        } 
                                    
                                    } 
                                
                                __context__.SourceCodeLine = 4751;
                                // PREV_LIST turns the search button back on for the artists.
                                SEARCH_BUTTON_AVAILABLE_FB . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 4752;
                                // Marks the press as entering a list, for both the state 9 path
                                // and the state 15 path. With an empty artist id this line is
                                // never reached and the press does nothing.
                                INEWLIST = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                        else if ((__SPLS_TMPVAR__SWTCH_1__ == 2) || (__SPLS_TMPVAR__SWTCH_1__ == 15)) 
                            {
                            __context__.SourceCodeLine = 4754;
                            // An album opens its tracks: 10 under Albums, 16 under an artist.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].SALBUMID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4755;
                                // For an album's track list, state 10 or 16, both ids hold the
                                // album: SACTIVEID feeds getAlbumTracks below, and SPREVIOUSID is
                                // what the chooser copies back into SACTIVEID when it returns to
                                // this list.
                                DATA.SACTIVEID . UpdateValue ( ITEMS [ I] . SALBUMID  ) ; 
                                __context__.SourceCodeLine = 4756;
                                DATA.SPREVIOUSID . UpdateValue ( DATA.SACTIVEID  ) ; 
                                __context__.SourceCodeLine = 4757;
                                // The state read at the press, not DATA.ISTATE, picks the child
                                // list: a press in the Albums list (2) gives 10 and a press in an
                                // artist's albums (15) gives 16.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == 2 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4758;
                                    // State 10 is not among the states that relight the search
                                    // button on the chooser's way back, so the album's tracks are
                                    // shown without search.
                                    DATA.ISTATE = (ushort) ( 10 ) ; 
                                    __context__.SourceCodeLine = 4760;
                                    // PREV_LIST turns it back on for the albums. Under an artist it
                                    // is already off, and going back to 15 leaves it so.
                                    SEARCH_BUTTON_AVAILABLE_FB . Value = (ushort) ( 0 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 4761;
                                    // Entering 16 leaves IORIGINALMUSELISTPOS alone, so the artist
                                    // list's position saved when 15 was entered is kept through
                                    // this visit to the album.
                                    DATA.ISTATE = (ushort) ( 16 ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 4762;
                                // In new-playlist mode the header is left naming the playlist
                                // being filled, so neither the shown header nor
                                // SPREVIOUSLISTHEADER changes for the album.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4763;
                                    LIST_HEADER__DOLLAR__  .UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                    __context__.SourceCodeLine = 4764;
                                    DATA.SPREVIOUSLISTHEADER . UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 4765;
                                // Set only when the album row had an id; a row without one changes
                                // nothing.
                                INEWLIST = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == 4) 
                            {
                            __context__.SourceCodeLine = 4766;
                            // State 4 is the playlist list. Only a row with a playlist id opens
                            // its tracks as state 11, requested by getPlaylistTracks with
                            // SACTIVEID.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].SPLAYLISTID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4768;
                                // The open playlist is the one CONFIRM clears or deletes, MOVE and
                                // ADD_DELETE_LIST edit, and SAVE_COPY and RENAME copy or rename.
                                // Rename starts from SACTIVENAME, and cancelling it restores the
                                // header from SCURRENTLISTHEADER.
                                DATA.SACTIVEID . UpdateValue ( ITEMS [ I] . SPLAYLISTID  ) ; 
                                __context__.SourceCodeLine = 4769;
                                // SPREVIOUSID mirrors the playlist id so that the chooser, which
                                // puts a track id into SACTIVEID, can restore the playlist when it
                                // returns to state 11.
                                DATA.SPREVIOUSID . UpdateValue ( DATA.SACTIVEID  ) ; 
                                __context__.SourceCodeLine = 4770;
                                // SACTIVENAME is the playlist's name as shown in the row, taken
                                // from GLIST, not from any server reply.
                                DATA.SACTIVENAME . UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                __context__.SourceCodeLine = 4771;
                                // SCURRENTLISTHEADER is set whether or not new-playlist mode is
                                // on, unlike the shown header just below; in that mode the
                                // chooser's return reads the header from this field.
                                DATA.SCURRENTLISTHEADER . UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                __context__.SourceCodeLine = 4772;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4773;
                                    LIST_HEADER__DOLLAR__  .UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                    __context__.SourceCodeLine = 4774;
                                    DATA.SPREVIOUSLISTHEADER . UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 4776;
                                // A read-only playlist can be copied but not cleared, deleted or
                                // renamed. IREADONLY must be read here, before the items are
                                // cleared.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ITEMS[ I ].IREADONLY == 0 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4777;
                                    // The three edit buttons always change together and follow the
                                    // row's IREADONLY flag: 0 lights all three, any other value
                                    // darkens all three.
                                    CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB . Value = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 4778;
                                    DELETE_PLAYLIST_BUTTON_AVAILABLE_FB . Value = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 4779;
                                    RENAME_PLAYLIST_BUTTON_AVAILABLE_FB . Value = (ushort) ( 1 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 4780;
                                    CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB . Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 4781;
                                    DELETE_PLAYLIST_BUTTON_AVAILABLE_FB . Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 4782;
                                    RENAME_PLAYLIST_BUTTON_AVAILABLE_FB . Value = (ushort) ( 0 ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 4784;
                                // PREV_LIST undoes these two on the way back to the playlists.
                                SAVE_COPY_BUTTON_AVAILABLE_FB . Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 4785;
                                // The New Playlist button is darkened while a playlist is open;
                                // the copy button is lit just above whether or not the playlist is
                                // read-only.
                                NEW_PLAYLIST_BUTTON_AVAILABLE_FB . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 4786;
                                // State 11 is the open playlist. The shared block below sends the
                                // panel to page 4 for this state and to the list page for every
                                // other new state.
                                DATA.ISTATE = (ushort) ( 11 ) ; 
                                __context__.SourceCodeLine = 4787;
                                INEWLIST = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == 5) 
                            {
                            __context__.SourceCodeLine = 4788;
                            // State 5 is the genre list. Its own request in the second switch is
                            // always getGenres, with no search form; a genre row opens the genre's
                            // tracks (12), requested by SACTIVEID.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].SGENREID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4789;
                                DATA.SACTIVEID . UpdateValue ( ITEMS [ I] . SGENREID  ) ; 
                                __context__.SourceCodeLine = 4790;
                                DATA.SPREVIOUSID . UpdateValue ( DATA.SACTIVEID  ) ; 
                                __context__.SourceCodeLine = 4791;
                                // State 12 is the genre's tracks; like 9 and 10, it is not among
                                // the states that relight the search button on the way back from
                                // the chooser.
                                DATA.ISTATE = (ushort) ( 12 ) ; 
                                __context__.SourceCodeLine = 4792;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4793;
                                    LIST_HEADER__DOLLAR__  .UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                    __context__.SourceCodeLine = 4794;
                                    DATA.SPREVIOUSLISTHEADER . UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 4795;
                                INEWLIST = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == 8) 
                            {
                            __context__.SourceCodeLine = 4796;
                            // State 8 is the composer list, which the second switch fills with
                            // getComposers2 or a composer search. A composer row opens its tracks
                            // as state 17.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].SCOMPOSERID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4797;
                                DATA.SACTIVEID . UpdateValue ( ITEMS [ I] . SCOMPOSERID  ) ; 
                                __context__.SourceCodeLine = 4798;
                                DATA.SPREVIOUSID . UpdateValue ( DATA.SACTIVEID  ) ; 
                                __context__.SourceCodeLine = 4799;
                                // State 17 is the composer's tracks, requested by
                                // getComposerTracks with SACTIVEID.
                                DATA.ISTATE = (ushort) ( 17 ) ; 
                                __context__.SourceCodeLine = 4800;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4801;
                                    LIST_HEADER__DOLLAR__  .UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                    __context__.SourceCodeLine = 4802;
                                    DATA.SPREVIOUSLISTHEADER . UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 4803;
                                // The search button goes dark for the composer's tracks; 17 is not
                                // among the states where the chooser's return lights it again.
                                SEARCH_BUTTON_AVAILABLE_FB . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 4804;
                                INEWLIST = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == 7) 
                            {
                            __context__.SourceCodeLine = 4806;
                            // A radio station replaces what the player holds and starts, as
                            // play-now does for a track, with the station id as the item.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].SRADIOID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4807;
                                // The station id goes in an rdid tag where a track would use trid,
                                // and PLAYER_ID picks the player that receives it. No state
                                // changes and INEWLIST stays 0, so the list stays as it is.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>off</app><items><rdid>{2}</rdid></items></addToPlayer></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].SRADIOID ) ; 
                                __context__.SourceCodeLine = 4808;
                                // SBUFFER is shared DATA state, so each request is sent right
                                // after it is built; the next MakeString overwrites it.
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                __context__.SourceCodeLine = 4809;
                                // Waits 25 hundredths of a second, a quarter second, between the
                                // load and the play request, the same spacing the track and mix
                                // rows use.
                                Functions.Delay ( (int) ( 25 ) ) ; 
                                __context__.SourceCodeLine = 4810;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><play><id>{1}</id></play></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                                __context__.SourceCodeLine = 4811;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == 30) 
                            {
                            __context__.SourceCodeLine = 4813;
                            // A Deezer mix starts the same way; these rows keep the mix id in
                            // STRACKID.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].STRACKID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4814;
                                // Mix rows keep their id in STRACKID, but it is sent in the rdid
                                // tag, the same tag a radio station uses, not the trid tag of
                                // tracks.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>off</app><items><rdid>{2}</rdid></items></addToPlayer></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].STRACKID ) ; 
                                __context__.SourceCodeLine = 4815;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                __context__.SourceCodeLine = 4816;
                                Functions.Delay ( (int) ( 25 ) ) ; 
                                __context__.SourceCodeLine = 4817;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><play><id>{1}</id></play></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                                __context__.SourceCodeLine = 4818;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                } 
                            
                            } 
                        
                        else if ((__SPLS_TMPVAR__SWTCH_1__ == 3) || (__SPLS_TMPVAR__SWTCH_1__ == 9) || (__SPLS_TMPVAR__SWTCH_1__ == 10) || (__SPLS_TMPVAR__SWTCH_1__ == 11) || (__SPLS_TMPVAR__SWTCH_1__ == 12) || (__SPLS_TMPVAR__SWTCH_1__ == 14) || (__SPLS_TMPVAR__SWTCH_1__ == 16) || (__SPLS_TMPVAR__SWTCH_1__ == 17) || (__SPLS_TMPVAR__SWTCH_1__ == 25) || (__SPLS_TMPVAR__SWTCH_1__ == 31) || (__SPLS_TMPVAR__SWTCH_1__ == 32) || (__SPLS_TMPVAR__SWTCH_1__ == 35) || (__SPLS_TMPVAR__SWTCH_1__ == 37) || (__SPLS_TMPVAR__SWTCH_1__ == 42) || (__SPLS_TMPVAR__SWTCH_1__ == 43) || (__SPLS_TMPVAR__SWTCH_1__ == 47) || (__SPLS_TMPVAR__SWTCH_1__ == 48) || (__SPLS_TMPVAR__SWTCH_1__ == 49) || (__SPLS_TMPVAR__SWTCH_1__ == 52) || (__SPLS_TMPVAR__SWTCH_1__ == 53) || (__SPLS_TMPVAR__SWTCH_1__ == 54) || (__SPLS_TMPVAR__SWTCH_1__ == 58)) 
                            {
                            __context__.SourceCodeLine = 4820;
                            // Every track row, in the library, the queue and the streaming lists,
                            // plays its track the way LIST_ITEM_PLAY_NOW does: the player's list is
                            // replaced by the track, and a quarter second later play is sent.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].STRACKID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4821;
                                // One track id per press, in a trid tag. The same load-and-play
                                // pair serves every state listed in this case, so a state added to
                                // the list plays its rows the same way.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>off</app><items><trid>{2}</trid></items></addToPlayer></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].STRACKID ) ; 
                                __context__.SourceCodeLine = 4822;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                __context__.SourceCodeLine = 4823;
                                // The same quarter-second gap as for stations and mixes separates
                                // the load from the play request.
                                Functions.Delay ( (int) ( 25 ) ) ; 
                                __context__.SourceCodeLine = 4824;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><play><id>{1}</id></play></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                                __context__.SourceCodeLine = 4825;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == 13) 
                            {
                            __context__.SourceCodeLine = 4827;
                            // "Add to which Playlist?": the chosen row is the target playlist and
                            // SACTIVEID is the item its opener saved. The item's tag follows the
                            // list it was picked from, as in the add-to-queue requests; from now
                            // playing (255) and from the track lists it is a track. With no item
                            // (nothing was playing) the press does nothing.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Length( ITEMS[ I ].SPLAYLISTID ) > 0) && (Functions.Length( DATA.SACTIVEID ) > 0) ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4828;
                                // IPREVIOUSSTATE is the list the chooser was opened from and
                                // decides the item tag. From the artist list (1) SACTIVEID holds
                                // an artist, sent as arid, so the whole artist is added.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.IPREVIOUSSTATE == 1 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4828;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlaylist><id>{1}</id><items><arid>{2}</arid></items><tok>1</tok></addToPlaylist></fn></sireq>" , CLIENT_ID__DOLLAR__ , ITEMS[ I ].SPLAYLISTID , DATA.SACTIVEID ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4829;
                                    // From the Albums list (2) or an artist's albums (15)
                                    // SACTIVEID holds an album, sent as alid.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (DATA.IPREVIOUSSTATE == 2) || (DATA.IPREVIOUSSTATE == 15) ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4829;
                                        MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlaylist><id>{1}</id><items><alid>{2}</alid></items><tok>1</tok></addToPlaylist></fn></sireq>" , CLIENT_ID__DOLLAR__ , ITEMS[ I ].SPLAYLISTID , DATA.SACTIVEID ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 4830;
                                        // From the genre list (5) the item is a genre, sent as
                                        // grid.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.IPREVIOUSSTATE == 5 ) )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 4830;
                                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlaylist><id>{1}</id><items><grid>{2}</grid></items><tok>1</tok></addToPlaylist></fn></sireq>" , CLIENT_ID__DOLLAR__ , ITEMS[ I ].SPLAYLISTID , DATA.SACTIVEID ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 4831;
                                            // From the composer list (8) the item is a composer,
                                            // sent as cpid.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.IPREVIOUSSTATE == 8 ) )  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 4831;
                                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlaylist><id>{1}</id><items><cpid>{2}</cpid></items><tok>1</tok></addToPlaylist></fn></sireq>" , CLIENT_ID__DOLLAR__ , ITEMS[ I ].SPLAYLISTID , DATA.SACTIVEID ) ; 
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 4832;
                                                // The fallback covers every other value of
                                                // IPREVIOUSSTATE, so each opener not matched above
                                                // has its id sent as a trid.
                                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlaylist><id>{1}</id><items><trid>{2}</trid></items><tok>1</tok></addToPlaylist></fn></sireq>" , CLIENT_ID__DOLLAR__ , ITEMS[ I ].SPLAYLISTID , DATA.SACTIVEID ) ; 
                                                } 
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                __context__.SourceCodeLine = 4833;
                                // A single request adds the item. The return path below runs right
                                // after it is sent, without waiting for any reply.
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                __context__.SourceCodeLine = 4835;
                                // The name is kept for the popup at the end, because the reply to
                                // the list asked for below rewrites GLIST.
                                SPLAYLISTNAME . UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                __context__.SourceCodeLine = 4836;
                                // Set right after the send, so the popup is shown for every add,
                                // whether the chooser then goes to now playing, back to a library
                                // list or stays up.
                                IADDED = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 4838;
                                // From now playing the chooser closes to the now-playing page.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.IPREVIOUSSTATE == 255 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4838;
                                    // FUNCCHANGEPAGE(1) is the only step on this path. INEWLIST
                                    // stays 0, so neither the lists nor the state are touched.
                                    FUNCCHANGEPAGE (  __context__ , (ushort)( 1 )) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4840;
                                    // From a library list the chooser goes back to the same page of
                                    // that list with the state, position, search and header its
                                    // opener saved, since PREV_LIST has no way out of state 13.
                                    // From any other list the chooser stays up.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (DATA.IPREVIOUSSTATE == 1) || (DATA.IPREVIOUSSTATE == 2) || (DATA.IPREVIOUSSTATE == 3) || (DATA.IPREVIOUSSTATE == 5) || (DATA.IPREVIOUSSTATE == 8) || (DATA.IPREVIOUSSTATE == 9) || (DATA.IPREVIOUSSTATE == 10) || (DATA.IPREVIOUSSTATE == 11) || (DATA.IPREVIOUSSTATE == 12) || (DATA.IPREVIOUSSTATE == 15) || (DATA.IPREVIOUSSTATE == 16) || (DATA.IPREVIOUSSTATE == 17) ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4842;
                                        // In the inner lists the opener put the track id into
                                        // SACTIVEID; the list's own id was kept in SPREVIOUSID.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (DATA.IPREVIOUSSTATE == 9) || (DATA.IPREVIOUSSTATE == 10) || (DATA.IPREVIOUSSTATE == 11) || (DATA.IPREVIOUSSTATE == 12) || (DATA.IPREVIOUSSTATE == 16) || (DATA.IPREVIOUSSTATE == 17) ) )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 4842;
                                            // Restores the list's id so the second switch asks for
                                            // that list again (getArtistTracks, getAlbumTracks,
                                            // getPlaylistTracks, getGenreTracks or
                                            // getComposerTracks) instead of sending the track id
                                            // the opener saved.
                                            DATA.SACTIVEID . UpdateValue ( DATA.SPREVIOUSID  ) ; 
                                            } 
                                        
                                        __context__.SourceCodeLine = 4843;
                                        // The state goes back to the opener's list. The shared
                                        // block reads it in the second switch to build that list's
                                        // request, and in the page choice, which is skipped on
                                        // this path.
                                        DATA.ISTATE = (ushort) ( DATA.IPREVIOUSSTATE ) ; 
                                        __context__.SourceCodeLine = 4844;
                                        // Unlike a child list, this return keeps the saved
                                        // position: the shared block skips its reset when the
                                        // press came from state 13. With IPREVIOUSMUSELISTPOS at
                                        // 20 and ILISTSIZE at 10, the request asks for indexes 20
                                        // to 29.
                                        DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                                        __context__.SourceCodeLine = 4845;
                                        // The restored search text decides, for states 1, 2, 3 and
                                        // 8, whether the rebuild asks for the plain list or for a
                                        // search.
                                        DATA.SSEARCHSTRING . UpdateValue ( DATA.SPREVIOUSSEARCHSTRING  ) ; 
                                        __context__.SourceCodeLine = 4847;
                                        // While a new playlist is filled its header lives in
                                        // SCURRENTLISTHEADER; otherwise the list's header was kept
                                        // in SPREVIOUSLISTHEADER.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 0 ) )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 4847;
                                            LIST_HEADER__DOLLAR__  .UpdateValue ( DATA.SPREVIOUSLISTHEADER  ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 4848;
                                            LIST_HEADER__DOLLAR__  .UpdateValue ( DATA.SCURRENTLISTHEADER  ) ; 
                                            } 
                                        
                                        __context__.SourceCodeLine = 4850;
                                        // The opener hid the search button; it is shown again where
                                        // the list can be searched.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (DATA.ISTATE == 1) || (DATA.ISTATE == 2) || (DATA.ISTATE == 3) || (DATA.ISTATE == 8) || (DATA.ISTATE == 11) ) )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 4850;
                                            // Lit only for states 1, 2, 3, 8 and 11. Every other
                                            // list the chooser returns to, such as 5, 9, 10 or 15,
                                            // keeps the button as the opener left it.
                                            SEARCH_BUTTON_AVAILABLE_FB . Value = (ushort) ( 1 ) ; 
                                            } 
                                        
                                        __context__.SourceCodeLine = 4851;
                                        // INEWLIST starts the shared block, which clears the rows
                                        // and requests the restored list, but skips the position
                                        // reset and the page change because the press came from
                                        // state 13.
                                        INEWLIST = (ushort) ( 1 ) ; 
                                        } 
                                    
                                    }
                                
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == 38) 
                            {
                            __context__.SourceCodeLine = 4853;
                            // The service chooser: row 1 opens the Deezer login and row 2 the
                            // Tidal one. Their buttons send the login and close the subpage.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 1 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4854;
                                // The Tidal subpage is dropped before the Deezer one is raised, so
                                // this press never leaves both login subpages up. Rows past 2
                                // change nothing.
                                TIDAL_LOGIN_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 4855;
                                DEEZER_LOGIN_SUBPAGE_FB . Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 4856;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 2 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4857;
                                    DEEZER_LOGIN_SUBPAGE_FB . Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 4858;
                                    // Row 2 does the reverse. In both cases the state stays 38 and
                                    // INEWLIST 0, so the service chooser stays listed under the
                                    // subpage.
                                    TIDAL_LOGIN_SUBPAGE_FB . Value = (ushort) ( 1 ) ; 
                                    } 
                                
                                }
                            
                            } 
                        
                        else if ((__SPLS_TMPVAR__SWTCH_1__ == 23) || (__SPLS_TMPVAR__SWTCH_1__ == 39)) 
                            {
                            __context__.SourceCodeLine = 4860;
                            // The service menus are built locally with fixed rows: Deezer has Top
                            // Charts, New Releases, Mixes, Library and Settings, and Tidal has the
                            // rows of the TYBA_TIDAL_* constants. Settings, the last row of both,
                            // opens the settings subpage; the others open a sub-menu or a list.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ((__SPLS_TMPVAR__SWTCH_1__ == 23) && (I == 5)) || ((__SPLS_TMPVAR__SWTCH_1__ == 39) && (I == TYBA_TIDAL_CONFIGURE)) ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4861;
                                // Raises the settings subpage over the menu. The state stays 23 or
                                // 39 and INEWLIST stays 0, so the menu rows stay as they are.
                                STREAMING_SETTINGS_SUBPAGE_FB . Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 4863;
                                // The quality buttons light from the getUserStreamQuality reply,
                                // asked for in the form setUserStreamQuality is sent in.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getUserStreamQuality><uid>{1}</uid><ty>1</ty></getUserStreamQuality></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                                __context__.SourceCodeLine = 4864;
                                // Only the quality request is sent here; nothing is cleared, and
                                // the shared block does not run for the settings row.
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 4865;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == 23 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4866;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 1 ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4866;
                                        // Deezer rows 1 to 4 map to 24 (Top Charts), 29 (New
                                        // Releases), 30 (Mixes) and 31 (Library). Row 5 is taken
                                        // by Settings above, and any higher row matches none of
                                        // these tests.
                                        DATA.ISTATE = (ushort) ( 24 ) ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 4867;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 2 ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4867;
                                        DATA.ISTATE = (ushort) ( 29 ) ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 4868;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 3 ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4868;
                                        DATA.ISTATE = (ushort) ( 30 ) ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 4869;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 4 ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4869;
                                        DATA.ISTATE = (ushort) ( 31 ) ; 
                                        } 
                                    
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 4870;
                                    // Tidal rows are matched against the TYBA_TIDAL_* constants,
                                    // not fixed numbers, so the order of the Tidal menu rows is
                                    // set by those constants: the top, what's new and rising
                                    // sub-menus are 40, 44 and 50, and the library list is 54.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == TYBA_TIDAL_ALBUMS_TRACKS ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4870;
                                        DATA.ISTATE = (ushort) ( 40 ) ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 4871;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == TYBA_TIDAL_WHATS_NEW ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4871;
                                        DATA.ISTATE = (ushort) ( 44 ) ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 4872;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == TYBA_TIDAL_TIDAL_RISING ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4872;
                                        DATA.ISTATE = (ushort) ( 50 ) ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 4873;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == TYBA_TIDAL_LIBRARY ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4873;
                                        DATA.ISTATE = (ushort) ( 54 ) ; 
                                        } 
                                    
                                    } 
                                
                                __context__.SourceCodeLine = 4875;
                                // A row past the menu leaves the state as it was.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE != __SPLS_TMPVAR__SWTCH_1__ ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4875;
                                    // Comparing with the state read at the press catches every row
                                    // that set a new state. A row that matches nothing leaves
                                    // INEWLIST at 0, and the menu stays as it was.
                                    INEWLIST = (ushort) ( 1 ) ; 
                                    } 
                                
                                }
                            
                            } 
                        
                        else if ((__SPLS_TMPVAR__SWTCH_1__ == 24) || (__SPLS_TMPVAR__SWTCH_1__ == 40) || (__SPLS_TMPVAR__SWTCH_1__ == 44) || (__SPLS_TMPVAR__SWTCH_1__ == 50)) 
                            {
                            __context__.SourceCodeLine = 4877;
                            // The sub-menus open their lists in row order: the four Deezer charts
                            // (25 to 28), Tidal's top albums and tracks (41, 42), what's new
                            // playlists, albums and tracks (45 to 47) and rising albums and tracks
                            // (51, 52). The order is the one PREV_LIST writes the rows in.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (__SPLS_TMPVAR__SWTCH_1__ == 24) && (I >= 1) && (I <= 4) ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4877;
                                DATA.ISTATE = (ushort) ( (24 + I) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 4878;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (__SPLS_TMPVAR__SWTCH_1__ == 40) && (I >= 1) && (I <= 2) ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4878;
                                // Row 2 of the top menu gives 40 + 2 = 42, the top tracks.
                                DATA.ISTATE = (ushort) ( (40 + I) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 4879;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (__SPLS_TMPVAR__SWTCH_1__ == 44) && (I >= 1) && (I <= 3) ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4879;
                                // Row 1 of what's new gives 44 + 1 = 45, the new playlists; row 3
                                // gives 47, the new tracks.
                                DATA.ISTATE = (ushort) ( (44 + I) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 4880;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (__SPLS_TMPVAR__SWTCH_1__ == 50) && (I >= 1) && (I <= 2) ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4880;
                                // Row 1 of the rising menu gives 50 + 1 = 51, the rising albums.
                                DATA.ISTATE = (ushort) ( (50 + I) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 4881;
                            // A row past the sub-menu's last entry matches none of the ranges
                            // above, so the state is unchanged and nothing is cleared or sent.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE != __SPLS_TMPVAR__SWTCH_1__ ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4881;
                                INEWLIST = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                        else if ((__SPLS_TMPVAR__SWTCH_1__ == 26) || (__SPLS_TMPVAR__SWTCH_1__ == 33)) 
                            {
                            __context__.SourceCodeLine = 4883;
                            // A Deezer artist, from the chart or a search, opens its albums (36),
                            // which page by SFULLID. These rows keep the artist id in STRACKID.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].STRACKID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4884;
                                // SFULLID takes the artist id, because that is the field the state
                                // 36 request reads. The header is set here since the second switch
                                // sets none for state 36.
                                DATA.SFULLID . UpdateValue ( ITEMS [ I] . STRACKID  ) ; 
                                __context__.SourceCodeLine = 4885;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                __context__.SourceCodeLine = 4886;
                                DATA.ISTATE = (ushort) ( 36 ) ; 
                                __context__.SourceCodeLine = 4887;
                                INEWLIST = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                        else if ((__SPLS_TMPVAR__SWTCH_1__ == 27) || (__SPLS_TMPVAR__SWTCH_1__ == 34) || (__SPLS_TMPVAR__SWTCH_1__ == 36)) 
                            {
                            __context__.SourceCodeLine = 4889;
                            // A Deezer album, from the chart, a search or an artist, opens its
                            // tracks (37), which page by SARTISTALBUMID. These rows keep the album
                            // id in STRACKID.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].STRACKID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4890;
                                // SARTISTALBUMID takes the Deezer album id for the state 37
                                // request. As with 36, the second switch sets no header, so the
                                // row text set here stays as the header.
                                DATA.SARTISTALBUMID . UpdateValue ( ITEMS [ I] . STRACKID  ) ; 
                                __context__.SourceCodeLine = 4891;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                __context__.SourceCodeLine = 4892;
                                DATA.ISTATE = (ushort) ( 37 ) ; 
                                __context__.SourceCodeLine = 4893;
                                INEWLIST = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == 28) 
                            {
                            __context__.SourceCodeLine = 4895;
                            // A Deezer chart playlist has no track list of its own in the
                            // protocol; it is loaded and played the way the autoplay loads a
                            // playlist. These rows keep the playlist id in STRACKID.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].STRACKID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4896;
                                // The whole playlist is sent to the player in one request, with
                                // the player id filling both id and uid and app set to off.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addPlaylistToPlayer><id>{1}</id><uid>{2}</uid><app>off</app><plid>{3}</plid></addPlaylistToPlayer></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].STRACKID ) ; 
                                __context__.SourceCodeLine = 4897;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                __context__.SourceCodeLine = 4898;
                                // The playlist is followed by a stop two tenths of a second later
                                // and by play a tenth of a second after that, three requests in
                                // all. The state and the list are left as they are.
                                Functions.Delay ( (int) ( 20 ) ) ; 
                                __context__.SourceCodeLine = 4899;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><stop><id>{1}</id></stop></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                                __context__.SourceCodeLine = 4900;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                __context__.SourceCodeLine = 4901;
                                Functions.Delay ( (int) ( 10 ) ) ; 
                                __context__.SourceCodeLine = 4902;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><play><id>{1}</id></play></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                                __context__.SourceCodeLine = 4903;
                                GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWTCH_1__ == 29) 
                            {
                            __context__.SourceCodeLine = 4905;
                            // A new release opens its tracks (32), which page and are rebuilt by
                            // SACTIVEPLAYLISTID.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].SALBUMID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4906;
                                // The release id goes into SACTIVEPLAYLISTID, which the state 32
                                // request sends, while SACTIVEID and SARTISTALBUMID keep their
                                // values.
                                DATA.SACTIVEPLAYLISTID . UpdateValue ( ITEMS [ I] . SALBUMID  ) ; 
                                __context__.SourceCodeLine = 4907;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                __context__.SourceCodeLine = 4908;
                                DATA.ISTATE = (ushort) ( 32 ) ; 
                                __context__.SourceCodeLine = 4909;
                                INEWLIST = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                        else if ((__SPLS_TMPVAR__SWTCH_1__ == 41) || (__SPLS_TMPVAR__SWTCH_1__ == 46) || (__SPLS_TMPVAR__SWTCH_1__ == 51) || (__SPLS_TMPVAR__SWTCH_1__ == 57)) 
                            {
                            __context__.SourceCodeLine = 4911;
                            // A Tidal album opens its tracks, paged by SACTIVEID: 43 under the top
                            // albums, 48 under the new albums, 53 under the rising albums. An album
                            // found by a search opens as 43.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].SALBUMID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4912;
                                DATA.SACTIVEID . UpdateValue ( ITEMS [ I] . SALBUMID  ) ; 
                                __context__.SourceCodeLine = 4913;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                __context__.SourceCodeLine = 4914;
                                // 43 is set first and then moved by the state read at the press:
                                // 46 gives 48 and 51 gives 53, while 41 and 57 keep 43. All three
                                // track lists are requested by getTidalAlbumTracks with SACTIVEID.
                                DATA.ISTATE = (ushort) ( 43 ) ; 
                                __context__.SourceCodeLine = 4915;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == 46 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4915;
                                    DATA.ISTATE = (ushort) ( 48 ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 4916;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == 51 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4916;
                                    DATA.ISTATE = (ushort) ( 53 ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 4917;
                                INEWLIST = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                        else if ((__SPLS_TMPVAR__SWTCH_1__ == 45) || (__SPLS_TMPVAR__SWTCH_1__ == 55)) 
                            {
                            __context__.SourceCodeLine = 4919;
                            // A Tidal playlist, new or found by a search, opens its tracks (49),
                            // paged by SACTIVEID.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS[ I ].SPLAYLISTID ) > 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4920;
                                // SACTIVEID takes the Tidal playlist id, which the state 49
                                // request sends in getTidalPlaylistTracks.
                                DATA.SACTIVEID . UpdateValue ( ITEMS [ I] . SPLAYLISTID  ) ; 
                                __context__.SourceCodeLine = 4921;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( GLIST__DOLLAR__ [ I]  ) ; 
                                __context__.SourceCodeLine = 4922;
                                DATA.ISTATE = (ushort) ( 49 ) ; 
                                __context__.SourceCodeLine = 4923;
                                INEWLIST = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                    } 
                    
                __context__.SourceCodeLine = 4925;
                // A new list (or menu) is entered the way PREV_LIST enters its parent.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INEWLIST == 1 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 4927;
                    // The chooser already restored the position it goes back to. A child list
                    // starts at its top, and its parent's position is kept for PREV_LIST.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ != 13 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 4928;
                        // When a list at position 30 opens a child, IPREVIOUSMUSELISTPOS becomes
                        // 30 and IMUSELISTPOS 0, so the child's first request asks for indexes 0
                        // to ILISTSIZE - 1.
                        DATA.IPREVIOUSMUSELISTPOS = (ushort) ( DATA.IMUSELISTPOS ) ; 
                        __context__.SourceCodeLine = 4929;
                        DATA.IMUSELISTPOS = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4930;
                    // IMODULELISTPOS is reset to 1 for every new list, the chooser's return
                    // included.
                    DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 4932;
                    // The streaming lists have no search form, so a search text left from a
                    // streaming search would turn their paging into a library search. The
                    // library keeps it: PREV_LIST and CONFIRM rebuild a searched parent from it.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE >= 23 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 4932;
                        // The test reads the new state, so only a move into a streaming state (23
                        // and above) empties the search text; a move within the library keeps it.
                        DATA.SSEARCHSTRING . UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4933;
                    // The three clears run only after the first switch has read ITEMS and GLIST
                    // for the pressed row, and before the second switch writes new menu rows.
                    // Clearing earlier would lose the ids the branches copy, and clearing later
                    // would wipe the menu rows just written.
                    FUNCCLEARLISTS (  __context__  ) ; 
                    __context__.SourceCodeLine = 4934;
                    FUNCCLEARITEMS (  __context__  ) ; 
                    __context__.SourceCodeLine = 4935;
                    FUNCCLEARLISTSTORE (  __context__  ) ; 
                    __context__.SourceCodeLine = 4937;
                    // An open playlist shows on the edit page, where its rows can be deleted and
                    // moved. Other lists stay on, or return to, the list page. The chooser leaves
                    // the page as its opener found it.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ != 13 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 4938;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 11 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 4938;
                            // An open playlist (state 11) goes to page 4; the page change is
                            // skipped on the chooser's return, which leaves the page its opener
                            // found.
                            FUNCCHANGEPAGE (  __context__ , (ushort)( 4 )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 4939;
                            // The list page is requested only when LIST_PAGE_FB is off, so a list
                            // opened from the list page does not change page again.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 4939;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            }
                        
                        } 
                    
                    __context__.SourceCodeLine = 4940;
                    
                        {
                        // The state is read again, because the first switch has just set it. The
                        // requests are those of PAGE_UP, from IMUSELISTPOS, which is 0 for a
                        // child list. ISTATE is set before the request goes out, so the reply is
                        // filled for the new list.
                        int __SPLS_TMPVAR__SWTCH_2__ = (int)( DATA.ISTATE ) ;
                        
                            { 
                            // The cases of this switch match the states the first switch can set,
                            // so each path into this block builds SBUFFER. The library cases come
                            // first, then the Deezer states from 24 and the Tidal states from 40.
                            if (__SPLS_TMPVAR__SWTCH_2__ == 1) 
                                {
                                __context__.SourceCodeLine = 4941;
                                // An empty SSEARCHSTRING asks for the full artist list. Otherwise
                                // the search request sends SSEARCHFORMAT as its query, not
                                // SSEARCHSTRING itself.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 4941;
                                    // i0 and i1 are the first and last index asked for, both
                                    // included: with IMUSELISTPOS 0 and ILISTSIZE 10, the request
                                    // asks for 0 to 9. Both are cast to short and written with the
                                    // d format.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtists><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getArtists></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4942;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 2) 
                                {
                                __context__.SourceCodeLine = 4943;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 4943;
                                    // The Albums list follows the same rule: the plain getAlbums
                                    // request, or a search by type album when search text is set.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbums><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getAlbums></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4944;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>album</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 3) 
                                {
                                __context__.SourceCodeLine = 4945;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 4945;
                                    // The track list (3) asks for getTracks, or a search by type
                                    // track; state 3 is both a track list and one of the
                                    // searchable states.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracks><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4946;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 5) 
                                {
                                __context__.SourceCodeLine = 4947;
                                // The genre list has no search form in this switch and always asks
                                // for getGenres.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getGenres><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getGenres></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 8) 
                                {
                                __context__.SourceCodeLine = 4948;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 4948;
                                    // The composer list asks for getComposers2 when no search is
                                    // set, and for a search by type composer otherwise.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getComposers2><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getComposers2></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4949;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>composer</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 9) 
                                {
                                __context__.SourceCodeLine = 4950;
                                // The artist's tracks are asked for by SACTIVEID, set either by
                                // the new-playlist artist branch or by the chooser's restore from
                                // SPREVIOUSID.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getArtistTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if ((__SPLS_TMPVAR__SWTCH_2__ == 10) || (__SPLS_TMPVAR__SWTCH_2__ == 16)) 
                                {
                                __context__.SourceCodeLine = 4951;
                                // States 10 and 16 send the same getAlbumTracks request; they
                                // differ only in the list they were entered from.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbumTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getAlbumTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 11) 
                                {
                                __context__.SourceCodeLine = 4952;
                                // The open playlist's tracks are asked for by SACTIVEID, the
                                // playlist id the playlist branch or the chooser's restore set.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlaylistTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 12) 
                                {
                                __context__.SourceCodeLine = 4953;
                                // The genre's tracks are asked for by SACTIVEID, the genre id from
                                // the row or from the chooser's restore.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getGenreTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getGenreTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 15) 
                                {
                                __context__.SourceCodeLine = 4955;
                                // As PREV_LIST does, the artist comes from SACTIVEPLAYLISTID. It is
                                // copied back to SARTISTALBUMID, which the paging handlers read and
                                // a track list reply in between may have overwritten.
                                DATA.SARTISTALBUMID . UpdateValue ( DATA.SACTIVEPLAYLISTID  ) ; 
                                __context__.SourceCodeLine = 4956;
                                // The artist's albums are asked for by SACTIVEPLAYLISTID, which
                                // the artist branch filled.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtistAlbums><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getArtistAlbums></fn></sireq>" , CLIENT_ID__DOLLAR__ , DATA.SACTIVEPLAYLISTID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 17) 
                                {
                                __context__.SourceCodeLine = 4957;
                                // The composer's tracks are asked for by SACTIVEID, like the other
                                // inner track lists.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getComposerTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getComposerTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 24) 
                                {
                                __context__.SourceCodeLine = 4959;
                                // The sub-menus are filled locally, as PREV_LIST fills them, and
                                // send nothing. GLIST is emptied first so it holds exactly the
                                // rows shown.
                                FUNCUPDATESELECTEDLIST (  __context__  ) ; 
                                __context__.SourceCodeLine = 4960;
                                // An empty buffer keeps the send at the end of the block from
                                // repeating the last request built, since SBUFFER is shared.
                                MakeString ( DATA.SBUFFER , "" ) ; 
                                __context__.SourceCodeLine = 4961;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer - Top Charts"  ) ; 
                                __context__.SourceCodeLine = 4962;
                                // The menu title is also kept in SPREVIOUSLISTHEADER, as the
                                // library branches do for the lists they open.
                                DATA.SPREVIOUSLISTHEADER . UpdateValue ( "Deezer - Top Charts"  ) ; 
                                __context__.SourceCodeLine = 4963;
                                // Blanking every GLIST entry makes the rows under the menu empty,
                                // so the blank-row test at the top ends a press on them: a press
                                // on row 5 of this four-row menu does nothing.
                                Functions.SetArray( GLIST__DOLLAR__ , "" ) ; 
                                __context__.SourceCodeLine = 4964;
                                LIST__DOLLAR__ [ 1] .UpdateValue ( "Track Chart"  ) ; 
                                __context__.SourceCodeLine = 4965;
                                LIST__DOLLAR__ [ 2] .UpdateValue ( "Artist Chart"  ) ; 
                                __context__.SourceCodeLine = 4966;
                                LIST__DOLLAR__ [ 3] .UpdateValue ( "Album Chart"  ) ; 
                                __context__.SourceCodeLine = 4967;
                                LIST__DOLLAR__ [ 4] .UpdateValue ( "Playlist Chart"  ) ; 
                                __context__.SourceCodeLine = 4968;
                                GLIST__DOLLAR__ [ 1]  .UpdateValue ( "Track Chart"  ) ; 
                                __context__.SourceCodeLine = 4969;
                                GLIST__DOLLAR__ [ 2]  .UpdateValue ( "Artist Chart"  ) ; 
                                __context__.SourceCodeLine = 4970;
                                GLIST__DOLLAR__ [ 3]  .UpdateValue ( "Album Chart"  ) ; 
                                __context__.SourceCodeLine = 4971;
                                GLIST__DOLLAR__ [ 4]  .UpdateValue ( "Playlist Chart"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 25) 
                                {
                                __context__.SourceCodeLine = 4972;
                                // The Deezer charts send PLAYER_ID as uid. The header is written
                                // after the request is built, and SPREVIOUSLISTHEADER keeps the
                                // menu title.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerTrackChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerTrackChart></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 4973;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer - Track Chart"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 26) 
                                {
                                __context__.SourceCodeLine = 4974;
                                // The artist chart's rows keep the artist id in STRACKID, which
                                // the 26 branch above copies into SFULLID.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerArtistChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerArtistChart></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 4975;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer - Artist Chart"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 27) 
                                {
                                __context__.SourceCodeLine = 4976;
                                // The album chart's rows keep the album id in STRACKID, which the
                                // 27 branch above copies into SARTISTALBUMID.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerAlbumChart></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 4977;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer - Album Chart"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 28) 
                                {
                                __context__.SourceCodeLine = 4978;
                                // The playlist chart's rows keep the playlist id in STRACKID,
                                // which the 28 branch above loads straight into the player.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerPlaylistChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerPlaylistChart></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 4979;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer - Playlist Chart"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 29) 
                                {
                                __context__.SourceCodeLine = 4980;
                                // The new releases request sends a fixed id of 0. Its rows keep
                                // the release id in SALBUMID, which the 29 branch opens as state
                                // 32.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerGenreLatestAlbums><uid>{1}</uid><id>0</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerGenreLatestAlbums></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 4981;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer - New Releases"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 30) 
                                {
                                __context__.SourceCodeLine = 4982;
                                // The mixes list's rows keep the mix id in STRACKID, which the 30
                                // branch plays.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerRadioMixes><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerRadioMixes></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 4983;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer - Mixes"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 31) 
                                {
                                __context__.SourceCodeLine = 4984;
                                // The Deezer library is getTracksByType with type 1; the Tidal
                                // library (54) uses the same request with type 2.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracksByType><type>1</type><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracksByType></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 4985;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer - Library"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 32) 
                                {
                                __context__.SourceCodeLine = 4986;
                                // State 32 reads the release id from SACTIVEPLAYLISTID, set by the
                                // new-release branch above.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerAlbumTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , DATA.SACTIVEPLAYLISTID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 36) 
                                {
                                __context__.SourceCodeLine = 4987;
                                // The artist id comes from SFULLID, set by the artist branch for
                                // states 26 and 33.
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><getDeezerArtistAlbums><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerArtistAlbums></fn></sireq>" , CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SFULLID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 37) 
                                {
                                __context__.SourceCodeLine = 4988;
                                // The album id comes from SARTISTALBUMID, set by the album branch
                                // for states 27, 34 and 36.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerAlbumTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SARTISTALBUMID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 40) 
                                {
                                __context__.SourceCodeLine = 4989;
                                FUNCUPDATESELECTEDLIST (  __context__  ) ; 
                                __context__.SourceCodeLine = 4990;
                                MakeString ( DATA.SBUFFER , "" ) ; 
                                __context__.SourceCodeLine = 4991;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - Top Albums/Tracks"  ) ; 
                                __context__.SourceCodeLine = 4992;
                                DATA.SPREVIOUSLISTHEADER . UpdateValue ( "Tidal - Top Albums/Tracks"  ) ; 
                                __context__.SourceCodeLine = 4993;
                                // Blanking GLIST leaves rows 3 and up empty, so a press there ends
                                // at the blank-row test.
                                Functions.SetArray( GLIST__DOLLAR__ , "" ) ; 
                                __context__.SourceCodeLine = 4994;
                                LIST__DOLLAR__ [ 1] .UpdateValue ( "Top Albums"  ) ; 
                                __context__.SourceCodeLine = 4995;
                                LIST__DOLLAR__ [ 2] .UpdateValue ( "Top Tracks"  ) ; 
                                __context__.SourceCodeLine = 4996;
                                GLIST__DOLLAR__ [ 1]  .UpdateValue ( "Top Albums"  ) ; 
                                __context__.SourceCodeLine = 4997;
                                GLIST__DOLLAR__ [ 2]  .UpdateValue ( "Top Tracks"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 41) 
                                {
                                __context__.SourceCodeLine = 4998;
                                // Top albums and top tracks send the category id top; the what's
                                // new lists use the same category requests with the id new.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryAlbums><uid>{1}</uid><id>top</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryAlbums></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 4999;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - Top Albums"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 42) 
                                {
                                __context__.SourceCodeLine = 5000;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryTracks><uid>{1}</uid><id>top</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 5001;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - Top Tracks"  ) ; 
                                } 
                            
                            else if ((__SPLS_TMPVAR__SWTCH_2__ == 43) || (__SPLS_TMPVAR__SWTCH_2__ == 48) || (__SPLS_TMPVAR__SWTCH_2__ == 53)) 
                                {
                                __context__.SourceCodeLine = 5002;
                                // One request serves 43, 48 and 53, with SACTIVEID holding the
                                // album from the album branch.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalAlbumTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 44) 
                                {
                                __context__.SourceCodeLine = 5003;
                                FUNCUPDATESELECTEDLIST (  __context__  ) ; 
                                __context__.SourceCodeLine = 5004;
                                MakeString ( DATA.SBUFFER , "" ) ; 
                                __context__.SourceCodeLine = 5005;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - What's New"  ) ; 
                                __context__.SourceCodeLine = 5006;
                                DATA.SPREVIOUSLISTHEADER . UpdateValue ( "Tidal - What's New"  ) ; 
                                __context__.SourceCodeLine = 5007;
                                // Blanking GLIST first leaves rows 4 and up empty, so presses
                                // there end at the blank-row test.
                                Functions.SetArray( GLIST__DOLLAR__ , "" ) ; 
                                __context__.SourceCodeLine = 5008;
                                LIST__DOLLAR__ [ 1] .UpdateValue ( "New Playlists"  ) ; 
                                __context__.SourceCodeLine = 5009;
                                LIST__DOLLAR__ [ 2] .UpdateValue ( "New Albums"  ) ; 
                                __context__.SourceCodeLine = 5010;
                                LIST__DOLLAR__ [ 3] .UpdateValue ( "New Tracks"  ) ; 
                                __context__.SourceCodeLine = 5011;
                                GLIST__DOLLAR__ [ 1]  .UpdateValue ( "New Playlists"  ) ; 
                                __context__.SourceCodeLine = 5012;
                                GLIST__DOLLAR__ [ 2]  .UpdateValue ( "New Albums"  ) ; 
                                __context__.SourceCodeLine = 5013;
                                GLIST__DOLLAR__ [ 3]  .UpdateValue ( "New Tracks"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 45) 
                                {
                                __context__.SourceCodeLine = 5014;
                                // The new playlists' rows keep their id in SPLAYLISTID, which the
                                // 45 branch opens as state 49.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryPlaylists><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryPlaylists></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 5015;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - New Playlists"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 46) 
                                {
                                __context__.SourceCodeLine = 5016;
                                // The new albums use the same request as the top albums, with the
                                // category id new.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryAlbums><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryAlbums></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 5017;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - New Albums"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 47) 
                                {
                                __context__.SourceCodeLine = 5018;
                                // The new tracks use the same request as the top tracks, with the
                                // category id new.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryTracks><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 5019;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - New Tracks"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 49) 
                                {
                                __context__.SourceCodeLine = 5020;
                                // The Tidal playlist's tracks are asked for by SACTIVEID, set by
                                // the branch for states 45 and 55.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalPlaylistTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalPlaylistTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 50) 
                                {
                                __context__.SourceCodeLine = 5021;
                                FUNCUPDATESELECTEDLIST (  __context__  ) ; 
                                __context__.SourceCodeLine = 5022;
                                MakeString ( DATA.SBUFFER , "" ) ; 
                                __context__.SourceCodeLine = 5023;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - Rising"  ) ; 
                                __context__.SourceCodeLine = 5024;
                                DATA.SPREVIOUSLISTHEADER . UpdateValue ( "Tidal - Rising"  ) ; 
                                __context__.SourceCodeLine = 5025;
                                // Blanking GLIST first leaves rows 3 and up empty, so presses
                                // there end at the blank-row test.
                                Functions.SetArray( GLIST__DOLLAR__ , "" ) ; 
                                __context__.SourceCodeLine = 5026;
                                LIST__DOLLAR__ [ 1] .UpdateValue ( "Rising Albums"  ) ; 
                                __context__.SourceCodeLine = 5027;
                                LIST__DOLLAR__ [ 2] .UpdateValue ( "Rising Tracks"  ) ; 
                                __context__.SourceCodeLine = 5028;
                                GLIST__DOLLAR__ [ 1]  .UpdateValue ( "Rising Albums"  ) ; 
                                __context__.SourceCodeLine = 5029;
                                GLIST__DOLLAR__ [ 2]  .UpdateValue ( "Rising Tracks"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 51) 
                                {
                                __context__.SourceCodeLine = 5030;
                                // The rising lists have their own requests and send no category
                                // id; their album rows open as state 53.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalRisingAlbums><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalRisingAlbums></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 5031;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - Rising Albums"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 52) 
                                {
                                __context__.SourceCodeLine = 5032;
                                // The rising tracks' rows are played by the track case of the
                                // first switch, which lists 52.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalRisingTracks><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalRisingTracks></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 5033;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - Rising Tracks"  ) ; 
                                } 
                            
                            else if (__SPLS_TMPVAR__SWTCH_2__ == 54) 
                                {
                                __context__.SourceCodeLine = 5034;
                                // The Tidal library is getTracksByType with type 2; its rows are
                                // played by the track case, which lists 54.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracksByType><type>2</type><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracksByType></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                __context__.SourceCodeLine = 5035;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - Library"  ) ; 
                                } 
                            
                            } 
                            
                        }
                        
                    __context__.SourceCodeLine = 5037;
                    // Every path into this block built SBUFFER above; the menus send it empty.
                    GCLIENT.SendData( DATA.SBUFFER.ToString() ) ; 
                    } 
                
                __context__.SourceCodeLine = 5039;
                // The playlist chooser confirms last, because the popup holds this event for three
                // seconds.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IADDED == 1 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 5039;
                    // The popup is given the saved name: for a playlist named Road Trip the text
                    // is "Successfully added to Road Trip".
                    FUNCPOPUPMESSAGEOPEN (  __context__ , "Successfully added to " + SPLAYLISTNAME ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // The same object is returned whichever path ran, including a blank row, a hold or an
            // exception.
            return this;
            
        }
        
    }
}
