/*
 * Steps the list browser back one level when a signal event arrives. A first chain of tests on
 * DATA.ISTATE maps the entry state to its parent state, clears the list, item and list-store data,
 * and resets DATA.IMUSELISTPOS and DATA.IMODULELISTPOS. A second chain then reads the new
 * DATA.ISTATE and does one of two things. It either formats an XML sireq request into DATA.SBUFFER
 * for a window of DATA.ILISTSIZE entries, or it writes fixed menu labels into LIST__DOLLAR__ and
 * GLIST__DOLLAR__ and leaves the buffer empty. The buffer is finally sent through GCLIENT, and an
 * entry state with no branch ends the event early.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Runs the whole back-navigation sequence for one signal event. It casts the event info,
        /// obtains an execution context, and runs both chains of tests plus the final send inside
        /// one try block. Any exception thrown by a branch or a helper goes to ObjectCatchHandler.
        /// ObjectFinallyHandler runs with the same event arguments on every path, including after
        /// an exception or an early termination, because it sits in the finally clause. The method
        /// returns this on every path.
        /// </summary>
        private object PREV_LIST_OnPush_57(object __EventInfo__)
        {
            // Precondition: the event info must be a SignalEventArgs. This cast sits before the
            // try block, so a cast failure would not reach ObjectCatchHandler, and the finally
            // clause would not run either.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // The context obtained from the signal event is passed into every helper below,
                // including FUNCCLEARLISTS, FUNCCLEARITEMS, FUNCCLEARLISTSTORE and FUNCCHANGEPAGE.
                // It therefore has to exist before either chain of tests runs.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 7243;
                // The outgoing buffer is emptied before any state is examined. Every branch of the
                // second chain later overwrites it through MakeString, with a full request or with
                // an empty string. An entry state that falls to the default branch ends the event
                // after only this clear has happened.
                DATA.SBUFFER  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 7245;
                
                    {
                    // The entry state is read into a local once. Each branch below then writes the
                    // parent state back into DATA.ISTATE, and the second chain reads that new
                    // value rather than this copy. For example, entry 32 becomes 29 here, and the
                    // second chain then formats the request for state 29.
                    int __SPLS_TMPVAR__SWITCHEXPR__47__ = (int)( DATA.ISTATE ) ;
                    
                        { 
                        // Entry state 9 goes back to state 1 and restores the remote list position
                        // from IPREVIOUSMUSELISTPOS. State 1 makes the second chain request
                        // artists, or run an artist search when a search string is present. For
                        // example, IPREVIOUSMUSELISTPOS 41 with ILISTSIZE 10 asks for entries 41
                        // to 50.
                        if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 9) 
                            {
                            __context__.SourceCodeLine = 7249;
                            // The search button feedback is raised here, before the state changes.
                            // Branches 9, 15, 10 and 17 raise it, and so does every branch from
                            // entry 24 onward. Branches 16, 11 and 12 leave it unchanged.
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7250;
                            DATA.ISTATE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7251;
                            // Each back branch calls FUNCCLEARLISTS, FUNCCLEARITEMS and
                            // FUNCCLEARLISTSTORE in this order. It does so before assigning the
                            // list positions, so the positions set afterwards are the ones left in
                            // DATA when the request is built.
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7252;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7253;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7254;
                            // IMUSELISTPOS is the value that becomes the i0 index of the outgoing
                            // request. Copying the saved previous position here makes the parent
                            // list resume near where it was left, rather than at its start.
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7255;
                            // Every back branch resets IMODULELISTPOS to 1. The remote position in
                            // IMUSELISTPOS is restored separately, so the two positions are
                            // independent after a back step.
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7257;
                            // FUNCCHANGEPAGE(2) is called only when LIST_PAGE_FB reads 0. When the
                            // feedback is already nonzero, the page is left as it is. Every back
                            // branch in this chain ends with this same test, and branch 11 adds
                            // one more step after it.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7257;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 15) 
                            {
                            // Entry state 15 also goes back to state 1, but takes the position
                            // from IORIGINALMUSELISTPOS instead of IPREVIOUSMUSELISTPOS. This is
                            // the only branch that reads that field. For example, if
                            // IORIGINALMUSELISTPOS is 1 and ILISTSIZE is 10, the artist request
                            // that follows covers entries 1 to 10.
                            __context__.SourceCodeLine = 7262;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7263;
                            DATA.ISTATE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7264;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7265;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7266;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7267;
                            // The position is restored from the original saved value. This is the
                            // value held before the step that led to state 15, not the most recent
                            // previous position.
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IORIGINALMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7268;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7270;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7270;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 10) 
                            {
                            // Entry state 10 goes back to state 2, so the second chain requests
                            // albums or runs an album search. This branch sets ISTATE before
                            // raising the search button feedback. The two assignments touch
                            // unrelated values, so their order does not change the outcome.
                            __context__.SourceCodeLine = 7275;
                            DATA.ISTATE = (ushort) ( 2 ) ; 
                            __context__.SourceCodeLine = 7276;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7277;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7278;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7279;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7280;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7281;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7283;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7283;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 17) 
                            {
                            // Entry state 17 goes back to state 8, and the second chain then
                            // builds a composer request (getComposers2) or a composer search. For
                            // example, a saved previous position of 11 with ILISTSIZE 5 gives i0
                            // 11 and i1 15.
                            __context__.SourceCodeLine = 7288;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7289;
                            DATA.ISTATE = (ushort) ( 8 ) ; 
                            __context__.SourceCodeLine = 7290;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7291;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7292;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7293;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7294;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7296;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7296;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 16) 
                            {
                            // Entry state 16 goes back to state 15, and the second chain then
                            // requests getArtistAlbums for SACTIVEPLAYLISTID. This branch does not
                            // raise the search button feedback.
                            __context__.SourceCodeLine = 7301;
                            DATA.ISTATE = (ushort) ( 15 ) ; 
                            __context__.SourceCodeLine = 7302;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7303;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7304;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7305;
                            // This is the only back branch that sets a literal position instead of
                            // copying a saved one. With ILISTSIZE 8, the getArtistAlbums request
                            // that follows asks for entries 0 to 7.
                            DATA.IMUSELISTPOS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7306;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7308;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7308;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 11) 
                            {
                            // Entry state 11 goes back to state 4, so the second chain requests
                            // playlists (getPlaylists3) or runs a playlist search. Besides the
                            // common steps, this branch lowers SAVE_COPY_BUTTON_AVAILABLE_FB and,
                            // after the page test, raises NEW_PLAYLIST_BUTTON_AVAILABLE_FB.
                            __context__.SourceCodeLine = 7313;
                            DATA.ISTATE = (ushort) ( 4 ) ; 
                            __context__.SourceCodeLine = 7314;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7315;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7316;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7317;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7318;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7320;
                            // The save-copy feedback is lowered before the page test. It is the
                            // only place in this handler that writes
                            // SAVE_COPY_BUTTON_AVAILABLE_FB.
                            SAVE_COPY_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7322;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7322;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            __context__.SourceCodeLine = 7323;
                            // This assignment comes after the page test, so it happens after any
                            // FUNCCHANGEPAGE call. It is the only back branch that raises this
                            // feedback, while the menu branches of the second chain lower it.
                            NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 12) 
                            {
                            // Entry state 12 goes back to state 5. The getGenres request built for
                            // state 5 has no search variant, so the search string plays no part in
                            // this path. The search button feedback is left untouched here.
                            __context__.SourceCodeLine = 7328;
                            DATA.ISTATE = (ushort) ( 5 ) ; 
                            __context__.SourceCodeLine = 7329;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7330;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7331;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7332;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7333;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7335;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7335;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 24) 
                            {
                            // Entry state 24 goes back to state 23. In the second chain, state 23
                            // does not build a request. It fills five menu slots and sends an
                            // empty buffer. From this branch on, each back branch also lowers
                            // DISPLAY_ALPHA_FB.
                            __context__.SourceCodeLine = 7340;
                            DATA.ISTATE = (ushort) ( 23 ) ; 
                            __context__.SourceCodeLine = 7341;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7342;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7343;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7344;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7345;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7347;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7348;
                            // DISPLAY_ALPHA_FB is lowered here, after the positions are reset and
                            // before the page test. Branches for entry states 9, 15, 10, 17, 16,
                            // 11 and 12 do not touch it.
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7350;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7350;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 25) 
                            {
                            // Entry states 25, 26, 27 and 28 all go back to state 24. For state
                            // 24, the second chain writes four chart labels into slots 1 to 4 and
                            // sends an empty buffer.
                            __context__.SourceCodeLine = 7355;
                            DATA.ISTATE = (ushort) ( 24 ) ; 
                            __context__.SourceCodeLine = 7356;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7357;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7358;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7359;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7360;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7362;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7363;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7365;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7365;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 26) 
                            {
                            // Entry state 26 follows exactly the same steps as entry 25: back to
                            // state 24, the previous position restored, the search button raised
                            // and the alpha display feedback lowered.
                            __context__.SourceCodeLine = 7370;
                            DATA.ISTATE = (ushort) ( 24 ) ; 
                            __context__.SourceCodeLine = 7371;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7372;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7373;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7374;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7375;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7377;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7378;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7380;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7380;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 27) 
                            {
                            // Entry state 27 is handled the same way as entries 25 and 26. It
                            // lands on the four-label menu for state 24.
                            __context__.SourceCodeLine = 7385;
                            DATA.ISTATE = (ushort) ( 24 ) ; 
                            __context__.SourceCodeLine = 7386;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7387;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7388;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7389;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7390;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7392;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7393;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7395;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7395;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 28) 
                            {
                            // Entry state 28 is the last of the group that returns to state 24
                            // with identical steps.
                            __context__.SourceCodeLine = 7400;
                            DATA.ISTATE = (ushort) ( 24 ) ; 
                            __context__.SourceCodeLine = 7401;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7402;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7403;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7404;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7405;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7407;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7408;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7410;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7410;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 30) 
                            {
                            // Entry state 30 goes back to the five-label menu of state 23. Its
                            // steps match those of entry 24.
                            __context__.SourceCodeLine = 7415;
                            DATA.ISTATE = (ushort) ( 23 ) ; 
                            __context__.SourceCodeLine = 7416;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7417;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7418;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7419;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7420;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7422;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7423;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7425;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7425;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 31) 
                            {
                            // Entry state 31 also goes back to state 23, with the same steps as
                            // entries 24 and 30.
                            __context__.SourceCodeLine = 7430;
                            DATA.ISTATE = (ushort) ( 23 ) ; 
                            __context__.SourceCodeLine = 7431;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7432;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7433;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7434;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7435;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7437;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7438;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7440;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7440;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 54) 
                            {
                            // Entry state 54 goes back to state 39. State 39 is the second menu of
                            // five labels, which are placed at the slots named by the TYBA_
                            // constants. No request is sent, only an empty buffer.
                            __context__.SourceCodeLine = 7445;
                            DATA.ISTATE = (ushort) ( 39 ) ; 
                            __context__.SourceCodeLine = 7446;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7447;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7448;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7449;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7450;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7452;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7453;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7455;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7455;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 29) 
                            {
                            // Entry state 29 goes back to state 23. State 29 is also the target of
                            // entry 32 below. Two consecutive back events from state 32 therefore
                            // go 32 to 29, with a request sent, and then 29 to 23, where the menu
                            // is shown.
                            __context__.SourceCodeLine = 7460;
                            DATA.ISTATE = (ushort) ( 23 ) ; 
                            __context__.SourceCodeLine = 7461;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7462;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7463;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7464;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7465;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7467;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7468;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7470;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7470;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 32) 
                            {
                            // Entry state 32 goes back to state 29. The second chain builds a
                            // getDeezerGenreLatestAlbums request that carries PLAYER_ID__DOLLAR__
                            // as uid. It is the only branch in this chain whose target is itself
                            // another entry state that leads to state 23.
                            __context__.SourceCodeLine = 7475;
                            DATA.ISTATE = (ushort) ( 29 ) ; 
                            __context__.SourceCodeLine = 7476;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7477;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7478;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7479;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7480;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7482;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7483;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7485;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7485;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 36) 
                            {
                            // Entry state 36 goes back to the state 23 menu, with the same steps
                            // as entries 24, 30, 31 and 29.
                            __context__.SourceCodeLine = 7490;
                            DATA.ISTATE = (ushort) ( 23 ) ; 
                            __context__.SourceCodeLine = 7491;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7492;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7493;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7494;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7495;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7497;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7498;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7500;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7500;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 37) 
                            {
                            // Entry state 37 goes back to the state 23 menu as well, with
                            // identical steps.
                            __context__.SourceCodeLine = 7505;
                            DATA.ISTATE = (ushort) ( 23 ) ; 
                            __context__.SourceCodeLine = 7506;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7507;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7508;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7509;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7510;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7512;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7513;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7515;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7515;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 40) 
                            {
                            // Entry state 40 goes back to state 39. State 40 is itself reached
                            // from entries 42 and 41, so a back event from 42 leads to 40 and the
                            // next one to 39. At 39, a further back event finds no branch and ends
                            // early.
                            __context__.SourceCodeLine = 7520;
                            DATA.ISTATE = (ushort) ( 39 ) ; 
                            __context__.SourceCodeLine = 7521;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7522;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7523;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7524;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7525;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7527;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7528;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7530;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7530;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 44) 
                            {
                            // Entry state 44 goes back to the state 39 menu. State 44 is the
                            // target of entries 45, 46 and 47, so those states reach 39 in two
                            // steps.
                            __context__.SourceCodeLine = 7535;
                            DATA.ISTATE = (ushort) ( 39 ) ; 
                            __context__.SourceCodeLine = 7536;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7537;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7538;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7539;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7540;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7542;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7543;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7545;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7545;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 48) 
                            {
                            // Entry state 48 goes back to state 46. The second chain then requests
                            // getTidalCategoryAlbums with id new and PLAYER_ID__DOLLAR__ as uid. A
                            // further back event from 46 leads to 44.
                            __context__.SourceCodeLine = 7550;
                            DATA.ISTATE = (ushort) ( 46 ) ; 
                            __context__.SourceCodeLine = 7551;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7552;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7553;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7554;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7555;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7557;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7558;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7560;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7560;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 49) 
                            {
                            // Entry state 49 goes back to state 45. The second chain then requests
                            // getTidalCategoryPlaylists with id new. A further back event from 45
                            // leads to 44.
                            __context__.SourceCodeLine = 7565;
                            DATA.ISTATE = (ushort) ( 45 ) ; 
                            __context__.SourceCodeLine = 7566;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7567;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7568;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7569;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7570;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7572;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7573;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7575;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7575;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 50) 
                            {
                            // Entry state 50 goes back to the state 39 menu. State 50 is reached
                            // from entries 51 and 52, so 53 to 51 to 50 to 39 is a chain of three
                            // back events.
                            __context__.SourceCodeLine = 7595;
                            DATA.ISTATE = (ushort) ( 39 ) ; 
                            __context__.SourceCodeLine = 7596;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7597;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7598;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7599;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7600;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7602;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7603;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7605;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7605;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 42) 
                            {
                            // Entry state 42 goes back to state 40. For state 40, the second chain
                            // writes two labels into slots 1 and 2 and sends an empty buffer.
                            __context__.SourceCodeLine = 7610;
                            DATA.ISTATE = (ushort) ( 40 ) ; 
                            __context__.SourceCodeLine = 7611;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7612;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7613;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7614;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7615;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7617;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7618;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7620;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7620;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 41) 
                            {
                            // Entry state 41 goes back to the state 40 menu, with the same steps
                            // as entry 42.
                            __context__.SourceCodeLine = 7625;
                            DATA.ISTATE = (ushort) ( 40 ) ; 
                            __context__.SourceCodeLine = 7626;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7627;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7628;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7629;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7630;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7632;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7633;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7635;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7635;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 43) 
                            {
                            // Entry state 43 goes back to state 41. The second chain then requests
                            // getTidalCategoryAlbums with id top. A further back event from 41
                            // leads to 40.
                            __context__.SourceCodeLine = 7640;
                            DATA.ISTATE = (ushort) ( 41 ) ; 
                            __context__.SourceCodeLine = 7641;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7642;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7643;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7644;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7645;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7647;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7648;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7650;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7650;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 45) 
                            {
                            // Entry state 45 goes back to state 44. For state 44, the second chain
                            // writes three labels into slots 1 to 3 and sends an empty buffer.
                            __context__.SourceCodeLine = 7655;
                            DATA.ISTATE = (ushort) ( 44 ) ; 
                            __context__.SourceCodeLine = 7656;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7657;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7658;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7659;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7660;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7662;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7663;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7665;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7665;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 46) 
                            {
                            // Entry state 46 goes back to the state 44 menu, with the same steps
                            // as entry 45.
                            __context__.SourceCodeLine = 7670;
                            DATA.ISTATE = (ushort) ( 44 ) ; 
                            __context__.SourceCodeLine = 7671;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7672;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7673;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7674;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7675;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7677;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7678;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7680;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7680;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 47) 
                            {
                            // Entry state 47 goes back to the state 44 menu, with the same steps
                            // as entries 45 and 46.
                            __context__.SourceCodeLine = 7685;
                            DATA.ISTATE = (ushort) ( 44 ) ; 
                            __context__.SourceCodeLine = 7686;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7687;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7688;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7689;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7690;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7692;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7693;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7695;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7695;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 51) 
                            {
                            // Entry state 51 goes back to state 50. For state 50, the second chain
                            // writes two labels into slots 1 and 2 and sends an empty buffer.
                            __context__.SourceCodeLine = 7700;
                            DATA.ISTATE = (ushort) ( 50 ) ; 
                            __context__.SourceCodeLine = 7701;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7702;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7703;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7704;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7705;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7707;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7708;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7710;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7710;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 53) 
                            {
                            // Entry state 53 goes back to state 51. The second chain then requests
                            // getTidalRisingAlbums, whose request has a uid and index range but no
                            // id element.
                            __context__.SourceCodeLine = 7715;
                            DATA.ISTATE = (ushort) ( 51 ) ; 
                            __context__.SourceCodeLine = 7716;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7717;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7718;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7719;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7720;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7722;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7723;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7725;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7725;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__47__ == 52) 
                            {
                            // Entry state 52 goes back to the state 50 menu, with the same steps
                            // as entry 51.
                            __context__.SourceCodeLine = 7730;
                            DATA.ISTATE = (ushort) ( 50 ) ; 
                            __context__.SourceCodeLine = 7731;
                            FUNCCLEARLISTS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7732;
                            FUNCCLEARITEMS (  __context__  ) ; 
                            __context__.SourceCodeLine = 7733;
                            FUNCCLEARLISTSTORE (  __context__  ) ; 
                            __context__.SourceCodeLine = 7734;
                            DATA.IMUSELISTPOS = (ushort) ( DATA.IPREVIOUSMUSELISTPOS ) ; 
                            __context__.SourceCodeLine = 7735;
                            DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7737;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7738;
                            DISPLAY_ALPHA_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7740;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LIST_PAGE_FB .Value == 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7740;
                                FUNCCHANGEPAGE (  __context__ , (ushort)( 2 )) ; 
                                } 
                            
                            } 
                        
                        else 
                            {
                            // Any entry state without a branch above ends the event here, with
                            // ISTATE left unchanged and SBUFFER already cleared. That includes
                            // states 1, 2, 4, 5, 8, 23 and 39, which this handler itself produces.
                            // So a back event from a top list or a menu does not move further.
                            __context__.SourceCodeLine = 7745;
                            Functions.TerminateEvent ();
                            }
                        
                        } 
                    
                    }
                    
                __context__.SourceCodeLine = 7749;
                
                    {
                    // The second chain reads ISTATE as just written by the first chain. Each state
                    // the first chain can produce has a branch here. States 23, 24, 39, 40, 44 and
                    // 50 show fixed menus, and the rest format a request.
                    int __SPLS_TMPVAR__SWITCHEXPR__48__ = (int)( DATA.ISTATE ) ;
                    
                        { 
                        // In state 1, the request covers a window starting at IMUSELISTPOS, and
                        // the list header becomes the artists title unless new-playlist mode is
                        // on.
                        if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 1) 
                            {
                            __context__.SourceCodeLine = 7753;
                            // Only the length of SSEARCHSTRING decides between a plain browse call
                            // and a search call. The query text placed in the search request comes
                            // from SSEARCHFORMAT, not from SSEARCHSTRING.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7753;
                                // i0 is IMUSELISTPOS and i1 is IMUSELISTPOS + ILISTSIZE - 1, so
                                // the window holds ILISTSIZE entries. For example, position 21 and
                                // size 10 give i0 21 and i1 30. Both values are cast to short
                                // before being formatted with {n:d}, so they print as signed
                                // 16-bit integers.
                                MakeString ( DATA.SBUFFER , 
                                    "<sireq><cid>{0}</cid><fn><getArtists><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getArtists></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 7754;
                                // The search variant keeps the same index window and adds the
                                // query in the q element and a single ty element naming the result
                                // type. {0} is the client id, {1} and {2} are the indices and {3}
                                // is the query.
                                MakeString ( DATA.SBUFFER , 
                                    "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))
                                    , DATA.SSEARCHFORMAT) ; 
                                }
                            
                            __context__.SourceCodeLine = 7755;
                            // While INEWPLAYLISTMODE is nonzero, the header is left as it was, so
                            // the list contents change without relabelling.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7756;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Artists"  ) ; 
                                }
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 2) 
                            {
                            // State 2 follows the same browse-or-search choice as state 1, using
                            // getAlbums or an album-type search, and sets the albums header under
                            // the same new-playlist-mode rule.
                            __context__.SourceCodeLine = 7762;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7762;
                                MakeString ( DATA.SBUFFER , 
                                    "<sireq><cid>{0}</cid><fn><getAlbums><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 7763;
                                MakeString ( DATA.SBUFFER , 
                                    "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>album</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))
                                    , DATA.SSEARCHFORMAT) ; 
                                }
                            
                            __context__.SourceCodeLine = 7764;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7765;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Albums"  ) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 8) 
                            {
                            // State 8 uses getComposers2 for browsing or a composer-type search,
                            // again choosing by the length of SSEARCHSTRING.
                            __context__.SourceCodeLine = 7771;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7771;
                                MakeString ( DATA.SBUFFER , 
                                    "<sireq><cid>{0}</cid><fn><getComposers2><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getComposers2></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 7772;
                                MakeString ( DATA.SBUFFER , 
                                    "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>composer</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))
                                    , DATA.SSEARCHFORMAT) ; 
                                }
                            
                            __context__.SourceCodeLine = 7773;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7774;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Composers"  ) ; 
                                }
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 15) 
                            {
                            // State 15 always requests getArtistAlbums, with no search variant.
                            // The id comes from SACTIVEPLAYLISTID, and the index range follows in
                            // the i0 and i1 elements. For example, after entry 16 reset the
                            // position to 0 and with ILISTSIZE 10, the request asks for entries 0
                            // to 9.
                            __context__.SourceCodeLine = 7780;
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtistAlbums><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getArtistAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEPLAYLISTID ,
                                (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ; 
                            __context__.SourceCodeLine = 7781;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7782;
                                // Here the header is restored from the stored SPREVIOUSLISTHEADER2
                                // instead of a literal. The header shown therefore depends on what
                                // that field held when this state was first entered.
                                LIST_HEADER__DOLLAR__  .UpdateValue ( DATA.SPREVIOUSLISTHEADER2  ) ; 
                                }
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 3) 
                            {
                            // State 3 builds getTracks or a track-type search with the same window
                            // arithmetic. The first chain never sets state 3, so this branch runs
                            // only when ISTATE is already 3 from elsewhere.
                            __context__.SourceCodeLine = 7788;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7788;
                                MakeString ( DATA.SBUFFER , 
                                    "<sireq><cid>{0}</cid><fn><getTracks><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 7789;
                                MakeString ( DATA.SBUFFER , 
                                    "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))
                                    , DATA.SSEARCHFORMAT) ; 
                                }
                            
                            __context__.SourceCodeLine = 7790;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7791;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tracks"  ) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 4) 
                            {
                            // State 4 browses with getPlaylists3, which carries a fixed flt2 block
                            // after the index range. The block's values are written as literals in
                            // the format string and are not taken from DATA.
                            __context__.SourceCodeLine = 7797;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7799;
                                MakeString ( DATA.SBUFFER , 
                                    "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>1</ro><tys><ty>0</ty><ty>1</ty><ty>2</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 7803;
                                MakeString ( DATA.SBUFFER , 
                                    "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))
                                    , DATA.SSEARCHFORMAT) ; 
                                } 
                            
                            __context__.SourceCodeLine = 7806;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7807;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Playlists"  ) ; 
                                }
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 5) 
                            {
                            // State 5 always sends getGenres, whatever the search string holds.
                            // For example, position 1 and size 6 give i0 1 and i1 6.
                            __context__.SourceCodeLine = 7813;
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getGenres><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getGenres></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))
                                ) ; 
                            __context__.SourceCodeLine = 7814;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 7815;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Genres"  ) ; 
                                } 
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 41) 
                            {
                            // State 41 sends getTidalCategoryAlbums with PLAYER_ID__DOLLAR__ as
                            // uid and the literal id top. The argument order is client id, player
                            // id, then the two indices, matching placeholders {0} to {3}.
                            __context__.SourceCodeLine = 7821;
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryAlbums><uid>{1}</uid><id>top</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__
                                , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ; 
                            __context__.SourceCodeLine = 7822;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7823;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - Top Albums"  ) ; 
                                }
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 46) 
                            {
                            // State 46 uses the same call with the literal id new, so only that
                            // element differs from state 41.
                            __context__.SourceCodeLine = 7829;
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryAlbums><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__
                                , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ; 
                            __context__.SourceCodeLine = 7830;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7831;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - New Albums"  ) ; 
                                }
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 45) 
                            {
                            // State 45 asks for category playlists instead of albums, with id new
                            // and the same uid and window.
                            __context__.SourceCodeLine = 7837;
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryPlaylists><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryPlaylists></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__
                                , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ; 
                            __context__.SourceCodeLine = 7838;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7839;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - New Playlists"  ) ; 
                                }
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 51) 
                            {
                            // State 51 sends getTidalRisingAlbums with uid and window only. Its
                            // format string has placeholders {0} to {3} and no id.
                            __context__.SourceCodeLine = 7845;
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalRisingAlbums><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalRisingAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)DATA.IMUSELISTPOS
                                , (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ; 
                            __context__.SourceCodeLine = 7846;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7847;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - Rising Albums"  ) ; 
                                }
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 29) 
                            {
                            // State 29 sends getDeezerGenreLatestAlbums with a literal id of 0 and
                            // the player id as uid.
                            __context__.SourceCodeLine = 7853;
                            MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerGenreLatestAlbums><uid>{1}</uid><id>0</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerGenreLatestAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__
                                , (short)DATA.IMUSELISTPOS, (short)(DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ; 
                            __context__.SourceCodeLine = 7854;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 7855;
                                LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer - New Releases"  ) ; 
                                }
                            
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 23) 
                            { 
                            // State 23 builds no request and shows a fixed menu instead. The
                            // buffer is formatted as empty, so the send at the end still runs but
                            // carries an empty string.
                            __context__.SourceCodeLine = 7861;
                            MakeString ( DATA.SBUFFER , "" ) ; 
                            __context__.SourceCodeLine = 7862;
                            // Unlike the request branches, the menu branches set the header
                            // unconditionally. They also copy it into SPREVIOUSLISTHEADER and then
                            // force INEWPLAYLISTMODE to 0.
                            LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer"  ) ; 
                            __context__.SourceCodeLine = 7863;
                            DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Deezer"  ) ; 
                            __context__.SourceCodeLine = 7864;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7865;
                            DATA.INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7866;
                            // The now-playing button state and the new-playlist feedback are both
                            // lowered, which undoes the raise done by entry branch 11 if that path
                            // was taken earlier.
                            NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7867;
                            NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7869;
                            // The labels go into fixed slots 1 to 5 of both LIST__DOLLAR__ and
                            // GLIST__DOLLAR__, with the same text in the same slot of each. Slots
                            // above 5 are not written here.
                            LIST__DOLLAR__ [ 1] .UpdateValue ( "Top Charts"  ) ; 
                            __context__.SourceCodeLine = 7870;
                            LIST__DOLLAR__ [ 2] .UpdateValue ( "New Releases"  ) ; 
                            __context__.SourceCodeLine = 7871;
                            LIST__DOLLAR__ [ 3] .UpdateValue ( "Mixes"  ) ; 
                            __context__.SourceCodeLine = 7872;
                            LIST__DOLLAR__ [ 4] .UpdateValue ( "Library"  ) ; 
                            __context__.SourceCodeLine = 7873;
                            LIST__DOLLAR__ [ 5] .UpdateValue ( "Settings"  ) ; 
                            __context__.SourceCodeLine = 7874;
                            GLIST__DOLLAR__ [ 1]  .UpdateValue ( "Top Charts"  ) ; 
                            __context__.SourceCodeLine = 7875;
                            GLIST__DOLLAR__ [ 2]  .UpdateValue ( "New Releases"  ) ; 
                            __context__.SourceCodeLine = 7876;
                            GLIST__DOLLAR__ [ 3]  .UpdateValue ( "Mixes"  ) ; 
                            __context__.SourceCodeLine = 7877;
                            GLIST__DOLLAR__ [ 4]  .UpdateValue ( "Library"  ) ; 
                            __context__.SourceCodeLine = 7878;
                            GLIST__DOLLAR__ [ 5]  .UpdateValue ( "Settings"  ) ; 
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 39) 
                            { 
                            // State 39 shows its own five-label menu, with the same header,
                            // feedback and mode resets as state 23.
                            __context__.SourceCodeLine = 7883;
                            MakeString ( DATA.SBUFFER , "" ) ; 
                            __context__.SourceCodeLine = 7884;
                            LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal"  ) ; 
                            __context__.SourceCodeLine = 7885;
                            DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Tidal"  ) ; 
                            __context__.SourceCodeLine = 7886;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7887;
                            DATA.INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7888;
                            NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7889;
                            NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7891;
                            // Slot indices here come from the TYBA_ constants rather than
                            // literals. Changing one of those constants moves the matching label
                            // in both LIST__DOLLAR__ and GLIST__DOLLAR__.
                            LIST__DOLLAR__ [ TYBA_TIDAL_ALBUMS_TRACKS] .UpdateValue ( "Top Albums/Tracks"  ) ; 
                            __context__.SourceCodeLine = 7892;
                            LIST__DOLLAR__ [ TYBA_TIDAL_WHATS_NEW] .UpdateValue ( "What's New"  ) ; 
                            __context__.SourceCodeLine = 7893;
                            LIST__DOLLAR__ [ TYBA_TIDAL_TIDAL_RISING] .UpdateValue ( "Rising"  ) ; 
                            __context__.SourceCodeLine = 7894;
                            LIST__DOLLAR__ [ TYBA_TIDAL_LIBRARY] .UpdateValue ( "Library"  ) ; 
                            __context__.SourceCodeLine = 7895;
                            LIST__DOLLAR__ [ TYBA_TIDAL_CONFIGURE] .UpdateValue ( "Settings"  ) ; 
                            __context__.SourceCodeLine = 7896;
                            GLIST__DOLLAR__ [ TYBA_TIDAL_ALBUMS_TRACKS]  .UpdateValue ( "Top Albums/Tracks"  ) ; 
                            __context__.SourceCodeLine = 7897;
                            GLIST__DOLLAR__ [ TYBA_TIDAL_WHATS_NEW]  .UpdateValue ( "What's New"  ) ; 
                            __context__.SourceCodeLine = 7898;
                            GLIST__DOLLAR__ [ TYBA_TIDAL_TIDAL_RISING]  .UpdateValue ( "Rising"  ) ; 
                            __context__.SourceCodeLine = 7899;
                            GLIST__DOLLAR__ [ TYBA_TIDAL_LIBRARY]  .UpdateValue ( "Library"  ) ; 
                            __context__.SourceCodeLine = 7900;
                            GLIST__DOLLAR__ [ TYBA_TIDAL_CONFIGURE]  .UpdateValue ( "Settings"  ) ; 
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 24) 
                            { 
                            // State 24 shows a four-label chart menu in slots 1 to 4, with the
                            // same resets as the other menu branches.
                            __context__.SourceCodeLine = 7905;
                            MakeString ( DATA.SBUFFER , "" ) ; 
                            __context__.SourceCodeLine = 7906;
                            LIST_HEADER__DOLLAR__  .UpdateValue ( "Deezer - Top Charts"  ) ; 
                            __context__.SourceCodeLine = 7907;
                            DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Deezer - Top Charts"  ) ; 
                            __context__.SourceCodeLine = 7908;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7909;
                            DATA.INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7910;
                            NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7911;
                            NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7913;
                            LIST__DOLLAR__ [ 1] .UpdateValue ( "Track Chart"  ) ; 
                            __context__.SourceCodeLine = 7914;
                            LIST__DOLLAR__ [ 2] .UpdateValue ( "Artist Chart"  ) ; 
                            __context__.SourceCodeLine = 7915;
                            LIST__DOLLAR__ [ 3] .UpdateValue ( "Album Chart"  ) ; 
                            __context__.SourceCodeLine = 7916;
                            LIST__DOLLAR__ [ 4] .UpdateValue ( "Playlist Chart"  ) ; 
                            __context__.SourceCodeLine = 7917;
                            GLIST__DOLLAR__ [ 1]  .UpdateValue ( "Track Chart"  ) ; 
                            __context__.SourceCodeLine = 7918;
                            GLIST__DOLLAR__ [ 2]  .UpdateValue ( "Artist Chart"  ) ; 
                            __context__.SourceCodeLine = 7919;
                            GLIST__DOLLAR__ [ 3]  .UpdateValue ( "Album Chart"  ) ; 
                            __context__.SourceCodeLine = 7920;
                            GLIST__DOLLAR__ [ 4]  .UpdateValue ( "Playlist Chart"  ) ; 
                            __context__.SourceCodeLine = 7922;
                            // ISTATE is written with 24 at the end of this branch. Every other
                            // branch of this chain leaves ISTATE untouched.
                            DATA.ISTATE = (ushort) ( 24 ) ; 
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 40) 
                            { 
                            // State 40 shows a two-label menu in slots 1 and 2 and sends an empty
                            // buffer.
                            __context__.SourceCodeLine = 7927;
                            MakeString ( DATA.SBUFFER , "" ) ; 
                            __context__.SourceCodeLine = 7928;
                            LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - Top Albums/Tracks"  ) ; 
                            __context__.SourceCodeLine = 7929;
                            DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Tidal - Top Albums/Tracks"  ) ; 
                            __context__.SourceCodeLine = 7930;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7931;
                            DATA.INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7932;
                            NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7933;
                            NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7935;
                            LIST__DOLLAR__ [ 1] .UpdateValue ( "Top Albums"  ) ; 
                            __context__.SourceCodeLine = 7936;
                            LIST__DOLLAR__ [ 2] .UpdateValue ( "Top Tracks"  ) ; 
                            __context__.SourceCodeLine = 7937;
                            GLIST__DOLLAR__ [ 1]  .UpdateValue ( "Top Albums"  ) ; 
                            __context__.SourceCodeLine = 7938;
                            GLIST__DOLLAR__ [ 2]  .UpdateValue ( "Top Tracks"  ) ; 
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 44) 
                            { 
                            // State 44 shows a three-label menu in slots 1 to 3, with the same
                            // header copy and feedback resets as the other menus.
                            __context__.SourceCodeLine = 7943;
                            MakeString ( DATA.SBUFFER , "" ) ; 
                            __context__.SourceCodeLine = 7944;
                            LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - What's New"  ) ; 
                            __context__.SourceCodeLine = 7945;
                            DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Tidal - What's New"  ) ; 
                            __context__.SourceCodeLine = 7946;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7947;
                            DATA.INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7948;
                            NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7949;
                            NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7951;
                            LIST__DOLLAR__ [ 1] .UpdateValue ( "New Playlists"  ) ; 
                            __context__.SourceCodeLine = 7952;
                            LIST__DOLLAR__ [ 2] .UpdateValue ( "New Albums"  ) ; 
                            __context__.SourceCodeLine = 7953;
                            LIST__DOLLAR__ [ 3] .UpdateValue ( "New Tracks"  ) ; 
                            __context__.SourceCodeLine = 7954;
                            GLIST__DOLLAR__ [ 1]  .UpdateValue ( "New Playlists"  ) ; 
                            __context__.SourceCodeLine = 7955;
                            GLIST__DOLLAR__ [ 2]  .UpdateValue ( "New Albums"  ) ; 
                            __context__.SourceCodeLine = 7956;
                            GLIST__DOLLAR__ [ 3]  .UpdateValue ( "New Tracks"  ) ; 
                            } 
                        
                        else if (__SPLS_TMPVAR__SWITCHEXPR__48__ == 50) 
                            { 
                            // State 50 shows a two-label menu in slots 1 and 2.
                            __context__.SourceCodeLine = 7961;
                            MakeString ( DATA.SBUFFER , "" ) ; 
                            __context__.SourceCodeLine = 7962;
                            LIST_HEADER__DOLLAR__  .UpdateValue ( "Tidal - Rising"  ) ; 
                            __context__.SourceCodeLine = 7963;
                            DATA.SPREVIOUSLISTHEADER  .UpdateValue ( "Tidal - Rising"  ) ; 
                            __context__.SourceCodeLine = 7964;
                            SEARCH_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 7965;
                            DATA.INEWPLAYLISTMODE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7966;
                            NOW_PLAYING_BUTTON_STATE  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7967;
                            NEW_PLAYLIST_BUTTON_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 7969;
                            LIST__DOLLAR__ [ 1] .UpdateValue ( "Rising Albums"  ) ; 
                            __context__.SourceCodeLine = 7970;
                            LIST__DOLLAR__ [ 2] .UpdateValue ( "Rising Tracks"  ) ; 
                            __context__.SourceCodeLine = 7971;
                            GLIST__DOLLAR__ [ 1]  .UpdateValue ( "Rising Albums"  ) ; 
                            __context__.SourceCodeLine = 7972;
                            GLIST__DOLLAR__ [ 2]  .UpdateValue ( "Rising Tracks"  ) ; 
                            } 
                        
                        
                        }
                        
                    }
                    
                __context__.SourceCodeLine = 7976;
                // The buffer is sent exactly as the chosen branch left it: a full sireq request
                // for list states, or an empty string for menu states. This line is not reached
                // when the default branch of the first chain ends the event.
                GCLIENT . SendData (DATA.SBUFFER .ToString( ) ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // The handler returns itself on every path that completes.
            return this; 
        }
        
    }
}
