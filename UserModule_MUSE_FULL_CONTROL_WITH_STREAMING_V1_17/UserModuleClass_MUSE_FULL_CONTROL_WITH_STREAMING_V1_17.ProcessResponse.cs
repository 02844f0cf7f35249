/*
 * Parses one XML-style reply and routes it, by substring tests, to panel outputs and the shared
 * DATA state. Independent checks first update status feedback such as audio mode, version, stream
 * quality and streaming login. A run of early-return checks then handles search replies and empty
 * list pages, moving DATA.IMUSELISTPOS back when a later page comes back empty. Other replies
 * reach an else-if chain that splits the text into items with Functions.Remove, hands each item to
 * FUNCPROCESSITEM with a per-type code and counts them in ICOUNT. After a list branch, rows from
 * ICOUNT+1 to DATA.ILISTSIZE are blanked.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Takes the whole reply text. The item loops consume it through Functions.Remove, so when
        /// the call returns, the string passed in no longer holds the items that were split off.
        /// Several steps call Functions.Delay, which counts in hundredths of a second, so one call
        /// can pause for up to three seconds while a no-results popup is shown.
        /// </summary>
        private void FUNCPROCESSRESPONSE(SplusExecutionContext __context__, CrestronString ASRESPONSE__DOLLAR__)
        {
            ushort ICOUNT = 0;
            ushort I = 0;
            // IFILLLIST is set to 1 by each list branch of the final else-if chain and gates the
            // shared row blanking at the end. The early-return search branches do their own
            // blanking inline instead, because they never reach that point.
            ushort IFILLLIST = 0;
            // Holds the track count read from <tn> in the two playlist-playback branches.
            ushort ITRACKCOUNT = 0;
            // IPOS starts at 1 because Functions.Mid counts characters from 1.
            ushort IPOS = 1;
            // The three version parts are held in separate 8-character ASCII strings until they
            // are joined into VERSION$.
            CrestronString SMAJOR = new CrestronString(CrestronStringEncoding.eEncodingASCII, 8, this);
            CrestronString SMINOR = new CrestronString(CrestronStringEncoding.eEncodingASCII, 8, this);
            CrestronString SINCREMENT = new CrestronString(CrestronStringEncoding.eEncodingASCII, 8, this);

            // Find returns the 1-based position of its first argument in the reply, or 0 when it
            // is absent, so every test in this method reads as 'contains'. Replies that mention
            // PlayerTime are left out of the debug log. All other replies are logged in full.
            if (Functions.Find("PlayerTime", ASRESPONSE__DOLLAR__) == 0)
            {
                FUNCDEBUG(__context__, "Processing Response");
                // The reply is logged in 255-character slices. For a 600-character reply IPOS
                // takes the values 1, 256 and 511, which gives slices 1–255, 256–510 and 511–600.
                // The loop ends when IPOS reaches 766.
                while (IPOS <= Functions.Length(ASRESPONSE__DOLLAR__))
                {
                    FUNCDEBUG(__context__, Functions.Mid(ASRESPONSE__DOLLAR__, IPOS, 255));
                    IPOS += 255;
                }
            }

            // IFILLLIST is cleared here so that only a list branch of the final chain can request
            // the trailing row blanking.
            IFILLLIST = 0;

            // When GCLEARING is nonzero, the call pauses for a tenth of a second before it touches
            // any output.
            if (GCLEARING != 0)
                Functions.Delay(10);

            // The three audio-context tests are separate ifs, not an else-if chain. A reply that
            // contains more than one of them ends with the last match: if airplay appears, both
            // the mode value and the page come from that test.
            if (Functions.Find("<actxt>audiofile", ASRESPONSE__DOLLAR__) > 0)
            {
                DATA.IAUDIORADIOMODE = 1;
                FUNCCHANGEPAGE(__context__, 1);
            }
            if (Functions.Find("<actxt>radio", ASRESPONSE__DOLLAR__) > 0)
            {
                DATA.IAUDIORADIOMODE = 2;
                FUNCCHANGEPAGE(__context__, 1);
            }
            if (Functions.Find("<actxt>airplay", ASRESPONSE__DOLLAR__) > 0)
            {
                DATA.IAUDIORADIOMODE = 3;
                FUNCCHANGEPAGE(__context__, 5);
            }

            // VERSION$ is built from three tags of a getVersion reply. For example,
            // <mj>5</mj><mi>2</mi><inc>7</inc> gives 5.2.7.
            if (Functions.Find("getVersion", ASRESPONSE__DOLLAR__) > 0)
            {
                SMAJOR.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<mj>", "</mj>", 1));
                SMINOR.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<mi>", "</mi>", 1));
                SINCREMENT.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<inc>", "</inc>", 1));

                MakeString(VERSION__DOLLAR__, "{0}.{1}.{2}", SMAJOR, SMINOR, SINCREMENT);

                // GNEWVERSION is set for version 5.2 and above. Major 6 sets it, and major 5 needs
                // minor 2 or more, so 5.1 does not set it and 5.2 does. Nothing in this method
                // clears the flag, so an older version in a later reply leaves it at 1.
                if (Functions.Atoi(SMAJOR) > 5)
                    GNEWVERSION = 1;
                else if (Functions.Atoi(SMAJOR) == 5 && Functions.Atoi(SMINOR) >= 2)
                    GNEWVERSION = 1;
            }

            // The test looks for 'true' anywhere in the reply, not inside a particular tag. Any
            // other isTrackInLibrary reply sets the feedback to 0.
            if (Functions.Find("isTrackInLibrary", ASRESPONSE__DOLLAR__) > 0)
            {
                if (Functions.Find("true", ASRESPONSE__DOLLAR__) > 0)
                    NOW_PLAYING_TRACK_IS_IN_LIBRARY.Value = 1;
                else
                    NOW_PLAYING_TRACK_IS_IN_LIBRARY.Value = 0;
            }

            // Only a getPlayerStatus reply changes the streaming icon. <type>1</type> or
            // <type>2</type> turns the icon feedback on and sets the type to match. Any other
            // getPlayerStatus reply sets both to 0. A reply with a closing </getPlayerStatus> tag
            // is also handed to FUNCPROCESSPLAYERSTATUS further down, unless an early return fires
            // first.
            if (Functions.Find("getPlayerStatus", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<type>1</type>", ASRESPONSE__DOLLAR__) > 0)
            {
                STREAMING_NOW_PLAYING_ICON_FB.Value = 1;
                STREAMING_ICON_TYPE.Value = 1;
            }
            else if (Functions.Find("getPlayerStatus", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<type>2</type>", ASRESPONSE__DOLLAR__) > 0)
            {
                STREAMING_NOW_PLAYING_ICON_FB.Value = 1;
                STREAMING_ICON_TYPE.Value = 2;
            }
            else if (Functions.Find("getPlayerStatus", ASRESPONSE__DOLLAR__) > 0)
            {
                STREAMING_NOW_PLAYING_ICON_FB.Value = 0;
                STREAMING_ICON_TYPE.Value = 0;
            }

            // The two stream-quality feedbacks are interlocked: 'low' selects normal and clears
            // high, and 'high' does the reverse. The low test comes first, so a reply containing
            // both words shows normal. A reply containing neither word leaves both feedbacks as
            // they were.
            if ((Functions.Find("getUserStreamQuality", ASRESPONSE__DOLLAR__) > 0 || Functions.Find("setUserStreamQuality", ASRESPONSE__DOLLAR__) > 0)
                && Functions.Find("low", ASRESPONSE__DOLLAR__) > 0)
            {
                STREAMING_SETTINGS_QUALITY_NORMAL_FB.Value = 1;
                STREAMING_SETTINGS_QUALITY_HIGH_FB.Value = 0;
            }
            else if ((Functions.Find("getUserStreamQuality", ASRESPONSE__DOLLAR__) > 0 || Functions.Find("setUserStreamQuality", ASRESPONSE__DOLLAR__) > 0)
                && Functions.Find("high", ASRESPONSE__DOLLAR__) > 0)
            {
                STREAMING_SETTINGS_QUALITY_NORMAL_FB.Value = 0;
                STREAMING_SETTINGS_QUALITY_HIGH_FB.Value = 1;
            }

            ICOUNT = 0;

            // Both up/down disable flags in DATA are cleared on every reply, whatever its type,
            // before any branch below runs.
            DATA.IUPDOWNDISABLE = 0;
            DATA.ISECONDUPDOWNDISABLE = 0;

            // A successful login reply (<ret>1</ret>) switches the browser to the top menu of the
            // service held in GSTREAMINGREQUEST. The first branch compares that value with
            // DEEZER_LOGIN and the second with the literal 2; a value matching neither changes
            // nothing. There is no return here, so the reply still passes through every check
            // below.
            if (Functions.Find("</userAccountLogin>", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<ret>1</ret>", ASRESPONSE__DOLLAR__) > 0)
            {
                if (GSTREAMINGREQUEST == DEEZER_LOGIN)
                {
                    // STREAMING_TYPE becomes 1 for Deezer. Both login subpages are hidden,
                    // whichever service logged in.
                    STREAMING_TYPE.Value = 1;
                    DEEZER_LOGIN_SUBPAGE_FB.Value = 0;
                    TIDAL_LOGIN_SUBPAGE_FB.Value = 0;

                    // DATA.ISTATE is compared further down with TYBA_SEARCH_PLAYLIST and
                    // TYBA_PLAYLIST. The value stored here therefore also decides whether those
                    // playlist branches can take a later reply.
                    DATA.ISTATE = 23;

                    // DATA.SBUFFER is emptied. The header output and DATA.SPREVIOUSLISTHEADER both
                    // get the service name.
                    MakeString(DATA.SBUFFER, "");
                    LIST_HEADER__DOLLAR__.UpdateValue("Deezer");
                    DATA.SPREVIOUSLISTHEADER.UpdateValue("Deezer");
                    SEARCH_BUTTON_AVAILABLE_FB.Value = 1;
                    DATA.INEWPLAYLISTMODE = 0;
                    NOW_PLAYING_BUTTON_STATE.Value = 0;
                    NEW_PLAYLIST_BUTTON_AVAILABLE_FB.Value = 0;

                    // The five menu rows are written to both LIST$ and GLIST$ at fixed rows 1 to
                    // 5. Rows above 5 are not touched here, so they keep their old text until a
                    // later list fill overwrites or blanks them.
                    LIST__DOLLAR__[1].UpdateValue("Top Charts");
                    LIST__DOLLAR__[2].UpdateValue("New Releases");
                    LIST__DOLLAR__[3].UpdateValue("Mixes");
                    LIST__DOLLAR__[4].UpdateValue("Library");
                    LIST__DOLLAR__[5].UpdateValue("Settings");

                    GLIST__DOLLAR__[1].UpdateValue("Top Charts");
                    GLIST__DOLLAR__[2].UpdateValue("New Releases");
                    GLIST__DOLLAR__[3].UpdateValue("Mixes");
                    GLIST__DOLLAR__[4].UpdateValue("Library");
                    GLIST__DOLLAR__[5].UpdateValue("Settings");

                    SEARCH_BUTTON_AVAILABLE_FB.Value = 1;
                }
                else if (GSTREAMINGREQUEST == 2)
                {
                    // The Tidal branch matches the Deezer one, with ISTATE 39 and STREAMING_TIDAL.
                    // It places its five rows at the TYBA_TIDAL_* indices instead of at literal
                    // rows 1 to 5.
                    STREAMING_TYPE.Value = STREAMING_TIDAL;
                    DEEZER_LOGIN_SUBPAGE_FB.Value = 0;
                    TIDAL_LOGIN_SUBPAGE_FB.Value = 0;

                    DATA.ISTATE = 39;

                    MakeString(DATA.SBUFFER, "");
                    LIST_HEADER__DOLLAR__.UpdateValue("Tidal");
                    DATA.SPREVIOUSLISTHEADER.UpdateValue("Tidal");
                    SEARCH_BUTTON_AVAILABLE_FB.Value = 1;
                    DATA.INEWPLAYLISTMODE = 0;
                    NOW_PLAYING_BUTTON_STATE.Value = 0;
                    NEW_PLAYLIST_BUTTON_AVAILABLE_FB.Value = 0;

                    LIST__DOLLAR__[TYBA_TIDAL_ALBUMS_TRACKS].UpdateValue("Top Albums/Tracks");
                    LIST__DOLLAR__[TYBA_TIDAL_WHATS_NEW].UpdateValue("What's New");
                    LIST__DOLLAR__[TYBA_TIDAL_TIDAL_RISING].UpdateValue("Tidal Rising");
                    LIST__DOLLAR__[TYBA_TIDAL_LIBRARY].UpdateValue("Library");
                    LIST__DOLLAR__[TYBA_TIDAL_CONFIGURE].UpdateValue("Settings");
                    GLIST__DOLLAR__[TYBA_TIDAL_ALBUMS_TRACKS].UpdateValue("Top Albums/Tracks");
                    GLIST__DOLLAR__[TYBA_TIDAL_WHATS_NEW].UpdateValue("What's New");
                    GLIST__DOLLAR__[TYBA_TIDAL_TIDAL_RISING].UpdateValue("Tidal Rising");
                    GLIST__DOLLAR__[TYBA_TIDAL_LIBRARY].UpdateValue("Library");
                    GLIST__DOLLAR__[TYBA_TIDAL_CONFIGURE].UpdateValue("Settings");

                    SEARCH_BUTTON_AVAILABLE_FB.Value = 1;
                }
            }

            // Search replies are handled before the generic chain, and each of these branches
            // returns. A searchDeezerAlbums reply without <alnm> is an empty page. On the first
            // page (IMUSELISTPOS 0) the no-results popup shows the search text. On a later page
            // the position steps back by one list size, for example from 20 to 10 with ILISTSIZE
            // 10.
            if (Functions.Find("searchDeezerAlbums", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<alnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                if (DATA.IMUSELISTPOS == 0)
                {
                    NO_SEARCH_RESULTS_FB.Value = 1;
                    POPUP_MESSAGE__DOLLAR__.UpdateValue("No search results for: " + DATA.SSEARCHSTRING);
                    // Delay(300) keeps the no-results feedback high for three seconds before it is
                    // cleared, and the method waits for that whole time.
                    Functions.Delay(300);
                    NO_SEARCH_RESULTS_FB.Value = 0;
                    return;
                }

                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS - DATA.ILISTSIZE);
                return;
            }

            if (Functions.Find("searchDeezerAlbums", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<alnm>", ASRESPONSE__DOLLAR__) > 0)
            {
                // The whole streaming icon array is zeroed before the album items are processed.
                Functions.SetArray(STREAMING_ICON_FB, 0);

                // Each pass removes the text up to and including the next </al> from the front of
                // the reply and passes that chunk to FUNCPROCESSITEM with code 34. The loop ends
                // when no </al> remains, so a reply with three closing tags gives three calls and
                // ICOUNT 3.
                while (Functions.Find("</al>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</al>", ASRESPONSE__DOLLAR__), 34);
                    ICOUNT++;
                }

                // Rows after the last item are blanked in every parallel array. A page of 7
                // results with ILISTSIZE 10 clears rows 8 to 10 in the text, sub-text, id and
                // feedback arrays. If ICOUNT is at least ILISTSIZE, nothing is cleared.
                if (ICOUNT < DATA.ILISTSIZE)
                {
                    for (I = (ushort)(ICOUNT + 1); I <= DATA.ILISTSIZE; I++)
                    {
                        LIST__DOLLAR__[I].UpdateValue("");
                        GLIST__DOLLAR__[I].UpdateValue("");
                        LIST_SUB__DOLLAR__[I].UpdateValue("");
                        ITEMS[I].SARTISTID.UpdateValue("");
                        ITEMS[I].SALBUMID.UpdateValue("");
                        ITEMS[I].STRACKID.UpdateValue("");
                        LIST_FB[I].Value = 0;
                        STREAMING_ICON_FB[I].Value = 0;
                        NEW_PLAYLIST_STATE[I].Value = 0;
                    }
                }
                return;
            }

            // Artist search follows the album rules using <arnm>, </ar> and code 33, but it does
            // not zero STREAMING_ICON_FB first.
            if (Functions.Find("searchDeezerArtists", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<arnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                if (DATA.IMUSELISTPOS == 0)
                {
                    NO_SEARCH_RESULTS_FB.Value = 1;
                    POPUP_MESSAGE__DOLLAR__.UpdateValue("No search results for: " + DATA.SSEARCHSTRING);
                    Functions.Delay(300);
                    NO_SEARCH_RESULTS_FB.Value = 0;
                    return;
                }

                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS - DATA.ILISTSIZE);
                return;
            }

            if (Functions.Find("searchDeezerArtists", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<arnm>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</ar>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Artist chunks are split on </ar>. Any text after the last closing tag stays
                    // in the reply.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</ar>", ASRESPONSE__DOLLAR__), 33);
                    ICOUNT++;
                }

                if (ICOUNT < DATA.ILISTSIZE)
                {
                    for (I = (ushort)(ICOUNT + 1); I <= DATA.ILISTSIZE; I++)
                    {
                        LIST__DOLLAR__[I].UpdateValue("");
                        GLIST__DOLLAR__[I].UpdateValue("");
                        LIST_SUB__DOLLAR__[I].UpdateValue("");
                        ITEMS[I].SARTISTID.UpdateValue("");
                        ITEMS[I].SALBUMID.UpdateValue("");
                        ITEMS[I].STRACKID.UpdateValue("");
                        LIST_FB[I].Value = 0;
                        STREAMING_ICON_FB[I].Value = 0;
                        NEW_PLAYLIST_STATE[I].Value = 0;
                    }
                }
                return;
            }

            // Track search applies the same empty-page rule, keyed on <trnm>.
            if (Functions.Find("searchDeezerTracks", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                if (DATA.IMUSELISTPOS == 0)
                {
                    NO_SEARCH_RESULTS_FB.Value = 1;
                    POPUP_MESSAGE__DOLLAR__.UpdateValue("No search results for: " + DATA.SSEARCHSTRING);
                    Functions.Delay(300);
                    NO_SEARCH_RESULTS_FB.Value = 0;
                    return;
                }

                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS - DATA.ILISTSIZE);
                return;
            }

            if (Functions.Find("searchDeezerTracks", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) > 0)
            {
                // DATA.SARTISTALBUMID is read while the reply is still whole, because the loop
                // below removes text from the front as it runs.
                DATA.SARTISTALBUMID.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<alid>", "</alid>", 1));
                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Each Deezer track-search chunk is passed to FUNCPROCESSITEM with code 35.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 35);
                    ICOUNT++;
                }

                if (ICOUNT < DATA.ILISTSIZE)
                {
                    for (I = (ushort)(ICOUNT + 1); I <= DATA.ILISTSIZE; I++)
                    {
                        LIST__DOLLAR__[I].UpdateValue("");
                        GLIST__DOLLAR__[I].UpdateValue("");
                        LIST_SUB__DOLLAR__[I].UpdateValue("");
                        ITEMS[I].SARTISTID.UpdateValue("");
                        ITEMS[I].SALBUMID.UpdateValue("");
                        ITEMS[I].STRACKID.UpdateValue("");
                        LIST_FB[I].Value = 0;
                        STREAMING_ICON_FB[I].Value = 0;
                        NEW_PLAYLIST_STATE[I].Value = 0;
                    }
                }

                return;
            }

            // A tidalSearch reply counts as empty only when none of the four name tags appears.
            // The first page then shows the popup, and a later page steps the position back by one
            // list size.
            if (Functions.Find("tidalSearch", ASRESPONSE__DOLLAR__) > 0
                && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) == 0
                && Functions.Find("<arnm>", ASRESPONSE__DOLLAR__) == 0
                && Functions.Find("<alnm>", ASRESPONSE__DOLLAR__) == 0
                && Functions.Find("<plnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                if (DATA.IMUSELISTPOS == 0)
                {
                    NO_SEARCH_RESULTS_FB.Value = 1;
                    POPUP_MESSAGE__DOLLAR__.UpdateValue("No search results for: " + DATA.SSEARCHSTRING);
                    Functions.Delay(300);
                    NO_SEARCH_RESULTS_FB.Value = 0;
                    return;
                }

                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS - DATA.ILISTSIZE);
                return;
            }

            // Non-empty tidalSearch replies are claimed by tag in this order: tracks (<trnm>, code
            // 58), playlists (<plnm>, code 55), albums (<alnm>, code 57), artists (<arnm>, code
            // 56). Each branch returns, so a reply holding several kinds of result fills the list
            // only with the first kind in that order.
            if (Functions.Find("tidalSearch", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 58);
                    ICOUNT++;
                }

                if (ICOUNT < DATA.ILISTSIZE)
                {
                    for (I = (ushort)(ICOUNT + 1); I <= DATA.ILISTSIZE; I++)
                    {
                        LIST__DOLLAR__[I].UpdateValue("");
                        GLIST__DOLLAR__[I].UpdateValue("");
                        LIST_SUB__DOLLAR__[I].UpdateValue("");
                        ITEMS[I].SARTISTID.UpdateValue("");
                        ITEMS[I].SALBUMID.UpdateValue("");
                        ITEMS[I].STRACKID.UpdateValue("");
                        LIST_FB[I].Value = 0;
                        STREAMING_ICON_FB[I].Value = 0;
                        NEW_PLAYLIST_STATE[I].Value = 0;
                    }
                }
                return;
            }

            if (Functions.Find("tidalSearch", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<plnm>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</pl>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Playlist results are split on </pl>.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</pl>", ASRESPONSE__DOLLAR__), 55);
                    ICOUNT++;
                }

                if (ICOUNT < DATA.ILISTSIZE)
                {
                    for (I = (ushort)(ICOUNT + 1); I <= DATA.ILISTSIZE; I++)
                    {
                        LIST__DOLLAR__[I].UpdateValue("");
                        GLIST__DOLLAR__[I].UpdateValue("");
                        LIST_SUB__DOLLAR__[I].UpdateValue("");
                        ITEMS[I].SARTISTID.UpdateValue("");
                        ITEMS[I].SALBUMID.UpdateValue("");
                        ITEMS[I].STRACKID.UpdateValue("");
                        LIST_FB[I].Value = 0;
                        STREAMING_ICON_FB[I].Value = 0;
                        NEW_PLAYLIST_STATE[I].Value = 0;
                    }
                }
                return;
            }

            if (Functions.Find("tidalSearch", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<alnm>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</al>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Album results are split on </al> and use code 57.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</al>", ASRESPONSE__DOLLAR__), 57);
                    ICOUNT++;
                }

                if (ICOUNT < DATA.ILISTSIZE)
                {
                    for (I = (ushort)(ICOUNT + 1); I <= DATA.ILISTSIZE; I++)
                    {
                        LIST__DOLLAR__[I].UpdateValue("");
                        GLIST__DOLLAR__[I].UpdateValue("");
                        LIST_SUB__DOLLAR__[I].UpdateValue("");
                        ITEMS[I].SARTISTID.UpdateValue("");
                        ITEMS[I].SALBUMID.UpdateValue("");
                        ITEMS[I].STRACKID.UpdateValue("");
                        LIST_FB[I].Value = 0;
                        STREAMING_ICON_FB[I].Value = 0;
                        NEW_PLAYLIST_STATE[I].Value = 0;
                    }
                }
                return;
            }

            if (Functions.Find("tidalSearch", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<arnm>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</ar>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Artist results are split on </ar> and use code 56.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</ar>", ASRESPONSE__DOLLAR__), 56);
                    ICOUNT++;
                }

                if (ICOUNT < DATA.ILISTSIZE)
                {
                    for (I = (ushort)(ICOUNT + 1); I <= DATA.ILISTSIZE; I++)
                    {
                        LIST__DOLLAR__[I].UpdateValue("");
                        GLIST__DOLLAR__[I].UpdateValue("");
                        LIST_SUB__DOLLAR__[I].UpdateValue("");
                        ITEMS[I].SARTISTID.UpdateValue("");
                        ITEMS[I].SALBUMID.UpdateValue("");
                        ITEMS[I].STRACKID.UpdateValue("");
                        LIST_FB[I].Value = 0;
                        STREAMING_ICON_FB[I].Value = 0;
                        NEW_PLAYLIST_STATE[I].Value = 0;
                    }
                }
                return;
            }

            // An empty getDeezerAlbumTracks page moves the position back with a floor of 0. For
            // example, 20 with list size 10 gives 10, and 5 gives 0. No popup is shown, and the
            // rows already on screen stay as they are.
            if (Functions.Find("getDeezerAlbumTracks", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getDeezerAlbumTracks", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) > 0)
            {
                // An album track page records the album id while the reply is whole and zeroes the
                // icon array. It then splits the tracks on </tr> and passes them with code 37.
                DATA.SARTISTALBUMID.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<alid>", "</alid>", 1));

                Functions.SetArray(STREAMING_ICON_FB, 0);

                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 37);
                    ICOUNT++;
                }

                if (ICOUNT < DATA.ILISTSIZE)
                {
                    for (I = (ushort)(ICOUNT + 1); I <= DATA.ILISTSIZE; I++)
                    {
                        LIST__DOLLAR__[I].UpdateValue("");
                        GLIST__DOLLAR__[I].UpdateValue("");
                        LIST_SUB__DOLLAR__[I].UpdateValue("");
                        ITEMS[I].SARTISTID.UpdateValue("");
                        ITEMS[I].SALBUMID.UpdateValue("");
                        ITEMS[I].STRACKID.UpdateValue("");
                        LIST_FB[I].Value = 0;
                        STREAMING_ICON_FB[I].Value = 0;
                        NEW_PLAYLIST_STATE[I].Value = 0;
                    }
                }
                return;
            }

            // Library track replies return here only when they are empty. A page that has <trnm>
            // falls through to the track branch of the final chain.
            if (Functions.Find("</getTracks>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getArtistTracks>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getAlbumTracks>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getComposerTracks>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getPlaylistTracks>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getGenreTracks>", ASRESPONSE__DOLLAR__) > 0)
            {
                if (Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) == 0)
                {
                    // The playlist-empty feedback is set only for an empty first page of a
                    // getPlaylistTracks reply. It is never cleared here.
                    if (DATA.IMUSELISTPOS == 0 && Functions.Find("</getPlaylistTracks>", ASRESPONSE__DOLLAR__) > 0)
                        PLAYLIST_EMPTY_FB.Value = 1;
                    // The step back never goes below 0. With ILISTSIZE 10, a position of 30
                    // becomes 20.
                    DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                    return;
                }
            }

            // An empty player-queue reply sets PLAYQUEUE_EMPTY_FB on the first page and otherwise
            // steps the position back by one list size. The feedback is not cleared anywhere in
            // this method.
            if (Functions.Find("getPlayerTracks", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                if (DATA.IMUSELISTPOS == 0)
                    PLAYQUEUE_EMPTY_FB.Value = 1;
                else
                    DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS - DATA.ILISTSIZE);
                return;
            }

            // The remaining checks down to the radio stations all follow the same rule: when a
            // page comes back with none of its expected name tags, the paging position goes back
            // by one list size, but not past 0, and the reply is not processed further.
            if (Functions.Find("getTracksByType", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getDeezerGenreLatestAlbums", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<alnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getDeezerTrackChart", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getDeezerAlbumChart", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<alnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getDeezerArtistChart", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<arnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getDeezerPlaylistChart", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<plnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getTidalCategoryAlbums", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<alnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getTidalRisingAlbums", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<alnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getTidalCategoryTracks", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getTidalRisingTracks", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getTidalCategoryPlaylists", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<plnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getTidalAlbumTracks", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getTidalPlaylistTracks", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<trnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getArtists", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<arnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            // getAlbums and getArtistAlbums replies share one empty test on <alnm>.
            if ((Functions.Find("getAlbums", ASRESPONSE__DOLLAR__) > 0 || Functions.Find("getArtistAlbums", ASRESPONSE__DOLLAR__) > 0)
                && Functions.Find("<alnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getGenres", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<grnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            // A reply containing getPlaylists3 also contains getPlaylists, so the second test
            // covers both names.
            if ((Functions.Find("getPlaylists3", ASRESPONSE__DOLLAR__) > 0 || Functions.Find("getPlaylists", ASRESPONSE__DOLLAR__) > 0)
                && Functions.Find("<plnm>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            // Composer pages are tested on the item tag <cp> rather than on a name tag.
            if (Functions.Find("getComposers2", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<cp>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            if (Functions.Find("getRadioStations", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<rstn>", ASRESPONSE__DOLLAR__) == 0)
            {
                DATA.IMUSELISTPOS = (ushort)(DATA.IMUSELISTPOS >= DATA.ILISTSIZE ? DATA.IMUSELISTPOS - DATA.ILISTSIZE : 0);
                return;
            }

            // A status reply is handed to FUNCPROCESSPLAYERSTATUS with no return, so the same
            // reply still passes through the checks below.
            if (Functions.Find("</getPlayerStatus>", ASRESPONSE__DOLLAR__) > 0)
            {
                FUNCPROCESSPLAYERSTATUS(__context__, ASRESPONSE__DOLLAR__);
            }

            // The play position is copied from <ctm> only for a getPlayerTime reply that has a
            // closing </ctm>.
            if (Functions.Find("</ctm>", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("</getPlayerTime>", ASRESPONSE__DOLLAR__) > 0)
            {
                PLAY_PROGRESS__DOLLAR__.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<ctm>", "</ctm>", 1));
            }

            // From here, one else-if chain picks at most one handler. A createPlaylist reply with
            // an empty item list stores the new playlist id. The two state tests come next and sit
            // ahead of every tag test. While DATA.ISTATE equals TYBA_SEARCH_PLAYLIST or
            // TYBA_PLAYLIST, the next reply that is not such a createPlaylist reply is taken by
            // that state branch, whatever its type.
            if (Functions.Find("</createPlaylist>", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<items></items>", ASRESPONSE__DOLLAR__) > 0)
            {
                DATA.SNEWPLAYLISTID.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<id>", "</id>", 1));
            }
            else if (DATA.ISTATE == TYBA_SEARCH_PLAYLIST)
            {
                // The state is cleared before the track count is checked. A reply with no positive
                // count restores DATA.IPREVIOUSSTATE instead of starting playback.
                DATA.ISTATE = 0;

                // Atoi reads the digits inside <tn>. The branch needs both a count above 0 and a
                // <tn> tag somewhere in the reply.
                ITRACKCOUNT = (ushort)Functions.Atoi(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<tn>", "</tn>", 1));

                if (ITRACKCOUNT > 0 && Functions.Find("<tn>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // All browse-category feedbacks are cleared before playback is started.
                    ALBUMS_FB.Value = 0;
                    TRACKS_FB.Value = 0;
                    PLAYLISTS_FB.Value = 0;
                    GENRES_FB.Value = 0;
                    RADIO_FB.Value = 0;
                    ARTISTS_FB.Value = 0;
                    COMPOSERS_FB.Value = 0;
                    PLAYER_QUEUE_FB.Value = 0;
                    STREAMING_FB.Value = 0;

                    // Here the id is extracted with a last argument of 0 and inserted into the
                    // request as it stands. The TYBA_PLAYLIST branch instead extracts <id> with 1
                    // and wraps the value in <plid> tags itself.
                    DATA.SFULLID.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<plid>", "</plid>", 0));
                    MakeString(DATA.SBUFFER, "<sireq><cid>{0}</cid><fn><addPlaylistToPlayer><id>{1}</id><uid>{2}</uid><app>off</app>{3}</addPlaylistToPlayer></fn></sireq>",
                        CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, PLAYER_ID__DOLLAR__, DATA.SFULLID);
                    // Three requests go out in order: add the playlist to the player with
                    // <app>off</app>, then stop, then play. The delays of 0.2 s and 0.1 s space
                    // them apart. PLAYER_ID$ fills both <id> and <uid>.
                    GCLIENT.SendData(DATA.SBUFFER.ToString());
                    Functions.Delay(20);

                    MakeString(DATA.SBUFFER, "<sireq><cid>{0}</cid><fn><stop><id>{1}</id></stop></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__);
                    GCLIENT.SendData(DATA.SBUFFER.ToString());
                    Functions.Delay(10);
                    MakeString(DATA.SBUFFER, "<sireq><cid>{0}</cid><fn><play><id>{1}</id></play></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__);
                    GCLIENT.SendData(DATA.SBUFFER.ToString());

                    // After play is sent, the page changes to 1, the same page the audiofile and
                    // radio contexts select above.
                    FUNCCHANGEPAGE(__context__, 1);
                }
                else
                {
                    // Restoring the previous state lets a later reply be handled as it was before
                    // the playlist request.
                    DATA.ISTATE = DATA.IPREVIOUSSTATE;
                }
            }
            else if (DATA.ISTATE == TYBA_PLAYLIST)
            {
                // This branch follows the same sequence as the search-playlist branch, but takes
                // the playlist id from <id>.
                DATA.ISTATE = 0;

                ITRACKCOUNT = (ushort)Functions.Atoi(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<tn>", "</tn>", 1));

                if (ITRACKCOUNT > 0 && Functions.Find("<tn>", ASRESPONSE__DOLLAR__) > 0)
                {
                    ALBUMS_FB.Value = 0;
                    TRACKS_FB.Value = 0;
                    PLAYLISTS_FB.Value = 0;
                    GENRES_FB.Value = 0;
                    RADIO_FB.Value = 0;
                    ARTISTS_FB.Value = 0;
                    COMPOSERS_FB.Value = 0;
                    PLAYER_QUEUE_FB.Value = 0;
                    STREAMING_FB.Value = 0;

                    DATA.SFULLID.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<id>", "</id>", 1));
                    MakeString(DATA.SBUFFER, "<sireq><cid>{0}</cid><fn><addPlaylistToPlayer><id>{1}</id><uid>{2}</uid><app>off</app><plid>{3}</plid></addPlaylistToPlayer></fn></sireq>",
                        CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__, PLAYER_ID__DOLLAR__, DATA.SFULLID);
                    GCLIENT.SendData(DATA.SBUFFER.ToString());
                    Functions.Delay(20);
                    MakeString(DATA.SBUFFER, "<sireq><cid>{0}</cid><fn><stop><id>{1}</id></stop></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__);
                    GCLIENT.SendData(DATA.SBUFFER.ToString());
                    Functions.Delay(10);
                    MakeString(DATA.SBUFFER, "<sireq><cid>{0}</cid><fn><play><id>{1}</id></play></fn></sireq>", CLIENT_ID__DOLLAR__, PLAYER_ID__DOLLAR__);
                    GCLIENT.SendData(DATA.SBUFFER.ToString());

                    FUNCCHANGEPAGE(__context__, 1);
                }
                else
                {
                    DATA.ISTATE = DATA.IPREVIOUSSTATE;
                }
            }
            else if (Functions.Find("</getArtists>", ASRESPONSE__DOLLAR__) > 0
                || (Functions.Find("search", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("artist", ASRESPONSE__DOLLAR__) > 0))
            {
                // The artist branch logs the <tn> value before splitting on </ar>. Apart from the
                // closing tag, the search fallbacks in this chain match lowercase words anywhere
                // in the reply. Find is case-sensitive, so this test matches 'artist' but not
                // 'Artist'.
                FUNCDEBUG(__context__, FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<tn>", "</tn>", 1));

                while (Functions.Find("</ar>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Library branches in this chain pass codes between 1 and 8; the streaming
                    // branches further down use higher codes.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</ar>", ASRESPONSE__DOLLAR__), 1);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getAlbums>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getArtistAlbums>", ASRESPONSE__DOLLAR__) > 0
                || (Functions.Find("search", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("album", ASRESPONSE__DOLLAR__) > 0))
            {
                // An album page is recognised by a closing getAlbums or getArtistAlbums tag, or by
                // both 'search' and 'album' appearing in the text. Each album is passed with code
                // 2.
                while (Functions.Find("</al>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</al>", ASRESPONSE__DOLLAR__), 2);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getPlaylists3>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getPlaylists>", ASRESPONSE__DOLLAR__) > 0
                || (Functions.Find("search", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("playlist", ASRESPONSE__DOLLAR__) > 0))
            {
                while (Functions.Find("</pl>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Playlist pages, and search replies that mention 'playlist', are split on
                    // </pl> with code 4.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</pl>", ASRESPONSE__DOLLAR__), 4);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getGenres>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</gr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Genre pages are split on </gr> with code 5. This branch has no search
                    // fallback.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</gr>", ASRESPONSE__DOLLAR__), 5);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getComposers2>", ASRESPONSE__DOLLAR__) > 0
                || (Functions.Find("search", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("composer", ASRESPONSE__DOLLAR__) > 0))
            {
                while (Functions.Find("</cp>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Composer pages, and search replies that mention 'composer', are split on
                    // </cp> with code 8.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</cp>", ASRESPONSE__DOLLAR__), 8);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getRadioStations>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</rstn>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Radio stations are split on </rstn> with code 7.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</rstn>", ASRESPONSE__DOLLAR__), 7);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getTracks>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getArtistTracks>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getAlbumTracks>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getComposerTracks>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getPlaylistTracks>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</getGenreTracks>", ASRESPONSE__DOLLAR__) > 0
                || Functions.Find("</searchDeezerTracks>", ASRESPONSE__DOLLAR__) > 0
                || (Functions.Find("search", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("track", ASRESPONSE__DOLLAR__) > 0))
            {
                // The track branch takes the closing tags of the library track queries, plus any
                // reply containing both 'search' and 'track'. The album id is read before the loop
                // starts consuming the reply.
                DATA.SARTISTALBUMID.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<alid>", "</alid>", 1));

                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 3);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getPlayerTracks>", ASRESPONSE__DOLLAR__) > 0)
            {
                // Player-queue pages use the same code 3 as library tracks and also record the
                // album id first.
                DATA.SARTISTALBUMID.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<alid>", "</alid>", 1));

                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 3);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getDeezerTrackChart>", ASRESPONSE__DOLLAR__) > 0)
            {
                // This branch clears every row of LIST$ and GLIST$ before filling them, in
                // addition to the trailing blanking of rows past ICOUNT. The other arrays are
                // cleared only past ICOUNT.
                Functions.SetArray(LIST__DOLLAR__, "");
                Functions.SetArray(GLIST__DOLLAR__, "");

                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 25);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getDeezerAlbumTracks>", ASRESPONSE__DOLLAR__) > 0)
            {
                Functions.SetArray(LIST__DOLLAR__, "");
                Functions.SetArray(GLIST__DOLLAR__, "");

                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 37);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getTidalAlbumTracks>", ASRESPONSE__DOLLAR__) > 0)
            {
                Functions.SetArray(LIST__DOLLAR__, "");
                Functions.SetArray(GLIST__DOLLAR__, "");

                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Tidal album tracks clear both text arrays the same way and pass each track
                    // with code 43.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 43);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getTidalPlaylistTracks>", ASRESPONSE__DOLLAR__) > 0)
            {
                Functions.SetArray(LIST__DOLLAR__, "");
                Functions.SetArray(GLIST__DOLLAR__, "");

                // Tidal playlist tracks store the <id> value as DATA.SARTISTALBUMID, not an <alid>
                // value, and read it before the loop runs.
                DATA.SARTISTALBUMID.UpdateValue(FUNCEXTRACT(__context__, ASRESPONSE__DOLLAR__, "<id>", "</id>", 1));

                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 49);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getDeezerArtistAlbums>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</al>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Deezer artist albums are split on </al> with code 36 and, unlike the chart
                    // branches above, leave earlier rows to be overwritten by the item handler.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</al>", ASRESPONSE__DOLLAR__), 36);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getDeezerArtistChart>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</ar>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // The Deezer chart branches split artists, albums and playlists on their own
                    // closing tags with codes 26, 27 and 28.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</ar>", ASRESPONSE__DOLLAR__), 26);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getDeezerAlbumChart>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</al>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</al>", ASRESPONSE__DOLLAR__), 27);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getDeezerPlaylistChart>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</pl>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</pl>", ASRESPONSE__DOLLAR__), 28);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getTidalCategoryAlbums>", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<id>top", ASRESPONSE__DOLLAR__) > 0)
            {
                // Tidal category albums are split by id prefix: '<id>top' gives code 41 and
                // '<id>new' gives code 46. A reply with neither prefix matches neither branch and
                // goes on to the later tests.
                while (Functions.Find("</al>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</al>", ASRESPONSE__DOLLAR__), 41);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getTidalCategoryAlbums>", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<id>new", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</al>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</al>", ASRESPONSE__DOLLAR__), 46);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getTidalRisingAlbums>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</al>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Tidal rising albums and rising tracks use codes 51 and 52.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</al>", ASRESPONSE__DOLLAR__), 51);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getTidalRisingTracks>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 52);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getTidalCategoryPlaylists>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</pl>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</pl>", ASRESPONSE__DOLLAR__), 45);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getTidalCategoryTracks>", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<id>top", ASRESPONSE__DOLLAR__) > 0)
            {
                // Tidal category tracks are split by the same top/new id prefix, with codes 42 and
                // 47.
                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 42);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getTidalCategoryTracks>", ASRESPONSE__DOLLAR__) > 0 && Functions.Find("<id>new", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 47);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getDeezerGenreLatestAlbums>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</al>", ASRESPONSE__DOLLAR__) > 0)
                {
                    // Deezer genre albums, radio mixes and typed tracks use codes 29, 30 and 31,
                    // and radio mixes are split on </rstn>.
                    FUNCPROCESSITEM(__context__, Functions.Remove("</al>", ASRESPONSE__DOLLAR__), 29);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getDeezerRadioMixes>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</rstn>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</rstn>", ASRESPONSE__DOLLAR__), 30);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("</getTracksByType>", ASRESPONSE__DOLLAR__) > 0)
            {
                while (Functions.Find("</tr>", ASRESPONSE__DOLLAR__) > 0)
                {
                    FUNCPROCESSITEM(__context__, Functions.Remove("</tr>", ASRESPONSE__DOLLAR__), 31);
                    ICOUNT++;
                }

                IFILLLIST = 1;
            }
            else if (Functions.Find("search", ASRESPONSE__DOLLAR__) > 0
                && Functions.Find("arid", ASRESPONSE__DOLLAR__) == 0
                && Functions.Find("alid", ASRESPONSE__DOLLAR__) == 0
                && Functions.Find("trid", ASRESPONSE__DOLLAR__) == 0
                && Functions.Find("plid", ASRESPONSE__DOLLAR__) == 0
                && Functions.Find("grid", ASRESPONSE__DOLLAR__) == 0)
            {
                // The last fallback is a search reply in which none of the id words arid, alid,
                // trid, plid or grid appears anywhere. It shows the no-results popup for three
                // seconds. IFILLLIST stays 0, so the rows already on screen are left as they are.
                NO_SEARCH_RESULTS_FB.Value = 1;
                POPUP_MESSAGE__DOLLAR__.UpdateValue("No search results for: " + DATA.SSEARCHSTRING);
                Functions.Delay(300);
                NO_SEARCH_RESULTS_FB.Value = 0;
            }

            // Shared blanking for the chain's list branches. With ILISTSIZE 10 and ICOUNT 10,
            // nothing is cleared. With ICOUNT 4, rows 5 to 10 are blanked in every parallel array.
            // With ICOUNT 0 (a closing tag but no items), all ten rows are blanked.
            if (IFILLLIST == 1)
            {
                if (ICOUNT < DATA.ILISTSIZE)
                {
                    for (I = (ushort)(ICOUNT + 1); I <= DATA.ILISTSIZE; I++)
                    {
                        LIST__DOLLAR__[I].UpdateValue("");
                        GLIST__DOLLAR__[I].UpdateValue("");
                        LIST_SUB__DOLLAR__[I].UpdateValue("");
                        ITEMS[I].SARTISTID.UpdateValue("");
                        ITEMS[I].SALBUMID.UpdateValue("");
                        ITEMS[I].STRACKID.UpdateValue("");
                        LIST_FB[I].Value = 0;
                        STREAMING_ICON_FB[I].Value = 0;
                        NEW_PLAYLIST_STATE[I].Value = 0;
                    }
                }
            }
        }
    }
}
