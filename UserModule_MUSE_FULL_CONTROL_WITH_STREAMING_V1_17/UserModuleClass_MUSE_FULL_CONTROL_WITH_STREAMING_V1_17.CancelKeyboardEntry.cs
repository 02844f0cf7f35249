/*
 * Backs out of a keyboard entry and returns the touch panel to a list page, with DATA.ISTATE
 * choosing one of three exits. States 4 and 18 go to page 2 under a "Playlists" header. State 19
 * goes back to state 11 on page 4 and restores the previous list header, and state 20 goes back to
 * state 14 on page 4 under a "Queue" header. Each exit clears the new-playlist mode, the
 * now-playing button state and the cancel-available feedback, while any other state changes
 * nothing.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        
        object CANCEL_KEYBOARD_ENTRY_OnPush_56 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs e = (SignalEventArgs)__EventInfo__;
            try
            {
                // The finally block's ObjectFinallyHandler call pairs with this start call, so it
                // also runs when an exception is caught.
                SplusExecutionContext __context__ = SplusThreadStartCode(e);
                __context__.SourceCodeLine = 7203;
                // States 4 and 18 share one exit, and it is the only exit that leaves ISTATE
                // unchanged.
                if ( Functions.TestForTrue ( Functions.BoolToInt( (DATA.ISTATE == 4) || (DATA.ISTATE == 18) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 7205;
                    DATA.INEWPLAYLISTMODE = 0; 
                    __context__.SourceCodeLine = 7206;
                    NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 7207;
                    // Page 2 is used only by this exit; the other two exits pass page 4 to
                    // FUNCCHANGEPAGE.
                    FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                    __context__.SourceCodeLine = 7208;
                    // The header is kept in DATA and also sent to the serial output, so the
                    // module's stored value and the panel text match.
                    DATA.SCURRENTLISTHEADER .UpdateValue ( "Playlists"  ) ; 
                    __context__.SourceCodeLine = 7209;
                    LIST_HEADER__DOLLAR__  .UpdateValue ( "Playlists"  ) ; 
                    __context__.SourceCodeLine = 7210;
                    // Clearing this feedback stops cancel being offered once the entry is
                    // abandoned.
                    CANCEL_KEYBOARD_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 7212;
                    if ( Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE == 19 ) ) ) 
                        { 
                        __context__.SourceCodeLine = 7214;
                        // A push in state 19 leaves ISTATE at 11 with page 4 shown.
                        DATA.ISTATE = (ushort) ( 11 ) ; 
                        __context__.SourceCodeLine = 7215;
                        DATA.INEWPLAYLISTMODE = 0; 
                        __context__.SourceCodeLine = 7216;
                        NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 7217;
                        FUNCCHANGEPAGE (  __context__ , (ushort)( 4 )) ; 
                        __context__.SourceCodeLine = 7218;
                        // The stored header must be restored before the next line, because the
                        // output copies SCURRENTLISTHEADER rather than SPREVIOUSLISTHEADER.
                        DATA.SCURRENTLISTHEADER .UpdateValue ( DATA.SPREVIOUSLISTHEADER  ) ; 
                        __context__.SourceCodeLine = 7219;
                        LIST_HEADER__DOLLAR__  .UpdateValue ( DATA.SCURRENTLISTHEADER  ) ; 
                        __context__.SourceCodeLine = 7220;
                        CANCEL_KEYBOARD_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 7222;
                        if ( Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE == 20 ) ) ) 
                            { 
                            __context__.SourceCodeLine = 7224;
                            // A push in state 20 leaves ISTATE at 14, again with page 4 shown.
                            DATA.ISTATE = (ushort) ( 14 ) ; 
                            __context__.SourceCodeLine = 7225;
                            DATA.INEWPLAYLISTMODE = 0; 
                            __context__.SourceCodeLine = 7226;
                            NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7227;
                            FUNCCHANGEPAGE (  __context__ , (ushort)( 4 )) ; 
                            __context__.SourceCodeLine = 7228;
                            DATA.SCURRENTLISTHEADER .UpdateValue ( "Queue"  ) ; 
                            __context__.SourceCodeLine = 7229;
                            LIST_HEADER__DOLLAR__  .UpdateValue ( "Queue"  ) ; 
                            __context__.SourceCodeLine = 7230;
                            CANCEL_KEYBOARD_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            } 
                            
                        }
                        
                    }
                
                
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler( e ); }
            // The module object is returned whatever the state, including when an exception was
            // caught.
            return this;
            
        }
        
    }
    
}
