/*
 * Handles search button presses for a media browser, using the shared state value DATA.ISTATE to
 * decide what a search press does. The general SEARCH handler maps the current state to a list
 * header text and a request for page 3. For states 23 to 38 it instead raises the Deezer
 * search-type subpage feedback, and for states 39 to 58 the Tidal one. The Deezer and Tidal button
 * handlers then lower that feedback, store a new state inside their own service's range, request
 * page 3 and clear the search text. Every handler uses the same try, catch and finally frame
 * around its steps.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Runs when the SEARCH input is pushed. What it does depends only on DATA.ISTATE at the
        /// moment of the press; the pushed signal's own value is never read.
        /// </summary>
        private object SEARCH_OnPush_47(object __EventInfo__)
        {
            // Declared outside the try block so the finally block can still pass these same event
            // arguments to ObjectFinallyHandler.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {

                // Sets up the execution context for this event. Each later step records a position
                // on __context__, and FUNCCHANGEPAGE receives this context as its first argument.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                // Set to 1 when the press should lead to the search page. Any state not matched
                // below leaves it at 0, so for a state such as 0 or 5 the handler changes no
                // header, page or search text.
                ushort ICHANGEPAGE = 0;
                
                
                __context__.SourceCodeLine = 6798;
                // Only the header-setting branches raise this flag. The Deezer and Tidal branches
                // leave it at 0.
                ICHANGEPAGE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6800;
                
                    {
                    // The state is copied once into a local, so every comparison in the chain
                    // tests the same value. The first match wins: 1, 15, 16 and 9 give the artists
                    // header; 4 and 11 give playlists; 2 and 10 give albums; 8 gives composers;
                    // and 3 gives tracks.
                    int __SPLS_TMPVAR__SWTCH_1__ = ((int)DATA.ISTATE);
                    
                        // Example: with ISTATE equal to 1, this branch sets the flag and the
                        // header "Search Artists" and skips every later test. The block after the
                        // chain then requests page 3 with empty search text.
                        if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 1) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6802;
                            ICHANGEPAGE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6802;
                            // The header is written before the page request further down, so
                            // LIST_HEADER$ already holds the new text when FUNCCHANGEPAGE runs.
                            LIST_HEADER__DOLLAR__ . UpdateValue ( "Search Artists"  ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 15) ) ) ) 
                            { 
                            // State 15 is treated exactly like state 1.
                            __context__.SourceCodeLine = 6803;
                            ICHANGEPAGE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6803;
                            LIST_HEADER__DOLLAR__ . UpdateValue ( "Search Artists"  ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 16) ) ) ) 
                            { 
                            // State 16 also gives the artists header.
                            __context__.SourceCodeLine = 6804;
                            ICHANGEPAGE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6804;
                            LIST_HEADER__DOLLAR__ . UpdateValue ( "Search Artists"  ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 9) ) ) ) 
                            { 
                            // State 9 also gives the artists header.
                            __context__.SourceCodeLine = 6805;
                            ICHANGEPAGE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6805;
                            LIST_HEADER__DOLLAR__ . UpdateValue ( "Search Artists"  ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 4) ) ) ) 
                            { 
                            // State 4 is the first of the two states that give the playlists
                            // header.
                            __context__.SourceCodeLine = 6806;
                            ICHANGEPAGE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6806;
                            LIST_HEADER__DOLLAR__ . UpdateValue ( "Search Playlists"  ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 11) ) ) ) 
                            { 
                            // State 11 matches here first, so it gets the playlists header.
                            __context__.SourceCodeLine = 6807;
                            ICHANGEPAGE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6807;
                            LIST_HEADER__DOLLAR__ . UpdateValue ( "Search Playlists"  ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 2) ) ) ) 
                            { 
                            // States 2 and 10 both give the albums header.
                            __context__.SourceCodeLine = 6808;
                            ICHANGEPAGE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6808;
                            LIST_HEADER__DOLLAR__ . UpdateValue ( "Search Albums"  ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 10) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6809;
                            ICHANGEPAGE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6809;
                            LIST_HEADER__DOLLAR__ . UpdateValue ( "Search Albums"  ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 8) ) ) ) 
                            { 
                            // State 8 is the only state that gives the composers header.
                            __context__.SourceCodeLine = 6810;
                            ICHANGEPAGE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6810;
                            LIST_HEADER__DOLLAR__ . UpdateValue ( "Search Composers"  ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 3) ) ) ) 
                            { 
                            // State 3 gives the plain tracks header.
                            __context__.SourceCodeLine = 6811;
                            ICHANGEPAGE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6811;
                            LIST_HEADER__DOLLAR__ . UpdateValue ( "Search Tracks"  ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 11) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6812;
                            ICHANGEPAGE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6812;
                            LIST_HEADER__DOLLAR__ . UpdateValue ( "Search " + DATA.SACTIVENAME + " Tracks" ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 23) ) ) ) 
                            { 
                            // States 23 through 38 all raise the Deezer search-type subpage
                            // feedback and leave ICHANGEPAGE at 0. For these states no page is
                            // requested, no header is written and the search text is kept.
                            __context__.SourceCodeLine = 6814;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 24) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6815;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 25) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6816;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 26) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6817;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 27) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6818;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 28) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6819;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 29) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6820;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 30) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6821;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 31) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6822;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 32) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6823;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 33) ) ) ) 
                            { 
                            // State 33 is the value stored by the Deezer artists handler. Pressing
                            // SEARCH again after a Deezer artist search lands here and raises the
                            // Deezer subpage feedback once more.
                            __context__.SourceCodeLine = 6824;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 34) ) ) ) 
                            { 
                            // States 34 and 35 are stored by the Deezer albums and tracks
                            // handlers, so they also lead back to the Deezer subpage feedback.
                            __context__.SourceCodeLine = 6825;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 35) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6826;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 36) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6827;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 37) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6828;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 38) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6829;
                            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 39) ) ) ) 
                            { 
                            // States 39 through 58 raise the Tidal search-type subpage feedback
                            // instead. Again the flag stays at 0, so no page change or text
                            // clearing follows.
                            __context__.SourceCodeLine = 6830;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 40) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6831;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 41) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6832;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 42) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6833;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 43) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6834;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 44) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6835;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 45) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6836;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 46) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6837;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 47) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6838;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 48) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6839;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 49) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6840;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 50) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6841;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 51) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6842;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 52) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6843;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 53) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6844;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 54) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6845;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 55) ) ) ) 
                            { 
                            // States 55, 56, 57 and 58 are stored by the Tidal playlists, artists,
                            // albums and tracks handlers. A repeated SEARCH press after any Tidal
                            // search therefore raises the Tidal subpage feedback again.
                            __context__.SourceCodeLine = 6846;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 56) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6847;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 57) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6848;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == ( 58) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 6849;
                            TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                    }
                    
                __context__.SourceCodeLine = 6852;
                // Only states that matched a header branch get here. The page request uses 3, the
                // same argument every handler in this file passes to FUNCCHANGEPAGE.
                if ( Functions.TestForTrue  ( ( ICHANGEPAGE)  ) ) 
                    { 
                    __context__.SourceCodeLine = 6854;
                    FUNCCHANGEPAGE (  __context__ , (ushort)( 3 )) ; 
                    __context__.SourceCodeLine = 6855;
                    // The stored search text and the SEARCH_STRING$ output are both emptied, so a
                    // new search starts from an empty string in both places.
                    DATA . SSEARCHSTRING  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 6856;
                    SEARCH_STRING__DOLLAR__ . UpdateValue ( ""  ) ; 
                    }
                
                
            }
            catch(Exception __splusExceptionCaught__)
            {
                // Any exception raised while choosing or updating outputs is passed to
                // ObjectCatchHandler rather than leaving this try block directly.
                ObjectCatchHandler(__splusExceptionCaught__);
            }
            finally
            {
                // Runs whether the steps above completed or threw, handing back the same event
                // arguments the context was started with.
                ObjectFinallyHandler( __SignalEventArg__ );
                }
                
                // Returns the module instance no matter which branch ran.
                return this;
                
        }
        
    /// <summary>
    /// Deezer artists button: selects an artist search on the Deezer side and moves to the search
    /// entry state.
    /// </summary>
    private object STREAMING_DEEZER_SEARCH_ARTISTS_OnPush_48(object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {

            // Starts the context exactly as the SEARCH handler does, so FUNCCHANGEPAGE below
            // receives a live context.
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 6862;
            // Lowers the Deezer subpage feedback that SEARCH raised for states 23 to 38, so it is
            // cleared once a search type has been picked.
            DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 6863;
            // The state is stored before the page request. Because 33 falls inside 23 to 38, a
            // later SEARCH press maps it back to the Deezer subpage feedback rather than to a list
            // header.
            DATA . ISTATE = (ushort) ( 33 ) ; 
            __context__.SourceCodeLine = 6865;
            // Unlike in the SEARCH handler, the page request here is unconditional, and no
            // LIST_HEADER$ text is written.
            FUNCCHANGEPAGE (  __context__ , (ushort)( 3 )) ; 
            __context__.SourceCodeLine = 6866;
            // Clears the stored search text and then its output copy, keeping the two equal at
            // empty.
            DATA . SSEARCHSTRING  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 6867;
            SEARCH_STRING__DOLLAR__ . UpdateValue ( ""  ) ; 
            
            
        }
        catch(Exception __splusExceptionCaught__)
        {
            // Exceptions go to ObjectCatchHandler, just as in the SEARCH handler.
            ObjectCatchHandler(__splusExceptionCaught__);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
            }
            
            return this;
            
    }
    
/// <summary>
/// Deezer albums button: the same four steps as the artists handler, with state 34.
/// </summary>
private object STREAMING_DEEZER_SEARCH_ALBUMS_OnPush_49(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {

        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 6872;
        // Clears the Deezer subpage feedback before the new state is stored.
        DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 6873;
        // Example: 34 lies between 23 and 38, so a later SEARCH press raises the Deezer subpage
        // feedback instead of requesting page 3.
        DATA . ISTATE = (ushort) ( 34 ) ; 
        __context__.SourceCodeLine = 6875;
        // Requests page 3 and then empties both copies of the search text.
        FUNCCHANGEPAGE (  __context__ , (ushort)( 3 )) ; 
        __context__.SourceCodeLine = 6876;
        DATA . SSEARCHSTRING  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 6877;
        SEARCH_STRING__DOLLAR__ . UpdateValue ( ""  ) ; 
        
        
    }
    catch(Exception __splusExceptionCaught__)
    {
        ObjectCatchHandler(__splusExceptionCaught__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
        }
        
        return this;
        
}

/// <summary>
/// Deezer tracks button: the same steps again, with state 35.
/// </summary>
private object STREAMING_DEEZER_SEARCH_TRACKS_OnPush_50(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {

        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 6882;
        // Lowers the same Deezer feedback that the artists and albums handlers lower.
        DEEZER_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 6883;
        // 35 is the last value a Deezer button stores here, and it is still inside the 23 to 38
        // range that the SEARCH handler tests.
        DATA . ISTATE = (ushort) ( 35 ) ; 
        __context__.SourceCodeLine = 6885;
        // Requests page 3 unconditionally, then clears the search text below.
        FUNCCHANGEPAGE (  __context__ , (ushort)( 3 )) ; 
        __context__.SourceCodeLine = 6886;
        DATA . SSEARCHSTRING  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 6887;
        SEARCH_STRING__DOLLAR__ . UpdateValue ( ""  ) ; 
        
        
    }
    catch(Exception __splusExceptionCaught__)
    {
        ObjectCatchHandler(__splusExceptionCaught__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
        }
        
        return this;
        
}

/// <summary>
/// Tidal playlists button: mirrors the Deezer handlers but uses the Tidal feedback and state 55.
/// </summary>
private object STREAMING_TIDAL_SEARCH_PLAYLISTS_OnPush_51(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {

        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 6892;
        // Lowers the Tidal subpage feedback that SEARCH raised for states 39 to 58. The Deezer
        // feedback is not touched here.
        TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 6893;
        // 55 falls in the Tidal range 39 to 58, so a later SEARCH press raises the Tidal subpage
        // feedback again.
        DATA . ISTATE = (ushort) ( 55 ) ; 
        __context__.SourceCodeLine = 6895;
        // Requests page 3 with the same argument as every other handler, then clears both copies
        // of the search text.
        FUNCCHANGEPAGE (  __context__ , (ushort)( 3 )) ; 
        __context__.SourceCodeLine = 6896;
        DATA . SSEARCHSTRING  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 6897;
        SEARCH_STRING__DOLLAR__ . UpdateValue ( ""  ) ; 
        
        
    }
    catch(Exception __splusExceptionCaught__)
    {
        ObjectCatchHandler(__splusExceptionCaught__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
        }
        
        return this;
        
}

/// <summary>
/// Tidal artists button: the same steps as the playlists handler, with state 56.
/// </summary>
private object STREAMING_TIDAL_SEARCH_ARTISTS_OnPush_52(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {

        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 6902;
        // Clears the Tidal feedback before storing the state, the same order as the other Tidal
        // handlers.
        TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 6903;
        // A later SEARCH press with 56 reaches the Tidal branch, not the artists header branches,
        // which only match 1, 15, 16 and 9.
        DATA . ISTATE = (ushort) ( 56 ) ; 
        __context__.SourceCodeLine = 6905;
        // Requests page 3, then empties the search text in both places.
        FUNCCHANGEPAGE (  __context__ , (ushort)( 3 )) ; 
        __context__.SourceCodeLine = 6906;
        DATA . SSEARCHSTRING  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 6907;
        SEARCH_STRING__DOLLAR__ . UpdateValue ( ""  ) ; 
        
        
    }
    catch(Exception __splusExceptionCaught__)
    {
        ObjectCatchHandler(__splusExceptionCaught__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
        }
        
        return this;
        
}

/// <summary>
/// Tidal albums button: the same steps, with state 57.
/// </summary>
private object STREAMING_TIDAL_SEARCH_ALBUMS_OnPush_53(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {

        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 6912;
        // Lowers the Tidal subpage feedback.
        TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 6913;
        // 57 lies within 39 to 58, so repeated SEARCH presses lead back to the Tidal feedback.
        DATA . ISTATE = (ushort) ( 57 ) ; 
        __context__.SourceCodeLine = 6915;
        // Requests page 3 and then clears both copies of the search text.
        FUNCCHANGEPAGE (  __context__ , (ushort)( 3 )) ; 
        __context__.SourceCodeLine = 6916;
        DATA . SSEARCHSTRING  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 6917;
        SEARCH_STRING__DOLLAR__ . UpdateValue ( ""  ) ; 
        
        
    }
    catch(Exception __splusExceptionCaught__)
    {
        ObjectCatchHandler(__splusExceptionCaught__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
        }
        
        return this;
        
}

/// <summary>
/// Tidal tracks button: the same steps, with state 58, the highest value the SEARCH handler tests.
/// </summary>
private object STREAMING_TIDAL_SEARCH_TRACKS_OnPush_54(object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {

        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 6922;
        // Lowers the Tidal subpage feedback before the state changes.
        TIDAL_SEARCH_TYPE_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 6923;
        // 58 is the upper end of the Tidal range in the SEARCH handler. A state above it would
        // match no branch there, and SEARCH would do nothing.
        DATA . ISTATE = (ushort) ( 58 ) ; 
        __context__.SourceCodeLine = 6925;
        // Requests page 3, then clears the stored and output search text so the new search starts
        // empty.
        FUNCCHANGEPAGE (  __context__ , (ushort)( 3 )) ; 
        __context__.SourceCodeLine = 6926;
        DATA . SSEARCHSTRING  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 6927;
        SEARCH_STRING__DOLLAR__ . UpdateValue ( ""  ) ; 
        
        
    }
    catch(Exception __splusExceptionCaught__)
    {
        ObjectCatchHandler(__splusExceptionCaught__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
        }
        
        return this;
        
}

}
}
