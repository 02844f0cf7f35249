/*
 * Handles three touch-panel button presses for a music list interface, each reached through an
 * event object that is cast to SignalEventArgs and wrapped in the same try/catch/finally frame.
 * The add-to-playlist handler picks the pressed row's identifier according to the current list
 * state and saves the current position, search text and state so they can be restored later. It
 * then clears the lists, switches DATA.ISTATE to 13 and sends an XML getPlaylists3 request through
 * GCLIENT. The new-playlist handler resets name and search fields and moves to page 3 for text
 * entry, and the alpha-slider handler turns on alpha feedback outside a set of excluded states.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Runs when an add-to-playlist press arrives from a list row; the row index comes from the
        /// signal array, so one handler serves every row.
        /// </summary>
        object LIST_ITEM_ADD_TO_PLAYLIST_OnPush_29 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // Obtains the execution context used by every helper call below; it must exist
                // before any FUNC call, since each takes it as its first argument.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                // Holds the array index of the row that fired; it is local, so each press reads
                // its own value.
                ushort ILASTMODIFIEDINDEX = 0;
                
                
                __context__.SourceCodeLine = 6243;
                // Reads which element of the button array changed, e.g. a press on the third row
                // gives the index that selects ITEMS[3] below.
                ILASTMODIFIEDINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 6245;
                // Clears the per-row subpages before the list contents are rebuilt for playlist
                // selection.
                FUNCCLEARLISTITEMSUBPAGES ( __context__ ) ; 
                __context__.SourceCodeLine = 6247;
                // Picks which identifier of the pressed item becomes SACTIVEID from the current
                // state, e.g. state 1 takes the artist ID and records "Artists" as the header to
                // return to.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 6248;
                    DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . SARTISTID  ) ; 
                    __context__.SourceCodeLine = 6249;
                    DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Artists"  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 6252;
                    // States 2 and 15 both take the album ID and set the same "Albums" header, so
                    // the two paths leave DATA identical.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 2 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 6253;
                        DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . SALBUMID  ) ; 
                        __context__.SourceCodeLine = 6254;
                        DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Albums"  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6257;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 8 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 6258;
                            DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . SCOMPOSERID  ) ; 
                            __context__.SourceCodeLine = 6259;
                            DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Composers"  ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 6262;
                            // State 15 repeats the album branch of state 2 unchanged.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 15 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 6263;
                                DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . SALBUMID  ) ; 
                                __context__.SourceCodeLine = 6264;
                                DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Albums"  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 6267;
                                // State 3 takes the track ID and records "Songs"; state 5 below
                                // takes the genre ID with "Genres".
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 3 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 6268;
                                    DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . STRACKID  ) ; 
                                    __context__.SourceCodeLine = 6269;
                                    DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Songs"  ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 6272;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 5 ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 6273;
                                        DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . SGENREID  ) ; 
                                        __context__.SourceCodeLine = 6274;
                                        DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Genres"  ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 6277;
                                        // States 11, 9, 16, 10, 12 and 17 take the track ID but
                                        // leave SPREVIOUSLISTHEADER untouched, so it keeps
                                        // whatever value an earlier press or handler stored. Any
                                        // state outside this chain changes neither field, and the
                                        // code below still runs with the previous SACTIVEID.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 11 ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 6278;
                                            DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . STRACKID  ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 6281;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 9 ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 6282;
                                                DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . STRACKID  ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 6285;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 16 ))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 6286;
                                                    DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . STRACKID  ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 6289;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 10 ))  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 6290;
                                                        DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . STRACKID  ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 6293;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 12 ))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 6294;
                                                            DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . STRACKID  ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 6297;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 17 ))  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 6298;
                                                                DATA.SACTIVEID  .UpdateValue ( ITEMS [ ILASTMODIFIEDINDEX ] . STRACKID  ) ; 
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
                
                __context__.SourceCodeLine = 6301;
                // Saves the current list position before it is reset to 0 below; reversing these
                // two steps would save 0 instead.
                DATA.IPREVIOUSMUSELISTPOS = (ushort) ( DATA.IMUSELISTPOS ) ; 
                __context__.SourceCodeLine = 6302;
                // Copies the search text aside before it is emptied a few steps later, for the
                // same reason as the position save.
                DATA.SPREVIOUSSEARCHSTRING  .UpdateValue ( DATA.SSEARCHSTRING  ) ; 
                __context__.SourceCodeLine = 6304;
                // Shows the playlist-picker heading straight away, before the reply to the request
                // arrives.
                LIST_HEADER__DOLLAR__  .UpdateValue ( "Add to which Playlist?"  ) ; 
                __context__.SourceCodeLine = 6306;
                // Hides the search button while the playlist picker list is shown.
                SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6308;
                // Restarts paging at the first playlist; this value becomes the start index i0 in
                // the request below.
                DATA.IMUSELISTPOS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6309;
                // The module-side list position starts at 1 while the request position starts at
                // 0, so the two counters use different bases.
                DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 6310;
                // Clears the search text so the playlist request is not narrowed by the earlier
                // search.
                DATA.SSEARCHSTRING  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 6312;
                // Empties the displayed lists, item data, stored list and delete-available flags
                // so no rows from the previous list remain while playlists load.
                FUNCCLEARLISTS ( __context__ ) ; 
                __context__.SourceCodeLine = 6313;
                FUNCCLEARITEMS ( __context__ ) ; 
                __context__.SourceCodeLine = 6314;
                FUNCCLEARLISTSTORE ( __context__ ) ; 
                __context__.SourceCodeLine = 6315;
                FUNCCLEARDELETEAVAILABLE ( __context__ ) ; 
                __context__.SourceCodeLine = 6317;
                // Records the state being left, which must happen before ISTATE is overwritten on
                // the next step.
                DATA.IPREVIOUSSTATE = (ushort) ( DATA.ISTATE ) ; 
                __context__.SourceCodeLine = 6319;
                // State 13 is the value this handler uses while the playlist picker list is
                // requested and shown.
                DATA.ISTATE = (ushort) ( 13 ) ; 
                __context__.SourceCodeLine = 6321;
                // Builds the request in DATA.SBUFFER with the client ID and an inclusive index
                // range from IMUSELISTPOS to IMUSELISTPOS + ILISTSIZE - 1, both cast to short.
                // With ILISTSIZE of 10 and position 0 this asks for items 0 through 9.
                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>0</ro><tys><ty>0</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS , (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ; 
                __context__.SourceCodeLine = 6323;
                // Sends the finished buffer as a string, so it must be built completely before
                // this call.
                GCLIENT . SendData ( DATA.SBUFFER.ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Each handler returns its own instance once the finally handler has run, whether or
            // not an exception was passed to ObjectCatchHandler.
            return this;
            
        }
        
    /// <summary>
    /// Starts entry of a new playlist name: it sets the mode flag, clears earlier text and moves
    /// the panel to the keyboard page.
    /// </summary>
    object NEW_PLAYLIST_OnPush_30 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 6333;
            // Marks new-playlist mode in DATA so later handlers can tell that typed text is a
            // playlist name.
            DATA.INEWPLAYLISTMODE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 6334;
            // Sets the now-playing button state output to 1 as the panel switches to name entry.
            NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 6336;
            // Clears both the stored search string and the panel's search string output, so the
            // keyboard starts empty and both stay in step.
            DATA.SSEARCHSTRING  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 6337;
            SEARCH_STRING__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 6339;
            // Shows the keyboard cancel option so the user can leave name entry.
            CANCEL_KEYBOARD_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 6340;
            // Switches to page 3 before the name, ID and headers below are reset.
            FUNCCHANGEPAGE ( __context__ , (ushort)( 3 )) ; 
            __context__.SourceCodeLine = 6342;
            // Clears the name and ID left from any earlier new-playlist attempt.
            DATA.SNEWPLAYLISTNAME  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 6343;
            DATA.SNEWPLAYLISTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 6345;
            // Sets the stored current header and the visible header to the same prompt, keeping
            // DATA and the panel in step.
            DATA.SCURRENTLISTHEADER  .UpdateValue ( "Enter new Playlist name"  ) ; 
            __context__.SourceCodeLine = 6346;
            LIST_HEADER__DOLLAR__  .UpdateValue ( "Enter new Playlist name"  ) ; 
            __context__.SourceCodeLine = 6348;
            // Runs last, after mode, text and page are set, so any states it resets apply to the
            // page already shown.
            FUNCCLEARNEWPLAYLISTSTATES ( __context__ ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Runs when the alpha slider is pressed and only ever sets the alpha feedback on; nothing in this
/// handler turns it off.
/// </summary>
object ALPHA_SLIDER_PRESS_OnPush_31 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 6360;
        // The feedback is raised only when ISTATE is none of 25–38 except 37's neighbours listed,
        // that is 14, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38 or 54. For
        // example state 3 passes every test and shows the alpha display, while state 54 fails one
        // test and leaves the feedback as it was.
        if ( Functions.TestForTrue  ( Functions.TestForTrue( Functions.BoolToInt( DATA.ISTATE != 25 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 26 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 27 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 28 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 29 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 30 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 31 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 54 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 32 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 33 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 34 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 35 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 36 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 37 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 14 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 38 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 23 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE != 24 ) )) ) 
            { 
            __context__.SourceCodeLine = 6365;
            // Sets the feedback to 1; a press in an excluded state changes nothing at all.
            DISPLAY_ALPHA_FB  .Value = (ushort) ( 1 ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    // Returns the instance after the finally handler, the same as the other two handlers.
    return this;
    
}
    
    }
}
