/*
 * Turns an alphabet slider into a starting-letter filter for a browsed music list, then sends a
 * matching request through GCLIENT when the slider is released. The change handler maps the
 * slider's 0–65535 position to one letter A–Z or "#". It keeps that choice in DATA.SALPHA and
 * shows it on ALPHA_LETTER$ and SEARCH_STRING$, but sends nothing. The release handler reads
 * DATA.SALPHA, resets the list positions, clears the stored lists and moves to page 2. It then
 * writes an XML request into DATA.SBUFFER, choosing the request by DATA.ISTATE. The two handlers
 * share only the DATA fields, so the letter used on release is whatever the last change left
 * behind.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Runs when the slider press is released. The request it sends is built from DATA.SALPHA,
        /// as last set by ALPHA_SLIDER_OnChange_33, and from the browse state in DATA.ISTATE. It
        /// sends at most one request each time DISPLAY_ALPHA_FB is set to 1, because it clears that
        /// flag before doing anything else.
        /// </summary>
        private object ALPHA_SLIDER_PRESS_OnRelease_32(object __EventInfo__)
        
            { 
            // This cast runs before the try block, so a failure here is not passed to
            // ObjectCatchHandler.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
                {
                // Everything from here on is inside the try, so any exception goes to
                // ObjectCatchHandler, and ObjectFinallyHandler runs for the same event args
                // whether or not one was thrown.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 6379;
                // The nested TestForTrue/BoolToInt pairs reduce to a plain AND of inequality
                // tests. The block runs only when DATA.ISTATE is none of 18 values: 14, every
                // value from 23 to 38, and 54. In any of those states the release is ignored
                // entirely, including the flag reset, so DISPLAY_ALPHA_FB keeps its value.
                if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 25 ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 26 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 27 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 28 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 29 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 30 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 31 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 54 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 32 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 33 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 34 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 35 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 36 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 37 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 14 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 38 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 23 ) ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !( DATA.ISTATE == 24 ) ) ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 6384;
                    // DISPLAY_ALPHA_FB works as an arm flag. Only when it reads exactly 1 does the
                    // release reset the list and send a request; any other value makes the release
                    // do nothing.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DISPLAY_ALPHA_FB  .Value == 1 ) ))  ) 
                        {
                        __context__.SourceCodeLine = 6386;
                        // The flag is cleared first so it is 0 for the rest of this run. The next
                        // release does nothing until the flag is set to 1 again.
                        DISPLAY_ALPHA_FB . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 6388;
                        // The list restarts from the top. IMUSELISTPOS 0 is also the i0 index of
                        // the getPlaylists and getGenres requests below, so with ILISTSIZE 10
                        // those ask for items 0 to 9.
                        DATA . IMUSELISTPOS = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 6389;
                        DATA . IMODULELISTPOS = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 6391;
                        // The three clear calls run before the request is built and sent, so the
                        // stored list content is emptied before the new query goes out.
                        FUNCCLEARLISTS (  __context__  ) ; 
                        __context__.SourceCodeLine = 6392;
                        FUNCCLEARITEMS (  __context__  ) ; 
                        __context__.SourceCodeLine = 6393;
                        FUNCCLEARLISTSTORE (  __context__  ) ; 
                        __context__.SourceCodeLine = 6394;
                        // The page change is part of the same reset and happens before the request
                        // is built.
                        FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                        __context__.SourceCodeLine = 6396;
                        // "#" means no letter. It produces an empty search string, which makes the
                        // pattern below match every name.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.SALPHA == "#" ))  ) ) 
                            {
                            __context__.SourceCodeLine = 6398;
                            DATA . SSEARCHSTRING  .UpdateValue ( ""  ) ; 
                            }
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 6402;
                            DATA . SSEARCHSTRING  .UpdateValue ( DATA . SALPHA  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 6405;
                        // Builds a regular-expression prefix pattern from the search string. "F"
                        // gives "^F.*", which matches names starting with F. The empty string from
                        // "#" gives "^.*", which matches anything.
                        DATA . SSEARCHFORMAT  .UpdateValue ( "^" + DATA . SSEARCHSTRING + ".*" ) ; 
                        __context__.SourceCodeLine = 6407;
                        // The full playlist list is fetched only when "#" is chosen in state 4 or
                        // 11. A letter in those states, and "#" in any other state, goes through
                        // the switch instead, so "#" elsewhere runs an unfiltered search with
                        // "^.*".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( DATA.SALPHA == "#" )) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE == 4 )) || Functions.TestForTrue ( Functions.BoolToInt( DATA.ISTATE == 11 ))) )) ))  ) 
                            {
                            __context__.SourceCodeLine = 6409;
                            // Requests playlist entries from IMUSELISTPOS through IMUSELISTPOS +
                            // ILISTSIZE − 1. IMUSELISTPOS was just set to 0, so a list size of 8
                            // gives i0 0 and i1 7. Unlike case 11 below, this branch leaves ISTATE
                            // and the list header unchanged, so state 11 stays 11.
                            MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getPlaylists></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 6413;
                            // Each case writes a complete request into DATA.SBUFFER. Cases 1–4 and
                            // 8 keep the current state and search one item type. Cases 9, 10, 11,
                            // 15 and 16 first switch ISTATE to a search state and set LIST_HEADER$
                            // to match.
                            switch ((int)DATA.ISTATE) 
                            {
                                case 1:
                                {
                                    __context__.SourceCodeLine = 6415;
                                    // Search requests always start at index 0 and end at ILISTSIZE
                                    // − 1, so with ILISTSIZE 10 the range is 0–9. The q element
                                    // carries the "^letter.*" pattern, and the ty element selects
                                    // artist.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( 0 ), (short)( (DATA.ILISTSIZE - 1) ) , DATA.SSEARCHFORMAT  ) ; 
                                    break;
                                }
                                case 2:
                                {
                                    __context__.SourceCodeLine = 6416;
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>album</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( 0 ), (short)( (DATA.ILISTSIZE - 1) ) , DATA.SSEARCHFORMAT  ) ; 
                                    break;
                                }
                                case 3:
                                {
                                    __context__.SourceCodeLine = 6417;
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( 0 ), (short)( (DATA.ILISTSIZE - 1) ) , DATA.SSEARCHFORMAT  ) ; 
                                    break;
                                }
                                case 4:
                                {
                                    __context__.SourceCodeLine = 6418;
                                    // Reached in state 4 only for a letter, because "#" in state 4
                                    // took the getPlaylists branch above.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( 0 ), (short)( (DATA.ILISTSIZE - 1) ) , DATA.SSEARCHFORMAT  ) ; 
                                    break;
                                }
                                // Composer search belongs to state 8. The order of the cases does
                                // not matter, because each one ends with break.
                                case 8:
                                {
                                    __context__.SourceCodeLine = 6419;
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>composer</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( 0 ), (short)( (DATA.ILISTSIZE - 1) ) , DATA.SSEARCHFORMAT  ) ; 
                                    break;
                                }
                                case 5:
                                {
                                    __context__.SourceCodeLine = 6420;
                                    // Genres are fetched with getGenres rather than search. The
                                    // pattern goes in the sli/ss element, with w0 and w1 both 6.
                                    // The range starts at IMUSELISTPOS, which is 0 here, as in
                                    // getPlaylists.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getGenres><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><sli><ss>{3}</ss><w0>6</w0><w1>6</w1></sli></getGenres></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT  ) ; 
                                    break;
                                }
                                case 9:
                                {
                                    __context__.SourceCodeLine = 6424;
                                    // States 9, 15 and 16 all fall back to the artist search.
                                    // ISTATE becomes 1 before the request is built, so afterwards
                                    // the module is in the same state as case 1, and a later
                                    // release goes straight to case 1.
                                    DATA . ISTATE = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 6425;
                                    LIST_HEADER__DOLLAR__  .UpdateValue ( "Artists"  ) ; 
                                    __context__.SourceCodeLine = 6426;
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( 0 ), (short)( (DATA.ILISTSIZE - 1) ) , DATA.SSEARCHFORMAT  ) ; 
                                    break;
                                }
                                case 15:
                                {
                                    __context__.SourceCodeLine = 6430;
                                    DATA . ISTATE = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 6431;
                                    LIST_HEADER__DOLLAR__  .UpdateValue ( "Artists"  ) ; 
                                    __context__.SourceCodeLine = 6432;
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( 0 ), (short)( (DATA.ILISTSIZE - 1) ) , DATA.SSEARCHFORMAT  ) ; 
                                    break;
                                }
                                case 16:
                                {
                                    __context__.SourceCodeLine = 6436;
                                    DATA . ISTATE = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 6437;
                                    LIST_HEADER__DOLLAR__  .UpdateValue ( "Artists"  ) ; 
                                    __context__.SourceCodeLine = 6438;
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( 0 ), (short)( (DATA.ILISTSIZE - 1) ) , DATA.SSEARCHFORMAT  ) ; 
                                    break;
                                }
                                case 10:
                                {
                                    __context__.SourceCodeLine = 6442;
                                    // State 10 becomes album state 2 with the header "Albums". A
                                    // later release then takes case 2 directly.
                                    DATA . ISTATE = (ushort) ( 2 ) ; 
                                    __context__.SourceCodeLine = 6443;
                                    LIST_HEADER__DOLLAR__  .UpdateValue ( "Albums"  ) ; 
                                    __context__.SourceCodeLine = 6444;
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>album</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( 0 ), (short)( (DATA.ILISTSIZE - 1) ) , DATA.SSEARCHFORMAT  ) ; 
                                    break;
                                }
                                case 11:
                                {
                                    __context__.SourceCodeLine = 6448;
                                    // State 11 becomes playlist state 4 with the header
                                    // "Playlists". This case runs only for a letter, because "#"
                                    // in state 11 was handled by getPlaylists without this state
                                    // change.
                                    DATA . ISTATE = (ushort) ( 4 ) ; 
                                    __context__.SourceCodeLine = 6449;
                                    LIST_HEADER__DOLLAR__  .UpdateValue ( "Playlists"  ) ; 
                                    __context__.SourceCodeLine = 6450;
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>" , CLIENT_ID__DOLLAR__ , (short)( 0 ), (short)( (DATA.ILISTSIZE - 1) ) , DATA.SSEARCHFORMAT  ) ; 
                                    break;
                                }
                            
                            }
                            
                            }
                        
                        __context__.SourceCodeLine = 6455;
                        // Sends the buffer as one string. This runs after whichever branch filled
                        // DATA.SBUFFER and is still inside the DISPLAY_ALPHA_FB check, so a
                        // release that fails either guard sends nothing.
                        GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
                        }
                    
                    } 
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returns the module object whether or not a request was sent.
            return this;
            
        }
        
    /// <summary>
    /// Runs on each change of the analog ALPHA_SLIDER value. It only works out the letter and
    /// updates the letter and search-string outputs. No list is cleared and no request is sent
    /// until the press is released.
    /// </summary>
    private object ALPHA_SLIDER_OnChange_33(object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 6469;
            // This is the default for the highest slider values, 63135 and above. Each check below
            // overrides the one before it, so the lowest threshold that the value is still under
            // decides the letter.
            DATA . SALPHA  .UpdateValue ( "#"  ) ; 
            __context__.SourceCodeLine = 6471;
            // The thresholds fall 2400 apart, so each letter gets an equal band and the
            // letters run downward from A near the top to Z at the bottom. For example, 50000 is
            // under 51135 but not under 48735, so it gives "F".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 63135 ))  ) ) 
                {
                __context__.SourceCodeLine = 6471;
                // Because of the overriding, the order of these checks matters. Reordering them,
                // or changing them to else-if from the top, would stop at "A" for every value
                // under 63135.
                DATA . SALPHA  .UpdateValue ( "A"  ) ; 
                }
            
            __context__.SourceCodeLine = 6472;
            // Each test checks the same unsigned value again. A value of 0 therefore passes all 26
            // tests and ends as "Z" after 26 overwrites.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 60735 ))  ) ) 
                {
                __context__.SourceCodeLine = 6472;
                DATA . SALPHA  .UpdateValue ( "B"  ) ; 
                }
            
            __context__.SourceCodeLine = 6473;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 58335 ))  ) ) 
                {
                __context__.SourceCodeLine = 6473;
                DATA . SALPHA  .UpdateValue ( "C"  ) ; 
                }
            
            __context__.SourceCodeLine = 6474;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 55935 ))  ) ) 
                {
                __context__.SourceCodeLine = 6474;
                DATA . SALPHA  .UpdateValue ( "D"  ) ; 
                }
            
            __context__.SourceCodeLine = 6475;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 53535 ))  ) ) 
                {
                __context__.SourceCodeLine = 6475;
                DATA . SALPHA  .UpdateValue ( "E"  ) ; 
                }
            
            __context__.SourceCodeLine = 6476;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 51135 ))  ) ) 
                {
                __context__.SourceCodeLine = 6476;
                DATA . SALPHA  .UpdateValue ( "F"  ) ; 
                }
            
            __context__.SourceCodeLine = 6477;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 48735 ))  ) ) 
                {
                __context__.SourceCodeLine = 6477;
                DATA . SALPHA  .UpdateValue ( "G"  ) ; 
                }
            
            __context__.SourceCodeLine = 6478;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 46335 ))  ) ) 
                {
                __context__.SourceCodeLine = 6478;
                DATA . SALPHA  .UpdateValue ( "H"  ) ; 
                }
            
            __context__.SourceCodeLine = 6479;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 43935 ))  ) ) 
                {
                __context__.SourceCodeLine = 6479;
                DATA . SALPHA  .UpdateValue ( "I"  ) ; 
                }
            
            __context__.SourceCodeLine = 6480;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 41535 ))  ) ) 
                {
                __context__.SourceCodeLine = 6480;
                DATA . SALPHA  .UpdateValue ( "J"  ) ; 
                }
            
            __context__.SourceCodeLine = 6481;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 39135 ))  ) ) 
                {
                __context__.SourceCodeLine = 6481;
                DATA . SALPHA  .UpdateValue ( "K"  ) ; 
                }
            
            __context__.SourceCodeLine = 6482;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 36735 ))  ) ) 
                {
                __context__.SourceCodeLine = 6482;
                DATA . SALPHA  .UpdateValue ( "L"  ) ; 
                }
            
            __context__.SourceCodeLine = 6483;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 34335 ))  ) ) 
                {
                __context__.SourceCodeLine = 6483;
                DATA . SALPHA  .UpdateValue ( "M"  ) ; 
                }
            
            __context__.SourceCodeLine = 6484;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 31935 ))  ) ) 
                {
                __context__.SourceCodeLine = 6484;
                DATA . SALPHA  .UpdateValue ( "N"  ) ; 
                }
            
            __context__.SourceCodeLine = 6485;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 29535 ))  ) ) 
                {
                __context__.SourceCodeLine = 6485;
                DATA . SALPHA  .UpdateValue ( "O"  ) ; 
                }
            
            __context__.SourceCodeLine = 6486;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 27135 ))  ) ) 
                {
                __context__.SourceCodeLine = 6486;
                DATA . SALPHA  .UpdateValue ( "P"  ) ; 
                }
            
            __context__.SourceCodeLine = 6487;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 24735 ))  ) ) 
                {
                __context__.SourceCodeLine = 6487;
                DATA . SALPHA  .UpdateValue ( "Q"  ) ; 
                }
            
            __context__.SourceCodeLine = 6488;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 22335 ))  ) ) 
                {
                __context__.SourceCodeLine = 6488;
                DATA . SALPHA  .UpdateValue ( "R"  ) ; 
                }
            
            __context__.SourceCodeLine = 6489;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 19935 ))  ) ) 
                {
                __context__.SourceCodeLine = 6489;
                DATA . SALPHA  .UpdateValue ( "S"  ) ; 
                }
            
            __context__.SourceCodeLine = 6490;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 17535 ))  ) ) 
                {
                __context__.SourceCodeLine = 6490;
                DATA . SALPHA  .UpdateValue ( "T"  ) ; 
                }
            
            __context__.SourceCodeLine = 6491;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 15135 ))  ) ) 
                {
                __context__.SourceCodeLine = 6491;
                DATA . SALPHA  .UpdateValue ( "U"  ) ; 
                }
            
            __context__.SourceCodeLine = 6492;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 12735 ))  ) ) 
                {
                __context__.SourceCodeLine = 6492;
                DATA . SALPHA  .UpdateValue ( "V"  ) ; 
                }
            
            __context__.SourceCodeLine = 6493;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 10335 ))  ) ) 
                {
                __context__.SourceCodeLine = 6493;
                DATA . SALPHA  .UpdateValue ( "W"  ) ; 
                }
            
            __context__.SourceCodeLine = 6494;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 7935 ))  ) ) 
                {
                __context__.SourceCodeLine = 6494;
                DATA . SALPHA  .UpdateValue ( "X"  ) ; 
                }
            
            __context__.SourceCodeLine = 6495;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 5535 ))  ) ) 
                {
                __context__.SourceCodeLine = 6495;
                DATA . SALPHA  .UpdateValue ( "Y"  ) ; 
                }
            
            __context__.SourceCodeLine = 6496;
            // The bottom band is 0–3134, which gives "Z", so it is 3135 values wide rather than
            // 2400. A value of exactly 3135 fails this test and keeps "Y" from the check above.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ALPHA_SLIDER  .UshortValue < 3135 ))  ) ) 
                {
                __context__.SourceCodeLine = 6496;
                DATA . SALPHA  .UpdateValue ( "Z"  ) ; 
                }
            
            __context__.SourceCodeLine = 6498;
            // ALPHA_LETTER$ shows the raw choice, including "#". SEARCH_STRING$ below gets the
            // text actually used for searching.
            ALPHA_LETTER__DOLLAR__  .UpdateValue ( DATA . SALPHA  ) ; 
            __context__.SourceCodeLine = 6500;
            // Uses the same "#" rule as the release handler: "#" shows an empty search string and
            // a letter is shown as itself. The output therefore matches DATA.SSEARCHSTRING as the
            // release handler will set it.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.SALPHA == "#" ))  ) ) 
                {
                __context__.SourceCodeLine = 6502;
                SEARCH_STRING__DOLLAR__  .UpdateValue ( ""  ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 6506;
                SEARCH_STRING__DOLLAR__  .UpdateValue ( DATA . SALPHA  ) ; 
                } 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        // Returns the module object, as the release handler does.
        return this;
        
    }
    
}
}
