/*
 * Pages a list backward or forward by DATA.ILISTSIZE entries for as long as PAGE_UP or PAGE_DOWN
 * stays held. Each step moves DATA.IMUSELISTPOS and picks an XML request template by DATA.ISTATE;
 * for many states it also checks whether DATA.SSEARCHSTRING is empty. It writes the request into
 * DATA.SBUFFER and sends it through GCLIENT. DATA.IUPDOWNDISABLE is shared state: the handler sets
 * it on each step, refuses to start while it is set, and waits for it to read 0 before the next
 * step. Holding a button therefore repeats one step per flag wait plus a pause.
 */
using System;

using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Push handler whose loop keeps running while either PAGE_UP or PAGE_DOWN is high. Once it
        /// has started, it serves both directions until both buttons are low. It takes the event
        /// info as a plain object and casts it to SignalEventArgs. It returns the module object
        /// itself after the try block.
        /// </summary>
        object PAGE_UP_OnPush_14(Object __EventInfo__)

        { SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__;
            // SplusThreadStartCode builds the execution context from the signal event. Each
            // SourceCodeLine assignment below records in that context which source statement is
            // running. None of them feeds into the paging logic itself.
            SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            // Exceptions raised anywhere in the loop, including inside the request building, go to
            // ObjectCatchHandler. The finally block passes the event info to ObjectFinallyHandler
            // whenever the body is left.
            try
            {
                // IDIR holds the direction of the current step: 0 means back and 1 means forward.
                // It is recomputed on every pass, so moving from one button to the other while
                // holding changes the direction of the next step.
                ushort IDIR = 0;
                // IREQUEST is 1 only when this pass actually moved the list position and a request
                // must be built and sent. It is cleared at the start of each pass and again right
                // after it has been acted on.
                ushort IREQUEST = 0;
                
                
                __context__.SourceCodeLine = 3561;
                // Re-entry guard. While a previous step is still waiting for the flag to be
                // cleared, a new push ends here at once. It does not start a second paging loop
                // that would move DATA.IMUSELISTPOS again before the flag reads 0.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.IUPDOWNDISABLE == 1))  )) 
                    { __context__.SourceCodeLine = 3563;
                    // TerminateEvent ends the handler at this point. The loop below is never
                    // entered, so this push changes no position and sends nothing.
                    Functions.TerminateEvent ( ) ; }
                __context__.SourceCodeLine = 3566;
                // The loop runs while at least one of the two buttons is high. If both are already
                // low when the guard has passed, the body never runs and nothing is sent. The exit
                // checks inside the body can also end the handler before control comes back here.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (PAGE_UP  .Value == 1) ) || Functions.TestForTrue ( Functions.BoolToInt (PAGE_DOWN  .Value == 1) ) ))  ) ) 
                    {
                    __context__.SourceCodeLine = 3568;
                    // Both working values are reset on each pass so that a step decided on the
                    // previous pass is never replayed.
                    IREQUEST = (ushort) (0) ;
                    __context__.SourceCodeLine = 3569;
                    IDIR = (ushort) (0) ;
                    __context__.SourceCodeLine = 3571;
                    // PAGE_DOWN takes precedence when both buttons are high: IDIR becomes 1 and
                    // the forward branch runs. PAGE_UP alone leaves IDIR at 0 and takes the back
                    // branch.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PAGE_DOWN  .Value == 1))  )) 
                        {
                        __context__.SourceCodeLine = 3571;
                        // Only IDIR changes here. The position moves in the block below, so
                        // choosing the direction stays separate from applying the step.
                        IDIR = (ushort) (1) ;
                        }
                    
                    __context__.SourceCodeLine = 3573;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IDIR == 1))  )) 
                        { 
                        __context__.SourceCodeLine = 3575;
                        // Forward step: the window start moves on by one full page size. For
                        // example, position 10 with a page size of 10 becomes 20, and the request
                        // built below then asks for entries 20 to 29.
                        DATA.IMUSELISTPOS = (ushort) ((DATA.IMUSELISTPOS + DATA.ILISTSIZE)) ; 
                        __context__.SourceCodeLine = 3576;
                        IREQUEST = (ushort) (1) ; 
                        __context__.SourceCodeLine = 3577;
                        // The flag is set before the request is even built. The wait loop further
                        // down and the guard at the top both rely on it, so no further step can
                        // start until it reads 0 again.
                        DATA.IUPDOWNDISABLE = (ushort) (1) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 3579;
                        // At position 0 a back step does nothing. IREQUEST stays 0, no request is
                        // sent and the flag stays clear, so holding PAGE_UP only idles in 0.2 s
                        // steps until it is released.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.IMUSELISTPOS > 0))  )) 
                            { 
                            __context__.SourceCodeLine = 3581;
                            // The difference is tested before anything is stored. A back step that
                            // would end below the list start is therefore redirected to the clamp
                            // branch instead of being written to the position.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ((DATA.IMUSELISTPOS - DATA.ILISTSIZE) >= 0))  )) 
                                { 
                                __context__.SourceCodeLine = 3583;
                                // Normal back step. For example, position 20 with size 10 stores
                                // 10, and the request below covers entries 10 to 19.
                                DATA.IMUSELISTPOS = (ushort) ((DATA.IMUSELISTPOS - DATA.ILISTSIZE)) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 3587;
                                // A back step from inside the first page always lands at the list
                                // start. For example, position 5 with size 10 gives -5 in the test
                                // above, which fails, so 0 is stored and the request covers
                                // entries 0 to 9.
                                DATA.IMUSELISTPOS = (ushort) (0) ; 
                                } 
                            
                            __context__.SourceCodeLine = 3590;
                            // Both back outcomes share these two assignments: the plain step and
                            // the clamp to 0. A clamped step therefore still sends a request and
                            // still waits for the flag like any other step.
                            IREQUEST = (ushort) (1) ; 
                            __context__.SourceCodeLine = 3591;
                            DATA.IUPDOWNDISABLE = (ushort) (1) ; 
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 3594;
                    // Everything from here up to the send runs only on a pass where the position
                    // changed.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IREQUEST == 1))  )) 
                        { 
                        __context__.SourceCodeLine = 3596;
                        // IREQUEST is cleared as soon as it is acted on, so it reads 0 for the
                        // rest of the pass. The top of the next pass clears it again as well.
                        IREQUEST = (ushort) (0) ; 
                        __context__.SourceCodeLine = 3597;
                        // IMODULELISTPOS is reset to 1 each time a new page is requested, and
                        // always before the request is built and sent.
                        DATA.IMODULELISTPOS = (ushort) (1) ; 
                        __context__.SourceCodeLine = 3599;
                        // DATA.ISTATE selects the request template. The value passes through
                        // ToLongInteger and a ushort cast, then is compared against each case in
                        // turn. A state that matches none of the cases writes nothing into
                        // DATA.SBUFFER, and the send below then transmits whatever the buffer
                        // already held.
                        ushort __SPLS_TMPVAR__SWTCH_1__ = ((ushort)(Functions.ToLongInteger( DATA.ISTATE )));
                        
                            { 
                            if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 1 ) ) 
                                {
                                __context__.SourceCodeLine = 3603;
                                // Many states use this pattern: an empty DATA.SSEARCHSTRING
                                // selects the plain browse request, and any other value selects a
                                // search request. The test reads DATA.SSEARCHSTRING, while the
                                // text placed in the request's q element comes from
                                // DATA.SSEARCHFORMAT.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3603;
                                    // Every template fills cid with CLIENT_ID__DOLLAR__ and sends
                                    // an inclusive index range: i0 is the position, and i1 is the
                                    // position plus the page size minus 1. For example, position
                                    // 30 with size 10 gives i0 30 and i1 39. Both ends are cast to
                                    // short before formatting, so they print as the same numbers
                                    // only while they stay at or below 32767.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtists><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getArtists></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3604;
                                    // Search branch: it keeps the same index range, places the
                                    // search text in q and adds a type element that narrows the
                                    // search. Later states reuse this shape with other type
                                    // values.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 2 ) ) 
                                {
                                __context__.SourceCodeLine = 3609;
                                // State 2 makes the same browse-or-search choice as state 1, with
                                // album requests in both branches.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3609;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbums><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3610;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>album</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 15 ) ) 
                                {
                                __context__.SourceCodeLine = 3615;
                                // State 15 has only the browse branch. With a non-empty search
                                // string no template is written, DATA.SBUFFER keeps its earlier
                                // contents, and those contents are still sent below. The same
                                // holds for every other single-branch state further down.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3615;
                                    // The id element comes from DATA.SARTISTALBUMID here. State 37
                                    // reads the same field, while most other id-based templates
                                    // use DATA.SACTIVEID.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtistAlbums><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getArtistAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SARTISTALBUMID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ; 
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 3 ) ) 
                                { 
                                __context__.SourceCodeLine = 3620;
                                // State 3 uses track requests for both browse and search.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3620;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracks><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3621;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 25 ) ) 
                                { 
                                __context__.SourceCodeLine = 3626;
                                // In states 25 to 30 and 32, the browse template carries a uid
                                // taken from PLAYER_ID__DOLLAR__. In each of these states, the
                                // search fallback is the generic search with its type fixed to
                                // track.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3626;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerTrackChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerTrackChart></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ; 
                                    }
                                
                                else 
                                    {                    
                                    __context__.SourceCodeLine = 3627;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 26 ) ) 
                                { 
                                __context__.SourceCodeLine = 3632;
                                // State 26 sends the artist chart request. Its search fallback is
                                // still typed as track, the same as in state 25.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3632;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerArtistChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerArtistChart></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ; 
                                    }
                                
                                else 
                                    {                    
                                    __context__.SourceCodeLine = 3633;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 27 ) ) 
                                { 
                                __context__.SourceCodeLine = 3638;
                                // State 27 requests the album chart with the same uid source and
                                // the same track-typed search fallback.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3638;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerAlbumChart></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ; 
                                    }
                                
                                else 
                                    {                    
                                    __context__.SourceCodeLine = 3639;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 28 ) ) 
                                { 
                                __context__.SourceCodeLine = 3644;
                                // State 28 requests the playlist chart. Only the function name
                                // differs from states 25 to 27.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3644;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerPlaylistChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerPlaylistChart></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ; 
                                    }
                                
                                else 
                                    {                    
                                    __context__.SourceCodeLine = 3645;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 41 ) ) 
                                {
                                __context__.SourceCodeLine = 3650;
                                // State 41 sends a category album request with the literal id top.
                                // Like the Tidal browse states after it, it has no search branch.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3650;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryAlbums><uid>{1}</uid><id>top</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 51 ) ) 
                                {
                                __context__.SourceCodeLine = 3655;
                                // State 51 sends a request with no id element at all, only uid and
                                // the index range.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3655;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalRisingAlbums><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalRisingAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 46 ) ) 
                                {
                                __context__.SourceCodeLine = 3660;
                                // State 46 sends the same request as state 41, but with the
                                // literal id new instead of top.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3660;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryAlbums><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 45 ) ) 
                                {
                                __context__.SourceCodeLine = 3665;
                                // State 45 asks for category playlists with the literal id new. It
                                // is the only playlist request among these category states.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3665;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryPlaylists><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryPlaylists></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 47 ) ) 
                                {
                                __context__.SourceCodeLine = 3670;
                                // States 47 and 42 use the same track request and differ only in
                                // the literal id, new for 47 and top for 42.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3670;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryTracks><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 42 ) ) 
                                {
                                __context__.SourceCodeLine = 3675;
                                // Apart from the literal id, this is the template state 47 uses.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3675;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryTracks><uid>{1}</uid><id>top</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 52 ) ) 
                                {
                                __context__.SourceCodeLine = 3680;
                                // State 52 pairs with state 51 in the same way for tracks: uid and
                                // range only, with no id element.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3680;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalRisingTracks><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalRisingTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 43 ) ) 
                                { 
                                __context__.SourceCodeLine = 3685;
                                // State 43 fills both cid and uid with CLIENT_ID__DOLLAR__, unlike
                                // the category states above, which take uid from
                                // PLAYER_ID__DOLLAR__. It takes its id from DATA.SACTIVEID.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3685;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 48 ) ) 
                                { 
                                __context__.SourceCodeLine = 3690;
                                // States 48 and 53 build exactly the same request as state 43,
                                // with the same fields in the same order.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3690;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 53 ) ) 
                                { 
                                __context__.SourceCodeLine = 3695;
                                // The third identical album tracks template, reached through state
                                // 53.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3695;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 49 ) ) 
                                { 
                                __context__.SourceCodeLine = 3700;
                                // State 49 differs from state 43 only in asking for playlist
                                // tracks instead of album tracks.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3700;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalPlaylistTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalPlaylistTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 30 ) ) 
                                {
                                __context__.SourceCodeLine = 3705;
                                // State 30's browse request carries uid but no id. A non-empty
                                // search string falls back to the track search.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3705;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerRadioMixes><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerRadioMixes></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;}
                                
                                else{
                                    __context__.SourceCodeLine = 3706;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 29 ) ) 
                                {
                                __context__.SourceCodeLine = 3711;
                                // State 29 sends the literal id 0 with the genre latest albums
                                // request, together with the PLAYER_ID__DOLLAR__ uid.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3711;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerGenreLatestAlbums><uid>{1}</uid><id>0</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerGenreLatestAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                else
                                    {
                                    __context__.SourceCodeLine = 3712;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 32 ) ) 
                                {
                                __context__.SourceCodeLine = 3717;
                                // State 32 is the only case that reads DATA.SACTIVEPLAYLISTID. It
                                // passes that value as the id of an album tracks request with the
                                // PLAYER_ID__DOLLAR__ uid.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3717;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , DATA.SACTIVEPLAYLISTID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                else
                                    {
                                    __context__.SourceCodeLine = 3718;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 31 ) ) 
                                {
                                __context__.SourceCodeLine = 3723;
                                // States 31 and 54 share getTracksByType and differ only in the
                                // literal type, 1 and 2. Neither browse request has a uid, and
                                // both search with type track.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3723;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracksByType><type>1</type><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracksByType></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                else
                                    {
                                    __context__.SourceCodeLine = 3724;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 54 ) ) 
                                {
                                __context__.SourceCodeLine = 3729;
                                // Same shape as state 31, with type 2 in place of 1.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3729;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracksByType><type>2</type><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracksByType></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                else
                                    {
                                    __context__.SourceCodeLine = 3730;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 33 ) ) 
                                {
                                __context__.SourceCodeLine = 3735;
                                // States 33 to 35 and 55 to 58 do not test the search string. Each
                                // of them always sends a search request with DATA.SSEARCHFORMAT as
                                // q, even when that text is empty. These templates start with a
                                // single space before the opening tag and use CLIENT_ID__DOLLAR__
                                // for uid as well as cid.
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerArtists><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q></searchDeezerArtists></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 34 ) ) 
                                {
                                __context__.SourceCodeLine = 3740;
                                // State 34 differs from state 33 only in the function name.
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerAlbums><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q></searchDeezerAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 35 ) ) 
                                {
                                __context__.SourceCodeLine = 3745;
                                // State 35 completes this set with the track search. Its field
                                // order is the same as in states 33 and 34.
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerTracks><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q></searchDeezerTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 55 ) ) 
                                {
                                __context__.SourceCodeLine = 3750;
                                // States 55 to 58 share one search function and vary only in the
                                // type element: playlist, artist, album and track, in that order.
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>playlist</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 56 ) ) 
                                {
                                __context__.SourceCodeLine = 3755;
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>artist</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 57 ) ) 
                                {
                                __context__.SourceCodeLine = 3760;
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>album</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 58 ) ) 
                                {
                                __context__.SourceCodeLine = 3765;
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>track</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 36 ) ) 
                                {
                                __context__.SourceCodeLine = 3770;
                                // State 36 is the only case that reads DATA.SFULLID for its id.
                                // Like states 33 to 35, its template starts with a space, and it
                                // has no search check.
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><getDeezerArtistAlbums><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerArtistAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SFULLID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 37 ) ) 
                                {
                                __context__.SourceCodeLine = 3775;
                                // State 37 has no leading space, unlike state 36, and takes its id
                                // from DATA.SARTISTALBUMID with a CLIENT_ID__DOLLAR__ uid.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SARTISTALBUMID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 4 ) ) 
                                {
                                __context__.SourceCodeLine = 3780;
                                // State 4 browses with getPlaylists3 and a filter with ro set to 1
                                // and three type entries. State 13 uses the same function with ro
                                // 0 and a single type. Both search with type playlist.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3782;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>1</ro><tys><ty>0</ty><ty>1</ty><ty>2</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                else
                                    {
                                    __context__.SourceCodeLine = 3786;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 13 ) ) 
                                {
                                __context__.SourceCodeLine = 3792;
                                // Same browse-or-search choice as state 4, with the narrower
                                // filter.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3792;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>0</ro><tys><ty>0</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                else
                                    {
                                    __context__.SourceCodeLine = 3793;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ;
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 8 ) ) 
                                { 
                                __context__.SourceCodeLine = 3798;
                                // State 8 browses with getComposers2 and searches with type
                                // composer.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3798;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getComposers2><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getComposers2></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                    }
                                
                                else
                                    {
                                    __context__.SourceCodeLine = 3799;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>composer</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 5 ) ) 
                                { 
                                __context__.SourceCodeLine = 3804;
                                // States 5 and 7 always send their browse request, even while a
                                // search string is set.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getGenres><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getGenres></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 7 ) ) 
                                { 
                                __context__.SourceCodeLine = 3809;
                                // The radio station list is paged with the same index range as
                                // every other state.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getRadioStations><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getRadioStations></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 9 ) ) 
                                { 
                                __context__.SourceCodeLine = 3814;
                                // States 9, 10, 16, 11, 17 and 12 all pass DATA.SACTIVEID as id
                                // and never test the search string.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getArtistTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 10 ) ) 
                                { 
                                __context__.SourceCodeLine = 3819;
                                // States 10 and 16 build the same album tracks request.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbumTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 16 ) ) 
                                { 
                                __context__.SourceCodeLine = 3824;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbumTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 11 ) ) 
                                { 
                                __context__.SourceCodeLine = 3829;
                                // Playlist tracks for the id held in DATA.SACTIVEID.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlaylistTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 17 ) ) 
                                { 
                                __context__.SourceCodeLine = 3834;
                                // Composer tracks use the same id and range fields as the album
                                // and playlist track requests.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getComposerTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getComposerTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 12 ) ) 
                                { 
                                __context__.SourceCodeLine = 3839;
                                // Genre tracks likewise take their id from DATA.SACTIVEID.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getGenreTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getGenreTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ;
                                } 
                            
                            else if ( __SPLS_TMPVAR__SWTCH_1__ == Functions.ToLongInteger( 14 ) ) 
                                { 
                                __context__.SourceCodeLine = 3844;
                                // State 14 is the only case that puts PLAYER_ID__DOLLAR__ into the
                                // id element rather than into uid.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlayerTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1))) ) ; 
                                } 
                            
                            };
                        __context__.SourceCodeLine = 3848;
                        // The buffer is sent once per page step, only when IREQUEST was set,
                        // whichever branch above built it.
                        GCLIENT.SendData( DATA.SBUFFER.ToString() ) ;
                        } 
                    
                    __context__.SourceCodeLine = 3851;
                    // Waits for the flag set earlier to read 0. Nothing in this method clears it,
                    // so the wait ends only when the flag is reset outside this handler. Until
                    // then, the buttons are not read at all.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA.IUPDOWNDISABLE == 1))  )) 
                        { 
                        __context__.SourceCodeLine = 3853;
                        // The pause of 1 in Delay's hundredths-of-a-second unit means the flag is
                        // checked at most about 100 times a second.
                        Functions.Delay (  (int) ( 1 ) ) ; 
                        __context__.SourceCodeLine = 3851;
                        } 
                    
                    __context__.SourceCodeLine = 3856;
                    // First release check, made as soon as the flag wait ends. A press released
                    // before the flag clears therefore produces exactly one step.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( PAGE_UP  .Value ) ) && Functions.TestForTrue ( Functions.Not( PAGE_DOWN  .Value ) ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3858;
                        Functions.TerminateEvent ( ) ; 
                        }
                    
                    __context__.SourceCodeLine = 3861;
                    // This pause sets the repeat pace while a button is held. Each further step
                    // follows the previous flag wait plus these 20 hundredths of a second.
                    Functions.Delay (  (int) ( 20 ) ) ; 
                    __context__.SourceCodeLine = 3863;
                    // Second release check, after the pause. A release during the pause also ends
                    // the handler without a further step.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( PAGE_UP  .Value ) ) && Functions.TestForTrue ( Functions.Not( PAGE_DOWN  .Value ) ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3865;
                        Functions.TerminateEvent ( ) ; 
                        }
                    
                    // Control returns to the loop test, which reads the buttons again. If one is
                    // still held, the next pass picks its direction from the current button
                    // states.
                    __context__.SourceCodeLine = 3566;
                    }
                
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eInfo__ ); }
            // Returns the module object once the try block has been left.
            return this;
            
        }
        
        
    }
}
