/*
 * Pages a browse list one item at a time while SINGLE_UP or SINGLE_DOWN is held, and asks the
 * server for the new window of items after each step. Each pass moves DATA.IMUSELISTPOS, sets
 * DATA.IUPDOWNDISABLE as a busy flag, and builds one XML request into DATA.SBUFFER. The request
 * type depends on DATA.ISTATE and on whether DATA.SSEARCHSTRING is empty, and the request goes out
 * through GCLIENT. The handler then waits until the busy flag is changed outside this method,
 * pauses, and repeats for as long as either input stays high, which gives auto-repeat. Every
 * request asks for items IMUSELISTPOS through IMUSELISTPOS + ILISTSIZE - 1.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Push handler for SINGLE_UP. It also serves SINGLE_DOWN, because the loop reads both
        /// inputs on every pass: down moves the window forward and up moves it back. It returns
        /// this to the S+ runtime, and the finally block runs ObjectFinallyHandler on every exit
        /// path, including the early TerminateEvent calls.
        /// </summary>
        private object SINGLE_UP_OnPush_16(Object __EventInfo__)
        {
            // The runtime passes the event as an object, so it is cast here to reach the signal
            // data that SplusThreadStartCode and the finally handler need.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // Sets up the execution context for this event thread. The SourceCodeLine
                // assignments that follow only record progress in the context and do not change
                // behaviour.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                // IDIR holds the direction for the current pass: 1 means SINGLE_DOWN is high and
                // the position moves forward, 0 means the position moves back.
                ushort IDIR = 0;
                // IREQUEST is set to 1 only when the position actually changed, so a request is
                // built and sent only on passes that moved the window.
                ushort IREQUEST = 0;
                __context__.SourceCodeLine = 4196;
                // A request from an earlier press is still awaiting its answer, so a new press is
                // dropped here instead of starting a second paging loop that would move
                // IMUSELISTPOS while the first request is pending.
                if (Functions.TestForTrue(Functions.BoolToInt(DATA.IUPDOWNDISABLE == 1)))
                    {
                    __context__.SourceCodeLine = 4198;
                    Functions.TerminateEvent();
                    }
                
                __context__.SourceCodeLine = 4201;
                // Auto-repeat loop. It keeps running while either button is high, so if the user
                // lets go of one button while still holding the other, paging continues in the
                // other direction without a new press.
                while (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(SINGLE_UP  .Value) || Functions.TestForTrue(SINGLE_DOWN  .Value)))))
                    { 
                    __context__.SourceCodeLine = 4203;
                    // Both locals are cleared at the start of each pass so that a request or
                    // direction left over from the previous pass cannot carry into this one.
                    IREQUEST = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4204;
                    IDIR = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4206;
                    // SINGLE_DOWN is checked alone, so if both inputs are high at once, down wins
                    // and the window moves forward.
                    if ( 
                        Functions.TestForTrue ( SINGLE_DOWN  .Value )) 
                        { 
                        __context__.SourceCodeLine = 4206;
                        IDIR = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4208;
                    // Forward step. There is no lower bound to check here, so the position always
                    // advances and a request is always sent.
                    if ( 
                        Functions.TestForTrue ( Functions.BoolToInt ( (IDIR == 1) )) ) 
                        { 
                        __context__.SourceCodeLine = 4210;
                        // Advances the first requested index by one. For example, a position of 10
                        // becomes 11, so with an ILISTSIZE of 5 the next request asks for items 11
                        // through 15.
                        DATA . IMUSELISTPOS = (ushort) ( (DATA.IMUSELISTPOS + 1) ) ; 
                        __context__.SourceCodeLine = 4211;
                        IREQUEST = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 4212;
                        // The busy flag is raised before the request is sent. The wait loop
                        // further down holds the handler on this flag, and the guard at the top
                        // uses it to reject overlapping presses.
                        DATA . IUPDOWNDISABLE = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 4214;
                        // The backward step happens only when the position is above 0. At 0
                        // nothing changes, IREQUEST stays 0, no request is sent, and the busy flag
                        // stays clear, so the wait loop below passes straight through.
                        if ( 
                            Functions.TestForTrue ( Functions.BoolToInt ( DATA.IMUSELISTPOS > 0) )) 
                            {
                            __context__.SourceCodeLine = 4216;
                            if ( 
                                Functions.TestForTrue ( Functions.BoolToInt ( (DATA.IMUSELISTPOS - 1 >= 0) )) ) 
                                {
                                __context__.SourceCodeLine = 4218;
                                // Moves the window back by one item. For example, 11 becomes 10,
                                // giving a request for items 10 through 14 when ILISTSIZE is 5.
                                DATA . IMUSELISTPOS = (ushort) ( (DATA.IMUSELISTPOS - 1) ) ; 
                                }
                            
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 4222;
                                DATA . IMUSELISTPOS = (ushort) ( 0 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 4225;
                            // The request and busy flag are set only after the position has moved
                            // back, which keeps the rule that a request goes out only when the
                            // window changed.
                            IREQUEST = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 4226;
                            DATA . IUPDOWNDISABLE = (ushort) ( 1 ) ; 
                            }
                        
                        }
                    
                    // Builds and sends the request for the new window. This runs only on passes
                    // that changed IMUSELISTPOS.
                    __context__.SourceCodeLine = 4229;
                    if ( 
                        Functions.TestForTrue ( Functions.BoolToInt ( IREQUEST == 1 ) )) 
                        { 
                        __context__.SourceCodeLine = 4231;
                        // IREQUEST is cleared right away; it is reset again at the top of the next
                        // pass anyway.
                        IREQUEST = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 4232;
                        // Sets DATA.IMODULELISTPOS to 1 before each new window is requested, on
                        // both up and down steps.
                        DATA . IMODULELISTPOS = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 4234;
                        // The current browse state in DATA.ISTATE is copied once and then picks
                        // exactly one request template below. In states that have a search
                        // variant, a non-empty DATA.SSEARCHSTRING switches to the search request,
                        // and DATA.SSEARCHFORMAT fills its q element.
                        int __SPLS_TMPVAR__SWTCH_7__ = ((int)DATA.ISTATE);
                        
                            { 
                            if( __SPLS_TMPVAR__SWTCH_7__ == 1)
                                {
                                // State 1. When the search string is empty, it lists artists over
                                // the window; otherwise it runs a search restricted to the artist
                                // type.
                                __context__.SourceCodeLine = 4238;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4238;
                                    // The window bounds are i0 = IMUSELISTPOS and i1 =
                                    // IMUSELISTPOS + ILISTSIZE - 1, both cast to short for the
                                    // {n:d} format. For example, position 20 with size 8 gives i0
                                    // 20 and i1 27.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getArtists><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getArtists></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4239;
                                    // Search form of state 1. It sends the same window together
                                    // with DATA.SSEARCHFORMAT as the query, and the type is set to
                                    // artist.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 2)
                                {
                                // State 2 follows the same pattern as state 1, but for albums: it
                                // lists albums when there is no search string and sends an
                                // album-typed search otherwise.
                                __context__.SourceCodeLine = 4244;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4244;
                                    // Album listing over the current window. Apart from the window
                                    // bounds, only the client id goes into the request.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbums><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getAlbums></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4245;
                                    // Album-typed search, using DATA.SSEARCHFORMAT as the query
                                    // and the same index window.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>album</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 15)
                                {
                                // State 15 requests the albums for the artist held in
                                // DATA.SARTISTALBUMID. A request is built only when the search
                                // string is empty, because this state has no search template.
                                __context__.SourceCodeLine = 4250;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4250;
                                    // The artist id goes into the id element ahead of the window.
                                    // The order of the format arguments must match the
                                    // placeholders, with {1} as the id and {2} and {3} as the
                                    // bounds.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getArtistAlbums><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getArtistAlbums></fn></sireq>", CLIENT_ID__DOLLAR__, DATA.SARTISTALBUMID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 3)
                                {
                                // State 3 follows the same pattern for tracks: it lists tracks
                                // when there is no search string and sends a track-typed search
                                // otherwise.
                                __context__.SourceCodeLine = 4255;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4255;
                                    // Track listing for the current window.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTracks><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracks></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4256;
                                    // Track-typed search, using DATA.SSEARCHFORMAT as the query.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 25)
                                {
                                // State 25 requests the Deezer track chart, with
                                // PLAYER_ID__DOLLAR__ as the uid. A non-empty search string
                                // switches it to the generic track search.
                                __context__.SourceCodeLine = 4261;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4261;
                                    // The chart requests in states 25 to 28 take
                                    // PLAYER_ID__DOLLAR__ for uid and CLIENT_ID__DOLLAR__ for cid.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerTrackChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerTrackChart></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4262;
                                    // The search fallback here uses the same generic track search
                                    // as state 3, not a Deezer-specific call.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 26)
                                {
                                // State 26 requests the Deezer artist chart, and falls back to the
                                // generic track-typed search when a search string is present.
                                __context__.SourceCodeLine = 4267;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4267;
                                    // Artist chart request over the window, with the player id as
                                    // uid.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerArtistChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerArtistChart></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4268;
                                    // This fallback asks for the track type even though the
                                    // listing itself is an artist chart.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 27)
                                {
                                // State 27 requests the Deezer album chart and has the same search
                                // fallback as states 25 and 26.
                                __context__.SourceCodeLine = 4273;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4273;
                                    // Album chart request; the uid comes from PLAYER_ID__DOLLAR__.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerAlbumChart></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4274;
                                    // Track-typed search fallback for state 27.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 28)
                                {
                                // State 28 requests the Deezer playlist chart, again falling back
                                // to the generic track search when a search string is present.
                                __context__.SourceCodeLine = 4279;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4279;
                                    // Playlist chart request over the current window.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerPlaylistChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerPlaylistChart></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4280;
                                    // Track-typed search fallback for state 28.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 41)
                                {
                                // State 41 asks for Tidal category albums with the fixed category
                                // id top. A request is built only when the search string is empty.
                                __context__.SourceCodeLine = 4285;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4285;
                                    // The literal <id>top</id> is fixed text in the template, so
                                    // only the uid and the window are filled in.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryAlbums><uid>{1}</uid><id>top</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryAlbums></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 51)
                                {
                                // State 51 requests Tidal rising albums. It has only the template
                                // for an empty search string.
                                __context__.SourceCodeLine = 4290;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4290;
                                    // Rising albums request; the uid comes from
                                    // PLAYER_ID__DOLLAR__.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalRisingAlbums><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalRisingAlbums></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 46)
                                {
                                // State 46 asks for Tidal category albums with the fixed id new.
                                // It differs from state 41 only in that literal.
                                __context__.SourceCodeLine = 4295;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4295;
                                    // Same shape as the state 41 request, but with <id>new</id>.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryAlbums><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryAlbums></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 45)
                                {
                                // State 45 asks for Tidal category playlists with the fixed id
                                // new. A request is built only when the search string is empty.
                                __context__.SourceCodeLine = 4300;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4300;
                                    // Category playlists request over the current window.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryPlaylists><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryPlaylists></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 47)
                                {
                                // State 47 asks for Tidal category tracks with the fixed id new.
                                __context__.SourceCodeLine = 4305;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4305;
                                    // Category tracks request, with the player id as uid.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryTracks><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryTracks></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 42)
                                {
                                // State 42 asks for Tidal category tracks with the fixed id top.
                                // It differs from state 47 only in that literal.
                                __context__.SourceCodeLine = 4310;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4310;
                                    // Same call as state 47, but with <id>top</id>.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryTracks><uid>{1}</uid><id>top</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryTracks></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 52)
                                {
                                // State 52 requests Tidal rising tracks. It has only the template
                                // for an empty search string.
                                __context__.SourceCodeLine = 4315;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4315;
                                    // Rising tracks request over the current window.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalRisingTracks><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalRisingTracks></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 43)
                                {
                                // States 43, 48 and 53 build the same Tidal album tracks request
                                // for DATA.SACTIVEID. A request is built only when the search
                                // string is empty.
                                __context__.SourceCodeLine = 4320;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4320;
                                    // In this template both cid and uid are filled from
                                    // CLIENT_ID__DOLLAR__. The id is DATA.SACTIVEID, and {3} and
                                    // {4} carry the window bounds.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, DATA.SACTIVEID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 48)
                                {
                                // State 48 uses the same album tracks template as state 43.
                                __context__.SourceCodeLine = 4325;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4325;
                                    // The arguments are identical to the state 43 request: client
                                    // id twice, then DATA.SACTIVEID, then the window.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, DATA.SACTIVEID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 53)
                                {
                                // State 53 is the third state that shares the album tracks
                                // template.
                                __context__.SourceCodeLine = 4330;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4330;
                                    // The same arguments are used as in states 43 and 48.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, DATA.SACTIVEID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 49)
                                {
                                // State 49 requests the tracks of the Tidal playlist named by
                                // DATA.SACTIVEID. A request is built only when the search string
                                // is empty.
                                __context__.SourceCodeLine = 4335;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4335;
                                    // Playlist tracks request; cid and uid both take
                                    // CLIENT_ID__DOLLAR__, and the playlist id goes in {2}.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalPlaylistTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalPlaylistTracks></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, DATA.SACTIVEID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 30)
                                {
                                // State 30 requests Deezer radio mixes, and falls back to the
                                // generic track-typed search when a search string is present.
                                __context__.SourceCodeLine = 4340;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4340;
                                    // Radio mixes request with the player id as uid.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerRadioMixes><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerRadioMixes></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4341;
                                    // Track-typed search fallback for state 30.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 29)
                                {
                                // State 29 requests the latest albums for Deezer genre 0. The
                                // genre id is fixed text in the template.
                                __context__.SourceCodeLine = 4346;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4346;
                                    // Only the uid and the window vary. <id>0</id> is part of the
                                    // literal string.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerGenreLatestAlbums><uid>{1}</uid><id>0</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerGenreLatestAlbums></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4347;
                                    // Track-typed search fallback for state 29.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 32)
                                {
                                // State 32 requests Deezer album tracks for the id in
                                // DATA.SACTIVEPLAYLISTID, or runs the generic track search when a
                                // search string is present.
                                __context__.SourceCodeLine = 4352;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4352;
                                    // The id here comes from DATA.SACTIVEPLAYLISTID and the uid
                                    // from PLAYER_ID__DOLLAR__; state 37 builds the same call from
                                    // different fields.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, DATA.SACTIVEPLAYLISTID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4353;
                                    // Track-typed search fallback for state 32.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 31)
                                {
                                // State 31 requests tracks by type, with the fixed type value 1,
                                // or a track-typed search when a search string is present.
                                __context__.SourceCodeLine = 4358;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4358;
                                    // The type value 1 is literal text. States 31 and 54 differ
                                    // only in this number.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTracksByType><type>1</type><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracksByType></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4359;
                                    // Track-typed search fallback for state 31.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 54)
                                {
                                // State 54 requests tracks by type, with the fixed type value 2.
                                // Otherwise it matches state 31.
                                __context__.SourceCodeLine = 4364;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4364;
                                    // Tracks-by-type request with <type>2</type>.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getTracksByType><type>2</type><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracksByType></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4365;
                                    // Track-typed search fallback for state 54.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 33)
                                {
                                // States 33 to 35 and 55 to 58 are search states. Each always
                                // sends its search request with DATA.SSEARCHFORMAT as q, without
                                // checking DATA.SSEARCHSTRING.
                                __context__.SourceCodeLine = 4370;
                                // The Deezer artist search puts CLIENT_ID__DOLLAR__ in both cid
                                // and uid, and the query goes in {4} after the window.
                                MakeString ( DATA . SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerArtists><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q></searchDeezerArtists></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 34)
                                {
                                // State 34 is the Deezer album search, with the same argument
                                // layout as state 33.
                                __context__.SourceCodeLine = 4375;
                                // The album search query and window are filled the same way as in
                                // the artist search.
                                MakeString ( DATA . SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerAlbums><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q></searchDeezerAlbums></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 35)
                                {
                                // State 35 is the Deezer track search, with the same argument
                                // layout as states 33 and 34.
                                __context__.SourceCodeLine = 4380;
                                // Track search request over the current window.
                                MakeString ( DATA . SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerTracks><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q></searchDeezerTracks></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 55)
                                {
                                // States 55 to 58 run a Tidal search. They differ only in the type
                                // element: playlist, artist, album and track.
                                __context__.SourceCodeLine = 4385;
                                // Tidal search restricted to playlists.
                                MakeString ( DATA . SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>playlist</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 56)
                                {
                                __context__.SourceCodeLine = 4390;
                                // Tidal search restricted to artists.
                                MakeString ( DATA . SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>artist</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 57)
                                {
                                __context__.SourceCodeLine = 4395;
                                // Tidal search restricted to albums.
                                MakeString ( DATA . SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>album</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 58)
                                {
                                __context__.SourceCodeLine = 4400;
                                // Tidal search restricted to tracks.
                                MakeString ( DATA . SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>track</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 36)
                                {
                                // State 36 requests the albums of the Deezer artist whose id is in
                                // DATA.SFULLID. It has no search variant.
                                __context__.SourceCodeLine = 4405;
                                // The id comes from DATA.SFULLID, and CLIENT_ID__DOLLAR__ fills
                                // both cid and uid.
                                MakeString ( DATA . SBUFFER , " <sireq><cid>{0}</cid><fn><getDeezerArtistAlbums><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerArtistAlbums></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, DATA.SFULLID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 37)
                                {
                                // State 37 requests Deezer album tracks for DATA.SARTISTALBUMID.
                                // It uses the same call as state 32, but takes its id and uid from
                                // different fields.
                                __context__.SourceCodeLine = 4410;
                                // Album tracks request with no search variant.
                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__, CLIENT_ID__DOLLAR__, DATA.SARTISTALBUMID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 4)
                                {
                                // State 4 lists playlists through getPlaylists3 with a filter, or
                                // runs a playlist-typed search when a search string is present.
                                __context__.SourceCodeLine = 4415;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4417;
                                    // The filter in this template is fixed text, with ro set to 1
                                    // and types 0, 1 and 2. State 13 uses a narrower literal
                                    // filter.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>1</ro><tys><ty>0</ty><ty>1</ty><ty>2</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4421;
                                    // Playlist-typed search for state 4.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 13)
                                {
                                // State 13 lists playlists with the literal filter ro 0 and type 0
                                // only. Otherwise it matches state 4.
                                __context__.SourceCodeLine = 4427;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4427;
                                    // Playlist request with the narrower fixed filter.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>0</ro><tys><ty>0</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4428;
                                    // Playlist-typed search for state 13, identical to the state 4
                                    // search.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 8)
                                {
                                // State 8 lists composers, or runs a composer-typed search when a
                                // search string is present.
                                __context__.SourceCodeLine = 4433;
                                if ( 
                                    Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 )) ) 
                                    {
                                    __context__.SourceCodeLine = 4433;
                                    // Composer listing over the current window.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getComposers2><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getComposers2></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4434;
                                    // Composer-typed search using DATA.SSEARCHFORMAT.
                                    MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>composer</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ), DATA.SSEARCHFORMAT) ; 
                                    }
                                
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 5)
                                {
                                // State 5 lists genres over the window and ignores the search
                                // string.
                                __context__.SourceCodeLine = 4439;
                                // Genre listing request; only the client id and the bounds vary.
                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getGenres><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getGenres></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 7)
                                {
                                // State 7 lists radio stations over the window and has no search
                                // variant.
                                __context__.SourceCodeLine = 4444;
                                // Radio station listing request.
                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getRadioStations><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getRadioStations></fn></sireq>", CLIENT_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 9)
                                {
                                // State 9 requests the tracks of the artist in DATA.SACTIVEID.
                                // States 9 to 12, 16 and 17 all take their id from that field.
                                __context__.SourceCodeLine = 4449;
                                // The id is placed before the window, so {1} is the id and {2} and
                                // {3} are the bounds.
                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getArtistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getArtistTracks></fn></sireq>", CLIENT_ID__DOLLAR__, DATA.SACTIVEID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 10)
                                {
                                // State 10 requests the album tracks for DATA.SACTIVEID.
                                __context__.SourceCodeLine = 4454;
                                // Album tracks request; state 16 sends the same string.
                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbumTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__, DATA.SACTIVEID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 16)
                                {
                                // State 16 builds exactly the same album tracks request as state
                                // 10.
                                __context__.SourceCodeLine = 4459;
                                // The arguments are identical to the state 10 request.
                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbumTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__, DATA.SACTIVEID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 11)
                                {
                                // State 11 requests the tracks of the playlist in DATA.SACTIVEID.
                                __context__.SourceCodeLine = 4464;
                                // Playlist tracks request over the current window.
                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlaylistTracks></fn></sireq>", CLIENT_ID__DOLLAR__, DATA.SACTIVEID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 17)
                                {
                                // State 17 requests the tracks of the composer in DATA.SACTIVEID.
                                __context__.SourceCodeLine = 4469;
                                // Composer tracks request over the current window.
                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getComposerTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getComposerTracks></fn></sireq>", CLIENT_ID__DOLLAR__, DATA.SACTIVEID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 12)
                                {
                                // State 12 requests the tracks of the genre in DATA.SACTIVEID.
                                __context__.SourceCodeLine = 4474;
                                // Genre tracks request over the current window.
                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getGenreTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getGenreTracks></fn></sireq>", CLIENT_ID__DOLLAR__, DATA.SACTIVEID, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                }
                                
                            else if( __SPLS_TMPVAR__SWTCH_7__ == 14)
                                {
                                // State 14 requests the player's track list. Here the id element
                                // takes PLAYER_ID__DOLLAR__ rather than DATA.SACTIVEID.
                                __context__.SourceCodeLine = 4479;
                                // Player tracks request; the player id goes in {1}, followed by
                                // the window.
                                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlayerTracks></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, (short)( DATA.IMUSELISTPOS ), (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) )) ; 
                                }
                            
                            }
                            
                        __context__.SourceCodeLine = 4483;
                        // The buffer is sent after the state selection, inside the IREQUEST block,
                        // so exactly one send happens for each pass that moved the position.
                        GCLIENT . SendData ( DATA.SBUFFER.ToString() ) ; 
                        }
                    
                    __context__.SourceCodeLine = 4486;
                    // Blocks here until the busy flag changes from 1. This method never clears the
                    // flag itself, so the next step or the end of the loop waits for a change made
                    // outside this method. When no request was made, the flag is already clear and
                    // the loop is skipped.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.IUPDOWNDISABLE == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 4488;
                        // A 1-tick delay inside the wait yields to the runtime between checks of
                        // the flag, instead of spinning without pause.
                        Functions.Delay (  (int) ( 1 ) ) ; 
                        __context__.SourceCodeLine = 4486;
                        } 
                    
                    __context__.SourceCodeLine = 4491;
                    // If both buttons were released while waiting for the reply, the handler ends
                    // here, so no further step is taken after a release.
                    if ( 
                        Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( SINGLE_UP  .Value ) ) && Functions.TestForTrue ( Functions.Not( SINGLE_DOWN  .Value ) ) ) )) 
                        {
                        __context__.SourceCodeLine = 4493;
                        Functions.TerminateEvent();
                        }
                    
                    __context__.SourceCodeLine = 4496;
                    // A 20-tick pause sets the auto-repeat rate. Each further step happens only
                    // after the reply wait plus this pause.
                    Functions.Delay (  (int) ( 20 ) ) ; 
                    __context__.SourceCodeLine = 4498;
                    // Both inputs are checked again after the pause, so a release during the delay
                    // also ends the handler before another step.
                    if ( 
                        Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( SINGLE_UP  .Value ) ) && Functions.TestForTrue ( Functions.Not( SINGLE_DOWN  .Value ) ) ) )) 
                        {
                        __context__.SourceCodeLine = 4500;
                        Functions.TerminateEvent();
                        }
                    
                    // The loop goes back to the condition at the top, which rereads SINGLE_UP and
                    // SINGLE_DOWN to decide whether to take another step and in which direction.
                    __context__.SourceCodeLine = 4201;
                    } 
                
                
            }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SignalEventArg__ ); }
                // Returns this instance as the result the S+ runtime expects from an event
                // handler, after the finally block has run ObjectFinallyHandler.
                return this;
            }
            
    }
}
