/*
 * Handles touch-panel pushes for editing playlists and for queueing or playing list items.
 * Renaming or copying a playlist opens a keyboard page. Clearing or deleting goes through a shared
 * confirm/cancel subpage, and list-row buttons add an item to the player or play it at once. Each
 * request is built as XML into DATA.SBUFFER with MakeString and sent through GCLIENT, so SBUFFER
 * is scratch space that every send overwrites. DATA.ISTATE decides which ID of the chosen ITEMS
 * row goes into a request, and the rename, copy and delete paths move it to new values. The clear
 * and delete buttons only record DATA.ICONFIRMCANCELTYPE, so CONFIRM must be pushed afterwards for
 * any request to go out.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronSockets;
using TybaMD5;
using TalbeVik;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Acts only while the rename button's availability feedback is 1. It keeps the current
        /// state and list header, moves to state 19, and opens page 3 with the keyboard's cancel
        /// button enabled and a header asking for the new name.
        /// </summary>
        private object RENAME_PLAYLIST_OnPush_21(Object __EventInfo__)
        {
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
                __context__.SourceCodeLine = 5990;
                // A push while the feedback is 0 does nothing at all, and every state field is
                // left untouched.
                if (Functions.TestForTrue(Functions.BoolToInt(RENAME_PLAYLIST_BUTTON_AVAILABLE_FB.Value == 1)))
                    {
                    __context__.SourceCodeLine = 5991;
                    // The old state has to be copied before the next step overwrites ISTATE,
                    // otherwise it is lost.
                    DATA.IPREVIOUSSTATE = (ushort) ( DATA.ISTATE ) ;
                    __context__.SourceCodeLine = 5992;
                    DATA.ISTATE = (ushort) ( 19 ) ;
                    __context__.SourceCodeLine = 5993;
                    DATA.SPREVIOUSLISTHEADER  .UpdateValue ( DATA.SCURRENTLISTHEADER  ) ; 
                    __context__.SourceCodeLine = 5995;
                    // Both the new-name buffer and the visible search text start as the active
                    // playlist's name, so editing begins from the current name rather than from
                    // blank.
                    DATA.SNEWPLAYLISTNAME  .UpdateValue ( DATA.SACTIVENAME  ) ; 
                    __context__.SourceCodeLine = 5996;
                    SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA.SACTIVENAME  ) ; 
                    __context__.SourceCodeLine = 5998;
                    CANCEL_KEYBOARD_AVAILABLE_FB.Value = (ushort) ( 1 ) ;
                    __context__.SourceCodeLine = 5999;
                    // The page changes first and the header text is written last, so the header
                    // already reads the prompt when page 3 is shown.
                    FUNCCHANGEPAGE (  __context__ , (ushort)( 3 )) ;
                    __context__.SourceCodeLine = 6000;
                    LIST_HEADER__DOLLAR__  .UpdateValue ( "Enter New Playlist Name"  ) ; 
                    }
                
                
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(e); }
            // The result carries no status. Exceptions are handed to ObjectCatchHandler instead of
            // propagating, and ObjectFinallyHandler runs on both paths.
            return this;
            
        }
        
    /// <summary>
    /// Works like rename, but starts from an empty name and empty search text. The state it enters
    /// depends on the state the push came from: 11 becomes 18 and 14 becomes 20.
    /// </summary>
    private object SAVE_COPY_OnPush_22(Object __EventInfo__)
    {
        SignalEventArgs e = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(e);
            __context__.SourceCodeLine = 6011;
            if (Functions.TestForTrue(Functions.BoolToInt(SAVE_COPY_BUTTON_AVAILABLE_FB.Value == 1)))
                {
                __context__.SourceCodeLine = 6012;
                // IPREVIOUSSTATE is written before either test. It therefore holds the pre-remap
                // state even when neither test matches and ISTATE stays unchanged.
                DATA.IPREVIOUSSTATE = (ushort) ( DATA.ISTATE ) ;
                __context__.SourceCodeLine = 6014;
                // The two tests run one after the other, but the first cannot feed the second:
                // once 11 has become 18, the test for 14 is false. Any other state, e.g. 3, passes
                // both tests unchanged.
                if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 11) )))
                    {
                    __context__.SourceCodeLine = 6014;
                    DATA.ISTATE = (ushort) ( 18 ) ;
                    }
                
                __context__.SourceCodeLine = 6015;
                if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 14) )))
                    {
                    __context__.SourceCodeLine = 6015;
                    DATA.ISTATE = (ushort) ( 20 ) ;
                    }
                
                __context__.SourceCodeLine = 6017;
                DATA.SPREVIOUSLISTHEADER  .UpdateValue ( DATA.SCURRENTLISTHEADER  ) ; 
                __context__.SourceCodeLine = 6019;
                // Clearing the name buffer and the search text here is what separates a copy from
                // a rename, which prefills both with the active name.
                DATA.SNEWPLAYLISTNAME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 6020;
                SEARCH_STRING__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 6022;
                CANCEL_KEYBOARD_AVAILABLE_FB.Value = (ushort) ( 1 ) ;
                __context__.SourceCodeLine = 6023;
                FUNCCHANGEPAGE (  __context__ , (ushort)( 3 )) ;
                __context__.SourceCodeLine = 6024;
                LIST_HEADER__DOLLAR__  .UpdateValue ( "Enter New Playlist Name"  ) ; 
                }
            
            
        }
        catch (Exception ex) { ObjectCatchHandler(ex); }
        finally { ObjectFinallyHandler(e); }
        return this;
        
    }
    
/// <summary>
/// Sends nothing itself. It shows the confirm/cancel subpage with a clear-playlist message and
/// records type 1, which CONFIRM later uses to choose the clear request.
/// </summary>
private object CLEAR_PLAYLIST_OnPush_23(Object __EventInfo__)
{
    SignalEventArgs e = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        __context__.SourceCodeLine = 6036;
        if (Functions.TestForTrue(Functions.BoolToInt(CLEAR_PLAYLIST_BUTTON_AVAILABLE_FB.Value == 1)))
            {
            __context__.SourceCodeLine = 6037;
            CONFIRM_CANCEL_SUBPAGE_FB.Value = (ushort) ( 1 ) ;
            __context__.SourceCodeLine = 6039;
            CONFIRM_CANCEL_MESSAGE__DOLLAR__  .UpdateValue ( "Are you sure you want to clear the Playlist?"  ) ; 
            __context__.SourceCodeLine = 6041;
            DATA.ICONFIRMCANCELTYPE = (ushort) ( 1 ) ;
            }
        
        
    }
    catch (Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler(e); }
    return this;
    
}

/// <summary>
/// Sends nothing itself. It shows the same confirm/cancel subpage with a delete message and records
/// type 2, which CONFIRM later uses to choose the delete request.
/// </summary>
private object DELETE_PLAYLIST_OnPush_24(Object __EventInfo__)
{
    SignalEventArgs e = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        __context__.SourceCodeLine = 6052;
        if (Functions.TestForTrue(Functions.BoolToInt(DELETE_PLAYLIST_BUTTON_AVAILABLE_FB.Value == 1)))
            {
            __context__.SourceCodeLine = 6053;
            CONFIRM_CANCEL_SUBPAGE_FB.Value = (ushort) ( 1 ) ;
            __context__.SourceCodeLine = 6055;
            CONFIRM_CANCEL_MESSAGE__DOLLAR__  .UpdateValue ( "Are you sure you want to delete the Playlist?"  ) ; 
            __context__.SourceCodeLine = 6057;
            DATA.ICONFIRMCANCELTYPE = (ushort) ( 2 ) ;
            }
        
        
    }
    catch (Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler(e); }
    return this;
    
}

/// <summary>
/// Only hides the subpage. ICONFIRMCANCELTYPE keeps its value, so a later CONFIRM push would still
/// act on the last type recorded.
/// </summary>
private object CANCEL_OnPush_25(Object __EventInfo__)
{
    SignalEventArgs e = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        __context__.SourceCodeLine = 6068;
        CONFIRM_CANCEL_SUBPAGE_FB.Value = (ushort) ( 0 ) ;
        
        
    }
    catch (Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler(e); }
    return this;
    
}

/// <summary>
/// Carries out whichever action the clear or delete button last recorded in ICONFIRMCANCELTYPE. It
/// sends the request, clears the local list stores and then asks for fresh list data, so the panel
/// is rebuilt from the server's answer.
/// </summary>
private object CONFIRM_OnPush_26(Object __EventInfo__)
{
    SignalEventArgs e = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(e);
        __context__.SourceCodeLine = 6078;
        // A type other than 1 or 2, including 0, matches no case, so nothing is sent and the
        // subpage stays as it is.
        switch ((int)(DATA.ICONFIRMCANCELTYPE))
        
            { 
            case 1 : 
                { 
                __context__.SourceCodeLine = 6081;
                // The clear request names the playlist by DATA.SACTIVEID along with the client ID.
                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><clearPlaylist><id>{1}</id><tok>1</tok></clearPlaylist></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID ) ; 
                __context__.SourceCodeLine = 6082;
                // The subpage is hidden before the request goes out, in both cases.
                CONFIRM_CANCEL_SUBPAGE_FB.Value = (ushort) ( 0 ) ;
                __context__.SourceCodeLine = 6084;
                GCLIENT.SendData( DATA.SBUFFER.ToString()) ; 
                __context__.SourceCodeLine = 6086;
                // Pauses 25 hundredths of a second after the send before the local lists are
                // cleared and the next request is built into the same SBUFFER.
                Functions.Delay ( (ushort) ( 25 )) ;
                __context__.SourceCodeLine = 6088;
                // The lists, the items and the list store are all emptied, so rows from before the
                // clear cannot remain once the reload arrives.
                FUNCCLEARLISTS (  __context__  ) ; 
                __context__.SourceCodeLine = 6089;
                FUNCCLEARITEMS (  __context__  ) ; 
                __context__.SourceCodeLine = 6090;
                FUNCCLEARLISTSTORE (  __context__  ) ; 
                __context__.SourceCodeLine = 6091;
                // The server-side list position is restored from IPREVIOUSMUSELISTPOS, while the
                // module's own position restarts at 1.
                DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ;
                __context__.SourceCodeLine = 6092;
                DATA.IMODULELISTPOS = (ushort) ( 1 ) ;
                __context__.SourceCodeLine = 6094;
                // The cleared playlist's tracks are requested from index 0 to ILISTSIZE - 1. With
                // ILISTSIZE 10 that is i0 0 and i1 9, so the position restored above plays no part
                // in this range.
                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlaylistTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( 0 ) , (short)( (DATA.ILISTSIZE - 1) ) ) ; 
                __context__.SourceCodeLine = 6096;
                GCLIENT.SendData( DATA.SBUFFER.ToString()) ; 
                __context__.SourceCodeLine = 6098;
                break ; 
                } 
            
            case 2 : 
                { 
                __context__.SourceCodeLine = 6102;
                // The delete request wraps the single active playlist ID in an items list.
                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><deletePlaylists><items><id>{1}</id></items><tok>1</tok></deletePlaylists></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID ) ; 
                __context__.SourceCodeLine = 6103;
                CONFIRM_CANCEL_SUBPAGE_FB.Value = (ushort) ( 0 ) ;
                __context__.SourceCodeLine = 6105;
                GCLIENT.SendData( DATA.SBUFFER.ToString()) ; 
                __context__.SourceCodeLine = 6107;
                Functions.Delay ( (ushort) ( 25 )) ;
                __context__.SourceCodeLine = 6109;
                // State 4 is set before the lists are cleared and reloaded, so the replies that
                // follow are handled as a playlist listing rather than as the deleted playlist's
                // tracks.
                DATA.ISTATE = (ushort) ( 4 ) ;
                __context__.SourceCodeLine = 6110;
                FUNCCLEARLISTS (  __context__  ) ; 
                __context__.SourceCodeLine = 6111;
                FUNCCLEARITEMS (  __context__  ) ; 
                __context__.SourceCodeLine = 6112;
                FUNCCLEARLISTSTORE (  __context__  ) ; 
                __context__.SourceCodeLine = 6113;
                DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ;
                __context__.SourceCodeLine = 6114;
                DATA.IMODULELISTPOS = (ushort) ( 1 ) ;
                __context__.SourceCodeLine = 6116;
                // Moves the restored position back by one but never below 0, which a ushort would
                // wrap past. A previous position of 20 becomes 19, while 0 stays 0.
                if (Functions.TestForTrue(Functions.BoolToInt( (DATA.IMUSELISTPOS > 0) )))
                    {
                    __context__.SourceCodeLine = 6116;
                    DATA.IMUSELISTPOS = (ushort) ( (DATA.IMUSELISTPOS - 1) ) ;
                    }
                
                __context__.SourceCodeLine = 6118;
                // Page 2 is opened only when the list page feedback is 0, so a list page that is
                // already showing is not switched again.
                if (Functions.TestForTrue(Functions.BoolToInt( (LIST_PAGE_FB.Value == 0) )))
                    {
                    __context__.SourceCodeLine = 6118;
                    FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ;
                    }
                
                __context__.SourceCodeLine = 6120;
                // An empty DATA.SSEARCHSTRING reloads the plain playlist list with getPlaylists3.
                // Otherwise the same window is fetched as a playlist search using SSEARCHFORMAT,
                // so a search in progress stays applied.
                if (Functions.TestForTrue(Functions.BoolToInt( (Functions.Length( DATA.SSEARCHSTRING ) == 0) )))
                    {
                    __context__.SourceCodeLine = 6122;
                    // The window starts at the adjusted position and spans ILISTSIZE entries. With
                    // position 19 and ILISTSIZE 10 this asks for i0 19 and i1 28, both cast to
                    // short.
                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>1</ro><tys><ty>0</ty><ty>1</ty><ty>2</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 6126;
                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                    }
                
                __context__.SourceCodeLine = 6129;
                LIST_HEADER__DOLLAR__  .UpdateValue ( "Playlists"  ) ; 
                __context__.SourceCodeLine = 6131;
                // A single send serves both branches, whichever request the test above left in
                // SBUFFER.
                GCLIENT.SendData( DATA.SBUFFER.ToString()) ; 
                __context__.SourceCodeLine = 6133;
                break ; 
                } 
            
            } 
            
        
        
    }
    catch (Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler(e); }
    return this;
    
}

/// <summary>
/// Adds the pushed row's item to the player with app set to on. The ID field sent depends on the
/// current ISTATE: artist for 1, album for 2 and 15, genre for 5, composer for 8, and track for the
/// listed track states.
/// </summary>
object LIST_ITEM_ADD_TO_QUEUE_OnPush_27 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 6148;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __eInfo__ ) ) ;
        __context__.SourceCodeLine = 6150;
        // The row's item subpages are closed before the request is built.
        FUNCCLEARLISTITEMSUBPAGES (  __context__  ) ; 
        __context__.SourceCodeLine = 6152;
        // The state tests are separate and none returns early. Every value tested is distinct, so
        // at most one branch writes SBUFFER.
        if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 1) )))
            { 
            __context__.SourceCodeLine = 6153;
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>on</app><items><arid>{2}</arid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].SARTISTID ) ; 
            } 
        
        __context__.SourceCodeLine = 6156;
        if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 2) )))
            { 
            __context__.SourceCodeLine = 6157;
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>on</app><items><alid>{2}</alid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].SALBUMID ) ; 
            } 
        
        __context__.SourceCodeLine = 6160;
        // State 15 sends the album ID exactly as state 2 does.
        if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 15) )))
            { 
            __context__.SourceCodeLine = 6161;
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>on</app><items><alid>{2}</alid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].SALBUMID ) ; 
            } 
        
        __context__.SourceCodeLine = 6164;
        // These are the states whose rows are tracks, the queue (14) among them. Play-now takes
        // the same set, with 3 in a branch of its own.
        if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 3) )) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 16) ))))) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 17) ))))) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 12) ))))) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 10) ))))) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 11) ))))) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 9) )) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 14) )) ))))
            { 
            __context__.SourceCodeLine = 6165;
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>on</app><items><trid>{2}</trid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].STRACKID ) ; 
            } 
        
        __context__.SourceCodeLine = 6168;
        if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 5) )))
            { 
            __context__.SourceCodeLine = 6169;
            // State 5 sends the row's genre ID.
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>on</app><items><grid>{2}</grid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].SGENREID ) ; 
            } 
        
        __context__.SourceCodeLine = 6172;
        if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 8) )))
            { 
            __context__.SourceCodeLine = 6173;
            // State 8 sends the row's composer ID.
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>on</app><items><cpid>{2}</cpid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].SCOMPOSERID ) ; 
            } 
        
        __context__.SourceCodeLine = 6176;
        // The popup message is shown right after the send, without waiting for any reply.
        GCLIENT.SendData( DATA.SBUFFER.ToString()) ; 
        __context__.SourceCodeLine = 6178;
        FUNCPOPUPMESSAGEOPEN (  __context__ , "Successfully added to player queue" ) ; 
        
        
    }
        
            catch (Exception __splus_exception__)
        {
        ObjectCatchHandler( __splus_exception__);
        }
        finally
        {
        ObjectFinallyHandler( __eInfo__ );
        }
    return this;
    
    }

/// <summary>
/// Same row-to-ID mapping as add-to-queue, but with app set to off. After the add, it sends a
/// separate play command so the player starts.
/// </summary>
object LIST_ITEM_PLAY_NOW_OnPush_28 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eInfo__);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 6192;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __eInfo__ ) ) ;
        __context__.SourceCodeLine = 6194;
        FUNCCLEARLISTITEMSUBPAGES (  __context__  ) ; 
        __context__.SourceCodeLine = 6196;
        if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 1) )))
            { 
            __context__.SourceCodeLine = 6197;
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>off</app><items><arid>{2}</arid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].SARTISTID ) ; 
            } 
        
        __context__.SourceCodeLine = 6200;
        if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 2) )))
            { 
            __context__.SourceCodeLine = 6201;
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>off</app><items><alid>{2}</alid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].SALBUMID ) ; 
            } 
        
        __context__.SourceCodeLine = 6204;
        if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 15) )))
            { 
            __context__.SourceCodeLine = 6205;
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>off</app><items><alid>{2}</alid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].SALBUMID ) ; 
            } 
        
        __context__.SourceCodeLine = 6208;
        // State 3 has its own branch here but builds the same track request as the grouped states
        // below, so its result matches add-to-queue.
        if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 3) )))
            { 
            __context__.SourceCodeLine = 6209;
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>off</app><items><trid>{2}</trid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].STRACKID ) ; 
            } 
        
        __context__.SourceCodeLine = 6212;
        if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 5) )))
            { 
            __context__.SourceCodeLine = 6213;
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>off</app><items><grid>{2}</grid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].SGENREID ) ; 
            } 
        
        __context__.SourceCodeLine = 6216;
        if (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 8) )))
            { 
            __context__.SourceCodeLine = 6217;
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>off</app><items><cpid>{2}</cpid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].SCOMPOSERID ) ; 
            } 
        
        __context__.SourceCodeLine = 6220;
        // These states all send the row's track ID for play-now.
        if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 9) )) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 10) ))))) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 17) ))))) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 16) ))))) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 12) ))))) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 11) ))))) || Functions.TestForTrue(Functions.BoolToInt( (DATA.ISTATE == 14) ))))) ))))
            { 
            __context__.SourceCodeLine = 6221;
            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><addToPlayer><id>{1}</id><app>off</app><items><trid>{2}</trid></items></addToPlayer></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , ITEMS[ I ].STRACKID ) ; 
            } 
        
        __context__.SourceCodeLine = 6224;
        // The add request must go out before the play command, because both are built in the one
        // SBUFFER and the next MakeString overwrites it.
        GCLIENT.SendData( DATA.SBUFFER.ToString()) ; 
        __context__.SourceCodeLine = 6226;
        // The same 25 hundredths of a second pause separates the add from the play command.
        Functions.Delay ( (ushort) ( 25 )) ;
        __context__.SourceCodeLine = 6228;
        // The play command carries only the client and player IDs, not any item ID, so it starts
        // the player on what the add just sent.
        MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><play><id>{1}</id></play></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 6230;
        GCLIENT.SendData( DATA.SBUFFER.ToString()) ; 
        
        
    }
        
            catch (Exception __splus_exception__)
        {
        ObjectCatchHandler( __splus_exception__);
        }
        finally
        {
        ObjectFinallyHandler( __eInfo__ );
        }
    return this;
    
    }

}
}
