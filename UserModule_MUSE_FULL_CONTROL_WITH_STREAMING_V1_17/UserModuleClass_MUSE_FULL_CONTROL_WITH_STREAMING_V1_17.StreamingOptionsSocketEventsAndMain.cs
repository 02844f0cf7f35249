/*
 * Turns touch-panel presses into XML requests for a streaming player and handles the socket
 * client's connection and receive events. Each press handler uses MakeString to build one
 * "<sireq>" request in the shared DATA.SBUFFER, tagged with CLIENT_ID__DOLLAR__ and usually
 * PLAYER_ID__DOLLAR__, then sends it through GCLIENT. Some handlers instead only set or clear
 * panel feedback flags. The artwork hold and options handlers work as a pair: a long hold opens
 * one of three option flags, and cancel or any option action clears all three. FunctionMain resets
 * the shared state, waits for initialization and then attaches HANDLEMESSAGE, HANDLECONNECTION and
 * HANDLERX to GCLIENT. On connect, a fixed series of requests with delays between them registers
 * for events and fetches the player's state.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using TalbeVik;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Asks the player to start the user's Deezer flow. It keeps the same wrapper as every
        /// press handler here: a thread start call at the top, exceptions passed to
        /// ObjectCatchHandler, and ObjectFinallyHandler always run with the same event args.
        /// </summary>
        private object STREAMING_DEEZER_START_FLOW_OnPush_58(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // SplusThreadStartCode sets up the execution context for this press. The matching
                // ObjectFinallyHandler in the finally block runs even when MakeString or SendData
                // throws.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 7987;
                // PLAYER_ID__DOLLAR__ is passed twice, so the same value fills both the <id> and
                // the <uid> fields. DATA.SBUFFER is a shared scratch buffer that every request
                // builder in this class overwrites.
                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><deezerStartUserFlow><id>{1}</id><uid>{2}</uid></deezerStartUserFlow></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 7989;
                // Sends whatever DATA.SBUFFER holds at this moment. The send must come right after
                // MakeString, because the buffer holds only the most recently built request.
                GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            // Returning this is the handler convention here; callers get the module object, not a
            // result of the request.
            return this;
            
        }
        
    /// <summary>
    /// Sets the user's stream quality with type 1 and quality value "low". This button sends the
    /// "low" string as written in the template.
    /// </summary>
    object STREAMING_SETTINGS_QUALITY_NORMAL_OnPush_59 ( Object __EventInfo__ )
    
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 8000;
            // Only the player id is substituted, into <uid>. The <ty>1</ty> and <sq>low</sq>
            // values are fixed in the format string.
            MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><setUserStreamQuality><uid>{1}</uid><ty>1</ty><sq>low</sq></setUserStreamQuality></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 8002;
            GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
            }
            
        /// <summary>
        /// Same request as the normal-quality handler, except that the fixed quality value is
        /// "high".
        /// </summary>
        object STREAMING_SETTINGS_QUALITY_HIGH_OnPush_60 ( Object __EventInfo__ )
        
            {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 8013;
                // Differs from the normal-quality template only in the <sq> text. Both handlers
                // share DATA.SBUFFER, so a press of either one replaces the other's pending text.
                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><setUserStreamQuality><uid>{1}</uid><ty>1</ty><sq>high</sq></setUserStreamQuality></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 8015;
                GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(__SignalEventArg__); }
                return this;
                
                }
                
            /// <summary>
            /// Closes the streaming settings subpage by clearing its feedback. No request goes to
            /// the player.
            /// </summary>
            object STREAMING_SETTINGS_CANCEL_OnPush_61 ( Object __EventInfo__ )
            
                {
                SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                    __context__.SourceCodeLine = 8026;
                    // Writing 0 drives the subpage feedback low. Anything bound to
                    // STREAMING_SETTINGS_SUBPAGE_FB sees the subpage as closed.
                    STREAMING_SETTINGS_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
                    
                    }
                    catch (Exception e) { ObjectCatchHandler(e); }
                    finally { ObjectFinallyHandler(__SignalEventArg__); }
                    return this;
                    
                    }
                    
                /// <summary>
                /// Tells a short tap from a long hold on the now-playing artwork. Only a hold that
                /// lasts past the tick limit raises one options feedback flag, chosen by
                /// STREAMING_ICON_TYPE. A short tap does nothing.
                /// </summary>
                object NOW_PLAYING_ARTWORK_HOLD_OnPush_62 ( Object __EventInfo__ )
                
                    {
                    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                    try
                    {
                        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                        // Local counter. Each run of this handler starts its own count from
                        // scratch.
                        ushort IHOLDTICKS = 0;
                        
                        
                        __context__.SourceCodeLine = 8040;
                        // The count starts at 1, so the break test fires on the 100th pass through
                        // the loop, when the counter reaches 101.
                        IHOLDTICKS = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 8042;
                        // The hold input is checked again on every pass. Releasing the button ends
                        // the loop before the limit and leaves IHOLDTICKS at 100 or less.
                        while ( Functions.TestForTrue  ( ( NOW_PLAYING_ARTWORK_HOLD  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 8044;
                            // The counter goes up before the one-unit delay. So the count tracks
                            // elapsed delay steps while the input stays high.
                            IHOLDTICKS = (ushort) ( (IHOLDTICKS + 1) ) ; 
                            __context__.SourceCodeLine = 8045;
                            Functions.Delay (  (int) ( 1 ) ) ; 
                            __context__.SourceCodeLine = 8047;
                            // Leaves the loop once the hold has lasted long enough. Without this
                            // break, the handler would spin for as long as the button is held and
                            // never open the options.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IHOLDTICKS > 100 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 8047;
                                break ; 
                                } 
                            
                            __context__.SourceCodeLine = 8042;
                            } 
                        
                        __context__.SourceCodeLine = 8050;
                        // Tells the two loop exits apart. Only the break path leaves IHOLDTICKS
                        // above 100. A release, even after 99 passes, leaves it at 100 or less and
                        // skips the options.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IHOLDTICKS > 100 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 8052;
                            // Icon type 1 opens the Deezer options and type 2 the Tidal options.
                            // Any other value, including 0, falls through to the normal options.
                            // Only one flag is set here, and none are cleared first.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAMING_ICON_TYPE  .Value == 1 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 8054;
                                NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB  .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 8056;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAMING_ICON_TYPE  .Value == 2 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 8058;
                                    NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB  .Value = (ushort) ( 1 ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 8062;
                                    // This is the fallback for every icon type other than 1 and 2.
                                    NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        
                        }
                        catch (Exception e) { ObjectCatchHandler(e); }
                        finally { ObjectFinallyHandler(__SignalEventArg__); }
                        return this;
                        
                        }
                        
                    /// <summary>
                    /// Closes whichever artwork options overlay is open by clearing all three
                    /// flags. This is safe no matter which one the hold handler set.
                    /// </summary>
                    object NOW_PLAYING_ARTWORK_CANCEL_OnPush_63 ( Object __EventInfo__ )
                    
                        {
                        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                        try
                        {
                            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                            __context__.SourceCodeLine = 8075;
                            NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 8076;
                            NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 8077;
                            NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB  .Value = (ushort) ( 0 ) ; 
                            
                            
                            }
                            catch (Exception e) { ObjectCatchHandler(e); }
                            finally { ObjectFinallyHandler(__SignalEventArg__); }
                            return this;
                            
                            }
                            
                        /// <summary>
                        /// Starts a Deezer artist radio for the artist that is now playing, then
                        /// closes the options overlay.
                        /// </summary>
                        object NOW_PLAYING_OPTIONS_START_MIX_OnPush_64 ( Object __EventInfo__ )
                        
                            {
                            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                            try
                            {
                                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                                __context__.SourceCodeLine = 8088;
                                // NOWPLAYING.SARTISTNAME goes into <arnm>, and PLAYER_ID__DOLLAR__
                                // fills both <id> and <uid>. The request is built and sent
                                // whatever STREAMING_ICON_TYPE holds.
                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><deezerStartArtistRadioByName><id>{1}</id><uid>{2}</uid><arnm>{3}</arnm></deezerStartArtistRadioByName></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , NOWPLAYING . SARTISTNAME ) ; 
                                __context__.SourceCodeLine = 8090;
                                GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                                __context__.SourceCodeLine = 8092;
                                // All three option flags are cleared after the send, so the
                                // overlay closes whichever one was open.
                                NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 8093;
                                NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 8094;
                                NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB  .Value = (ushort) ( 0 ) ; 
                                
                                
                                }
                                catch (Exception e) { ObjectCatchHandler(e); }
                                finally { ObjectFinallyHandler(__SignalEventArg__); }
                                return this;
                                
                                }
                                
                            /// <summary>
                            /// Toggles the current track's library membership for Deezer (icon type
                            /// 1) or Tidal (icon type 2). The choice comes from the local
                            /// NOW_PLAYING_TRACK_IS_IN_LIBRARY flag, not from a query to the
                            /// player. After any outcome, the options overlay is closed.
                            /// </summary>
                            object NOW_PLAYING_OPTIONS_ADDREMOVE_FROM_LIBRARY_OnPush_65 ( Object __EventInfo__ )
                            
                                {
                                SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                                try
                                {
                                    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                                    __context__.SourceCodeLine = 8106;
                                    // The service is picked by STREAMING_ICON_TYPE. For any value
                                    // other than 1 or 2, no request is sent and the library flag
                                    // is left alone.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAMING_ICON_TYPE  .Value == 1 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 8108;
                                        // A flag of 1 means remove and 0 means add. Any other
                                        // value matches neither branch, so nothing is sent.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NOW_PLAYING_TRACK_IS_IN_LIBRARY  .Value == 1 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 8110;
                                            // The remove request carries NOWPLAYING.STRACKID in
                                            // <trid>. The matching add request uses
                                            // NOWPLAYING.SSOURCEID instead.
                                            MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><removeDeezerTracksFromLibrary><uids><uid>{1}</uid></uids><trids><trid>{2}</trid></trids></removeDeezerTracksFromLibrary></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , NOWPLAYING . STRACKID ) ; 
                                            __context__.SourceCodeLine = 8111;
                                            GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                                            __context__.SourceCodeLine = 8112;
                                            // The flag flips as soon as the request is sent,
                                            // without waiting for a reply. A second press
                                            // therefore sends the opposite request. Example: with
                                            // the flag at 1, a press removes the track and sets 0,
                                            // and the next press adds it and sets 1.
                                            NOW_PLAYING_TRACK_IS_IN_LIBRARY  .Value = (ushort) ( 0 ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 8115;
                                            // Tested explicitly for 0, not as a plain else. This
                                            // is why an unexpected flag value sends nothing.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NOW_PLAYING_TRACK_IS_IN_LIBRARY  .Value == 0 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 8117;
                                                // The add request puts NOWPLAYING.SSOURCEID in
                                                // <trid>. The flag is then set to 1.
                                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><addDeezerTracksToLibrary><uids><uid>{1}</uid></uids><trids><trid>{2}</trid></trids></addDeezerTracksToLibrary></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , NOWPLAYING . SSOURCEID ) ; 
                                                __context__.SourceCodeLine = 8118;
                                                GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                                                __context__.SourceCodeLine = 8119;
                                                NOW_PLAYING_TRACK_IS_IN_LIBRARY  .Value = (ushort) ( 1 ) ; 
                                                } 
                                            
                                            }
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 8123;
                                        // Tidal takes the same path as Deezer: remove with
                                        // STRACKID, add with SSOURCEID, and flip the flag right
                                        // after the send.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAMING_ICON_TYPE  .Value == 2 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 8125;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NOW_PLAYING_TRACK_IS_IN_LIBRARY  .Value == 1 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 8127;
                                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><removeTidalTracksFromLibrary><uids><uid>{1}</uid></uids><trids><trid>{2}</trid></trids></removeTidalTracksFromLibrary></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , NOWPLAYING . STRACKID ) ; 
                                                __context__.SourceCodeLine = 8128;
                                                GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                                                __context__.SourceCodeLine = 8129;
                                                NOW_PLAYING_TRACK_IS_IN_LIBRARY  .Value = (ushort) ( 0 ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 8132;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NOW_PLAYING_TRACK_IS_IN_LIBRARY  .Value == 0 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 8134;
                                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><addTidalTracksToLibrary><uids><uid>{1}</uid></uids><trids><trid>{2}</trid></trids></addTidalTracksToLibrary></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , NOWPLAYING . SSOURCEID ) ; 
                                                    __context__.SourceCodeLine = 8135;
                                                    GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                                                    __context__.SourceCodeLine = 8136;
                                                    NOW_PLAYING_TRACK_IS_IN_LIBRARY  .Value = (ushort) ( 1 ) ; 
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    // These clears run after every branch, including icon types
                                    // that sent nothing. The overlay closes on every press.
                                    __context__.SourceCodeLine = 8140;
                                    NOW_PLAYING_ARTWORK_DEEZER_OPTIONS_FB  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 8141;
                                    NOW_PLAYING_ARTWORK_TIDAL_OPTIONS_FB  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 8142;
                                    NOW_PLAYING_ARTWORK_NORMAL_OPTIONS_FB  .Value = (ushort) ( 0 ) ; 
                                    
                                    
                                    }
                                    catch (Exception e) { ObjectCatchHandler(e); }
                                    finally { ObjectFinallyHandler(__SignalEventArg__); }
                                    return this;
                                    
                                    }
                                    
                                /// <summary>
                                /// Handles raw message events from a socket client. Only events
                                /// from GCLIENT count. Each one is passed to FUNCDEBUG in pieces of
                                /// at most 255 characters, so a long message can be logged in full.
                                /// </summary>
                                public void HANDLEMESSAGE ( object __sender__ , SeltatraSocketArgs  AARGS ) 
                                        {
                                        SeltatraClient DEV = (SeltatraClient)__sender__;
                                        ushort IDX = 0;
                                        try
                                        {
                                            // Runs on a delegate thread, so its context comes from
                                            // SplusSimplSharpDelegateThreadStartCode rather than
                                            // from signal args. Its finally handler takes no
                                            // arguments.
                                            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                                            
                                            
                                            __context__.SourceCodeLine = 8155;
                                            IDX = (ushort) ( 1 ) ; 
                                            __context__.SourceCodeLine = 8157;
                                            // Messages from any other SeltatraClient instance are
                                            // ignored. An empty message sends nothing to
                                            // FUNCDEBUG, because the loop test fails at once.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DEV == GCLIENT))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 8158;
                                                // For a 600-character message, slices start at 1,
                                                // 256 and 511; a 256-character message ends with a
                                                // one-character slice at 256.
                                                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (IDX <= Functions.Length( AARGS.Data )))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 8160;
                                                    // Functions.Mid is 1-based here, and the last slice
                                                    // holds whatever remains. Example: a 600-character
                                                    // message gives slices of 255, 255 and 90
                                                    // characters.
                                                    FUNCDEBUG (  __context__ , Functions.Mid( AARGS.Data, (int)( IDX ), (int)( 255 ) ) ) ; 
                                                    __context__.SourceCodeLine = 8161;
                                                    IDX = (ushort) ( (IDX + 255) ) ; 
                                                    __context__.SourceCodeLine = 8158;
                                                    } 
                                                
                                                } 
                                            
                                            
                                            }
                                            
                                            finally { ObjectFinallyHandler( ); }
                                            
                                        }
                                        
                                    /// <summary>
                                    /// Receive callback assigned to GCLIENT.SendRX in FunctionMain.
                                    /// It passes each received string straight to PROCESSRX on a
                                    /// delegate thread context.
                                    /// </summary>
                                    public void HANDLERX ( SimplSharpString ARX__DOLLAR__ ) 
                                        {
                                        try
                                        {
                                            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                                            __context__.SourceCodeLine = 8169;
                                            PROCESSRX (  __context__ , ARX__DOLLAR__.ToString()) ; 
                                            
                                            }
                                            
                                            finally { ObjectFinallyHandler( ); }
                                            
                                        }
                                        
                                    /// <summary>
                                    /// Handles progress text: it updates PLAY_PROGRESS__DOLLAR__
                                    /// only when the received string contains a closing
                                    /// &lt;/ctm&gt; tag.
                                    /// </summary>
                                    public void HANDLEPROGRESSRX ( SimplSharpString ARX__DOLLAR__ ) 
                                        {
                                        try
                                        {
                                            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                                            __context__.SourceCodeLine = 8174;
                                            // Checking for the closing tag first means a fragment
                                            // that holds "<ctm>" but has not yet received its end
                                            // does not update the progress output.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "</ctm>" , ARX__DOLLAR__.ToString()))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 8176;
                                                // The text between <ctm> and </ctm> becomes the new
                                                // progress string. Example: "<ctm>125</ctm>" yields
                                                // "125".
                                                PLAY_PROGRESS__DOLLAR__  .UpdateValue ( FUNCEXTRACT (  __context__ , ARX__DOLLAR__.ToString(), "<ctm>", "</ctm>", 1)  ) ; 
                                                }
                                            
                                            
                                            }
                                            
                                            finally { ObjectFinallyHandler( ); }
                                            
                                        }
                                        
                                    /// <summary>
                                    /// Reacts to GCLIENT connection changes. On connect, it raises
                                    /// the connected feedback and sends a fixed startup sequence.
                                    /// On disconnect, it clears that feedback and the
                                    /// progress-polling flag.
                                    /// </summary>
                                    public void HANDLECONNECTION ( object __sender__ , SeltatraSocketArgs  AARGS ) 
                                        {
                                        SeltatraClient DEV = (SeltatraClient)__sender__;
                                        try
                                        {
                                            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                                            __context__.SourceCodeLine = 8183;
                                            // Only a Connected value of exactly 1 counts as
                                            // connected. Every other value takes the disconnect
                                            // branch.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AARGS.Connected == 1))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 8184;
                                                CONNECTED_FB  .Value = (ushort) ( 1 ) ; 
                                                __context__.SourceCodeLine = 8186;
                                                // The XML declaration is sent on its own before any
                                                // request, followed by a short delay before
                                                // registration.
                                                GCLIENT . SendData ( "<?xml version=\"1.0\" encoding=\"UTF-8\"?>") ; 
                                                __context__.SourceCodeLine = 8188;
                                                Functions.Delay (  (int) ( 25 ) ) ; 
                                                __context__.SourceCodeLine = 8190;
                                                // Registers for events on this player id before any
                                                // status queries go out. Later player events can
                                                // then reach HANDLERX.
                                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><regForEvents><id>{1}</id></regForEvents></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                                                __context__.SourceCodeLine = 8192;
                                                GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                                                __context__.SourceCodeLine = 8194;
                                                // The panel is switched to page 1 between
                                                // registration and the first status query.
                                                FUNCCHANGEPAGE (  __context__ , (ushort)( 1 )) ; 
                                                __context__.SourceCodeLine = 8196;
                                                Functions.Delay (  (int) ( 50 ) ) ; 
                                                __context__.SourceCodeLine = 8198;
                                                // Each query reuses DATA.SBUFFER. The delays space
                                                // the sends so that each request is sent on its own
                                                // rather than back to back.
                                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerStatus><id>{1}</id></getPlayerStatus></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                                                __context__.SourceCodeLine = 8200;
                                                GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                                                __context__.SourceCodeLine = 8202;
                                                Functions.Delay (  (int) ( 50 ) ) ; 
                                                __context__.SourceCodeLine = 8204;
                                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerContext><id>{1}</id></getPlayerContext></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                                                __context__.SourceCodeLine = 8206;
                                                GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                                                __context__.SourceCodeLine = 8208;
                                                Functions.Delay (  (int) ( 50 ) ) ; 
                                                __context__.SourceCodeLine = 8210;
                                                // The version query carries only the client id. Its
                                                // template has no player id placeholder.
                                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getVersion/></fn></sireq>" , CLIENT_ID__DOLLAR__ ) ; 
                                                __context__.SourceCodeLine = 8212;
                                                GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                                                __context__.SourceCodeLine = 8214;
                                                // The longest pause in the sequence comes before the
                                                // time query, which is the last request sent on
                                                // connect.
                                                Functions.Delay (  (int) ( 300 ) ) ; 
                                                __context__.SourceCodeLine = 8216;
                                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerTime><id>{1}</id></getPlayerTime></fn></sireq>" , CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                                                __context__.SourceCodeLine = 8218;
                                                GCLIENT . SendData ( DATA . SBUFFER .ToString()) ; 
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 8230;
                                                // Clearing the feedback lets anything bound to
                                                // CONNECTED_FB see the link as down.
                                                CONNECTED_FB  .Value = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 8231;
                                                // Resets GETTINGPLAYPROGRESS so that the progress
                                                // state starts cleared after a reconnect.
                                                GETTINGPLAYPROGRESS = (ushort) ( 0 ) ; 
                                                }
                                            
                                            
                                            }
                                            
                                            finally { ObjectFinallyHandler( ); }
                                            
                                        }
                                        
                                    /// <summary>
                                    /// Startup entry point. It clears every busy, status and buffer
                                    /// field first, waits for initialization, and only then
                                    /// attaches the socket handlers. Because of this order, no
                                    /// event can arrive while the fields still hold old values.
                                    /// </summary>
                                    public override object FunctionMain (  object __obj__ ) 
                                        {
                                        try
                                        { 
                                            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                                            
                                            __context__.SourceCodeLine = 8240;
                                            // These 0 writes put each busy and progress flag into
                                            // its idle state before any handler can run.
                                            GBUSY = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 8241;
                                            GSTREAMINGREQUEST = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 8242;
                                            GCLEARING = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 8243;
                                            GDEEZERPREVNEXT = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 8244;
                                            GRECONNECTING = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 8245;
                                            GPROCESSINGEVENT = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 8246;
                                            GRXBUSY = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 8247;
                                            // The receive buffer and last-event string start
                                            // empty, so the first incoming data is not joined to
                                            // leftover text.
                                            GBUFFER__DOLLAR__  .UpdateValue ( ""  ) ; 
                                            __context__.SourceCodeLine = 8248;
                                            GLASTEVENT  .UpdateValue ( ""  ) ; 
                                            __context__.SourceCodeLine = 8249;
                                            GAIRPLAYSHOWN = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 8250;
                                            GETTINGPLAYPROGRESS = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 8251;
                                            GNEWVERSION = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 8252;
                                            // Sets every element of GLIST__DOLLAR__ to an empty
                                            // string.
                                            Functions.SetArray( GLIST__DOLLAR__ , "" ) ; 
                                            __context__.SourceCodeLine = 8254;
                                            // The handlers are attached after this wait, so
                                            // GCLIENT is used only once initialization has
                                            // finished.
                                            WaitForInitializationComplete ( ) ; 
                                            __context__.SourceCodeLine = 8256;
                                            // The += subscriptions are made inside
                                            // g_criticalSection, and the lock is released in
                                            // finally even if a subscription throws. Running
                                            // FunctionMain twice would add each handler a second
                                            // time.
                                            try {g_criticalSection.Enter(); GCLIENT . MessageEvent  += new SeltatraSocketEvent ( HANDLEMESSAGE ) ; } finally { g_criticalSection.Leave(); }
                                            __context__.SourceCodeLine = 8257;
                                            try {g_criticalSection.Enter(); GCLIENT . ConnectionEvent  += new SeltatraSocketEvent ( HANDLECONNECTION ) ; } finally { g_criticalSection.Leave(); }
                                            __context__.SourceCodeLine = 8258;
                                            // SendRX is assigned, not added to. HANDLERX replaces
                                            // any receiver set earlier and is the only one called.
                                            GCLIENT . SendRX  = new StringDelegate ( HANDLERX ) ; 
                                            
                                            
                                        }
                                        
                                        catch (Exception e) { ObjectCatchHandler(e); }
                                        finally { ObjectFinallyHandler(); }
                                        // Returns the object passed in, unchanged, even after an
                                        // exception has been handled.
                                        return __obj__;
                                        
                                    }
                                
    }
}
