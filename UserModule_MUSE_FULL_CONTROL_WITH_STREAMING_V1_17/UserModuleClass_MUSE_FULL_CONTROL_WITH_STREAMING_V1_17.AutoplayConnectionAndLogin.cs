/*
 * Handles panel and signal events for a streaming-capable player client, plus the parsing of its
 * replies. Most handlers build an XML "<sireq>" request in DATA.SBUFFER, tagged with CLIENT_ID$,
 * and send it through GCLIENT; some first record the old and new request state in DATA.ISTATE and
 * DATA.IPREVIOUSSTATE. Incoming data reaches PROCESSRX, which gathers it in GBUFFER$ and splits it
 * at the closing tags "</siresp>" and "</sievnt>", passing each piece to FUNCPROCESSRESPONSE or
 * FUNCPROCESSEVENT. INIT_OnPush_3 must run before list requests: it resets DATA and NOWPLAYING,
 * loads the list sizes from the panel, gives GCLIENT its IDs and opens the connection.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using TalbeVik;
using TybaMD5;
namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Runs when the autoplay playlist name changes and starts a playlist search by that name.
        /// Names of zero or one character are ignored, so nothing is sent and the state is left
        /// unchanged.
        /// </summary>
        object AUTOPLAY_PLAYLIST_NAME__DOLLAR___OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 2955;
                // Length must be at least 2. A value of "A" fails this test and returns at once,
                // while "AB" passes.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( AUTOPLAY_PLAYLIST_NAME__DOLLAR__ ) > 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2957;
                    // The current state is copied into IPREVIOUSSTATE before ISTATE is
                    // overwritten, so the state that was active before this request stays
                    // available.
                    DATA . IPREVIOUSSTATE = (ushort) ( DATA.ISTATE ) ; 
                    __context__.SourceCodeLine = 2958;
                    DATA . ISTATE = (ushort) ( TYBA_SEARCH_PLAYLIST ) ; 
                    __context__.SourceCodeLine = 2960;
                    // The search asks for result indexes 0 to 5 and limits the type to playlist.
                    // The query text is the autoplay name as it stands, placed inside <q> without
                    // any escaping here.
                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>", new object[] {CLIENT_ID__DOLLAR__, (short)( 0 ), (short)( 5 ), AUTOPLAY_PLAYLIST_NAME__DOLLAR__} ) ; 
                    __context__.SourceCodeLine = 2962;
                    // SBUFFER is reused by every request builder in this class, so it is sent
                    // straight away, before another handler can overwrite it.
                    GCLIENT . SendData ( ((DATA . SBUFFER).ToString()) ) ; 
                    } 
                
                }
                catch (System.Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Runs when the autoplay playlist ID changes and requests that playlist's tracks. Any
    /// non-empty ID is accepted, unlike the name handler, which needs at least two characters.
    /// </summary>
    object AUTOPLAY_PLAYLIST_ID__DOLLAR___OnChange_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 2968;
            // An empty ID leaves the state and the connection untouched.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( AUTOPLAY_PLAYLIST_ID__DOLLAR__ ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2970;
                DATA . IPREVIOUSSTATE = (ushort) ( DATA.ISTATE ) ; 
                __context__.SourceCodeLine = 2971;
                DATA . ISTATE = (ushort) ( TYBA_PLAYLIST ) ; 
                __context__.SourceCodeLine = 2972;
                // The track range runs from 0 to ILISTSIZE - 1, so a panel list of 10 rows asks
                // for tracks 0 to 9. ILISTSIZE is loaded from TP_LIST_SIZE in INIT_OnPush_3, so
                // INIT must run before this request has a meaningful range.
                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlaylistTracks></fn></sireq>", new object[] {CLIENT_ID__DOLLAR__, AUTOPLAY_PLAYLIST_ID__DOLLAR__, (short)( 0 ), (short)( (DATA.ILISTSIZE - 1) )} ) ; 
                __context__.SourceCodeLine = 2973;
                GCLIENT . SendData ( ((DATA . SBUFFER).ToString()) ) ; 
                } 
            
            }
            catch (System.Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Closes both login subpages and sends nothing to the server.
/// </summary>
object STREAMING_CANCEL_LOGIN_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 2980;
        // Both subpage feedbacks are cleared, so cancelling hides whichever login subpage was
        // open.
        DEEZER_LOGIN_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 2981;
        TIDAL_LOGIN_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        
        
    }
    catch (System.Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Resets all session state, gives the client object its player IDs, connects to the server and
/// shows the stand-by page. Every list, now-playing and search field is cleared here, so pressing
/// INIT on a running session discards everything shown.
/// </summary>
object INIT_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        short SCONNECT = 0;
        
        
        __context__.SourceCodeLine = 2995;
        // SKEY entries 1 to 26 receive the letters A to Z, and entries 27 to 36 receive the digits
        // 0 to 9. The array is filled from index 1, not 0.
        DATA . SKEY [ 1 ] . UpdateValue ( "A" ) ; 
        __context__.SourceCodeLine = 2995;
        DATA . SKEY [ 2 ] . UpdateValue ( "B" ) ; 
        __context__.SourceCodeLine = 2995;
        DATA . SKEY [ 3 ] . UpdateValue ( "C" ) ; 
        __context__.SourceCodeLine = 2995;
        DATA . SKEY [ 4 ] . UpdateValue ( "D" ) ; 
        __context__.SourceCodeLine = 2995;
        DATA . SKEY [ 5 ] . UpdateValue ( "E" ) ; 
        __context__.SourceCodeLine = 2995;
        DATA . SKEY [ 6 ] . UpdateValue ( "F" ) ; 
        __context__.SourceCodeLine = 2995;
        DATA . SKEY [ 7 ] . UpdateValue ( "G" ) ; 
        __context__.SourceCodeLine = 2996;
        DATA . SKEY [ 8 ] . UpdateValue ( "H" ) ; 
        __context__.SourceCodeLine = 2996;
        DATA . SKEY [ 9 ] . UpdateValue ( "I" ) ; 
        __context__.SourceCodeLine = 2996;
        DATA . SKEY [ 10 ] . UpdateValue ( "J" ) ; 
        __context__.SourceCodeLine = 2996;
        DATA . SKEY [ 11 ] . UpdateValue ( "K" ) ; 
        __context__.SourceCodeLine = 2996;
        DATA . SKEY [ 12 ] . UpdateValue ( "L" ) ; 
        __context__.SourceCodeLine = 2996;
        DATA . SKEY [ 13 ] . UpdateValue ( "M" ) ; 
        __context__.SourceCodeLine = 2996;
        DATA . SKEY [ 14 ] . UpdateValue ( "N" ) ; 
        __context__.SourceCodeLine = 2997;
        DATA . SKEY [ 15 ] . UpdateValue ( "O" ) ; 
        __context__.SourceCodeLine = 2997;
        DATA . SKEY [ 16 ] . UpdateValue ( "P" ) ; 
        __context__.SourceCodeLine = 2997;
        DATA . SKEY [ 17 ] . UpdateValue ( "Q" ) ; 
        __context__.SourceCodeLine = 2997;
        DATA . SKEY [ 18 ] . UpdateValue ( "R" ) ; 
        __context__.SourceCodeLine = 2997;
        DATA . SKEY [ 19 ] . UpdateValue ( "S" ) ; 
        __context__.SourceCodeLine = 2997;
        DATA . SKEY [ 20 ] . UpdateValue ( "T" ) ; 
        __context__.SourceCodeLine = 2997;
        DATA . SKEY [ 21 ] . UpdateValue ( "U" ) ; 
        __context__.SourceCodeLine = 2998;
        DATA . SKEY [ 22 ] . UpdateValue ( "V" ) ; 
        __context__.SourceCodeLine = 2998;
        DATA . SKEY [ 23 ] . UpdateValue ( "W" ) ; 
        __context__.SourceCodeLine = 2998;
        DATA . SKEY [ 24 ] . UpdateValue ( "X" ) ; 
        __context__.SourceCodeLine = 2998;
        DATA . SKEY [ 25 ] . UpdateValue ( "Y" ) ; 
        __context__.SourceCodeLine = 2998;
        DATA . SKEY [ 26 ] . UpdateValue ( "Z" ) ; 
        __context__.SourceCodeLine = 2998;
        DATA . SKEY [ 27 ] . UpdateValue ( "0" ) ; 
        __context__.SourceCodeLine = 2998;
        DATA . SKEY [ 28 ] . UpdateValue ( "1" ) ; 
        __context__.SourceCodeLine = 2999;
        DATA . SKEY [ 29 ] . UpdateValue ( "2" ) ; 
        __context__.SourceCodeLine = 2999;
        DATA . SKEY [ 30 ] . UpdateValue ( "3" ) ; 
        __context__.SourceCodeLine = 2999;
        DATA . SKEY [ 31 ] . UpdateValue ( "4" ) ; 
        __context__.SourceCodeLine = 2999;
        DATA . SKEY [ 32 ] . UpdateValue ( "5" ) ; 
        __context__.SourceCodeLine = 2999;
        DATA . SKEY [ 33 ] . UpdateValue ( "6" ) ; 
        __context__.SourceCodeLine = 2999;
        DATA . SKEY [ 34 ] . UpdateValue ( "7" ) ; 
        __context__.SourceCodeLine = 2999;
        DATA . SKEY [ 35 ] . UpdateValue ( "8" ) ; 
        __context__.SourceCodeLine = 3000;
        DATA . SKEY [ 36 ] . UpdateValue ( "9" ) ; 
        __context__.SourceCodeLine = 3002;
        // ISTATE and the list-position bookkeeping all go back to 0, so no earlier request state
        // or navigation position survives a restart.
        DATA . ISTATE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3003;
        DATA . IPREVIOUSMUSELISTPOS = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3004;
        DATA . IUPDOWNDISABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3005;
        DATA . ISECONDUPDOWNDISABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3006;
        DATA . IPREVIOUSSTATE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3007;
        DATA . IPREVIOUSMUSELISTPOS = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3008;
        DATA . IPREVIOUSMODULELISTPOS = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3009;
        DATA . IORIGINALMUSELISTPOS = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3010;
        DATA . IORIGINALMODULELISTPOS = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3011;
        DATA . ICONFIRMCANCELTYPE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3012;
        DATA . INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3013;
        DATA . ILASTPLAYERPOS = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3015;
        // The shared request buffer and every stored ID, header and search string are emptied.
        DATA . SBUFFER  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3016;
        DATA . SACTIVEID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3017;
        DATA . SACTIVENAME  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3018;
        DATA . SFULLID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3019;
        DATA . SSEARCHSTRING  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3020;
        DATA . SSEARCHFORMAT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3021;
        DATA . SALPHA  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3022;
        DATA . SITEMTOADDID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3023;
        DATA . SITEMTOADDTITLE  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3024;
        DATA . SITEMTOADDTYPE  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3025;
        DATA . SPREVIOUSID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3026;
        DATA . SPREVIOUSLISTHEADER  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3027;
        DATA . SACTIVEPLAYLISTID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3028;
        DATA . SARTISTALBUMID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3029;
        DATA . SCURRENTLISTHEADER  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3031;
        // Now-playing text and numbers are cleared here, before FUNCCLEARNOWPLAYING also runs
        // below.
        NOWPLAYING . SARTISTID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3032;
        NOWPLAYING . SALBUMID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3033;
        NOWPLAYING . STRACKID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3034;
        NOWPLAYING . SARTISTNAME  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3035;
        NOWPLAYING . SALBUMNAME  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3036;
        NOWPLAYING . STRACKNAME  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3037;
        NOWPLAYING . SURL  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3038;
        NOWPLAYING . SRADIOSTATION  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3039;
        NOWPLAYING . SRADIOBITRATE  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3040;
        NOWPLAYING . SRADIOGENRE  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 3041;
        NOWPLAYING . ITRACKPLAYING = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3042;
        NOWPLAYING . IDURATION = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3044;
        // The two position counters start from different bases: IMUSELISTPOS starts at 0 and
        // IMODULELISTPOS starts at 1.
        DATA . IMUSELISTPOS = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3045;
        DATA . IMODULELISTPOS = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 3046;
        // Both list sizes come from the panel inputs at INIT time. A later change to TP_LIST_SIZE
        // is not picked up until INIT runs again.
        DATA . ILISTSIZE = (ushort) ( TP_LIST_SIZE  .UshortValue ) ; 
        __context__.SourceCodeLine = 3047;
        DATA . ISECONDLISTSIZE = (ushort) ( TP_SECOND_LIST_SIZE  .UshortValue ) ; 
        __context__.SourceCodeLine = 3048;
        DATA . IAUDIORADIOMODE = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 3050;
        // The helper clears run after the fields above have been reset, so they work on the
        // emptied state.
        FUNCCLEARITEMS (  __context__  ) ; 
        __context__.SourceCodeLine = 3051;
        FUNCCLEARLISTSTORE (  __context__  ) ; 
        __context__.SourceCodeLine = 3052;
        FUNCCLEARNOWPLAYING (  __context__  ) ; 
        __context__.SourceCodeLine = 3053;
        FUNCCLEARNEWPLAYLISTSTATES (  __context__  ) ; 
        __context__.SourceCodeLine = 3055;
        // GPID$ is written three times below, each time wrapped in a different tag. GCLIENT.mNID
        // and GCLIENT.mUID take PLAYER_ID$ itself, and only mPID takes the final "<pid>" form of
        // GPID$.
        NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3057;
        GPID__DOLLAR__  .UpdateValue ( "<id>" + PLAYER_ID__DOLLAR__ + "</id>"  ) ; 
        __context__.SourceCodeLine = 3059;
        GCLIENT . mNID = ((PLAYER_ID__DOLLAR__).ToString()) ; 
        __context__.SourceCodeLine = 3061;
        GPID__DOLLAR__  .UpdateValue ( "<uid>" + PLAYER_ID__DOLLAR__ + "</uid>"  ) ; 
        __context__.SourceCodeLine = 3063;
        GCLIENT . mUID = ((PLAYER_ID__DOLLAR__).ToString()) ; 
        __context__.SourceCodeLine = 3065;
        GPID__DOLLAR__  .UpdateValue ( "<pid>" + PLAYER_ID__DOLLAR__ + "</pid>"  ) ; 
        __context__.SourceCodeLine = 3067;
        // This reads GPID$ after its last update, so mPID receives the "<pid>…</pid>" string.
        GCLIENT . mPID = ((GPID__DOLLAR__).ToString()) ; 
        __context__.SourceCodeLine = 3069;
        // The server port comes before the 43000-byte receive buffer; both are sent on every start,
        // so a change here changes every connection.
        GCLIENT . Connect ( ((IP_ADDRESS__DOLLAR__).ToString()) , (ushort)( MUSE_PORT ) , (ushort)( 43000 ) ) ; 
        __context__.SourceCodeLine = 3071;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SCONNECT < 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 3073;
            FUNCREPORTERROR (  __context__ , (short)( SCONNECT )) ; 
            } 
        
        __context__.SourceCodeLine = 3076;
        // The stand-by page is shown right after Connect is called, whatever the state of the
        // connection.
        FUNCCHANGEPAGE (  __context__ , (ushort)( TYBA_STAND_BY )) ; 
        
        
    }
    catch (System.Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Clears the item list, the list store and now playing. It closes the client only while
/// CONNECTED_FB reports 1.
/// </summary>
object DE_INIT_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 3088;
        FUNCCLEARITEMS (  __context__  ) ; 
        __context__.SourceCodeLine = 3089;
        FUNCCLEARLISTSTORE (  __context__  ) ; 
        __context__.SourceCodeLine = 3090;
        FUNCCLEARNOWPLAYING (  __context__  ) ; 
        __context__.SourceCodeLine = 3092;
        // Disconnect is skipped when the feedback is 0, so DE_INIT on an already closed link only
        // clears the displayed state.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CONNECTED_FB  .Value == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 3094;
            GCLIENT . Disconnect () ; 
            } 
        
        
    }
    catch (System.Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Hides both login subpages and sends a userAccountLogin request using the entered email and
/// password.
/// </summary>
object STREAMING_LOGIN_DEEZER_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 3106;
        DEEZER_LOGIN_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3107;
        TIDAL_LOGIN_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3109;
        // The password is not placed in the request as typed. GMD5HASH.getHash is applied to it
        // first and its result goes into <pswd>, while <ty> is fixed at 0.
        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><userAccountLogin><uid>{1}</uid><usnm>{2}</usnm><pswd>{3}</pswd><ty>0</ty></userAccountLogin></fn></sireq>", new object[] {CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, STREAMING_EMAIL__DOLLAR__, GMD5HASH . getHash ( ((STREAMING_PASSWORD__DOLLAR__).ToString()) )} ) ; 
        __context__.SourceCodeLine = 3111;
        // GSTREAMINGREQUEST is set to DEEZER_LOGIN before SendData, so the value is already in
        // place when any reply comes back.
        GSTREAMINGREQUEST = (ushort) ( DEEZER_LOGIN ) ; 
        __context__.SourceCodeLine = 3113;
        // The request goes out on the connection opened by INIT_OnPush_3.
        GCLIENT . SendData ( ((DATA . SBUFFER).ToString()) ) ; 
        
        
    }
    catch (System.Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Switches the streaming type to STREAMING_TIDAL and fills the top-level menu locally. It sets the
/// list header to "Tidal" and turns the search button on. The new-playlist mode, the now-playing
/// button and the new-playlist button are turned off.
/// </summary>
object STREAMING_LOGIN_TIDAL_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 3124;
        STREAMING_TYPE  .Value = (ushort) ( STREAMING_TIDAL ) ; 
        __context__.SourceCodeLine = 3125;
        DEEZER_LOGIN_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3126;
        TIDAL_LOGIN_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3128;
        // ISTATE is set directly here, without saving the old value into IPREVIOUSSTATE as the
        // autoplay handlers do.
        DATA . ISTATE = (ushort) ( 39 ) ; 
        __context__.SourceCodeLine = 3130;
        MakeString ( DATA . SBUFFER , "" , new object[] {} ) ; 
        __context__.SourceCodeLine = 3131;
        LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal"  ) ; 
        __context__.SourceCodeLine = 3132;
        DATA . SPREVIOUSLISTHEADER  .UpdateValue ( "Tidal"  ) ; 
        __context__.SourceCodeLine = 3133;
        SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 3134;
        DATA . INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3135;
        NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3136;
        NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3138;
        // Rows 1 to 5 of LIST$ receive the five menu labels, with indexes taken from the
        // TYBA_TIDAL_ constants.
        LIST__DOLLAR__ [ TYBA_TIDAL_ALBUMS_TRACKS ]  .UpdateValue ( "Top Albums/Tracks"  ) ; 
        __context__.SourceCodeLine = 3139;
        LIST__DOLLAR__ [ TYBA_TIDAL_WHATS_NEW ]  .UpdateValue ( "What's New"  ) ; 
        __context__.SourceCodeLine = 3140;
        LIST__DOLLAR__ [ TYBA_TIDAL_TIDAL_RISING ]  .UpdateValue ( "Tidal Rising"  ) ; 
        __context__.SourceCodeLine = 3141;
        LIST__DOLLAR__ [ TYBA_TIDAL_LIBRARY ]  .UpdateValue ( "Library"  ) ; 
        __context__.SourceCodeLine = 3142;
        LIST__DOLLAR__ [ TYBA_TIDAL_CONFIGURE ]  .UpdateValue ( "Settings"  ) ; 
        __context__.SourceCodeLine = 3143;
        // The same five labels are written into GLIST$ as well, so this copy matches what the
        // panel shows.
        GLIST__DOLLAR__ [ TYBA_TIDAL_ALBUMS_TRACKS ]  .UpdateValue ( "Top Albums/Tracks"  ) ; 
        __context__.SourceCodeLine = 3144;
        GLIST__DOLLAR__ [ TYBA_TIDAL_WHATS_NEW ]  .UpdateValue ( "What's New"  ) ; 
        __context__.SourceCodeLine = 3145;
        GLIST__DOLLAR__ [ TYBA_TIDAL_TIDAL_RISING ]  .UpdateValue ( "Tidal Rising"  ) ; 
        __context__.SourceCodeLine = 3146;
        GLIST__DOLLAR__ [ TYBA_TIDAL_LIBRARY ]  .UpdateValue ( "Library"  ) ; 
        __context__.SourceCodeLine = 3147;
        GLIST__DOLLAR__ [ TYBA_TIDAL_CONFIGURE ]  .UpdateValue ( "Settings"  ) ; 
        __context__.SourceCodeLine = 3149;
        SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
        
        
    }
    catch (System.Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Hides the search-type subpage for DEEZER and changes nothing else.
/// </summary>
object STREAMING_DEEZER_SEARCH_CANCEL_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 3160;
        DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        
        
    }
    catch (System.Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Hides the search-type subpage for TIDAL and changes nothing else.
/// </summary>
object STREAMING_TIDAL_SEARCH_CANCEL_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 3171;
        TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        
        
    }
    catch (System.Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


/// <summary>
/// Gathers incoming text in GBUFFER$ and processes each complete message it holds, in the order the
/// messages arrived. Data that ends mid-message stays in GBUFFER$ until a later call completes it.
/// </summary>
private void PROCESSRX (  SplusExecutionContext __context__, CrestronString ARX__DOLLAR__ ) 
    { 
    // IRESPPOS and IEVENTPOS hold the 1-based position of each closing tag, as returned by
    // Functions.Find; 0 means the tag is absent.
    ushort IRESPPOS = 0;
    
    ushort IEVENTPOS = 0;
    
    // Event text is copied into this 8000-character local string before FUNCPROCESSEVENT receives
    // it. Response text is passed to FUNCPROCESSRESPONSE directly.
    CrestronString SLOCALBUFFER;
    SLOCALBUFFER  = new CrestronString( 8000, this );
    
    
    __context__.SourceCodeLine = 2879;
    // If the buffer would reach 64000 characters, the unfinished message it holds can never
    // complete, so it is dropped and the buffer starts again from the new data.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Length( GBUFFER__DOLLAR__ ) + Functions.Length( ARX__DOLLAR__ )) < 64000 ))  ) ) 
        { 
        __context__.SourceCodeLine = 2881;
        GBUFFER__DOLLAR__  .UpdateValue ( GBUFFER__DOLLAR__ + ARX__DOLLAR__  ) ; 
        } 
    else 
        { 
        GBUFFER__DOLLAR__  .UpdateValue ( ARX__DOLLAR__  ) ; 
        } 
    
    __context__.SourceCodeLine = 2884;
    // Any buffer that contains "PlayerTime" is kept out of the debug output; all other buffers are
    // printed whole.
    if ( Functions.TestForTrue  ( ( Functions.Not( Functions.Find( "PlayerTime" , GBUFFER__DOLLAR__ ) ))  ) ) 
        { 
        __context__.SourceCodeLine = 2885;
        FUNCDEBUG (  __context__ , GBUFFER__DOLLAR__) ; 
        } 
    
    __context__.SourceCodeLine = 2887;
    // If a call is already working through the loop below, this call returns here. Its data is
    // already in GBUFFER$, so the running loop finds it on its next pass.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GRXBUSY == 1 ))  ) ) 
        {
        __context__.SourceCodeLine = 2887;
        return ; 
        }
    
    __context__.SourceCodeLine = 2889;
    // GRXBUSY is set before the loop and cleared after it, so only one call at a time removes
    // messages from GBUFFER$.
    GRXBUSY = (ushort) ( 1 ) ; 
    __context__.SourceCodeLine = 2891;
    // The loop continues while either closing tag remains. Functions.Remove takes out everything
    // up to and including the tag, so every pass makes the buffer shorter.
    while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue( Functions.Find( "</siresp>" , GBUFFER__DOLLAR__ ) ) || Functions.TestForTrue( Functions.Find( "</sievnt>" , GBUFFER__DOLLAR__ ) )) ))  ) ) 
        { 
        __context__.SourceCodeLine = 2893;
        IRESPPOS = (ushort) ( Functions.Find( "</siresp>" , GBUFFER__DOLLAR__ ) ) ; 
        __context__.SourceCodeLine = 2894;
        IEVENTPOS = (ushort) ( Functions.Find( "</sievnt>" , GBUFFER__DOLLAR__ ) ) ; 
        __context__.SourceCodeLine = 2896;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue( Functions.BoolToInt( IRESPPOS > 0 ) ) || Functions.TestForTrue( Functions.BoolToInt( IEVENTPOS > 0 ) )) ))  ) ) 
            { 
            __context__.SourceCodeLine = 2898;
            // When both tags are present, the one that appears first is handled first. For
            // "<siresp>a</siresp><sievnt>b</sievnt>", the response is handled on the first pass
            // and the event on the second.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue( Functions.BoolToInt( IRESPPOS > 0 ) ) && Functions.TestForTrue( Functions.BoolToInt( IEVENTPOS > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 2900;
                // The two positions are never equal here, since the two tags cannot start at the
                // same place.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IRESPPOS < IEVENTPOS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2902;
                    FUNCPROCESSRESPONSE (  __context__ , Functions.Remove( "</siresp>" , GBUFFER__DOLLAR__ )) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2904;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IEVENTPOS < IRESPPOS ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2906;
                        // The removed text runs from the start of the buffer through "</sievnt>",
                        // so any text in front of the event is passed on together with it.
                        SLOCALBUFFER  .UpdateValue ( Functions.Remove( "</sievnt>" , GBUFFER__DOLLAR__ )  ) ; 
                        __context__.SourceCodeLine = 2908;
                        FUNCPROCESSEVENT (  __context__ , SLOCALBUFFER) ; 
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2911;
                // With a single kind of tag present, that message is taken off the buffer and
                // handled.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IRESPPOS > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2913;
                    FUNCPROCESSRESPONSE (  __context__ , Functions.Remove( "</siresp>" , GBUFFER__DOLLAR__ )) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2915;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IEVENTPOS > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2917;
                        SLOCALBUFFER  .UpdateValue ( Functions.Remove( "</sievnt>" , GBUFFER__DOLLAR__ )  ) ; 
                        __context__.SourceCodeLine = 2919;
                        FUNCPROCESSEVENT (  __context__ , SLOCALBUFFER) ; 
                        } 
                    
                    }
                
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 2925;
            GBUFFER__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2926;
            GRXBUSY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2927;
            return ; 
            } 
        
        __context__.SourceCodeLine = 2891;
        } 
    
    __context__.SourceCodeLine = 2931;
    // GRXBUSY is cleared once no closing tag is left, so the next PROCESSRX call can process
    // messages again.
    GRXBUSY = (ushort) ( 0 ) ; 
    
    }
    
/// <summary>
/// Clears the delete feedback and the delete button state on every row from 1 through
/// MAX_MUSE_ITEMS.
/// </summary>
private void FUNCCLEARDELETEAVAILABLE (  SplusExecutionContext __context__  ) 
    { 
    ushort I = 0;
    
    
    __context__.SourceCodeLine = 2944;
    ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
    ushort __FN_FOREND_VAL__1 = (ushort)MAX_MUSE_ITEMS; 
    int __FN_FORSTEP_VAL__1 = (int)1; 
    for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
        { 
        __context__.SourceCodeLine = 2945;
        DELETE_AVAILABLE_FB [ I]  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 2946;
        DELETE_BUTTON_STATE [ I]  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 2944;
        } 
    
    
    }

}

}
