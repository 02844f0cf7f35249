/*
 * Tracks a media source's playback position and drives a progress level from 0 to 65535, plus
 * elapsed and remaining time strings. When the duration string changes, a counting loop starts
 * unless one is already running. The loop advances the shared position GCURRENT once per delay
 * while play feedback is high and radio feedback is low. The current-position string handler
 * instead sets GCURRENT directly from the reported value. The play, pause and stop pushes and
 * their feedback pushes only set the GSTOPPED and GPAUSED flags, which gate the position handler;
 * stop also zeroes the position and outputs. All state lives in instance fields shared by event
 * handlers that can interleave, and FunctionMain clears those fields before initialization
 * completes.
 */
namespace UserModule_MUSE_PLAY_PROGRESS_V5
{
    using System;
    using Crestron.Logos.SplusLibrary;
    using Crestron.Logos.SplusObjects;
    using Crestron.SimplSharp;    
    /// <summary>
    /// LogosSplusInitialize builds and registers every signal and attaches each handler; every
    /// handler returns the module itself as its result.
    /// </summary>
    public class UserModuleClass_MUSE_PLAY_PROGRESS_V5 : SplusObject
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance of this module.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Signal indices. Each signal kind counts from 0 on its own, but the analog output shares
        /// one numbering with the two string outputs (0, 1 and 2).
        /// </summary>
        private const uint ENABLED_FB__DigitalInput__ = 0;
        private const uint PAUSE_FB__DigitalInput__ = 1;
        private const uint PLAY_FB__DigitalInput__ = 2;
        private const uint PAUSE__DigitalInput__ = 3;
        private const uint PLAY__DigitalInput__ = 4;
        private const uint STOP__DigitalInput__ = 5;
        private const uint NOW_PLAYING_RADIO_FB__DigitalInput__ = 6;
        private const uint DURATION_XML__DOLLAR____AnalogSerialInput__ = 0;
        private const uint CURRENT_XML__DOLLAR____AnalogSerialInput__ = 1;
        private const uint REQUEST_TIME__DigitalOutput__ = 0;
        private const uint OUTPUT__AnalogSerialOutput__ = 0;
        private const uint TIME_PASSED__DOLLAR____AnalogSerialOutput__ = 1;
        private const uint TIME_REMAINING__DOLLAR____AnalogSerialOutput__ = 2;
        
        DigitalInput ENABLED_FB;
        DigitalInput PAUSE_FB;
        DigitalInput PLAY_FB;
        DigitalInput PAUSE;
        DigitalInput PLAY;
        DigitalInput STOP;
        
        StringInput DURATION_XML__DOLLAR__;
        StringInput CURRENT_XML__DOLLAR__;
        
        
        DigitalInput NOW_PLAYING_RADIO_FB;
        
        DigitalOutput REQUEST_TIME;
        
        AnalogOutput OUTPUT;
        
