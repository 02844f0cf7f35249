/*
 * Push handlers that move a row of the shown list one place up or down on the music server, close
 * the list's item subpages, and ask the server for the player's current time. Each move handler
 * takes the pressed button's array index, builds an XML request in the shared DATA.SBUFFER and
 * sends it through GCLIENT. After a pause it resets the module's list position, runs the clear
 * functions and sends a second request for the same page of tracks, starting at DATA.IMUSELISTPOS.
 * State 14 addresses the player by PLAYER_ID__DOLLAR__, and state 11 addresses the playlist held
 * in DATA.SACTIVEID.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : Crestron.Logos.SplusObjects.SplusObject
    {
/// <summary>
/// Runs when a move-up button in the item array is pressed and swaps that row with the row above it
/// on the server.
/// </summary>
object MOVE_ITEM_UP_OnPush_9 ( Object __EventInfo__ )
{
Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
ushort IINDEX = 0;


__context__.SourceCodeLine = 3183;
// IINDEX is the 1-based row of the pressed button within the page now shown, not the item's place
// in the whole list.
IINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
__context__.SourceCodeLine = 3185;
// The top row of the page has no row above it here, so a press on row 1 ends the event before any
// request is built.
if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IINDEX == 1 ))  ) ) 
    {
    __context__.SourceCodeLine = 3186;
    Functions.TerminateEvent ( ) ; 
    }
    
__context__.SourceCodeLine = 3189;
// Rows with an empty title are skipped, so presses on blank rows past the end of the list send
// nothing.
if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS [ IINDEX ].STITLE ) > 0 ))  ) ) 
    { 
    __context__.SourceCodeLine = 3190;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.ISTATE == 14 ))  ) ) 
        { 
        __context__.SourceCodeLine = 3191;
        // i0 is the row's place in the full list and i1 the place just before it, e.g.
        // IMUSELISTPOS 11 and IINDEX 3 give i0 13 and i1 12; the short casts wrap values above
        // 32767.
        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><movePlayerItem><id>{1}</id><i0>{2:d}</i0><i1>{3:d}</i1></movePlayerItem></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( (int)((DATA.IMUSELISTPOS + IINDEX) - 1) ) , (short)( (int)((DATA.IMUSELISTPOS + IINDEX) - 2) ) ) ; 
        } 
    
    __context__.SourceCodeLine = 3194;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.ISTATE == 11 ))  ) ) 
        { 
        __context__.SourceCodeLine = 3195;
        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><movePlaylistItem><id>{1}</id><i0>{2:d}</i0><i1>{3:d}</i1></movePlaylistItem></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( (int)((DATA.IMUSELISTPOS + IINDEX) - 1) ) , (short)( (int)((DATA.IMUSELISTPOS + IINDEX) - 2) ) ) ; 
        } 
    
    __context__.SourceCodeLine = 3199;
    // Sends the move request built by whichever state branch above matched.
    GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
    __context__.SourceCodeLine = 3201;
    // S+ Delay counts in hundredths of a second, so this brief pause comes between the move
    // request and the refresh of the list.
    Functions.Delay (  (int) ( 1 ) ) ; 
    __context__.SourceCodeLine = 3203;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.ISTATE == 14 ))  ) ) 
        { 
        __context__.SourceCodeLine = 3204;
        // The module's list position goes back to 1 so the refreshed tracks fill the panel from
        // its first row.
        DATA . IMODULELISTPOS = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 3205;
        FUNCCLEARNEWPLAYLISTSTATES (  __context__  ) ; 
        __context__.SourceCodeLine = 3206;
        FUNCCLEARITEMS (  __context__  ) ; 
        __context__.SourceCodeLine = 3207;
        FUNCCLEARLISTSTORE (  __context__  ) ; 
        __context__.SourceCodeLine = 3208;
        // A further short pause after clearing the stored items, before the refresh request is
        // built.
        Functions.Delay (  (int) ( 2 ) ) ; 
        __context__.SourceCodeLine = 3209;
        // Asks for one page of tracks from IMUSELISTPOS onward, e.g. IMUSELISTPOS 11 and ILISTSIZE
        // 8 request indexes 11 to 18.
        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlayerTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (int)((DATA.IMUSELISTPOS + DATA.ILISTSIZE) - 1) ) ) ; 
        } 
    
    __context__.SourceCodeLine = 3212;
    // Same refresh as the state 14 branch, but it reads the tracks of the playlist in
    // DATA.SACTIVEID.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.ISTATE == 11 ))  ) ) 
        { 
        __context__.SourceCodeLine = 3213;
        DATA . IMODULELISTPOS = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 3214;
        FUNCCLEARNEWPLAYLISTSTATES (  __context__  ) ; 
        __context__.SourceCodeLine = 3215;
        FUNCCLEARITEMS (  __context__  ) ; 
        __context__.SourceCodeLine = 3216;
        FUNCCLEARLISTSTORE (  __context__  ) ; 
        __context__.SourceCodeLine = 3217;
        Functions.Delay (  (int) ( 2 ) ) ; 
        __context__.SourceCodeLine = 3218;
        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlaylistTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (int)((DATA.IMUSELISTPOS + DATA.ILISTSIZE) - 1) ) ) ; 
        } 
    
    __context__.SourceCodeLine = 3221;
    // This second send reuses DATA.SBUFFER, which now holds the refresh request rather than the
    // move request.
    GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
    } 
    
}

catch (System.Exception __splus_exception__) {
    // Any exception in the handler is passed to the object's catch handler instead of leaving the
    // event.
    ObjectCatchHandler( __splus_exception__ );
    
        }
finally{ ObjectFinallyHandler( __SignalEventArg__ );}
        // The finally handler runs first, then the handler returns the module object.
        return this;
        
}

/// <summary>
/// Runs when a move-down button is pressed; it follows the same steps as the move-up handler, but
/// there is no first-row check and the target is the next place.
/// </summary>
object MOVE_ITEM_DOWN_OnPush_10 ( Object __EventInfo__ )
{
Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
ushort IINDEX = 0;


__context__.SourceCodeLine = 3236;
IINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
__context__.SourceCodeLine = 3238;
// Blank rows are ignored, as in the move-up handler.
if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ITEMS [ IINDEX ].STITLE ) > 0 ))  ) ) 
    { 
    __context__.SourceCodeLine = 3239;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.ISTATE == 14 ))  ) ) 
        { 
        __context__.SourceCodeLine = 3240;
        // i1 is one place after i0, e.g. IMUSELISTPOS 11 and IINDEX 3 give i0 13 and i1 14.
        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><movePlayerItem><id>{1}</id><i0>{2:d}</i0><i1>{3:d}</i1></movePlayerItem></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( (int)((DATA.IMUSELISTPOS + IINDEX) - 1) ) , (short)( (int)((DATA.IMUSELISTPOS + IINDEX) - 0) ) ) ; 
        } 
    
    __context__.SourceCodeLine = 3243;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.ISTATE == 11 ))  ) ) 
        { 
        __context__.SourceCodeLine = 3244;
        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><movePlaylistItem><id>{1}</id><i0>{2:d}</i0><i1>{3:d}</i1></movePlaylistItem></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( (int)((DATA.IMUSELISTPOS + IINDEX) - 1) ) , (short)( (int)((DATA.IMUSELISTPOS + IINDEX) - 0) ) ) ; 
        } 
    
    __context__.SourceCodeLine = 3247;
    GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
    __context__.SourceCodeLine = 3249;
    // Same hundredths-of-a-second pause before the list is cleared and requested again.
    Functions.Delay (  (int) ( 1 ) ) ; 
    __context__.SourceCodeLine = 3251;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.ISTATE == 14 ))  ) ) 
        { 
        __context__.SourceCodeLine = 3252;
        DATA . IMODULELISTPOS = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 3253;
        FUNCCLEARNEWPLAYLISTSTATES (  __context__  ) ; 
        __context__.SourceCodeLine = 3254;
        FUNCCLEARITEMS (  __context__  ) ; 
        __context__.SourceCodeLine = 3255;
        FUNCCLEARLISTSTORE (  __context__  ) ; 
        __context__.SourceCodeLine = 3256;
        Functions.Delay (  (int) ( 2 ) ) ; 
        __context__.SourceCodeLine = 3257;
        // Requests the same page window as before the move, so the moved item shows up in its new
        // row.
        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlayerTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (int)((DATA.IMUSELISTPOS + DATA.ILISTSIZE) - 1) ) ) ; 
        } 
    
    __context__.SourceCodeLine = 3260;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.ISTATE == 11 ))  ) ) 
        { 
        __context__.SourceCodeLine = 3261;
        DATA . IMODULELISTPOS = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 3262;
        FUNCCLEARNEWPLAYLISTSTATES (  __context__  ) ; 
        __context__.SourceCodeLine = 3263;
        FUNCCLEARITEMS (  __context__  ) ; 
        __context__.SourceCodeLine = 3264;
        FUNCCLEARLISTSTORE (  __context__  ) ; 
        __context__.SourceCodeLine = 3265;
        Functions.Delay (  (int) ( 2 ) ) ; 
        __context__.SourceCodeLine = 3266;
        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlaylistTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (int)((DATA.IMUSELISTPOS + DATA.ILISTSIZE) - 1) ) ) ; 
        } 
    
    __context__.SourceCodeLine = 3269;
    // Sends the refresh request built for the current state.
    GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
    } 
    
}

catch (System.Exception __splus_exception__) {
    ObjectCatchHandler( __splus_exception__ );
    
        }
finally{ ObjectFinallyHandler( __SignalEventArg__ );}
        return this;
        
}

/// <summary>
/// Hides the item subpages for list rows by calling FUNCCLEARLISTITEMSUBPAGES; no server request is
/// sent.
/// </summary>
object CLOSE_LIST_ITEM_SUBPAGES_OnPush_11 ( Object __EventInfo__ )
{
Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
__context__.SourceCodeLine = 3280;
FUNCCLEARLISTITEMSUBPAGES (  __context__  ) ; 
}

catch (System.Exception __splus_exception__) {
    ObjectCatchHandler( __splus_exception__ );
    
        }
finally{ ObjectFinallyHandler( __SignalEventArg__ );}
        return this;
        
}

object REQUEST_TIME_OnPush_12 ( Object __EventInfo__ )
{
Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
__context__.SourceCodeLine = 3290;
// Builds a one-shot player time request for PLAYER_ID__DOLLAR__; it does not depend on
// DATA.ISTATE.
MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerTime><id>{1}</id></getPlayerTime></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
__context__.SourceCodeLine = 3292;
// Any reply comes back through GCLIENT and is handled outside this handler.
GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
}

catch (System.Exception __splus_exception__) {
    ObjectCatchHandler( __splus_exception__ );
    
        }
finally{ ObjectFinallyHandler( __SignalEventArg__ );}
        return this;
        
}

}
}
