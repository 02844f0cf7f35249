/*
 * Parses one status message from the music server into now-playing state, panel text outputs and
 * transport feedback, using plain substring tests on its tags rather than a full XML parse. A
 * message marked <servicePlayerStatus> takes the streaming path. A message with neither that
 * marker nor <serviceArtworkStatus> takes the library-metadata path if it carries any of several
 * tags, and otherwise clears the now-playing fields. After that, every message goes through the
 * same pause, play, shuffle and repeat checks, which only change feedback for tags actually
 * present. The NOWPLAYING and DATA records and the shared send buffer carry state between calls,
 * so the order of steps inside each branch matters.
 */
namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Handles one complete message in ASPLAYERSTATUS. Each test uses Find, which gives the
        /// 1-based position of the tag text, or 0 when it is absent, so "&gt; 0" means the tag is
        /// present. Values are taken between an opening and closing tag by FUNCEXTRACT, always from
        /// the first occurrence (the trailing 1).
        /// </summary>
        private  void FUNCPROCESSPLAYERSTATUS ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString ASPLAYERSTATUS )
            { 
            // These locals hold the newly parsed values so they can be compared with the stored
            // NOWPLAYING fields before those are overwritten. Names get 255 characters and the art
            // link 1024.
            Crestron.Logos.SplusObjects.CrestronString LSURL;
            LSURL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII,  1024, this ) ;
            Crestron.Logos.SplusObjects.CrestronString LSARTISTNAME;
            LSARTISTNAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII,  255, this ) ;
            Crestron.Logos.SplusObjects.CrestronString LSALBUMNAME;
            LSALBUMNAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII,  255, this ) ;
            Crestron.Logos.SplusObjects.CrestronString LSTRACKNAME;
            LSTRACKNAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII,  255, this ) ;
            
            
            __context__.SourceCodeLine = 1451;
            // This is the streaming path. It always rewrites the names, device and both progress
            // outputs from this one message.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "<servicePlayerStatus>" , ASPLAYERSTATUS ) > 0) ))  ) ) 
                {
                __context__.SourceCodeLine = 1453;
                // Names are decoded as UTF-8 before storing, but the progress values below are
                // passed on raw.
                LSARTISTNAME  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<arnm>", "</arnm>", 1 ) )  ) ; 
                __context__.SourceCodeLine = 1454;
                LSALBUMNAME  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<alnm>", "</alnm>", 1 ) )  ) ; 
                __context__.SourceCodeLine = 1455;
                LSTRACKNAME  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<title>", "</title>", 1 ) )  ) ; 
                __context__.SourceCodeLine = 1457;
                // This link depends only on the server address and the player id, so it stays the
                // same from track to track. Whether it is pushed again is decided by the name
                // comparison below, not by comparing the link itself.
                LSURL  .UpdateValue ( "http://" + IP_ADDRESS__DOLLAR__ + ":60000/getAirplayArt/?id=" + PLAYER_ID__DOLLAR__ + "&=.jpg"  ) ; 
                __context__.SourceCodeLine = 1459;
                // This must be compared before NOWPLAYING is overwritten just below. If those
                // assignments move above this test, it is always false and the art link is never
                // pushed again.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (LSARTISTNAME != NOWPLAYING.SARTISTNAME) )) || Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (LSALBUMNAME != NOWPLAYING.SALBUMNAME) )) ) ) || Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (LSTRACKNAME != NOWPLAYING.STRACKNAME) )) ) ) ) )  ) )
                    { 
                    __context__.SourceCodeLine = 1461;
                    // The link is stored first and then the output is copied from the stored
                    // field, so output and record stay equal.
                    NOWPLAYING . SURL  .UpdateValue ( LSURL  ) ; 
                    __context__.SourceCodeLine = 1462;
                    URL__DOLLAR__  .UpdateValue ( NOWPLAYING . SURL  ) ; 
                    } 
                
                __context__.SourceCodeLine = 1466;
                NOWPLAYING . SARTISTNAME  .UpdateValue ( LSARTISTNAME  ) ; 
                __context__.SourceCodeLine = 1467;
                NOWPLAYING . SALBUMNAME  .UpdateValue ( LSALBUMNAME  ) ; 
                __context__.SourceCodeLine = 1468;
                NOWPLAYING . STRACKNAME  .UpdateValue ( LSTRACKNAME  ) ; 
                __context__.SourceCodeLine = 1470;
                // The device name is read only on this streaming path, and is UTF-8 decoded like
                // the other names.
                NOWPLAYING . SDEVICE  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<device>", "</device>", 1 ) )  ) ; 
                __context__.SourceCodeLine = 1472;
                // Here the total is written even when <dura> is absent. The library path below
                // guards that update with a Find.
                PLAY_PROGRESS__DOLLAR__  .UpdateValue ( FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<ctm>", "</ctm>", 1 )  ) ; 
                __context__.SourceCodeLine = 1473;
                PLAY_PROGRESS_TOTAL__DOLLAR__  .UpdateValue ( FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<dura>", "</dura>", 1 )  ) ; 
                __context__.SourceCodeLine = 1475;
                // The outputs are copied from the stored record, not from the locals, so they show
                // exactly what the next comparison will test against.
                ARTIST__DOLLAR__  .UpdateValue ( NOWPLAYING . SARTISTNAME  ) ; 
                __context__.SourceCodeLine = 1476;
                ALBUM__DOLLAR__  .UpdateValue ( NOWPLAYING . SALBUMNAME  ) ; 
                __context__.SourceCodeLine = 1477;
                TRACK__DOLLAR__  .UpdateValue ( NOWPLAYING . STRACKNAME  ) ; 
                __context__.SourceCodeLine = 1478;
                DEVICE__DOLLAR__  .UpdateValue ( NOWPLAYING . SDEVICE  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1482;
                // A message carrying <serviceArtworkStatus> skips both the metadata update and the
                // clearing, and goes straight to the transport checks further down.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.Not( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "<serviceArtworkStatus>" , ASPLAYERSTATUS ) > 0) ))  )) ) 
                    { 
                    __context__.SourceCodeLine = 1486;
                    // A message counts as metadata if any one of these four closing tags appears.
                    // Example: a message holding only <grid>…</grid> passes, and the fields whose
                    // tags are missing are still extracted and stored. A message with none of the
                    // four, such as one carrying only <pau> or <ply>, falls through to the
                    // clearing branch.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (Crestron.Logos.SplusLibrary.Functions.Find( "</arnm>" , ASPLAYERSTATUS ) > 0) )) || Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (Crestron.Logos.SplusLibrary.Functions.Find( "</arid>" , ASPLAYERSTATUS ) > 0) )) ) ) || Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (Crestron.Logos.SplusLibrary.Functions.Find( "</grid>" , ASPLAYERSTATUS ) > 0) )) ) ) || Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (Crestron.Logos.SplusLibrary.Functions.Find( "</cpid>" , ASPLAYERSTATUS ) > 0) )) ) ) ) )  ) )
                        { 
                        __context__.SourceCodeLine = 1489;
                        // The ids are stored raw, without UTF-8 decoding, and none is sent to an
                        // output here.
                        NOWPLAYING . SARTISTID  .UpdateValue ( FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<arid>", "</arid>", 1 )  ) ; 
                        __context__.SourceCodeLine = 1490;
                        NOWPLAYING . SALBUMID  .UpdateValue ( FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<alid>", "</alid>", 1 )  ) ; 
                        __context__.SourceCodeLine = 1491;
                        NOWPLAYING . STRACKID  .UpdateValue ( FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<trid>", "</trid>", 1 )  ) ; 
                        __context__.SourceCodeLine = 1492;
                        NOWPLAYING . SGENREID  .UpdateValue ( FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<grid>", "</grid>", 1 )  ) ; 
                        __context__.SourceCodeLine = 1493;
                        NOWPLAYING . SSOURCEID  .UpdateValue ( FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<srcid>", "</srcid>", 1 )  ) ; 
                        __context__.SourceCodeLine = 1496;
                        // Progress is updated on every metadata message. The total below changes
                        // only when <dura> is present, so a message without it keeps the previous
                        // total on the panel.
                        PLAY_PROGRESS__DOLLAR__  .UpdateValue ( FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<ctm>", "</ctm>", 1 )  ) ; 
                        __context__.SourceCodeLine = 1498;
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "</dura>" , ASPLAYERSTATUS ) > 0) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1500;
                            PLAY_PROGRESS_TOTAL__DOLLAR__  .UpdateValue ( FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<dura>", "</dura>", 1 )  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 1505;
                        NOWPLAYING . SARTISTNAME  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<arnm>", "</arnm>", 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1506;
                        NOWPLAYING . SALBUMNAME  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<alnm>", "</alnm>", 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1507;
                        // The library path reads the track name from <trnm>, while the streaming
                        // path above reads <title>.
                        NOWPLAYING . STRACKNAME  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<trnm>", "</trnm>", 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1509;
                        // Here the art link comes from the server's <cv> value plus the same
                        // suffix used on the streaming path. It changes per track, so the link
                        // itself is compared instead of the names.
                        LSURL  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<cv>", "</cv>", 1 ) ) + "&=.jpg"  ) ; 
                        __context__.SourceCodeLine = 1511;
                        // The stored link is compared before it is replaced. The output is only
                        // written when the link differs, so a repeat of the same track does not
                        // re-push the art.
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( NOWPLAYING.SURL != LSURL ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1513;
                            NOWPLAYING . SURL  .UpdateValue ( LSURL  ) ; 
                            __context__.SourceCodeLine = 1514;
                            URL__DOLLAR__  .UpdateValue ( NOWPLAYING . SURL  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 1517;
                        // Unlike the guarded total update above, this parses <dura> even when the tag is
                        // absent.
                        NOWPLAYING . IDURATION = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<dura>", "</dura>", 1 ) ) ) ; 
                        __context__.SourceCodeLine = 1519;
                        // <ix> is stored as the last player position. The clearing branch below puts it
                        // back to 0.
                        DATA . ILASTPLAYERPOS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( FUNCEXTRACT (  __context__ , ASPLAYERSTATUS, "<ix>", "</ix>", 1 ) ) ) ; 
                        __context__.SourceCodeLine = 1521;
                        // The outputs are refreshed from the stored names on every metadata
                        // message, even when nothing changed.
                        ARTIST__DOLLAR__  .UpdateValue ( NOWPLAYING . SARTISTNAME  ) ; 
                        __context__.SourceCodeLine = 1522;
                        ALBUM__DOLLAR__  .UpdateValue ( NOWPLAYING . SALBUMNAME  ) ; 
                        __context__.SourceCodeLine = 1523;
                        TRACK__DOLLAR__  .UpdateValue ( NOWPLAYING . STRACKNAME  ) ; 
                        __context__.SourceCodeLine = 1525;
                        // A library track has no radio station, so both the stored name and its
                        // output are emptied on this path.
                        NOWPLAYING . SRADIOSTATION  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1526;
                        RADIO_STATION__DOLLAR__  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1529;
                        // This is called after the names, ids and progress have been stored, on
                        // every metadata message.
                        FUNCUPDATESELECTEDLIST (  __context__  ) ; 
                        __context__.SourceCodeLine = 1531;
                        // ITRACKPLAYING acts as a once-only latch, so the play-time request goes
                        // out only on the first metadata message after a start. Pause and the
                        // clearing branch, both below, reset it to 0, so the next metadata message asks
                        // again. Because this block runs before the <ply> block below, a
                        // message with both metadata and <ply>on</ply> still sends the request
                        // before that block sets the latch.
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (NOWPLAYING.ITRACKPLAYING == 0) )) && Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (SHOW_PLAYING_PROGRESS  .Value == 1) )) ) )  ) )
                            { 
                            __context__.SourceCodeLine = 1532;
                            NOWPLAYING . ITRACKPLAYING = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1534;
                            // Formats into DATA.SBUFFER, the shared outgoing buffer, and sends it
                            // at once. The second request below reuses the same buffer, so each
                            // format must be followed by its own send before the buffer is
                            // overwritten.
                            MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerTime><id>{1}</id></getPlayerTime></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                            __context__.SourceCodeLine = 1536;
                            GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 1539;
                        // Delay counts hundredths of a second, so this waits about 50 ms between
                        // the play-time request and the library lookup.
                        Crestron.Logos.SplusLibrary.Functions.Delay( (ushort) ( 5 )) ; 
                        __context__.SourceCodeLine = 1541;
                        // The names sent here are the ones stored above, so this must
                        // stay after them. Names are inserted as stored, with no escaping.
                        MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><isTrackInLibrary><trnm>{1}</trnm><arnm>{2}</arnm><alnm>{3}</alnm></isTrackInLibrary></fn></sireq>", CLIENT_ID__DOLLAR__ , NOWPLAYING.STRACKNAME , NOWPLAYING.SARTISTNAME , NOWPLAYING.SALBUMNAME ) ; 
                        __context__.SourceCodeLine = 1542;
                        // The lookup is sent on every metadata message, whether or not the track
                        // changed.
                        GCLIENT . SendData ( DATA.SBUFFER .ToString() ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1546;
                        // This is the clearing path. It empties the art link and the three names,
                        // both stored and on the outputs.
                        DEBUG_MESSAGE__DOLLAR__  .UpdateValue ( "Clearing Now Playing Info..."  ) ; 
                        __context__.SourceCodeLine = 1547;
                        // The device, ids, radio station and progress outputs are not touched here
                        // and keep their last values.
                        NOWPLAYING . SURL  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1548;
                        NOWPLAYING . SARTISTNAME  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1549;
                        NOWPLAYING . SALBUMNAME  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1550;
                        NOWPLAYING . STRACKNAME  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1552;
                        ARTIST__DOLLAR__  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1553;
                        ALBUM__DOLLAR__  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1554;
                        TRACK__DOLLAR__  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1555;
                        URL__DOLLAR__  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1557;
                        // Resetting the latch lets the first metadata message after the clear ask
                        // for play time again.
                        NOWPLAYING . ITRACKPLAYING = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1558;
                        // Clearing puts the stored position back to 0, matching the value the
                        // metadata path reads from <ix>.
                        DATA . ILASTPLAYERPOS = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                } 
            
            __context__.SourceCodeLine = 1562;
            // From here on the checks run for every message, whichever branch above ran, including
            // the artwork-status case.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "<pau>on</pau>" , ASPLAYERSTATUS ) > 0) ))  ) ) 
                {
                __context__.SourceCodeLine = 1564;
                // When pause is on, play feedback is forced off and the play-time latch is
                // released.
                PAUSE_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1565;
                PLAY_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1566;
                NOWPLAYING . ITRACKPLAYING = (ushort) ( 0 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1570;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "<pau>off</pau>" , ASPLAYERSTATUS ) > 0) ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1572;
                    // Pause off only drops the pause feedback. Whether play lights is left to the
                    // <ply> test that follows.
                    PAUSE_FB  .Value = (ushort) ( 0 ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 1576;
            // This reads PAUSE_FB after the pause block above has set it, so that block must stay
            // first. With pause on, <ply>on</ply> does not light play.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (PAUSE_FB  .Value == 0) )) && Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (Crestron.Logos.SplusLibrary.Functions.Find( "<ply>on</ply>" , ASPLAYERSTATUS ) > 0) )) ) )  ) )
                {
                __context__.SourceCodeLine = 1578;
                PLAY_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1579;
                // The latch is set here as well, so a later metadata message does not send another
                // play-time request while playing continues.
                NOWPLAYING . ITRACKPLAYING = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1582;
                // This is reached only when the <ply>on</ply> test above failed, so in practice it
                // fires on <ply>off</ply>. A message with neither <ply> tag leaves PLAY_FB as it was.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (PAUSE_FB  .Value == 0) )) && Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (Crestron.Logos.SplusLibrary.Functions.Find( "<ply>on</ply>" , ASPLAYERSTATUS ) > 0) )) ) ) || Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (Crestron.Logos.SplusLibrary.Functions.Find( "<ply>off</ply>" , ASPLAYERSTATUS ) > 0) )) ) )  ) )
                    {
                    __context__.SourceCodeLine = 1584;
                    PLAY_FB  .Value = (ushort) ( 0 ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 1587;
            // In audio-radio mode 3, <ply>off</ply> lights pause even if the message said
            // <pau>off</pau>. Example: mode 3 with "<pau>off</pau><ply>off</ply>" first sets pause
            // 0 and play 0, then this block gives play 0 and pause 1.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (Crestron.Logos.SplusLibrary.Functions.Find( "<ply>off</ply>" , ASPLAYERSTATUS ) > 0) )) && Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (DATA.IAUDIORADIOMODE == 3) )) ) )  ) )
                {
                __context__.SourceCodeLine = 1589;
                PLAY_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1590;
                PAUSE_FB  .Value = (ushort) ( 1 ) ; 
                }
            
            __context__.SourceCodeLine = 1593;
            // This is the mode-3 counterpart of the <ply>on</ply> test above. <ply>on</ply> forces
            // play on and pause off regardless of <pau>.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (Crestron.Logos.SplusLibrary.Functions.Find( "<ply>on</ply>" , ASPLAYERSTATUS ) > 0) )) && Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (DATA.IAUDIORADIOMODE == 3) )) ) )  ) )
                {
                __context__.SourceCodeLine = 1595;
                // This runs after the checks above, so in mode 3 it overrides both a pause-on
                // result and the PAUSE_FB test that blocked play there.
                PLAY_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1596;
                PAUSE_FB  .Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 1599;
            // Only an explicit on or off tag calls FUNCSHUFFLE, with 1 or 0. A message without
            // <shf> leaves shuffle as it was.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "<shf>on</shf>" , ASPLAYERSTATUS ) > 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 1599;
                FUNCSHUFFLE (  __context__ , (ushort)( 1 )) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1600;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "<shf>off</shf>" , ASPLAYERSTATUS ) > 0) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1600;
                    FUNCSHUFFLE (  __context__ , (ushort)( 0 )) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 1603;
            // Maps the repeat tag to a code for FUNCREPEAT: off gives 0, item gives 1, all gives
            // 2. Any other value, or no tag at all, leaves repeat unchanged.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "<rep>off</rep>" , ASPLAYERSTATUS ) > 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 1603;
                FUNCREPEAT (  __context__ , (ushort)( 0 )) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1604;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "<rep>item</rep>" , ASPLAYERSTATUS ) > 0) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1604;
                    FUNCREPEAT (  __context__ , (ushort)( 1 )) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1605;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "<rep>all</rep>" , ASPLAYERSTATUS ) > 0) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1605;
                        FUNCREPEAT (  __context__ , (ushort)( 2 )) ; 
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 1607;
            Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "<end>1</end>" , ASPLAYERSTATUS ) > 0) ))  ) ; 
            
            }
        
        
        
    }
    
}