        StringOutput TIME_PASSED__DOLLAR__;
        StringOutput TIME_REMAINING__DOLLAR__;
        /// <summary>
        /// Track length parsed from DURATION_XML$, in units the time strings treat as seconds; 0
        /// means no length is known, which makes the position handler exit early.
        /// </summary>
        private ushort GDURATION = 0;
        /// <summary>
        /// Playback position in the same units; the loop and the position handler advance it, and
        /// STOP resets it.
        /// </summary>
        private ushort GCURRENT = 0;
        /// <summary>
        /// Set to 1 while one duration handler owns the counting loop, so a later duration change
        /// does not start a second loop.
        /// </summary>
        private ushort GRUNNING = 0;
        /// <summary>
        /// Set by STOP and cleared by any play or pause push; it blocks only the position handler,
        /// not a loop already running.
        /// </summary>
        private ushort GSTOPPED = 0;
        /// <summary>
        /// Set by a PAUSE or PAUSE_FB push; cleared by PLAY, PLAY_FB or STOP.
        /// </summary>
        private ushort GPAUSED = 0;
        
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Runs on each duration string change. It stores the new length and, if no loop is active,
        /// runs the counting loop on this event's thread until playback ends or leaves this source.
        /// </summary>
        object DURATION_XML__DOLLAR___OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPLS_TMPVAR__EVENTARGSOBJECT__485__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__EVENTARGSOBJECT__485__);
                
                // ELAPSED and REMAINING are uint scratch copies used only to build the time
                // strings.
                uint ELAPSED = 0;
                
                uint REMAINING = 0;
                
                
                __context__.SourceCodeLine = 42;
                // Acts only while enabled, with play or pause feedback high and radio feedback
                // low; otherwise the new duration is ignored and GDURATION keeps its old value.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue(Functions.BoolToInt ( Functions.TestForTrue ( ENABLED_FB  .Value ) && Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue(PLAY_FB  .Value ) || Functions.TestForTrue( PAUSE_FB  .Value ) ) ) ) ) && Functions.TestForTrue(Functions.BoolToInt (NOW_PLAYING_RADIO_FB  .Value == 0 ) ) ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 44;
                    __context__.SourceCodeLine = 46;
                    // Stored before the GRUNNING check, so a loop already running picks up the new
                    // length at its next comparison.
                    GDURATION  = (ushort) ( Functions.Atoi( DURATION_XML__DOLLAR__ ) ) ; 
                    __context__.SourceCodeLine = 48;
                    // Only the first handler to find GRUNNING clear runs the loop; later changes
                    // return after updating GDURATION.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GRUNNING == 0 ) )  ) ) 
                        {
                        __context__.SourceCodeLine = 50;
                        GRUNNING = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 52;
                        // Pause feedback keeps the loop alive, so counting resumes when play
                        // feedback returns. The loop ends when the position reaches the duration,
                        // when both feedbacks drop, or when radio feedback rises.
                        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue(Functions.BoolToInt (Functions.TestForTrue(Functions.BoolToInt (GCURRENT < GDURATION ) ) && Functions.TestForTrue(Functions.BoolToInt( Functions.TestForTrue(Functions.BoolToInt (PLAY_FB  .Value == 1 ) ) || Functions.TestForTrue(Functions.BoolToInt (PAUSE_FB  .Value  == 1 ) ) ) ) ) ) && Functions.TestForTrue(Functions.BoolToInt (NOW_PLAYING_RADIO_FB  .Value == 0 ) ) ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 54;
                            // Paces the loop; each pass that advances adds one to GCURRENT, which
                            // the time strings read as one second.
                            Functions.Delay (  (int) ( 100 ) ) ; 
                            __context__.SourceCodeLine = 56;
                            // Rechecked after the delay because inputs can change while waiting.
                            // With only PAUSE_FB high this test is false, so the pass idles
                            // without moving the position.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue(Functions.BoolToInt (Functions.TestForTrue(Functions.BoolToInt (GCURRENT < GDURATION ) ) && Functions.TestForTrue(Functions.BoolToInt (PLAY_FB  .Value == 1 ) ) ) ) && Functions.TestForTrue(Functions.BoolToInt (NOW_PLAYING_RADIO_FB  .Value == 0 ) ) ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 58;
                                // GDURATION cannot be 0 here because GCURRENT < GDURATION held.
                                // The division runs first: with GDURATION 200 and GCURRENT 75,
                                // 65535/200 = 327, and 327 * 75 = 24525.
                                OUTPUT  .Value = (ushort) ( (65535 / GDURATION) * GCURRENT ) ; 
                                __context__.SourceCodeLine = 60;
                                ELAPSED = (uint)( GCURRENT ) ; 
                                __context__.SourceCodeLine = 61;
                                REMAINING = (uint)( GDURATION ) ; 
                                __context__.SourceCodeLine = 63;
                                {
                                    // The short casts give the d and d2 format specifiers integer
                                    // arguments: minutes, then seconds within the minute.
                                    object __funcArg1 = (object)( (short)( ELAPSED / 60 ) );
                                    object __funcArg2 = (object)( (short)( Mod ( ELAPSED, 60 ) ) );

                                    // Minutes, then seconds padded to two digits, so 75 gives
                                    // 1:15.
                                    MakeString ( TIME_PASSED__DOLLAR__, "{0:d}:{1:d2}", new object[] { __funcArg1, __funcArg2 } ) ;
                                };
                                __context__.SourceCodeLine = 65;
                                // The difference is positive because GCURRENT < GDURATION was
                                // checked: 200 - 75 = 125.
                                REMAINING = (uint)( (REMAINING - ELAPSED) ) ; 
                                __context__.SourceCodeLine = 67;
                                {
                                    object __funcArg1 = (object)( (short)( REMAINING / 60 ) );
                                    object __funcArg2 = (object)( (short)( Mod ( REMAINING, 60 ) ) );

                                    // The leading minus marks a countdown, so 125 gives -2:05.
                                    MakeString ( TIME_REMAINING__DOLLAR__, "-{0:d}:{1:d2}", new object[] { __funcArg1, __funcArg2 } ) ;
                                };
                                __context__.SourceCodeLine = 68;
                                // Advances after display, so the shown time is the position before
                                // this tick.
                                GCURRENT = (ushort) ( (GCURRENT + 1) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 52;
                            } 
                        
                        __context__.SourceCodeLine = 72;
                        // Cleared once the loop condition fails, letting the next duration change
                        // start a new loop.
                        GRUNNING = (ushort) ( 0 ) ; 
                        } 
                    
                    } 
                
                
            }
            catch (Exception __splException__)
            {
                // Exceptions from the body go to the base class handler, and the finally call runs
                // with the same event arguments on every exit.
                ObjectCatchHandler(__splException__);
            }
            finally { ObjectFinallyHandler(__SPLS_TMPVAR__EVENTARGSOBJECT__485__); }
            return this;
            
        }
        
    /// <summary>
    /// Runs on each current-position string change. Unless the module is disabled, stopped or
    /// paused, it moves GCURRENT and all outputs to the reported position.
    /// </summary>
    object CURRENT_XML__DOLLAR___OnChange_1 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPLS_TMPVAR__EVENTARGSOBJECT__486__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__EVENTARGSOBJECT__486__);
                
                uint ELAPSED = 0;
                
                uint REMAINING = 0;
                
                
                __context__.SourceCodeLine = 86;
                // With no known duration there is nothing to scale against, so the event ends
                // here, ahead of any division by GDURATION.
                if ( Functions.TestForTrue(Functions.BoolToInt (GDURATION == 0) ) ) 
                    { 
                    __context__.SourceCodeLine = 86;
                    Functions.TerminateEvent (); 
                    }
                
                __context__.SourceCodeLine = 88;
                // Unlike the loop, this test ignores play and radio feedback and relies on the
                // GSTOPPED and GPAUSED flags set by the push handlers.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue(Functions.BoolToInt (Functions.TestForTrue ( ENABLED_FB  .Value ) && Functions.TestForTrue(Functions.BoolToInt (GSTOPPED == 0))) ) && Functions.TestForTrue(Functions.BoolToInt (GPAUSED == 0) ) ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 90;
                    // A reported position of 0 resets the counter and progress to the start of the
                    // track.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Atoi( CURRENT_XML__DOLLAR__ ) == 0 ) )  ) ) 
                        {
                        __context__.SourceCodeLine = 92;
                        GCURRENT = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 93;
                        OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 95;
                        ELAPSED = (uint)( GCURRENT ) ; 
                        __context__.SourceCodeLine = 96;
                        REMAINING = (uint)( GDURATION ) ; 
                        __context__.SourceCodeLine = 98;
                        {
                            object __funcArg1 = (object)( (short)( 0 ) );
                            object __funcArg2 = (object)( (short)( 0 ) );

                            // Elapsed is written as a literal 0:00 rather than computed from
                            // ELAPSED.
                            MakeString ( TIME_PASSED__DOLLAR__, "{0:d}:{1:d2}", new object[] { __funcArg1, __funcArg2 } ) ;
                        };
                        __context__.SourceCodeLine = 100;
                        // ELAPSED is 0, so remaining equals the full duration; 200 gives -3:20.
                        REMAINING = (uint)( (REMAINING - ELAPSED) ) ; 
                        __context__.SourceCodeLine = 102;
                        {
                            object __funcArg1 = (object)( (short)( REMAINING / 60 ) );
                            object __funcArg2 = (object)( (short)( Mod ( REMAINING, 60 ) ) );

                            MakeString ( TIME_REMAINING__DOLLAR__, "-{0:d}:{1:d2}", new object[] { __funcArg1, __funcArg2 } ) ;
                        };
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 104;
                        // Guards the division below against a zero duration.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GDURATION > 0) )  ) ) 
                            {
                            __context__.SourceCodeLine = 106;
                            // The reported position replaces whatever count the loop had reached.
                            GCURRENT = (ushort) ( Functions.Atoi( CURRENT_XML__DOLLAR__ ) ) ; 
                            __context__.SourceCodeLine = 107;
                            // Same scaling as the loop: a report of 30 against a duration of 200
                            // gives 327 * 30 = 9810.
                            OUTPUT  .Value = (ushort) ( (65535 / GDURATION) * GCURRENT ) ; 
                            __context__.SourceCodeLine = 109;
                            ELAPSED = (uint)( GCURRENT ) ; 
                            __context__.SourceCodeLine = 110;
                            REMAINING = (uint)( GDURATION ) ; 
                            __context__.SourceCodeLine = 112;
                            {
                                object __funcArg1 = (object)( (short)( ELAPSED / 60 ) );
                                object __funcArg2 = (object)( (short)( Mod ( ELAPSED, 60 ) ) );

                                MakeString ( TIME_PASSED__DOLLAR__, "{0:d}:{1:d2}", new object[] { __funcArg1, __funcArg2 } ) ;
                            };
                            __context__.SourceCodeLine = 114;
                            // Remaining time from the reported position: 200 - 30 = 170, shown as
                            // -2:50.
                            REMAINING = (uint)( (REMAINING - ELAPSED) ) ; 
                            __context__.SourceCodeLine = 116;
                            {
                                object __funcArg1 = (object)( (short)( REMAINING / 60 ) );
                                object __funcArg2 = (object)( (short)( Mod ( REMAINING, 60 ) ) );

                                MakeString ( TIME_REMAINING__DOLLAR__, "-{0:d}:{1:d2}", new object[] { __funcArg1, __funcArg2 } ) ;
                            };
                            } 
                        
                        }
                    
                    __context__.SourceCodeLine = 119;
                    // Runs after both branches and leaves GCURRENT one past the shown position, 31
                    // after a report of 30, so the loop's next pass shows the following second.
                    GCURRENT = (ushort) ( (GCURRENT + 1) ) ; 
                    } 
                
                
            }
            catch (Exception __splException__)
            {
                ObjectCatchHandler(__splException__);
            }
            finally { ObjectFinallyHandler(__SPLS_TMPVAR__EVENTARGSOBJECT__486__); }
            return this;
            
        }
        
    /// <summary>
    /// Stop push zeroes the position and pause flag, clears the progress level and shows 0:00 on
    /// both strings. GSTOPPED then keeps position reports from redrawing until a play or pause
    /// push. A loop still running keeps counting from 0 while play feedback stays high.
    /// </summary>
    object STOP_OnPush_2 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPLS_TMPVAR__EVENTARGSOBJECT__487__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__EVENTARGSOBJECT__487__);
                
                __context__.SourceCodeLine = 125;
                GCURRENT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 126;
                GSTOPPED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 127;
                GPAUSED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 129;
                OUTPUT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 130;
                // The remaining string gets plain 0:00 here, without the minus sign the countdown
                // format adds.
                TIME_PASSED__DOLLAR__  .UpdateValue ( "0:00" ) ; 
                __context__.SourceCodeLine = 131;
                TIME_REMAINING__DOLLAR__  .UpdateValue ( "0:00" ) ; 
                
                
            }
            catch (Exception __splException__)
            {
                ObjectCatchHandler(__splException__);
            }
            finally { ObjectFinallyHandler(__SPLS_TMPVAR__EVENTARGSOBJECT__487__); }
            return this;
            
        }
        
    /// <summary>
    /// Play push clears both flags so position reports are shown again.
    /// </summary>
    object PLAY_OnPush_3 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPLS_TMPVAR__EVENTARGSOBJECT__488__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__EVENTARGSOBJECT__488__);
                
                __context__.SourceCodeLine = 136;
                GSTOPPED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 137;
                GPAUSED = (ushort) ( 0 ) ; 
                
                
            }
            catch (Exception __splException__)
            {
                ObjectCatchHandler(__splException__);
            }
            finally { ObjectFinallyHandler(__SPLS_TMPVAR__EVENTARGSOBJECT__488__); }
            return this;
            
        }
        
    /// <summary>
    /// Pause push sets GPAUSED so position reports are ignored; the loop itself holds still because
    /// of PAUSE_FB, not because of this flag.
    /// </summary>
    object PAUSE_OnPush_4 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPLS_TMPVAR__EVENTARGSOBJECT__489__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__EVENTARGSOBJECT__489__);
                
                __context__.SourceCodeLine = 142;
                GSTOPPED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 143;
                GPAUSED = (ushort) ( 1 ) ; 
                
                
            }
            catch (Exception __splException__)
            {
                ObjectCatchHandler(__splException__);
            }
            finally { ObjectFinallyHandler(__SPLS_TMPVAR__EVENTARGSOBJECT__489__); }
            return this;
            
        }
        
    /// <summary>
    /// A rising edge on play feedback has the same effect as the PLAY push.
    /// </summary>
    object PLAY_FB_OnPush_5 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPLS_TMPVAR__EVENTARGSOBJECT__490__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__EVENTARGSOBJECT__490__);
                
                __context__.SourceCodeLine = 148;
                GSTOPPED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 149;
                GPAUSED = (ushort) ( 0 ) ; 
                
                
            }
            catch (Exception __splException__)
            {
                ObjectCatchHandler(__splException__);
            }
            finally { ObjectFinallyHandler(__SPLS_TMPVAR__EVENTARGSOBJECT__490__); }
            return this;
            
        }
        
    /// <summary>
    /// A rising edge on pause feedback has the same effect as the PAUSE push.
    /// </summary>
    object PAUSE_FB_OnPush_6 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPLS_TMPVAR__EVENTARGSOBJECT__491__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__EVENTARGSOBJECT__491__);
                
                __context__.SourceCodeLine = 154;
                GSTOPPED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 155;
                GPAUSED = (ushort) ( 1 ) ; 
                
                
            }
            catch (Exception __splException__)
            {
                ObjectCatchHandler(__splException__);
            }
            finally { ObjectFinallyHandler(__SPLS_TMPVAR__EVENTARGSOBJECT__491__); }
            return this;
            
        }
        
        /// <summary>
        /// Resets every tracking field to 0, then waits for module initialization to complete.
        /// </summary>
        public override object FunctionMain (  object __obj__ )
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 160;
                GRUNNING = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 161;
                GCURRENT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 162;
                GDURATION = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 163;
                GSTOPPED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 164;
                GPAUSED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 166;
                
                WaitForInitializationComplete();
                
                
            }
            catch (Exception __splException__)
            {
                ObjectCatchHandler(__splException__);
            }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            }
            
        public override void LogosSplusInitialize()
        {
            // The NVRAM structure declares no members.
            _SplusNVRAM = new SplusNVRAM( this );
            
            // Each signal is created with its index constant and registered under that same key in
            // the base class list for its kind.
            ENABLED_FB = new DigitalInput( ENABLED_FB__DigitalInput__, this );
            m_DigitalInputList.Add( ENABLED_FB__DigitalInput__, ENABLED_FB );
            
            PAUSE_FB = new DigitalInput( PAUSE_FB__DigitalInput__, this );
            m_DigitalInputList.Add( PAUSE_FB__DigitalInput__, PAUSE_FB );
            
            PLAY_FB = new DigitalInput( PLAY_FB__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY_FB__DigitalInput__, PLAY_FB );
            
            PAUSE = new DigitalInput( PAUSE__DigitalInput__, this );
            m_DigitalInputList.Add( PAUSE__DigitalInput__, PAUSE );
            
            PLAY = new DigitalInput( PLAY__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY__DigitalInput__, PLAY );
            
            STOP = new DigitalInput( STOP__DigitalInput__, this );
            m_DigitalInputList.Add( STOP__DigitalInput__, STOP );
            
            NOW_PLAYING_RADIO_FB = new DigitalInput( NOW_PLAYING_RADIO_FB__DigitalInput__, this );
            m_DigitalInputList.Add( NOW_PLAYING_RADIO_FB__DigitalInput__, NOW_PLAYING_RADIO_FB );
            
            REQUEST_TIME = new DigitalOutput( REQUEST_TIME__DigitalOutput__, this );
            m_DigitalOutputList.Add( REQUEST_TIME__DigitalOutput__, REQUEST_TIME );
            
            OUTPUT = new AnalogOutput( OUTPUT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OUTPUT__AnalogSerialOutput__, OUTPUT );
            
            // Each string input holds at most 32 characters.
            DURATION_XML__DOLLAR__ = new StringInput( DURATION_XML__DOLLAR____AnalogSerialInput__, 32, this );
            m_StringInputList.Add( DURATION_XML__DOLLAR____AnalogSerialInput__, DURATION_XML__DOLLAR__ );
            
            CURRENT_XML__DOLLAR__ = new StringInput( CURRENT_XML__DOLLAR____AnalogSerialInput__, 32, this );
            m_StringInputList.Add( CURRENT_XML__DOLLAR____AnalogSerialInput__, CURRENT_XML__DOLLAR__ );
            
            TIME_PASSED__DOLLAR__ = new StringOutput( TIME_PASSED__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TIME_PASSED__DOLLAR____AnalogSerialOutput__, TIME_PASSED__DOLLAR__ );
            
            TIME_REMAINING__DOLLAR__ = new StringOutput( TIME_REMAINING__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TIME_REMAINING__DOLLAR____AnalogSerialOutput__, TIME_REMAINING__DOLLAR__ );
            
            // Only these two string changes and five pushes have handlers; ENABLED_FB and
            // NOW_PLAYING_RADIO_FB are only read as levels inside the handlers.
            DURATION_XML__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( DURATION_XML__DOLLAR___OnChange_0, false ) );
            
            CURRENT_XML__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( CURRENT_XML__DOLLAR___OnChange_1, false ) );
            
            STOP.OnDigitalPush.Add( new InputChangeHandlerWrapper( STOP_OnPush_2, false ) );
                
            PLAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_OnPush_3, false ) );
                
            PAUSE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PAUSE_OnPush_4, false ) );
                
            PLAY_FB.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_FB_OnPush_5, false ) );
                
            PAUSE_FB.OnDigitalPush.Add( new InputChangeHandlerWrapper( PAUSE_FB_OnPush_6, false ) );
                
                // Fills the NVRAM attribute list and hands the structure to the base class.
                _SplusNVRAM.PopulateCustomAttributeList( true );
                
                NVRAM = _SplusNVRAM;
            
        }
        
        public override void LogosSimplSharpInitialize()
        {
            
            
        }
        
        /// <summary>
        /// Passes instance name, reference id and string encoding straight to SplusObject.
        /// </summary>
        public UserModuleClass_MUSE_PLAY_PROGRESS_V5 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        
        /// <summary>
        /// Returns 1 for null and 0 otherwise, using the same integer truth values the handlers
        /// test.
        /// </summary>
        public int IsNull ( object obj )
        { return (obj == null) ? 1 : 0; }
        
     
        /// <summary>
        /// Persistent-storage structure with no members of its own.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        /// <summary>
        /// Event wrapper that turns the base class bool results into 1 or 0.
        /// </summary>
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() : base() {}
            
            
                
            public void Close() { base.Close(); }
            
            
            public int Reset() { return base.Reset() ? 1 : 0; } 
            
            public int Set() { return base.Set() ? 1 : 0; }
            
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
            
            }
            
            /// <summary>
            /// Mutex wrapper; WaitForMutex reports success as 1 and failure as 0.
            /// </summary>
            public class __CMutex__ : Crestron.SimplSharp.CMutex
            {
            public __CMutex__() : base() {}
            
            
            
                
            public void Close() { base.Close(); }
            
            public void ReleaseMutex() { base.ReleaseMutex(); }
            
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
            }
            
        }
}
