/*
 * Turns one status event string from the player client into panel feedback and now-playing state.
 * It sets GCLIENT.mProcessingEvent while it works and logs the event in slices. It then tests the
 * text for tag substrings to choose the audio/radio mode, the panel page, the streaming icon and
 * the browse-tab feedbacks. Airplay events switch pages, hand off to FUNCPROCESSPLAYERSTATUS and
 * return at once. Other player-status events go to the same handler. Radio-status events fill the
 * station fields and play, pause, shuffle and repeat state here, and the method then clears the
 * flag and stores the event in GLASTEVENT.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        
        
        /// <summary>
        /// Every check below is a substring test with Functions.Find, which returns the 1-based
        /// match position or 0. So one event can match several tests, and later blocks can
        /// overwrite feedback that earlier blocks set. The matching is case sensitive, so
        /// "RadioStatus", "radioStatus" and "playerStatus" are different probes.
        /// </summary>
        private void FUNCPROCESSEVENT ( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString ASEVENT ) 
            { 
            // IDX is the 1-based start of the next debug slice, following the 1-based string
            // positions used by Functions.Mid.
            ushort IDX = 0;
            
            
            __context__.SourceCodeLine = 1646;
            IDX = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1648;
            // The flag stays raised until near the end of the method, so other code reading
            // GCLIENT.mProcessingEvent sees that an event is being handled. The airplay branch
            // returns before the flag is lowered.
            GCLIENT . mProcessingEvent = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1650;
            FUNCDEBUG (  __context__ , "Processing Event") ; 
            __context__.SourceCodeLine = 1652;
            // Sends the event to FUNCDEBUG in 255-character slices. For a 600-character event the
            // slices start at 1, 256 and 511, and IDX then becomes 766, which ends the loop. For
            // an empty event the length is 0, so the loop body never runs.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (IDX <= Functions.Length( ASEVENT )))  ) ) 
                { 
                __context__.SourceCodeLine = 1654;
                // Mid takes up to 255 characters from IDX, so the last slice may be shorter.
                FUNCDEBUG (  __context__ , Functions.Mid( ASEVENT, (int)(IDX), (int)(255) )) ; 
                __context__.SourceCodeLine = 1655;
                IDX = (ushort) ( (IDX + 255) ) ; 
                __context__.SourceCodeLine = 1652;
                } 
            
            __context__.SourceCodeLine = 1658;
            // An event addressed to the audio file target selects mode 1 and page 1. It does not
            // return, so the status checks below still run on the same text.
            if ( Functions.TestForTrue  ( ( Functions.Find( "<to>audiofile</to>" , ASEVENT ))  ) ) 
                { 
                __context__.SourceCodeLine = 1660;
                DATA.IAUDIORADIOMODE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1661;
                FUNCCHANGEPAGE (  __context__ , 1) ; 
                } 
            
            __context__.SourceCodeLine = 1664;
            // Airplay events are handled entirely inside this block and never reach the later
            // icon, mode or radio handling.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<to>airplay</to>" , ASEVENT ) > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 1666;
                // Page 5 is requested when the airplay page feedback is off and GAIRPLAYSHOWN is
                // still 0. GAIRPLAYSHOWN is set to 1 afterwards.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( AIRPLAY_PAGE_FB  .Value == 0 )) && Functions.TestForTrue( Functions.BoolToInt(GAIRPLAYSHOWN == 0))))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1668;
                    FUNCCHANGEPAGE (  __context__ , 5) ; 
                    __context__.SourceCodeLine = 1669;
                    GAIRPLAYSHOWN = (ushort) ( 1 ) ; 
                    } 
                
                __context__.SourceCodeLine = 1672;
                // Page 5 is also requested when the airplay page is not showing but either
                // now-playing page is. For example, with AIRPLAY_PAGE_FB 0 and
                // NOW_PLAYING_RADIO_PAGE_FB 1, page 5 is requested whatever GAIRPLAYSHOWN holds.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( AIRPLAY_PAGE_FB  .Value == 0 )) && Functions.TestForTrue( Functions.BoolToInt(Functions.TestForTrue( Functions.BoolToInt(NOW_PLAYING_PAGE_FB  .Value == 1)) || Functions.TestForTrue( Functions.BoolToInt(NOW_PLAYING_RADIO_PAGE_FB  .Value == 1))))))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1674;
                    FUNCCHANGEPAGE (  __context__ , 5) ; 
                    __context__.SourceCodeLine = 1675;
                    GAIRPLAYSHOWN = (ushort) ( 1 ) ; 
                    } 
                
                __context__.SourceCodeLine = 1678;
                // This test repeats the enclosing test, so within this block it always passes, and
                // page 5 is requested again.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<to>airplay</to>" , ASEVENT ) > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1680;
                    FUNCCHANGEPAGE (  __context__ , 5) ; 
                    __context__.SourceCodeLine = 1681;
                    GAIRPLAYSHOWN = (ushort) ( 1 ) ; 
                    } 
                
                __context__.SourceCodeLine = 1684;
                // Mode 3 is assigned after the page changes and before the status is handed off,
                // so FUNCPROCESSPLAYERSTATUS runs with mode 3 already set.
                DATA.IAUDIORADIOMODE = (ushort) ( 3 ) ; 
                __context__.SourceCodeLine = 1686;
                // Only an airplay event that also carries a service player status block is parsed
                // further. Otherwise the event only changes the page and the mode.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<servicePlayerStatus>" , ASEVENT ) > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1688;
                    FUNCPROCESSPLAYERSTATUS (  __context__ , ASEVENT) ; 
                    } 
                
                __context__.SourceCodeLine = 1691;
                // Returning here skips the rest of the method. That includes lowering
                // GCLIENT.mProcessingEvent, recording GLASTEVENT and resetting
                // NOWPLAYING.ITRACKPLAYING.
                return ; 
                } 
            
            __context__.SourceCodeLine = 1696;
            // Sets the streaming icon from a playerStatus event. A type 1 tag gives icon type 1, a
            // type 2 tag gives type 2, and a playerStatus event with neither tag turns the icon
            // off. An event without "playerStatus" leaves both feedbacks as they were.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "playerStatus" , ASEVENT ) > 0)) && Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASEVENT ) > 0))))  ) ) 
                {
                __context__.SourceCodeLine = 1696;
                STREAMING_NOW_PLAYING_ICON_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1696;
                STREAMING_ICON_TYPE  .Value = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1697;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "playerStatus" , ASEVENT ) > 0)) && Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASEVENT ) > 0))))  ) ) 
                    {
                    __context__.SourceCodeLine = 1697;
                    STREAMING_NOW_PLAYING_ICON_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1697;
                    STREAMING_ICON_TYPE  .Value = (ushort) ( 2 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1698;
                    // This reached branch means a playerStatus event without a type 1 or type 2
                    // tag, so the icon is hidden and its type is reset to 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "playerStatus" , ASEVENT ) > 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1700;
                        STREAMING_NOW_PLAYING_ICON_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1701;
                        STREAMING_ICON_TYPE  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 1704;
            // The same three-way icon rule applies to "RadioStatus" with a capital R.
            // "deezerRadioStatus" contains that substring, so Deezer radio events also take this
            // path. Because it runs after the playerStatus block, its result wins when both
            // substrings appear.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "RadioStatus" , ASEVENT ) > 0)) && Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASEVENT ) > 0))))  ) ) 
                {
                __context__.SourceCodeLine = 1704;
                STREAMING_NOW_PLAYING_ICON_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1704;
                STREAMING_ICON_TYPE  .Value = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1705;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "RadioStatus" , ASEVENT ) > 0)) && Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASEVENT ) > 0))))  ) ) 
                    {
                    __context__.SourceCodeLine = 1705;
                    STREAMING_NOW_PLAYING_ICON_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1705;
                    STREAMING_ICON_TYPE  .Value = (ushort) ( 2 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1706;
                    // A RadioStatus event with no type tag clears the icon, in the same way as the
                    // playerStatus case above.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "RadioStatus" , ASEVENT ) > 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1708;
                        STREAMING_NOW_PLAYING_ICON_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1709;
                        STREAMING_ICON_TYPE  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 1712;
            // GDEEZERPREVNEXT is rewritten on every non-airplay event: 1 when "deezerRadio"
            // appears anywhere, including inside "deezerRadioStatus", otherwise 0.
            if ( Functions.TestForTrue  ( ( Functions.Find( "deezerRadio" , ASEVENT ))  ) ) 
                {
                __context__.SourceCodeLine = 1712;
                GDEEZERPREVNEXT = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1713;
                GDEEZERPREVNEXT = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 1716;
            // "radioStatus" with a lowercase r selects radio mode 2. It does not match
            // "deezerRadioStatus", because that contains a capital R.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "radioStatus" , ASEVENT ) > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 1718;
                DATA.IAUDIORADIOMODE = (ushort) ( 2 ) ; 
                __context__.SourceCodeLine = 1720;
                // The swap happens only when the plain now-playing page is showing. The radio
                // now-playing page replaces it, the streaming icon is cleared, and only the radio
                // browse tab stays lit.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOW_PLAYING_PAGE_FB  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1722;
                    NOW_PLAYING_PAGE_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1723;
                    NOW_PLAYING_RADIO_PAGE_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1724;
                    STREAMING_NOW_PLAYING_ICON_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1725;
                    STREAMING_ICON_TYPE  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1727;
                    ARTISTS_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1728;
                    ALBUMS_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1729;
                    TRACKS_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1730;
                    PLAYLISTS_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1731;
                    GENRES_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1732;
                    RADIO_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1733;
                    COMPOSERS_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1734;
                    PLAYER_QUEUE_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1738;
                // A playerStatus event that is not a radio status selects mode 1 and undoes the
                // radio page swap above.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "playerStatus" , ASEVENT ) > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1740;
                    DATA.IAUDIORADIOMODE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1742;
                    // When the radio now-playing page is up, it is swapped back, and among the
                    // browse tabs only the player queue feedback is left on.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOW_PLAYING_RADIO_PAGE_FB  .Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1744;
                        NOW_PLAYING_RADIO_PAGE_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1745;
                        NOW_PLAYING_PAGE_FB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 1747;
                        ARTISTS_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1748;
                        ALBUMS_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1749;
                        TRACKS_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1750;
                        PLAYLISTS_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1751;
                        GENRES_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1752;
                        RADIO_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1753;
                        COMPOSERS_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1754;
                        PLAYER_QUEUE_FB  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1758;
                    // A Deezer radio status selects mode 1 and shows the plain now-playing page,
                    // unless the event contains "<end>1". Functions.Not turns a 0 Find result into
                    // true, so the branch runs only when that marker is absent.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "deezerRadioStatus" , ASEVENT ) > 0)) && Functions.TestForTrue( Functions.Not( Functions.Find( "<end>1" , ASEVENT ) ))))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1760;
                        DATA.IAUDIORADIOMODE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 1762;
                        NOW_PLAYING_RADIO_PAGE_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1763;
                        NOW_PLAYING_PAGE_FB  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 1766;
            // Any closing player-status, get-player-status, service-player-status or
            // service-artwork tag, or any Deezer radio status, is passed on whole to
            // FUNCPROCESSPLAYERSTATUS. A radio status matches none of these and is parsed in the
            // next block instead.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "</playerStatus>" , ASEVENT ) > 0)) || Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "</getPlayerStatus>" , ASEVENT ) > 0)))) || Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "deezerRadioStatus" , ASEVENT ) > 0)))) || Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "</servicePlayerStatus>" , ASEVENT ) > 0)))) || Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "</serviceArtworkStatus>" , ASEVENT ) > 0))))  ) ) 
                { 
                __context__.SourceCodeLine = 1768;
                FUNCPROCESSPLAYERSTATUS (  __context__ , ASEVENT) ; 
                } 
            
            __context__.SourceCodeLine = 1772;
            // The radio status is parsed only once its closing tag is present in this event.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "</radioStatus>" , ASEVENT ) > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 1774;
                // Track metadata is blanked in both the NOWPLAYING copy and the matching output,
                // so no artist, album or track from earlier playback stays on screen during radio.
                NOWPLAYING.SARTISTNAME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1775;
                ARTIST__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1777;
                NOWPLAYING.SALBUMNAME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1778;
                ALBUM__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1780;
                NOWPLAYING.STRACKNAME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1781;
                TRACK__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1783;
                // DATA.SMINIBUFFER is a shared scratch string that each field below overwrites in
                // turn. The cover value gets "&=.jpg" appended before it is compared, so
                // NOWPLAYING.SURL holds the string with that suffix.
                DATA.SMINIBUFFER  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT( __context__ , ASEVENT , "<rdcv>" , "</rdcv>" , (ushort)( 1 )) )  + "&=.jpg"  ) ; 
                __context__.SourceCodeLine = 1784;
                // The stored value and the output are written only when the text changed. Repeated
                // identical status events therefore do not re-send unchanged strings.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOWPLAYING.SURL != DATA.SMINIBUFFER ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1784;
                    NOWPLAYING.SURL  .UpdateValue ( DATA.SMINIBUFFER  ) ; 
                    __context__.SourceCodeLine = 1784;
                    URL__DOLLAR__  .UpdateValue ( DATA.SMINIBUFFER  ) ; 
                    }
                
                __context__.SourceCodeLine = 1786;
                // The station name follows the same extract, UTF-8 format, compare and update
                // steps as the cover. A missing tag goes through the same steps with whatever
                // FUNCEXTRACT returns.
                DATA.SMINIBUFFER  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT( __context__ , ASEVENT , "<rdnm>" , "</rdnm>" , (ushort)( 1 )) )  ) ; 
                __context__.SourceCodeLine = 1787;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOWPLAYING.SRADIOSTATION != DATA.SMINIBUFFER ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1787;
                    NOWPLAYING.SRADIOSTATION  .UpdateValue ( DATA.SMINIBUFFER  ) ; 
                    __context__.SourceCodeLine = 1787;
                    RADIO_STATION__DOLLAR__  .UpdateValue ( DATA.SMINIBUFFER  ) ; 
                    }
                
                __context__.SourceCodeLine = 1789;
                // The genre uses the same compare-before-update pattern, tracked in
                // NOWPLAYING.SRADIOGENRE.
                DATA.SMINIBUFFER  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT( __context__ , ASEVENT , "<grnm>" , "</grnm>" , (ushort)( 1 )) )  ) ; 
                __context__.SourceCodeLine = 1790;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOWPLAYING.SRADIOGENRE != DATA.SMINIBUFFER ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1790;
                    NOWPLAYING.SRADIOGENRE  .UpdateValue ( DATA.SMINIBUFFER  ) ; 
                    __context__.SourceCodeLine = 1790;
                    RADIO_GENRE__DOLLAR__  .UpdateValue ( DATA.SMINIBUFFER  ) ; 
                    }
                
                __context__.SourceCodeLine = 1792;
                // The bitrate is kept as text, formatted and compared like the other fields, not
                // converted to a number.
                DATA.SMINIBUFFER  .UpdateValue ( FUNCFORMATUTF8 (  __context__ , FUNCEXTRACT( __context__ , ASEVENT , "<brt>" , "</brt>" , (ushort)( 1 )) )  ) ; 
                __context__.SourceCodeLine = 1793;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOWPLAYING.SRADIOBITRATE != DATA.SMINIBUFFER ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1793;
                    NOWPLAYING.SRADIOBITRATE  .UpdateValue ( DATA.SMINIBUFFER  ) ; 
                    __context__.SourceCodeLine = 1793;
                    RADIO_BITRATE__DOLLAR__  .UpdateValue ( DATA.SMINIBUFFER  ) ; 
                    }
                
                __context__.SourceCodeLine = 1795;
                // FUNCUPDATESELECTEDLIST is called after the station fields are updated, so it
                // sees the new values.
                FUNCUPDATESELECTEDLIST (  __context__ ) ; 
                __context__.SourceCodeLine = 1797;
                DEBUG_MESSAGE__DOLLAR__  .UpdateValue ( "Processing Radio Event..."  ) ; 
                __context__.SourceCodeLine = 1799;
                // Pause on forces play feedback off. Pause off only clears pause. An event with
                // neither tag leaves both feedbacks unchanged.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<pau>on</pau>" , ASEVENT ) > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1801;
                    PAUSE_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1802;
                    PLAY_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1805;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<pau>off</pau>" , ASEVENT ) > 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1807;
                        PAUSE_FB  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    }
                
                __context__.SourceCodeLine = 1811;
                // Play feedback is raised only when not paused. Because this test reads PAUSE_FB
                // after the pause step, an event with "<pau>on</pau><ply>on</ply>" ends with
                // PLAY_FB at 0.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( PAUSE_FB  .Value == 0 )) && Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "<ply>on</ply>" , ASEVENT ) > 0))))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1813;
                    PLAY_FB  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1815;
                    // Within this else branch the first half of the test cannot be true, so
                    // "<ply>off</ply>" is what clears PLAY_FB here. A paused event with
                    // "<ply>on</ply>" leaves PLAY_FB unchanged.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( PAUSE_FB  .Value == 0 )) && Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "<ply>on</ply>" , ASEVENT ) > 0)))) || Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "<ply>off</ply>" , ASEVENT ) > 0))))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1817;
                        PLAY_FB  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    }
                
                __context__.SourceCodeLine = 1820;
                // DATA.SBUFFER is reused as scratch for the shuffle value and then for the repeat
                // value.
                DATA.SBUFFER  .UpdateValue ( FUNCEXTRACT (  __context__ , ASEVENT , "<shf>" , "</shf>" , (ushort)( 1 ))  ) ; 
                __context__.SourceCodeLine = 1822;
                // Only the exact strings "on" and "off" change shuffle. Any other value, or a
                // missing tag, leaves shuffle as it was.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.SBUFFER == "on" ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1822;
                    FUNCSHUFFLE (  __context__ , (ushort)( 1 )) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1823;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.SBUFFER == "off" ))  ) ) 
                        {
                        __context__.SourceCodeLine = 1823;
                        FUNCSHUFFLE (  __context__ , (ushort)( 0 )) ; 
                        }
                    
                    }
                
                __context__.SourceCodeLine = 1826;
                // The repeat value is read with "</rep" as its end marker and then mapped: "off"
                // to 0, "item" to 1, "all" to 2.
                DATA.SBUFFER  .UpdateValue ( FUNCEXTRACT (  __context__ , ASEVENT , "<rep>" , "</rep" , (ushort)( 1 ))  ) ; 
                __context__.SourceCodeLine = 1828;
                // Values other than the three listed ones, including a missing tag, leave repeat
                // unchanged.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.SBUFFER == "off" ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1828;
                    FUNCREPEAT (  __context__ , (ushort)( 0 )) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1829;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.SBUFFER == "item" ))  ) ) 
                        {
                        __context__.SourceCodeLine = 1829;
                        FUNCREPEAT (  __context__ , (ushort)( 1 )) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1830;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.SBUFFER == "all" ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1830;
                            FUNCREPEAT (  __context__ , (ushort)( 2 )) ; 
                            }
                        
                        }
                    
                    } 
                
                } 
            
            __context__.SourceCodeLine = 1833;
            // This runs for every event that reaches this point, not only radio ones. Any event
            // that leaves PLAY_FB at 0 also marks no track as playing.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PLAY_FB  .Value == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1835;
                NOWPLAYING.ITRACKPLAYING = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 1840;
            // Lowering the flag before GLASTEVENT is stored means the flag is already 0 when the
            // new last event is written.
            GCLIENT . mProcessingEvent = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1842;
            // GLASTEVENT keeps the full text of the most recent event that ran to completion.
            // Airplay events, which return early, do not replace it.
            GLASTEVENT  .UpdateValue ( ASEVENT  ) ; 
            
            }
        
        
     }
}
