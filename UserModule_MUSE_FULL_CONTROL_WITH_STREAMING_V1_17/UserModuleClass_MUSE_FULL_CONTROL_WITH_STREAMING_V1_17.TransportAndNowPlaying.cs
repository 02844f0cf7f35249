/*
 * Push handlers for playback transport, shuffle and repeat, list refresh and the now-playing page.
 * Most handlers format one XML request into the shared DATA.SBUFFER, filling {0} with
 * CLIENT_ID__DOLLAR__ and {1} with PLAYER_ID__DOLLAR__, then pass the buffer's text to
 * GCLIENT.SendData. The request variant depends on shared flags read here but set elsewhere:
 * GNEWVERSION, DATA.IAUDIORADIOMODE, DATA.ISTATE, GDEEZERPREVNEXT and DATA.INEWPLAYLISTMODE.
 * Because every handler reuses the one buffer, each send must come straight after its own
 * MakeString, with no other formatting in between. REFRESH and CLOSE_NOW_PLAYING send nothing to
 * the device; they only republish cached values or switch pages.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17;
namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Chooses the play request. GNEWVERSION equal to 1 is tested first and wins over any mode.
        /// Otherwise mode 1 sends play, mode 3 sends play2, and any other mode value (for example 0
        /// or 2) falls through to radioPlay.
        /// </summary>
        private object PLAY_OnPush_34(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // Each handler opens an execution context for the signal. ObjectFinallyHandler in
                // the finally block runs for that signal even when ObjectCatchHandler has handled
                // an exception thrown partway through.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 6518;
                if (Functions.TestForTrue(Functions.BoolToInt(GNEWVERSION == 1)))
                    {
                    __context__.SourceCodeLine = 6520;
                    // MakeString overwrites DATA.SBUFFER. The branches below differ only in the
                    // element name inside fn: play2, play or radioPlay.
                    MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><play2><id>{1}</id></play2></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 6522;
                    if (Functions.TestForTrue(Functions.BoolToInt( DATA . IAUDIORADIOMODE == 1 )))
                        {
                        __context__.SourceCodeLine = 6523;
                        MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><play><id>{1}</id></play></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6525;
                        if (Functions.TestForTrue(Functions.BoolToInt( DATA . IAUDIORADIOMODE == 3 )))
                            {
                            __context__.SourceCodeLine = 6526;
                            MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><play2><id>{1}</id></play2></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 6529;
                            MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><radioPlay><id>{1}</id></radioPlay></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                            }
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 6533;
                // A single send serves all branches. Every branch above writes the buffer, so what
                // goes out is the variant chosen there.
                GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Stop clears both progress outputs to "0" before sending anything. It then sends a stop
    /// request followed by a radioStop request with no mode check, so both kinds of playback get a
    /// stop command whatever the current mode.
    /// </summary>
    private object STOP_OnPush_35(object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 6544;
            PLAY_PROGRESS__DOLLAR__  .UpdateValue ( "0"  ) ; 
            __context__.SourceCodeLine = 6545;
            PLAY_PROGRESS_TOTAL__DOLLAR__  .UpdateValue ( "0"  ) ; 
            __context__.SourceCodeLine = 6547;
            MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><stop><id>{1}</id></stop></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
            __context__.SourceCodeLine = 6549;
            // The buffer's text is taken with ToString at send time. Overwriting DATA.SBUFFER
            // below for radioStop does not alter the string already passed here.
            GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
            __context__.SourceCodeLine = 6551;
            // Pauses briefly between the two requests, so stop and radioStop are not sent back to
            // back.
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 6553;
            MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><radioStop><id>{1}</id></radioStop></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
            __context__.SourceCodeLine = 6554;
            GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
            __context__.SourceCodeLine = 6556;
            // The progress output ends up holding this tagged string, not the plain "0" written at
            // the start of the handler.
            PLAY_PROGRESS__DOLLAR__  .UpdateValue ( "<ctm>0</ctm>"  ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Chooses the pause request after clearing LIST_FB. The order of tests is GNEWVERSION 1 (pause2),
/// then DATA.ISTATE 7 (radioPause), then mode 3 (pause2), else pause. Unlike PLAY, the radio
/// variant here depends on state, not mode. Example: GNEWVERSION 0, ISTATE 7 and mode 3 sends
/// radioPause, because the state test comes before the mode test.
/// </summary>
private object PAUSE_OnPush_36(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6566;
        // Every element of LIST_FB is reset to 0 on each pause push, whichever request variant is
        // sent afterward.
        Functions.SetArray( LIST_FB , 0 ) ; 
        __context__.SourceCodeLine = 6568;
        if (Functions.TestForTrue(Functions.BoolToInt(GNEWVERSION == 1)))
            {
            __context__.SourceCodeLine = 6570;
            MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><pause2><id>{1}</id></pause2></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 6572;
            if (Functions.TestForTrue(Functions.BoolToInt( DATA . ISTATE == 7 )))
                {
                __context__.SourceCodeLine = 6574;
                MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><radioPause><id>{1}</id></radioPause></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 6576;
                if (Functions.TestForTrue(Functions.BoolToInt( DATA . IAUDIORADIOMODE == 3 )))
                    {
                    __context__.SourceCodeLine = 6577;
                    MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><pause2><id>{1}</id></pause2></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 6580;
                    MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><pause><id>{1}</id></pause></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                    }
                
                }
            
            }
        
        __context__.SourceCodeLine = 6584;
        GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Chooses the previous-track request. GNEWVERSION 1 gives prev2. Otherwise a nonzero
/// GDEEZERPREVNEXT gives deezerRadioPrev, even when mode is 3. Then mode 3 gives prev2, and any
/// other case gives prev.
/// </summary>
private object PREV_OnPush_37(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6594;
        if (Functions.TestForTrue(Functions.BoolToInt(GNEWVERSION == 1)))
            {
            __context__.SourceCodeLine = 6596;
            MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><prev2><id>{1}</id></prev2></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 6598;
            // The flag is tested by its own value, so any nonzero value counts as set, not only 1.
            if (Functions.TestForTrue(GDEEZERPREVNEXT))
                {
                __context__.SourceCodeLine = 6600;
                MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><deezerRadioPrev><id>{1}</id></deezerRadioPrev></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 6602;
                if (Functions.TestForTrue(Functions.BoolToInt( DATA . IAUDIORADIOMODE == 3 )))
                    {
                    __context__.SourceCodeLine = 6603;
                    MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><prev2><id>{1}</id></prev2></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 6607;
                    MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><prev><id>{1}</id></prev></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                    }
                
                }
            
            }
        
        __context__.SourceCodeLine = 6610;
        GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Mirrors PREV with the next variants in the same order of precedence. Keep the two handlers in
/// step if either one changes.
/// </summary>
private object NEXT_OnPush_38(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6620;
        if (Functions.TestForTrue(Functions.BoolToInt(GNEWVERSION == 1)))
            {
            __context__.SourceCodeLine = 6622;
            MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><next2><id>{1}</id></next2></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 6624;
            // As in PREV, the Deezer flag is checked before the mode, so it overrides mode 3.
            if (Functions.TestForTrue(GDEEZERPREVNEXT))
                {
                __context__.SourceCodeLine = 6626;
                MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><deezerRadioNext><id>{1}</id></deezerRadioNext></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 6628;
                if (Functions.TestForTrue(Functions.BoolToInt( DATA . IAUDIORADIOMODE == 3 )))
                    {
                    __context__.SourceCodeLine = 6629;
                    MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><next2><id>{1}</id></next2></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 6633;
                    MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><next><id>{1}</id></next></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
                    }
                
                }
            
            }
        
        __context__.SourceCodeLine = 6636;
        GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Sends a shuffle request with shf set to on. It has no version or mode branch, and no local state
/// is changed here.
/// </summary>
private object SHUFFLE_ON_OnPush_39(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6648;
        MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><shuffle><id>{1}</id><shf>on</shf></shuffle></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
        __context__.SourceCodeLine = 6650;
        GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Same request as SHUFFLE_ON, but with shf set to off.
/// </summary>
private object SHUFFLE_OFF_OnPush_40(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6661;
        MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><shuffle><id>{1}</id><shf>off</shf></shuffle></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
        __context__.SourceCodeLine = 6663;
        GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Sends a repeat request with rep set to off. This handler and the two that follow differ only in
/// that rep value: off, item or all.
/// </summary>
private object REPEAT_OFF_OnPush_41(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6674;
        MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><repeat><id>{1}</id><rep>off</rep></repeat></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
        __context__.SourceCodeLine = 6676;
        GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Sends a repeat request with rep set to item, with no version or mode branching.
/// </summary>
private object REPEAT_ITEM_OnPush_42(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6688;
        MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><repeat><id>{1}</id><rep>item</rep></repeat></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
        __context__.SourceCodeLine = 6690;
        GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Sends a repeat request with rep set to all, with no version or mode branching.
/// </summary>
private object REPEAT_ALL_OnPush_43(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6702;
        MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><repeat><id>{1}</id><rep>all</rep></repeat></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__) ; 
        __context__.SourceCodeLine = 6704;
        GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Republishes cached data to the outputs without contacting the device. Six NOWPLAYING strings go
/// to their outputs, then rows 1 through DATA.ILISTSIZE of LISTSTORE are copied into the list
/// outputs.
/// </summary>
private object REFRESH_OnPush_44(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 6717;
        ARTIST__DOLLAR__  .UpdateValue ( NOWPLAYING . SARTISTNAME  ) ; 
        __context__.SourceCodeLine = 6718;
        ALBUM__DOLLAR__  .UpdateValue ( NOWPLAYING . SALBUMNAME  ) ; 
        __context__.SourceCodeLine = 6719;
        TRACK__DOLLAR__  .UpdateValue ( NOWPLAYING . STRACKNAME  ) ; 
        __context__.SourceCodeLine = 6720;
        URL__DOLLAR__  .UpdateValue ( NOWPLAYING . SURL  ) ; 
        __context__.SourceCodeLine = 6721;
        RADIO_STATION__DOLLAR__  .UpdateValue ( NOWPLAYING . SRADIOSTATION  ) ; 
        __context__.SourceCodeLine = 6722;
        RADIO_BITRATE__DOLLAR__  .UpdateValue ( NOWPLAYING . SRADIOBITRATE  ) ; 
        __context__.SourceCodeLine = 6724;
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
        // The end bound is read once before the loop starts. A change to DATA.ILISTSIZE during the
        // loop does not change how many rows are copied.
        ushort __FN_FOREND_VAL__1 = (ushort)( DATA.ILISTSIZE ) ;
        int __FN_FORSTEP_VAL__1 = (int)1; 
        for (I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I >= __FN_FORSTART_VAL__1) && (I <= __FN_FOREND_VAL__1) ) : ( (I <= __FN_FORSTART_VAL__1) && (I >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 6726;
            // LIST__DOLLAR__ and GLIST__DOLLAR__ receive the same main text for each row, and
            // LIST_SUB__DOLLAR__ receives the sub text.
            LIST__DOLLAR__ [ I ]  .UpdateValue ( LISTSTORE . SMAINTEXT [ I ]  ) ; 
            __context__.SourceCodeLine = 6727;
            GLIST__DOLLAR__ [ I ]  .UpdateValue ( LISTSTORE . SMAINTEXT [ I ]  ) ; 
            __context__.SourceCodeLine = 6728;
            LIST_SUB__DOLLAR__ [ I ]  .UpdateValue ( LISTSTORE . SSUBTEXT [ I ]  ) ; 
            __context__.SourceCodeLine = 6724;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Returns to whatever page number is held in DATA.IPREVPAGE by calling FUNCCHANGEPAGE. No request
/// is sent to the device.
/// </summary>
private object CLOSE_NOW_PLAYING_OnPush_45(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6734;
        FUNCCHANGEPAGE (  __context__ , (ushort)( DATA.IPREVPAGE )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Takes one of three paths. Mode 3 only switches to page 5. Otherwise, with INEWPLAYLISTMODE at 0,
/// it switches to page 1 and republishes the six now-playing strings, as REFRESH does. With
/// INEWPLAYLISTMODE nonzero, it leaves that mode, resets list state, switches to page 2 and
/// requests the first page of playlists.
/// </summary>
private object NOW_PLAYING_OnPush_46(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6745;
        if (Functions.TestForTrue(Functions.BoolToInt( DATA . IAUDIORADIOMODE == 3 )))
            {
            __context__.SourceCodeLine = 6747;
            FUNCCHANGEPAGE (  __context__ , (ushort)( 5 )) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 6749;
            if (Functions.TestForTrue(Functions.BoolToInt( DATA . INEWPLAYLISTMODE == 0 )))
                {
                __context__.SourceCodeLine = 6750;
                FUNCCHANGEPAGE (  __context__ , (ushort)( 1 )) ; 
                __context__.SourceCodeLine = 6752;
                // These six updates match the first part of REFRESH, but this path leaves the list
                // outputs alone.
                ARTIST__DOLLAR__  .UpdateValue ( NOWPLAYING . SARTISTNAME  ) ; 
                __context__.SourceCodeLine = 6753;
                ALBUM__DOLLAR__  .UpdateValue ( NOWPLAYING . SALBUMNAME  ) ; 
                __context__.SourceCodeLine = 6754;
                TRACK__DOLLAR__  .UpdateValue ( NOWPLAYING . STRACKNAME  ) ; 
                __context__.SourceCodeLine = 6755;
                URL__DOLLAR__  .UpdateValue ( NOWPLAYING . SURL  ) ; 
                __context__.SourceCodeLine = 6756;
                RADIO_STATION__DOLLAR__  .UpdateValue ( NOWPLAYING . SRADIOSTATION  ) ; 
                __context__.SourceCodeLine = 6757;
                RADIO_BITRATE__DOLLAR__  .UpdateValue ( NOWPLAYING . SRADIOBITRATE  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 6761;
                // Clearing the flag first means the next push of this button takes the page-1 path
                // instead of this one.
                DATA . INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6762;
                DATA . ISTATE = (ushort) ( 4 ) ; 
                __context__.SourceCodeLine = 6764;
                // The device-side position restarts at 0 and is sent as i0 below. The module-side
                // position restarts at 1, matching the 1-based rows that REFRESH copies.
                DATA . IMUSELISTPOS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6765;
                DATA . IMODULELISTPOS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 6766;
                // The search string is emptied so no earlier search text carries into the playlist
                // listing.
                DATA . SSEARCHSTRING  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 6768;
                // All four clear helpers run before the page change and the request. Local list
                // contents, items, the stored list and delete flags are therefore empty before any
                // new data is placed.
                FUNCCLEARLISTS (  __context__  ) ; 
                __context__.SourceCodeLine = 6769;
                FUNCCLEARITEMS (  __context__  ) ; 
                __context__.SourceCodeLine = 6770;
                FUNCCLEARLISTSTORE (  __context__  ) ; 
                __context__.SourceCodeLine = 6771;
                FUNCCLEARDELETEAVAILABLE (  __context__  ) ; 
                __context__.SourceCodeLine = 6773;
                // Both feedback outputs are driven to 0 on this path only. The other two paths
                // leave them as they are.
                SAVE_COPY_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6774;
                NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6776;
                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                __context__.SourceCodeLine = 6778;
                // Requests one page of playlists from i0 to i1, where i1 = DATA.IMUSELISTPOS +
                // DATA.ILISTSIZE - 1. With the position just reset to 0 and a list size of 8, the
                // range is 0 to 7. Each bound is cast to short and formatted as a decimal number.
                // The flt2 filter part of the request is fixed text.
                MakeString( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>1</ro><tys><ty>0</ty><ty>1</ty><ty>2</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                __context__.SourceCodeLine = 6780;
                // The header output and the saved previous header are both set to "Playlists", so
                // later code reading DATA.SPREVIOUSLISTHEADER sees the same title.
                LIST_HEADER__DOLLAR__  .UpdateValue ( "Playlists"  ) ; 
                __context__.SourceCodeLine = 6781;
                DATA . SPREVIOUSLISTHEADER  .UpdateValue ( "Playlists"  ) ; 
                __context__.SourceCodeLine = 6783;
                // The request is sent last, after local state is reset, the page is changed and
                // the headers are set.
                GCLIENT . SendData ( DATA . SBUFFER . ToString ( ) ) ;
                }
            
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

    }
}
