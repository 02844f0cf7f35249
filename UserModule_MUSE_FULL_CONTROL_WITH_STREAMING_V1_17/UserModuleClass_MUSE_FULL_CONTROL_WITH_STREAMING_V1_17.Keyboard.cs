/*
 * Handles presses on an on-screen keyboard button array, editing one of two shared text buffers
 * and sending XML requests over GCLIENT when a search or playlist entry is committed. The handler
 * works in two stages. The first stage uses the pressed key's index to change either
 * DATA.SNEWPLAYLISTNAME or DATA.SSEARCHSTRING, then echoes that buffer to SEARCH_STRING__DOLLAR__.
 * The second stage reads the edited buffer and DATA.ISTATE to decide whether to create or rename a
 * playlist, run a search or return to a browse list. Every step reads and writes list positions,
 * state and the outgoing buffer DATA.SBUFFER, which all live in DATA.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : Crestron.Logos.SplusObjects.SplusObject
    {
				
			
		/// <summary>
		/// Push handler for the KEY button array. The first stage changes at most one character of
		/// a text buffer. The second stage runs afterwards on every press, so it always sees the
		/// buffer as the first stage left it. The handler returns the module object itself.
		/// </summary>
		private object KEY_OnPush_55(object __EventInfo__)
		
			{
            // The event info is cast straight to SignalEventArgs with no type check. The cast sits
            // outside the try, so a wrong argument type throws before the catch and finally
            // handlers are in place.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // The execution context comes from the signal arguments. Every helper call below
                // takes this context so that it runs as part of the same event.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                ushort I = 0;
                
                
                __context__.SourceCodeLine = 6939;
                // GetLastModifiedArrayIndex returns which element of the KEY array raised this
                // push. The value is then narrowed to ushort.
                I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 6941;
                // Every index under 37 looks up its character in the DATA.SKEY table, so the
                // keyboard layout is defined by that table and not by this code.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I < 37 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 6943;
                    // States 18, 19 and 20 are the same states whose commit in the second stage
                    // sends a create or rename playlist request. In these states, typed text
                    // always goes to the playlist name, whatever INEWPLAYLISTMODE holds.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 18 ) )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 19 ) )  ) )  )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 20 ) )  ) )  )  ) ) 
                        { 
                        __context__.SourceCodeLine = 6944;
                        // Adds the key's character to the end of the name. For example, a name of
                        // "Ro" and a DATA.SKEY entry of "c" give "Ro" + "c" = "Roc".
                        DATA.SNEWPLAYLISTNAME  .UpdateValue ( DATA.SNEWPLAYLISTNAME + DATA.SKEY [ I]  ) ; 
                        __context__.SourceCodeLine = 6945;
                        // The name is shown on the same SEARCH_STRING__DOLLAR__ output as search
                        // text, so the panel shows whichever buffer is being edited.
                        SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SNEWPLAYLISTNAME  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6947;
                        // Outside states 18 to 20, a new-playlist mode of exactly 1 sends typed
                        // characters to the playlist name. Any other value sends them to the
                        // search string.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 1 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 6948;
                            DATA.SNEWPLAYLISTNAME  .UpdateValue ( DATA.SNEWPLAYLISTNAME + DATA.SKEY [ I]  ) ; 
                            __context__.SourceCodeLine = 6949;
                            SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SNEWPLAYLISTNAME  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 6952;
                            // Adds the key's character to the search string. The anchored pattern
                            // below is then rebuilt from the whole string, not patched.
                            DATA.SSEARCHSTRING  .UpdateValue ( DATA.SSEARCHSTRING + DATA.SKEY [ I]  ) ; 
                            __context__.SourceCodeLine = 6954;
                            // The pattern is rebuilt from the full search string on every
                            // keypress, so DATA.SSEARCHFORMAT always reflects the text currently
                            // shown. For example, typing "ab" gives "^ab.*".
                            DATA.SSEARCHFORMAT  .UpdateValue ( "^" + DATA.SSEARCHSTRING + ".*" ) ; 
                            __context__.SourceCodeLine = 6955;
                            // The panel is sent the plain search text. The "^...*" pattern stays
                            // inside DATA.SSEARCHFORMAT and only goes into search requests.
                            SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SSEARCHSTRING  ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 6958;
                    // Index 37 removes the last character of whichever buffer the same state and
                    // mode rules select.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 37 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 6960;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 18 ) )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 19 ) )  ) )  )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 20 ) )  ) )  )  ) ) 
                            { 
                            __context__.SourceCodeLine = 6961;
                            // The length guard leaves an empty name as it is, so backspace on an
                            // empty field does nothing to the text. The name is still sent to the
                            // output below.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SNEWPLAYLISTNAME ) > 0 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 6961;
                                // Left with Length - 1 keeps every character except the last. For
                                // example, "Rock" has length 4, so Left("Rock", 3) gives "Roc".
                                DATA.SNEWPLAYLISTNAME  .UpdateValue ( Functions.Left ( DATA.SNEWPLAYLISTNAME ,  (int) ( Functions.Length( DATA.SNEWPLAYLISTNAME ) - 1 ) )  ) ; 
                                }
                            
                            __context__.SourceCodeLine = 6962;
                            SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SNEWPLAYLISTNAME  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 6964;
                            // Backspace edits the playlist name whenever INEWPLAYLISTMODE is
                            // nonzero. The typing branches test for exactly 1.
                            if ( Functions.TestForTrue  ( DATA.INEWPLAYLISTMODE  ) ) 
                                { 
                                __context__.SourceCodeLine = 6965;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SNEWPLAYLISTNAME ) > 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 6965;
                                    DATA.SNEWPLAYLISTNAME  .UpdateValue ( Functions.Left ( DATA.SNEWPLAYLISTNAME ,  (int) ( Functions.Length( DATA.SNEWPLAYLISTNAME ) - 1 ) )  ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 6966;
                                SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SNEWPLAYLISTNAME  ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 6969;
                                // Backspace on an empty search string leaves it empty, and the
                                // pattern is then rebuilt as "^" + "" + ".*", which is "^.*".
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) > 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 6969;
                                    DATA.SSEARCHSTRING  .UpdateValue ( Functions.Left ( DATA.SSEARCHSTRING ,  (int) ( Functions.Length( DATA.SSEARCHSTRING ) - 1 ) )  ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 6970;
                                // Like the letter keys, backspace, space, apostrophe and '#' build
                                // the pattern anchored at the start, so "ab" becomes "^ab.*".
                                DATA.SSEARCHFORMAT  .UpdateValue ( "^" + DATA.SSEARCHSTRING + ".*" ) ; 
                                __context__.SourceCodeLine = 6971;
                                SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SSEARCHSTRING  ) ; 
                                } 
                            
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6974;
                        // Index 38 adds a single space. It uses the same three-way choice of
                        // buffer as the letter keys.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 38 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 6976;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 18 ) )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 19 ) )  ) )  )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 20 ) )  ) )  )  ) ) 
                                { 
                                __context__.SourceCodeLine = 6977;
                                DATA.SNEWPLAYLISTNAME  .UpdateValue ( DATA.SNEWPLAYLISTNAME + " "  ) ; 
                                __context__.SourceCodeLine = 6978;
                                SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SNEWPLAYLISTNAME  ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 6980;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 1 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 6981;
                                    DATA.SNEWPLAYLISTNAME  .UpdateValue ( DATA.SNEWPLAYLISTNAME + " "  ) ; 
                                    __context__.SourceCodeLine = 6982;
                                    SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SNEWPLAYLISTNAME  ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 6985;
                                    // A trailing space is kept in the pattern. For example, "ab "
                                    // becomes "^ab .*", which only matches entries that have a
                                    // space after "ab".
                                    DATA.SSEARCHSTRING  .UpdateValue ( DATA.SSEARCHSTRING + " "  ) ; 
                                    __context__.SourceCodeLine = 6986;
                                    DATA.SSEARCHFORMAT  .UpdateValue ( "^" + DATA.SSEARCHSTRING + ".*" ) ; 
                                    __context__.SourceCodeLine = 6987;
                                    SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SSEARCHSTRING  ) ; 
                                    } 
                                
                                } 
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 6990;
                            // Index 40 adds an apostrophe. The buffer is chosen with the same
                            // rules as the other keys.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 40 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 6992;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 18 ) )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 19 ) )  ) )  )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 20 ) )  ) )  )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 6993;
                                    DATA.SNEWPLAYLISTNAME  .UpdateValue ( DATA.SNEWPLAYLISTNAME + "'"  ) ; 
                                    __context__.SourceCodeLine = 6994;
                                    SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SNEWPLAYLISTNAME  ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 6996;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 1 ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 6997;
                                        DATA.SNEWPLAYLISTNAME  .UpdateValue ( DATA.SNEWPLAYLISTNAME + "'"  ) ; 
                                        __context__.SourceCodeLine = 6998;
                                        SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SNEWPLAYLISTNAME  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 7001;
                                        // The apostrophe goes into the search string and then into
                                        // the pattern unchanged, so the <q> element of later
                                        // search requests carries it as typed.
                                        DATA.SSEARCHSTRING  .UpdateValue ( DATA.SSEARCHSTRING + "'"  ) ; 
                                        __context__.SourceCodeLine = 7002;
                                        DATA.SSEARCHFORMAT  .UpdateValue ( "^" + DATA.SSEARCHSTRING + ".*" ) ; 
                                        __context__.SourceCodeLine = 7003;
                                        SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SSEARCHSTRING  ) ; 
                                        } 
                                    
                                    } 
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 7006;
                                // Index 41 adds '#'. Index 39, and any index above 41, falls
                                // through the whole first stage without changing any text.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 41 ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7008;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 18 ) )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 19 ) )  ) )  )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 20 ) )  ) )  )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 7009;
                                        DATA.SNEWPLAYLISTNAME  .UpdateValue ( DATA.SNEWPLAYLISTNAME + "#"  ) ; 
                                        __context__.SourceCodeLine = 7010;
                                        SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SNEWPLAYLISTNAME  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 7012;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.INEWPLAYLISTMODE == 1 ) )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 7013;
                                            DATA.SNEWPLAYLISTNAME  .UpdateValue ( DATA.SNEWPLAYLISTNAME + "#"  ) ; 
                                            __context__.SourceCodeLine = 7014;
                                            SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SNEWPLAYLISTNAME  ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 7017;
                                            DATA.SSEARCHSTRING  .UpdateValue ( DATA.SSEARCHSTRING + "#"  ) ; 
                                            __context__.SourceCodeLine = 7018;
                                            DATA.SSEARCHFORMAT  .UpdateValue ( "^" + DATA.SSEARCHSTRING + ".*" ) ; 
                                            __context__.SourceCodeLine = 7019;
                                            SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SSEARCHSTRING  ) ; 
                                            } 
                                        
                                        } 
                                    
                                    } 
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                // The second stage runs on every press, not only the commit key. In states 18 to
                // 20 it can only act on index 39.
                __context__.SourceCodeLine = 7023;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 18 ) )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 19 ) )  ) )  )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 20 ) )  ) )  )  ) ) 
                    { 
                    __context__.SourceCodeLine = 7024;
                    // Index 39 commits the playlist name. A commit with an empty name does nothing
                    // here: no request is sent and the state stays the same.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 39 ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SNEWPLAYLISTNAME ) > 0 ) )  )  )  )  ) ) 
                        { 
                        __context__.SourceCodeLine = 7026;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 18 ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 7026;
                            // The create request names the new playlist and passes DATA.SACTIVEID
                            // as its single <plid> item.
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><createPlaylist><nm>{1}</nm><items><plid>{2}</plid></items></createPlaylist></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SNEWPLAYLISTNAME , DATA.SACTIVEID ) ; 
                            }
                        
                        __context__.SourceCodeLine = 7027;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 19 ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 7027;
                            // The rename request identifies the playlist by DATA.SACTIVEID and
                            // carries the new name in <plnm>.
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><renamePlaylist><id>{1}</id><plnm>{2}</plnm><tok>1</tok></renamePlaylist></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , DATA.SNEWPLAYLISTNAME ) ; 
                            }
                        
                        __context__.SourceCodeLine = 7028;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 20 ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 7028;
                            // The player playlist request sends the name with PLAYER_ID__DOLLAR__
                            // in <id>. It does not use DATA.SACTIVEID.
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><createPlayerPlaylist><nm>{1}</nm><id>{2}</id><ro>0</ro><uid></uid></createPlayerPlaylist></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SNEWPLAYLISTNAME , PLAYER_ID__DOLLAR__ ) ; 
                            }
                        
                        __context__.SourceCodeLine = 7030;
                        // Only one of the three templates above matches the state, because the
                        // state is tested against 18, 19 and 20 in turn. One request is sent per
                        // commit.
                        GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
                        __context__.SourceCodeLine = 7032;
                        // The list position goes back to its saved value, so the playlist list
                        // reopens at the page it was on. It does not restart at the top.
                        DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                        __context__.SourceCodeLine = 7033;
                        // The module list position restarts at 1, while the remote position may be
                        // anywhere. The two counters are kept separately.
                        DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 7035;
                        // The lists, items and list store are cleared before the new page is shown
                        // and the playlists are fetched again. Old rows are not mixed with the
                        // reply.
                        FUNCCLEARLISTS (  __context__  ) ; 
                        __context__.SourceCodeLine = 7036;
                        FUNCCLEARITEMS (  __context__  ) ; 
                        __context__.SourceCodeLine = 7037;
                        FUNCCLEARLISTSTORE (  __context__  ) ; 
                        __context__.SourceCodeLine = 7039;
                        // The internal header and the panel output are set to the same text so
                        // that they stay in step.
                        DATA.SCURRENTLISTHEADER  .UpdateValue ( "Playlists"  ) ; 
                        __context__.SourceCodeLine = 7040;
                        LIST_HEADER__DOLLAR__  .UpdateValue ( "Playlists"  ) ; 
                        __context__.SourceCodeLine = 7042;
                        // This switches the panel to page 2, the same page every list and search
                        // result in this handler is shown on.
                        FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                        __context__.SourceCodeLine = 7044;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 18 ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 7044;
                            // The popup text depends on the state, and the state is tested again
                            // here because ISTATE is only changed after these three checks.
                            FUNCPOPUPMESSAGEOPEN (  __context__ , "New Playlist created") ; 
                            }
                        
                        __context__.SourceCodeLine = 7045;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 19 ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 7045;
                            FUNCPOPUPMESSAGEOPEN (  __context__ , "Playlist renamed OK") ; 
                            }
                        
                        __context__.SourceCodeLine = 7046;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 20 ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 7046;
                            FUNCPOPUPMESSAGEOPEN (  __context__ , "New Playlist created from Queue") ; 
                            }
                        
                        __context__.SourceCodeLine = 7048;
                        // ISTATE must become 4 before the request below, so that the reply to
                        // getPlaylists3 is handled in the playlist state and not the editing
                        // state.
                        DATA.ISTATE = (ushort) ( 4 ) ; 
                        __context__.SourceCodeLine = 7050;
                        // The requested window starts at the restored position and spans ILISTSIZE
                        // entries. For example, position 20 with ILISTSIZE 10 gives i0 20 and i1
                        // 20 + (10 - 1) = 29.
                        MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>1</ro><tys><ty>0</ty><ty>1</ty><ty>2</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + ( DATA.ILISTSIZE - 1 ) )) ; 
                        __context__.SourceCodeLine = 7052;
                        GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 7056;
                    // In new-playlist mode outside states 18 to 20, a commit creates an empty
                    // playlist and goes straight to browsing artists.
                    if ( Functions.TestForTrue  ( DATA.INEWPLAYLISTMODE  ) ) 
                        { 
                        __context__.SourceCodeLine = 7057;
                        // As with the other playlist commits, an empty name makes index 39 do
                        // nothing.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 39 ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SNEWPLAYLISTNAME ) > 0 ) )  )  )  )  ) ) 
                            { 
                            __context__.SourceCodeLine = 7059;
                            // The playlist is created with an empty <items> element. Songs are
                            // chosen afterwards from the artist list requested below.
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><createPlaylist><nm>{1}</nm><items></items></createPlaylist></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SNEWPLAYLISTNAME ) ; 
                            __context__.SourceCodeLine = 7061;
                            GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
                            __context__.SourceCodeLine = 7063;
                            // Unlike the rename and create-with-item path, browsing starts from
                            // position 0 here and not from a saved position.
                            DATA.IMUSELISTPOS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7064;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7066;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7067;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7068;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7070;
                            // The header shows the target playlist. For example, a name of "Mix"
                            // gives "Add Songs to 'Mix'".
                            DATA.SCURRENTLISTHEADER  .UpdateValue ( "Add Songs to '" + DATA.SNEWPLAYLISTNAME + "'"  ) ; 
                            __context__.SourceCodeLine = 7071;
                            LIST_HEADER__DOLLAR__  .UpdateValue ( "Add Songs to '" + DATA.SNEWPLAYLISTNAME + "'"  ) ; 
                            __context__.SourceCodeLine = 7073;
                            FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                            __context__.SourceCodeLine = 7075;
                            // State 1 is the state whose browse request in this handler is
                            // getArtists. The selected-state feedback and the search button are
                            // set to match before the request goes out.
                            DATA.ISTATE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7076;
                            FUNCCHANGESELECTEDSTATE (  __context__ , (ushort)( 1 )) ; 
                            __context__.SourceCodeLine = 7077;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7079;
                            // The artist window starts at 0 because the position was just reset.
                            // With ILISTSIZE 10 it covers i0 0 to i1 9.
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtists><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getArtists></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + ( DATA.ILISTSIZE - 1 ) )) ; 
                            __context__.SourceCodeLine = 7081;
                            GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 7086;
                        // A search is sent either on a commit with text, or on every press while
                        // LIVE_SEARCH is 1. In live mode even a backspace that empties the string
                        // sends a search with the pattern "^.*".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 39 ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) > 0 ) )  )  )  )  ) || Functions.TestForTrue  ( Functions.BoolToInt (LIVE_SEARCH .Value == 1) )  )  )  ) ) 
                            { 
                            __context__.SourceCodeLine = 7088;
                            // Each new search restarts both positions. The old results are cleared
                            // before the request so that the reply fills an empty list.
                            DATA.IMUSELISTPOS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7089;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7091;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7092;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7093;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7094;
                            FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                            __context__.SourceCodeLine = 7096;
                            
                            {
                            // The current state chooses the search type and request format. A
                            // state matching none of the cases builds no new request text here.
                            int __SPLS_TMPVAR__SWITCHEXPR__57__ = (int)( DATA.ISTATE) ;
                            
                                { 
                                if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 1 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7098;
                                    // Search windows are built from a literal 0 and ILISTSIZE - 1,
                                    // not from IMUSELISTPOS, so each search asks for the first
                                    // page of matches.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)0 , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 2 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7099;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>album</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)0 , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 3 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7100;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)0 , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 8 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7101;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>composer</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)0 , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 4 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7102;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)0 , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 33 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7104;
                                    // These streaming searches put CLIENT_ID__DOLLAR__ in both
                                    // <cid> and <uid>. The start index is written into the
                                    // template as 0.
                                    MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerArtists><uid>{1}</uid><ixs><i0>0</i0><i1>{2:d}</i1></ixs><q>{3}</q></searchDeezerArtists></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 34 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7105;
                                    MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerAlbums><uid>{1}</uid><ixs><i0>0</i0><i1>{2:d}</i1></ixs><q>{3}</q></searchDeezerAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 35 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7106;
                                    MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerTracks><uid>{1}</uid><ixs><i0>0</i0><i1>{2:d}</i1></ixs><q>{3}</q></searchDeezerTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 55 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7108;
                                    // States 55 to 58 all send tidalSearch with the same layout.
                                    // Only the <ty> value differs: playlist, artist, album or
                                    // track.
                                    MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>0</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 56 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7109;
                                    MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>0</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 57 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7110;
                                    MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>0</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>album</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 58 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7111;
                                    MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>0</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 9 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7115;
                                    // States 9, 15 and 16 switch to state 1 before searching
                                    // artists, so later presses and the reply are handled as an
                                    // artist list.
                                    DATA.ISTATE = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 7116;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)0 , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 15 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7120;
                                    DATA.ISTATE = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 7121;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)0 , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 16 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7125;
                                    DATA.ISTATE = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 7126;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)0 , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 10 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7130;
                                    // State 10 becomes state 2 and searches albums, which keeps
                                    // the state in line with the search type sent.
                                    DATA.ISTATE = (ushort) ( 2 ) ; 
                                    __context__.SourceCodeLine = 7131;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>album</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)0 , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__57__ == ( 11 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7135;
                                    // State 11 becomes state 4 and searches playlists, the same
                                    // mapping used for an empty commit below.
                                    DATA.ISTATE = (ushort) ( 4 ) ; 
                                    __context__.SourceCodeLine = 7136;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)0 , (short)( DATA.ILISTSIZE - 1 ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                                
                            }
                            
                            __context__.SourceCodeLine = 7140;
                            // One send covers every case of the switch. It sends whatever
                            // DATA.SBUFFER holds once the switch has run.
                            GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 7143;
                        // A commit with an empty search string returns from search results to the
                        // plain browse list for the state's category.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I == 39 ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  )  )  )  ) ) 
                            { 
                            __context__.SourceCodeLine = 7145;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 33 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 7145;
                                // For the streaming search states 33 to 35 and 55 to 58, an empty
                                // commit ends the event here, and no browse request is sent. If
                                // live search is on, a "^.*" search has already been sent above
                                // during this same press.
                                Functions.TerminateEvent ( ) ; 
                                }
                            
                            __context__.SourceCodeLine = 7146;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 34 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 7146;
                                Functions.TerminateEvent ( ) ; 
                                }
                            
                            __context__.SourceCodeLine = 7147;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 35 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 7147;
                                Functions.TerminateEvent ( ) ; 
                                }
                            
                            __context__.SourceCodeLine = 7149;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 55 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 7149;
                                Functions.TerminateEvent ( ) ; 
                                }
                            
                            __context__.SourceCodeLine = 7150;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 56 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 7150;
                                Functions.TerminateEvent ( ) ; 
                                }
                            
                            __context__.SourceCodeLine = 7151;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 57 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 7151;
                                Functions.TerminateEvent ( ) ; 
                                }
                            
                            __context__.SourceCodeLine = 7152;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 58 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 7152;
                                Functions.TerminateEvent ( ) ; 
                                }
                            
                            __context__.SourceCodeLine = 7154;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 9 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 7156;
                                // These five checks map the search states back to their browse
                                // states: 9, 15 and 16 to 1, 10 to 2 and 11 to 4. This matches the
                                // mapping in the search switch above, so both paths leave the same
                                // state.
                                DATA.ISTATE = (ushort) ( 1 ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 7158;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 16 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 7160;
                                DATA.ISTATE = (ushort) ( 1 ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 7162;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 15 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 7164;
                                DATA.ISTATE = (ushort) ( 1 ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 7166;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 10 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 7168;
                                DATA.ISTATE = (ushort) ( 2 ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 7170;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA.ISTATE == 11 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 7172;
                                DATA.ISTATE = (ushort) ( 4 ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 7175;
                            // Browsing restarts at the top of the list, with the remote position
                            // at 0 and the module position at 1.
                            DATA.IMUSELISTPOS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7176;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7178;
                            // Only the lists and the list store are cleared on this path before
                            // the page change.
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7179;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7180;
                            FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                            __context__.SourceCodeLine = 7182;
                            
                            {
                            // The state, after the mapping above, chooses which full list to
                            // request. States 1, 2, 3, 8 and 4 each have their own get request.
                            int __SPLS_TMPVAR__SWITCHEXPR__58__ = (int)( DATA.ISTATE) ;
                            
                                { 
                                if  ( ( __SPLS_TMPVAR__SWITCHEXPR__58__ == ( 1 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7184;
                                    // The window starts at IMUSELISTPOS, which was just set to 0.
                                    // With ILISTSIZE 10 this asks for entries 0 to 9.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtists><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getArtists></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + ( DATA.ILISTSIZE - 1 ) )) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__58__ == ( 2 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7185;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbums><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + ( DATA.ILISTSIZE - 1 ) )) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__58__ == ( 3 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7186;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracks><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + ( DATA.ILISTSIZE - 1 ) )) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__58__ == ( 8 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7187;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getComposers2><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getComposers2></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + ( DATA.ILISTSIZE - 1 ) )) ; 
                                    }
                                
                                else if  ( ( __SPLS_TMPVAR__SWITCHEXPR__58__ == ( 4 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 7188;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getPlaylists></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)( DATA.IMUSELISTPOS + ( DATA.ILISTSIZE - 1 ) )) ; 
                                    }
                                
                                } 
                                
                            }
                            
                            __context__.SourceCodeLine = 7191;
                            // The browse request is sent only after the lists have been cleared
                            // and the page has been changed. Its reply therefore lands in an empty
                            // list on page 2.
                            GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
                            } 
                        
                        }
                    
                    }
                
                
                }
            
            catch ( Exception __Exception__ )
            { ObjectCatchHandler ( __Exception__ ) ; }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            // The handler returns the module object on every path that reaches this line. The
            // finally block above has already run by then.
            return this;
            }
			
        
        
    }
}
