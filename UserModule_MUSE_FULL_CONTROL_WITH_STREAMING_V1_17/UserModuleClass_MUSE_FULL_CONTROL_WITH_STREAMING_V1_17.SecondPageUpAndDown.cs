/*
 * Runs when SECOND_PAGE_UP is pushed and, while SECOND_PAGE_UP or SECOND_PAGE_DOWN stays high,
 * steps the shared list position DATA.IMUSELISTPOS by DATA.ISECONDLISTSIZE. The down input moves
 * it forward and the up input moves it back toward zero. After each step it picks an XML request
 * by DATA.ISTATE, formats it into DATA.SBUFFER with the new index window and sends it through
 * GCLIENT. DATA.ISECONDUPDOWNDISABLE acts as a gate: the handler sets it on each step, refuses to
 * start while it is 1, and waits until it is no longer 1. A held input repeats the step after a
 * 20-tick pause until both inputs read low.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Signal handler that returns the class instance itself. It keeps running as long as a
        /// page input is held, so one push can produce many requests. Each pass through the outer
        /// loop makes at most one page step and one request, followed by waits. IDIR and
        /// IUPDOWNTOGGLESWITCH belong to each call. Every position, flag and buffer it touches
        /// lives in DATA and is shared with any other code that reads that object.
        /// </summary>
        object SECOND_PAGE_UP_OnPush_15(object __EventInfo__)
        
            { 
            // The same argument is passed to SplusThreadStartCode here and to ObjectFinallyHandler
            // at the end, so both ends of the handler work with the same event. The cast sits
            // before the try block, so an argument of another type would throw before either
            // handler below could see it.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // Obtains the execution context for this run. Every later step writes its
                // SourceCodeLine, so this call has to come first.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                // IDIR holds the step direction for one pass: 1 means forward (down input high)
                // and 0 means backward. It is recomputed at the top of every loop pass, so
                // switching from one input to the other during a hold changes direction on the
                // next pass.
                ushort IDIR = 0;
                // IUPDOWNTOGGLESWITCH records whether this pass actually moved the position, and a
                // request is built and sent only then. It stays 0 when the up input is held at
                // position 0, so that pass sends nothing.
                ushort IUPDOWNTOGGLESWITCH = 0;
                
                
                __context__.SourceCodeLine = 3879;
                // Entry guard: while the gate flag is exactly 1, this push is dropped rather than
                // queued. Any other value lets the handler go on into the loop.
                if ( Functions.TestForTrue  ( ( DATA.ISECONDUPDOWNDISABLE ==1)  ) ) 
                    {
                    __context__.SourceCodeLine = 3881;
                    Functions.TerminateEvent ( ) ; 
                    } 
                
                __context__.SourceCodeLine = 3884;
                // Repeat-while-held loop. The handler is attached to the up input, but the down
                // input is read here too, so holding either one keeps paging. The condition is
                // checked once per pass, after the gate wait and the 20-tick pause below.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( SECOND_PAGE_UP  .Value ) || Functions.TestForTrue ( SECOND_PAGE_DOWN  .Value )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3886;
                    // Both locals are reset on every pass so that a previous pass's direction or
                    // pending-send mark cannot carry over. After this reset, only the down input
                    // can set IDIR to 1.
                    IUPDOWNTOGGLESWITCH = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3887;
                    IDIR = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3889;
                    // Down takes priority. When both inputs are high, IDIR becomes 1 and the step
                    // is forward.
                    if ( Functions.TestForTrue  ( ( SECOND_PAGE_DOWN  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 3889;
                        IDIR = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 3891;
                    if ( Functions.TestForTrue  ( ( IDIR == 1)  ) ) 
                        { 
                        __context__.SourceCodeLine = 3893;
                        // A forward step adds the second list's page size. Example: position 20
                        // with ISECONDLISTSIZE 10 becomes 30. The sum is cast to ushort, so a
                        // result past 65535 wraps around.
                        DATA.IMUSELISTPOS = (ushort) ( (DATA.IMUSELISTPOS + DATA.ISECONDLISTSIZE) ) ; 
                        __context__.SourceCodeLine = 3894;
                        // Marks that the position changed, so the request block below runs on this
                        // pass.
                        IUPDOWNTOGGLESWITCH = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 3895;
                        // Closes the gate before the request goes out. The wait loop further down
                        // holds this pass until the flag is no longer 1, and meanwhile the entry
                        // guard turns away new pushes.
                        DATA.ISECONDUPDOWNDISABLE = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3897;
                        // A backward step happens only when the position is above zero. At zero
                        // nothing changes, no request is sent and the gate flag is left as it was,
                        // so holding up at the start of the list only polls the inputs every
                        // pause.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( (DATA.IMUSELISTPOS > 0) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 3899;
                            // Clamp for the backward step. Example: position 25 with
                            // ISECONDLISTSIZE 10 gives 15. Position 5 with size 10 gives -5, which
                            // fails this test, so the else branch sets 0 instead. The test
                            // compares the raw difference, with no cast applied.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( ((DATA.IMUSELISTPOS - DATA.ISECONDLISTSIZE) >= 0) )  ) ) 
                                {
                                __context__.SourceCodeLine = 3901;
                                DATA.IMUSELISTPOS = (ushort) ( (DATA.IMUSELISTPOS - DATA.ISECONDLISTSIZE) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 3905;
                                // Lands exactly on the first item rather than going below it. A
                                // page back from a partial page therefore still sends a request
                                // starting at index 0.
                                DATA.IMUSELISTPOS = (ushort) ( 0 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 3908;
                            // Same bookkeeping as the forward branch: a request is now pending and
                            // the gate is about to close.
                            IUPDOWNTOGGLESWITCH = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 3909;
                            DATA.ISECONDUPDOWNDISABLE = (ushort) ( 1 ) ; 
                            } 
                        
                        }
                    
                    __context__.SourceCodeLine = 3912;
                    // Only a pass that moved the position builds and sends a request. Passes that
                    // did not move skip straight to the gate wait, which does not block if the
                    // flag is already clear.
                    if ( Functions.TestForTrue  ( ( IUPDOWNTOGGLESWITCH)  ) ) 
                        { 
                        __context__.SourceCodeLine = 3914;
                        // Cleared at once, because the mark only matters inside this block. The
                        // next pass sets it again only if it moves the position.
                        IUPDOWNTOGGLESWITCH = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3915;
                        // Every page step sets IMODULELISTPOS to 1 before the request is built,
                        // whatever the direction or state.
                        DATA.IMODULELISTPOS = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 3917;
                        // ISTATE picks the request. The chain below compares it with each listed
                        // value in turn, and the first equal one writes SBUFFER. Every listed
                        // value is distinct, so at most one branch runs. A state that matches no
                        // branch leaves SBUFFER unchanged, and that unchanged text is still sent
                        // below.
                        int __SPLS_TMPVAR__SWTCH_1__ = ((int)DATA.ISTATE);
                        
                            { 
                            // State 1: artist list. Like most branches, it chooses between a plain
                            // browse request and a search request depending on whether
                            // SSEARCHSTRING is empty.
                            if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 1) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3921;
                                // Empty search text means browse, and any non-empty text switches
                                // to the search form. That form takes its query text from
                                // SSEARCHFORMAT, not from SSEARCHSTRING itself.
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3921;
                                    // The index window starts at the new position and spans
                                    // ILISTSIZE items, not ISECONDLISTSIZE. Example: position 30
                                    // with ILISTSIZE 8 sends i0 30 and i1 37. Both values are cast
                                    // to short for the d slots, so a position of 32768 would print
                                    // as -32768. An ILISTSIZE of 0 makes i1 one below i0.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtists><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getArtists></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3922;
                                    // Search form for state 1: the same cid and window, the query
                                    // from SSEARCHFORMAT, and the result type limited to artist.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>artist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 2) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3927;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3927;
                                    // State 2 follows the same pattern with getAlbums, and its
                                    // search form limits the result type to album.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbums><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3928;
                                    // Apart from the ty element and the fn name, this search
                                    // string is identical to the one in state 1.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>album</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 15) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3933;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3933;
                                    // State 15 has only a browse form, keyed by SARTISTALBUMID.
                                    // With non-empty search text no MakeString runs in this
                                    // branch, so the send below uses whatever SBUFFER already
                                    // held.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtistAlbums><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getArtistAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SARTISTALBUMID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 3) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3938;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3938;
                                    // State 3: tracks. Its search form below uses the track result
                                    // type.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracks><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3939;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 25) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3944;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3944;
                                    // From state 25 on, several browse requests carry
                                    // PLAYER_ID__DOLLAR__ in a uid element as well as the client
                                    // id in cid. The search fallback for states 25 to 28 and for
                                    // 29, 30, 31, 32 and 54 is the same track-type search.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerTrackChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerTrackChart></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3945;
                                    // The search form keeps cid only, with no uid, even though the
                                    // browse form above sends one.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 26) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3950;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3950;
                                    // State 26 uses the same layout as state 25, with
                                    // PLAYER_ID__DOLLAR__ as uid, for getDeezerArtistChart.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerArtistChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerArtistChart></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3951;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 27) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3956;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3956;
                                    // State 27 uses the same layout for getDeezerAlbumChart. Its
                                    // search fallback still asks for tracks, not albums.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerAlbumChart></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3957;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 28) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3962;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3962;
                                    // State 28 completes the chart group with
                                    // getDeezerPlaylistChart. Its search fallback also asks for
                                    // tracks.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerPlaylistChart><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerPlaylistChart></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3963;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 41) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3968;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3968;
                                    // States 41 and 46 send the same getTidalCategoryAlbums
                                    // request and differ only in the literal id: top here, new in
                                    // state 46. None of the branches for states 41 to 53 has a
                                    // search form, so non-empty search text leaves SBUFFER
                                    // untouched for them.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryAlbums><uid>{1}</uid><id>top</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 51) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3973;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3973;
                                    // State 51 sends only cid, uid and the window; it needs no
                                    // item id.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalRisingAlbums><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalRisingAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 46) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3978;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3978;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryAlbums><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 45) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3983;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3983;
                                    // State 45 asks for category playlists with the literal id
                                    // new. Uid again comes from PLAYER_ID__DOLLAR__.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryPlaylists><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryPlaylists></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 47) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3988;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3988;
                                    // States 47 and 42 share getTidalCategoryTracks and differ
                                    // only in the literal id: new here, top in state 42.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryTracks><uid>{1}</uid><id>new</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 42) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3993;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3993;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalCategoryTracks><uid>{1}</uid><id>top</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalCategoryTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 52) ) ) ) 
                                {
                                __context__.SourceCodeLine = 3998;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 3998;
                                    // State 52 mirrors state 51 for tracks instead of albums.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalRisingTracks><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getTidalRisingTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 43) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4003;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4003;
                                    // States 43, 48 and 53 build identical getTidalAlbumTracks
                                    // requests. Unlike the category requests above, uid here is
                                    // filled from CLIENT_ID__DOLLAR__, the same value as cid, and
                                    // the item comes from SACTIVEID.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 48) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4008;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4008;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 53) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4013;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4013;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 49) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4018;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4018;
                                    // State 49 uses the same argument layout as state 43 but asks
                                    // for playlist tracks of the SACTIVEID item.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTidalPlaylistTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getTidalPlaylistTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 30) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4023;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4023;
                                    // State 30 has a track-type search fallback, like states 25 to
                                    // 28.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerRadioMixes><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerRadioMixes></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4024;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 29) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4029;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4029;
                                    // State 29 sends the literal id 0 with its genre request, so
                                    // only the ids and the window change between pages.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerGenreLatestAlbums><uid>{1}</uid><id>0</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getDeezerGenreLatestAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4030;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 32) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4035;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4035;
                                    // State 32 takes its item id from SACTIVEPLAYLISTID. State 37
                                    // further down sends the same fn element keyed by
                                    // SARTISTALBUMID, with uid taken from CLIENT_ID__DOLLAR__
                                    // instead.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , DATA.SACTIVEPLAYLISTID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4036;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 31) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4041;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4041;
                                    // States 31 and 54 share getTracksByType and differ only in
                                    // the literal type: 1 here and 2 for state 54. Neither request
                                    // carries a uid.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracksByType><type>1</type><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracksByType></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4042;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 54) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4047;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4047;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getTracksByType><type>2</type><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getTracksByType></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4048;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>track</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 33) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4053;
                                // States 33 to 35 and 55 to 58 always send a search, whether or
                                // not SSEARCHSTRING is empty. The query comes from SSEARCHFORMAT
                                // and uid from CLIENT_ID__DOLLAR__. If SSEARCHFORMAT is empty, the
                                // q element goes out empty.
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerArtists><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q></searchDeezerArtists></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 34) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4058;
                                // Same request as state 33, with the fn name changed to
                                // searchDeezerAlbums.
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerAlbums><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q></searchDeezerAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 35) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4063;
                                // Same request again, with searchDeezerTracks.
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><searchDeezerTracks><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q></searchDeezerTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 55) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4068;
                                // States 55 to 58 send the same tidalSearch request and differ
                                // only in the ty element: playlist, artist, album and track in
                                // that order.
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>playlist</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 56) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4073;
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>artist</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 57) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4078;
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>album</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 58) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4083;
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><tidalSearch><uid>{1}</uid><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs><q>{4}</q><tys><ty>track</ty></tys></tidalSearch></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 36) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4088;
                                // State 36 keys the artist-albums request by SFULLID, which no
                                // other branch in this handler uses.
                                MakeString ( DATA.SBUFFER , " <sireq><cid>{0}</cid><fn><getDeezerArtistAlbums><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerArtistAlbums></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SFULLID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 37) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4093;
                                // State 37 always sends this browse request, with no search check,
                                // keyed by SARTISTALBUMID.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getDeezerAlbumTracks><uid>{1}</uid><id>{2}</id><ixs><i0>{3:d}</i0><i1>{4:d}</i1></ixs></getDeezerAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , CLIENT_ID__DOLLAR__ , DATA.SARTISTALBUMID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 4) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4098;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4100;
                                    // State 4 browses playlists with getPlaylists3 and a fixed
                                    // filter block. State 13 below uses the same fn element with a
                                    // different literal filter. Both fall back to a playlist-type
                                    // search when there is search text.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>1</ro><tys><ty>0</ty><ty>1</ty><ty>2</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4104;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 13) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4110;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4110;
                                    // The filter literals are the only difference from state 4.
                                    // The window and cid are built the same way.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylists3><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><flt2><ro>0</ro><tys><ty>0</ty></tys></flt2></getPlaylists3></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4111;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>playlist</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 8) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4116;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( DATA.SSEARCHSTRING ) == 0 ))  ) 
                                    {
                                    __context__.SourceCodeLine = 4116;
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getComposers2><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getComposers2></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4117;
                                    // State 8: composers via getComposers2, with a composer-type
                                    // search fallback.
                                    MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><search><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs><q>{3}</q><tys><ty>composer</ty></tys></search></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) , DATA.SSEARCHFORMAT ) ; 
                                    }
                                
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 5) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4122;
                                // States 5 and 7 and the item branches after them ignore the
                                // search text and always send their browse request.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getGenres><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getGenres></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 7) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4127;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getRadioStations><ixs><i0>{1:d}</i0><i1>{2:d}</i1></ixs></getRadioStations></fn></sireq>", CLIENT_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 9) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4132;
                                // States 9, 10, 16, 11, 17 and 12 page through the contents of one
                                // selected entry, whose id comes from SACTIVEID. States 10 and 16
                                // send the same getAlbumTracks request.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getArtistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getArtistTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 10) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4137;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbumTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 16) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4142;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getAlbumTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getAlbumTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 11) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4147;
                                // State 11 pages through playlist tracks of the SACTIVEID entry,
                                // with the same layout as the branches around it.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlaylistTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlaylistTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 17) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4152;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getComposerTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getComposerTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 12) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4157;
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getGenreTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getGenreTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , DATA.SACTIVEID , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 14) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4162;
                                // State 14 fills the id element with PLAYER_ID__DOLLAR__ instead
                                // of an item id, so it does not depend on SACTIVEID.
                                MakeString ( DATA.SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerTracks><id>{1}</id><ixs><i0>{2:d}</i0><i1>{3:d}</i1></ixs></getPlayerTracks></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ , (short)( DATA.IMUSELISTPOS ) , (short)( (DATA.IMUSELISTPOS + (DATA.ILISTSIZE - 1)) ) ) ; 
                                } 
                            
                            }
                        
                        __context__.SourceCodeLine = 4166;
                        // Sends the buffer text whenever the position moved, whether one branch
                        // ran or none. The gate flag is already set before this point, so the
                        // entry guard is closed during the send.
                        GCLIENT . SendData ( DATA.SBUFFER.ToString()) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4169;
                    // Gate wait: this handler sets ISECONDUPDOWNDISABLE but never clears it. The
                    // loop therefore ends only after other code changes the flag from 1, and until
                    // then the handler stays here and new pushes are turned away. When this pass
                    // sent nothing and the flag is not 1, the loop is skipped.
                    while ( Functions.TestForTrue  ( ( DATA.ISECONDUPDOWNDISABLE ==1)  ) ) 
                        {
                        __context__.SourceCodeLine = 4171;
                        // Yields between checks. A SIMPL+ Delay argument counts hundredths of a
                        // second, so the flag is polled about every 10 ms.
                        Functions.Delay ( (int) ( 1 ) ) ; 
                        __context__.SourceCodeLine = 4169;
                        } 
                    
                    __context__.SourceCodeLine = 4174;
                    // Release check before the pause: if both inputs are already low, the handler
                    // ends now instead of sleeping.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( SECOND_PAGE_UP  .Value ) ) && Functions.TestForTrue ( Functions.Not( SECOND_PAGE_DOWN  .Value ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 4176;
                        Functions.TerminateEvent ( ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4179;
                    // Repeat interval for a held input: 20 hundredths, about 0.2 s, on top of the
                    // time spent waiting at the gate. Example: with the gate cleared at once, a
                    // held input pages roughly five times a second.
                    Functions.Delay ( (int) ( 20 ) ) ; 
                    __context__.SourceCodeLine = 4181;
                    // Second release check. It catches an input released during the pause, so no
                    // further page step follows the release.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( SECOND_PAGE_UP  .Value ) ) && Functions.TestForTrue ( Functions.Not( SECOND_PAGE_DOWN  .Value ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 4183;
                        Functions.TerminateEvent ( ) ; 
                        } 
                    
                    // Returns to the loop test, which reads both inputs again. The direction for
                    // the next step is taken fresh from the down input.
                    __context__.SourceCodeLine = 3884;
                    } 
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Reached after the try block. An exception from any step goes to ObjectCatchHandler,
            // and ObjectFinallyHandler receives the same event argument that the context was
            // started with.
            return this;
            
        }
        
    
}
}
