/*
 * Helper routines for a control module that talks to a music server through a TCP client and
 * drives touch-panel feedback. They turn numeric socket error and status codes into debug text,
 * and set page, browse-category, shuffle and repeat feedback. FUNCEXTRACT cuts a value out of a
 * raw reply between two tags, and FUNCFORMATUTF8 rewrites multi-byte characters and a few XML
 * entities so the text can be held in an ASCII string. The page and state helpers share one
 * pattern: clear every related feedback output first, then raise at most one, so two pages or
 * categories are never shown together. The clear routines blank the shared ITEMS, LISTSTORE and
 * NOWPLAYING records and per-row panel flags; FUNCCHANGEPAGE is the only routine here that sends
 * data to the server.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : 
        Crestron.Logos.SplusObjects.SplusObject
    {
        #region ARRAYS
        #endregion
        
        #region DELEGATE EVENT HANDLERS
        #endregion
        
        #region FUNCTION CODE
        
        /// <summary>
        /// Maps a negative socket error code from -1 to -9 onto one line of debug text in
        /// DEBUG_MESSAGE__DOLLAR__. The checks form a single else-if chain, so exactly one message
        /// is written per matching code. Any other value, including 0 or a positive number, matches
        /// no branch, and DEBUG_MESSAGE__DOLLAR__ is left as it was. Unlike FUNCDEBUG, these
        /// messages are written whatever DEBUG_MODE is set to.
        /// </summary>
        private void FUNCREPORTERROR (  SplusExecutionContext __context__, short AIERRORCODE ) 
            { 
            
            __context__.SourceCodeLine = 512;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIERRORCODE == -1))  ) ) 
                {
                __context__.SourceCodeLine = 514;
                MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Error: Invalid TCP Variable") ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 515;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIERRORCODE == -2))  ) ) 
                    {
                    __context__.SourceCodeLine = 516;
                    MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Error: Could not create connection task") ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 517;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIERRORCODE == -3))  ) ) 
                        {
                        __context__.SourceCodeLine = 518;
                        MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Error: Could not resolve address") ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 519;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIERRORCODE == -4))  ) ) 
                            {
                            __context__.SourceCodeLine = 520;
                            MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Error: Invalid port number") ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 521;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIERRORCODE == -5))  ) ) 
                                {
                                __context__.SourceCodeLine = 522;
                                MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Error: Unable to connect") ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 523;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIERRORCODE == -6))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 524;
                                    MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Error: IP ADDRESS to small") ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 525;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIERRORCODE == -7))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 526;
                                        MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Error: Client already connected") ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 527;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIERRORCODE == -8))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 528;
                                            MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Error: Client already connecting") ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 529;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIERRORCODE == -9))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 530;
                                                MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Error: Ethernet uninitialised") ; 
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Same pattern as FUNCREPORTERROR, but for the connection status values 0 to 8. Each value
        /// writes one "Muse Status:" line to DEBUG_MESSAGE__DOLLAR__. A status above 8 writes
        /// nothing and leaves the previous message in place. The parameter is unsigned, so negative
        /// error codes cannot reach this routine.
        /// </summary>
        private void FUNCREPORTSTATUS (  SplusExecutionContext __context__, ushort AISTATUS ) 
            { 
            
            __context__.SourceCodeLine = 542;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATUS == 0))  ) ) 
                {
                __context__.SourceCodeLine = 544;
                MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Status: Not Connected") ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 545;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATUS == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 546;
                    MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Status: Waiting for connection") ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 547;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATUS == 2))  ) ) 
                        {
                        __context__.SourceCodeLine = 548;
                        MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Status: Connected Successfully") ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 549;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATUS == 3))  ) ) 
                            {
                            __context__.SourceCodeLine = 550;
                            MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Status: Connection failed") ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 551;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATUS == 4))  ) ) 
                                {
                                __context__.SourceCodeLine = 552;
                                MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Status: Connection broken remotely") ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 553;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATUS == 5))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 554;
                                    MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Status: Connection broken locally") ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 555;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATUS == 6))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 556;
                                        MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Status: Performing DNS lookup") ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 557;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATUS == 7))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 558;
                                            MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Status: DNS lookup failed") ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 559;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATUS == 8))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 560;
                                                MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Status: DNS Name resolved") ; 
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Shows a message on the popup subpage for a fixed time and then hides it again. The text
        /// is written after the subpage flag is raised, so the popup and its text appear in the
        /// same call. The routine blocks for the whole delay. A second call during that time can
        /// overwrite the text, and the first call still lowers the flag when its own delay ends.
        /// </summary>
        private void FUNCPOPUPMESSAGEOPEN (  SplusExecutionContext __context__, CrestronString ASMESSAGE__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 573;
            POPUP_MESSAGE_SUBPAGE_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 575;
            POPUP_MESSAGE__DOLLAR__  .UpdateValue ( ASMESSAGE__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 577;
            // S+ Delay counts in hundredths of a second, so 300 holds the popup open for about
            // three seconds before the flag is cleared.
            Functions.Delay (  (int) ( 300 ) ) ; 
            __context__.SourceCodeLine = 579;
            POPUP_MESSAGE_SUBPAGE_FB  .Value = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Returns one character built from a two-byte sequence. Anything after the second byte is
        /// ignored. The lead byte is not range-checked, so plain ASCII input is still run through
        /// the arithmetic: "AB" gives (65 mod 32) * 64 + (66 mod 64) = 64 + 2 = 66, which is "B".
        /// </summary>
        private CrestronString FUNCUTFTOASCII (  SplusExecutionContext __context__, CrestronString SUTF8 )
            {
            
            __context__.SourceCodeLine = 577;
            // Rebuilds the code point of the two-byte sequence in the first two bytes, as
            // FUNCFORMATUTF8 does: 0xC3 0xA9 gives the single character 233, 0xC2 0xA9 gives 169.
            // A string shorter than two characters gives no meaningful second byte.
            return ( Functions.Chr( (Mod( Byte( SUTF8, (int)( 1 ) ), (int)( 32 ) ) * 64) + Mod( Byte( SUTF8, (int)( 2 ) ), (int)( 64 ) ) ) ) ; 
            
            }
            
        /// <summary>
        /// Walks the input one byte at a time and builds display text in a 4096-character ASCII
        /// buffer. There are three kinds of step. Lead bytes become "&amp;#n;" numeric references.
        /// The five entity prefixes matched here become their literal characters. The "â" lead
        /// character becomes "?". Every other character is copied unchanged, so entities not listed
        /// here, such as "&amp;#39;", pass through as written.
        /// </summary>
        private CrestronString FUNCFORMATUTF8 (  SplusExecutionContext __context__, CrestronString SUTF8 )
            {
            ushort I = 0;
            ushort ILEADBYTE = 0;
            ushort INEXTBYTE = 0;
            ushort ICODEPOINT = 0;
            
            CrestronString SFORMATTEDMETA;
            SFORMATTEDMETA  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 4096, this ); 
            
            
            __context__.SourceCodeLine = 612;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)Functions.Length( SUTF8 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                {
                __context__.SourceCodeLine = 614;
                // A byte above 193 is treated as the lead byte of a two-byte UTF-8 sequence; the
                // pair is rebuilt into one code point and written as a numeric character
                // reference. 226 ("â") leads the three-byte punctuation such as curly quotes and
                // dashes, and is left to its own branch below. Lead bytes of other three- and
                // four-byte sequences also pass this test but are decoded as if they were two-byte.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ((Byte( SUTF8 , (int)( I ) ) > 193) && (Byte( SUTF8 , (int)( I ) ) != 226)))  ) ) 
                    {
                    __context__.SourceCodeLine = 616;
                    ILEADBYTE = (ushort) ( Byte( SUTF8 , (int)( I ) ) ) ; 
                    __context__.SourceCodeLine = 618;
                    INEXTBYTE = (ushort) ( Byte( SUTF8 , (int)( (I + 1) ) ) ) ; 
                    __context__.SourceCodeLine = 620;
                    // Low five bits of the lead byte times 64 plus the low six bits of the
                    // continuation byte. For 0xC3 0xA9: (195 mod 32) * 64 + (169 mod 64) = 3 * 64
                    // + 41 = 233, written as "&#233;".
                    ICODEPOINT = (ushort) ( ((Mod( ILEADBYTE , (int)( 32 ) ) * 64) + Mod( INEXTBYTE , (int)( 64 ) )) ) ; 
                    __context__.SourceCodeLine = 622;
                    SFORMATTEDMETA  .UpdateValue ( SFORMATTEDMETA + "&#" + Functions.ItoA (  (int) ( ICODEPOINT ) ) + ";"  ) ; 
                    __context__.SourceCodeLine = 624;
                    // This extra step, together with the loop increment, consumes both bytes of
                    // the pair, so the continuation byte is never copied on its own. For example,
                    // "Caf" followed by 0xC3 0xA9 becomes "Caf&#233;".
                    I = (ushort) ( (I + 1) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 627;
                    // Entity text starts with "&" (byte 38), which is below 194, so it always
                    // falls through the lead-byte test above and reaches these string comparisons.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ((Functions.Mid( SUTF8 , (int)( I ) , (int)( 4 ) ) == "&amp")))  ) ) 
                        { 
                        __context__.SourceCodeLine = 629;
                        SFORMATTEDMETA  .UpdateValue ( SFORMATTEDMETA + "&"  ) ; 
                        __context__.SourceCodeLine = 631;
                        // The four characters of "&amp" are matched, but the loop adds one more
                        // after this jump, so the next character after them (normally the ";") is
                        // skipped as well. The ";" is never checked; the fifth character is
                        // dropped whatever it is.
                        I = (ushort) ( (I + 4) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 634;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ((Functions.Mid( SUTF8 , (int)( I ) , (int)( 5 ) ) == "&apos")))  ) ) 
                            { 
                            __context__.SourceCodeLine = 636;
                            SFORMATTEDMETA  .UpdateValue ( SFORMATTEDMETA + "\'"  ) ; 
                            __context__.SourceCodeLine = 638;
                            // Same pattern as "&amp": five characters matched, plus the loop
                            // increment, so one further character (normally the ";") is consumed
                            // unseen.
                            I = (ushort) ( (I + 5) ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 641;
                            // "&quot" follows the "&apos" arithmetic: five characters are matched,
                            // and the character after them, normally ";", is consumed by the loop
                            // increment without being checked.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ((Functions.Mid( SUTF8 , (int)( I ) , (int)( 5 ) ) == "&quot")))  ) ) 
                                { 
                                __context__.SourceCodeLine = 644;
                                SFORMATTEDMETA  .UpdateValue ( SFORMATTEDMETA + "\""  ) ; 
                                __context__.SourceCodeLine = 646;
                                I = (ushort) ( (I + 5) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 649;
                                // Here the match already includes the ";", so the jump is 3 rather
                                // than 4; the loop increment supplies the fourth step. The "&lt;"
                                // branch below relies on the same arithmetic.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ((Functions.Mid( SUTF8 , (int)( I ) , (int)( 4 ) ) == "&gt;")))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 651;
                                    SFORMATTEDMETA  .UpdateValue ( SFORMATTEDMETA + ">"  ) ; 
                                    __context__.SourceCodeLine = 653;
                                    I = (ushort) ( (I + 3) ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 656;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ((Functions.Mid( SUTF8 , (int)( I ) , (int)( 4 ) ) == "&lt;")))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 658;
                                        SFORMATTEDMETA  .UpdateValue ( SFORMATTEDMETA + "<"  ) ; 
                                        __context__.SourceCodeLine = 660;
                                        I = (ushort) ( (I + 3) ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 663;
                                        // A lead character of this value is replaced by a single
                                        // "?" and the next two input characters are skipped (2
                                        // here plus the loop increment), so a three-byte
                                        // sequence such as a curly quote shows as one "?".
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ((Functions.Mid( SUTF8 , (int)( I ) , (int)( 1 ) ) == "â")))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 665;
                                            SFORMATTEDMETA  .UpdateValue ( SFORMATTEDMETA + "?"  ) ; 
                                            __context__.SourceCodeLine = 667;
                                            I = (ushort) ( (I + 2) ) ; 
                                            }
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 670;
                                            // This is the fallback for all other input. Plain
                                            // ASCII bytes, bytes from 128 to 193, and "&"
                                            // characters that start none of the listed entities
                                            // are each copied as a single character.
                                            SFORMATTEDMETA  .UpdateValue ( SFORMATTEDMETA + Functions.Mid( SUTF8 , (int)( I ) , (int)( 1 ) )  ) ; 
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 612;
                }
            
            __context__.SourceCodeLine = 673;
            // The buffer is declared with room for 4096 characters. Numeric references make the
            // output longer than the input: two input bytes become a reference of up to eight
            // characters, such as "&#2047;".
            return ( SFORMATTEDMETA ) ; 
            
            }
            
        /// <summary>
        /// Writes a "Muse Info:" line only when the DEBUG_MODE input is above zero. With debug off,
        /// the call does nothing, and DEBUG_MESSAGE__DOLLAR__ keeps its last value.
        /// </summary>
        private void FUNCDEBUG (  SplusExecutionContext __context__, CrestronString ASINFO ) 
            { 
            
            __context__.SourceCodeLine = 686;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG_MODE  .UshortValue > 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 688;
                MakeString ( DEBUG_MESSAGE__DOLLAR__ , "Muse Info: {0}", ASINFO ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Shows one panel page chosen by reference (1 now playing, 2 list, 3 search, 4 list edit,
        /// 5 AirPlay) and records in DATA.IPREVPAGE where the user came from. A reference outside 1
        /// to 5 still clears all six page flags, leaving no page shown.
        /// </summary>
        private void FUNCCHANGEPAGE (  SplusExecutionContext __context__, ushort AIPAGEREFERENCE ) 
            { 
            
            __context__.SourceCodeLine = 698;
            // The previous page must be worked out before the page flags are cleared below;
            // otherwise LIST_PAGE_FB and LIST_EDIT_PAGE_FB would already read 0. Leaving the list
            // page stores 2 and leaving the list edit page stores 4, whatever page is requested.
            // From any other page, the requested reference itself is stored. For example, going
            // from search to now playing stores 1.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LIST_PAGE_FB  .Value == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 700;
                DATA . IPREVPAGE = (ushort) ( 2 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 702;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LIST_EDIT_PAGE_FB  .Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 704;
                    DATA . IPREVPAGE = (ushort) ( 4 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 708;
                    DATA . IPREVPAGE = (ushort) ( AIPAGEREFERENCE ) ; 
                    }
                
                }
            
            // All six page flags are cleared first, so exactly one can be raised afterwards.
            __context__.SourceCodeLine = 711;
            NOW_PLAYING_PAGE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 712;
            NOW_PLAYING_RADIO_PAGE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 713;
            LIST_PAGE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 714;
            LIST_EDIT_PAGE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 715;
            SEARCH_PAGE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 716;
            AIRPLAY_PAGE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 719;
            // For the now-playing reference, the page shown depends on DATA.IAUDIORADIOMODE: 1
            // selects the audio page and 2 selects the radio page. Any other mode leaves both off,
            // but the player-time request below is still sent.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIPAGEREFERENCE == 1))  ) ) 
                {
                __context__.SourceCodeLine = 723;
                // GAIRPLAYSHOWN is reset only on this branch. Opening the AirPlay page (reference
                // 5) does not set it here.
                GAIRPLAYSHOWN = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 724;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA . IAUDIORADIOMODE == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 726;
                    NOW_PLAYING_PAGE_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 728;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA . IAUDIORADIOMODE == 2))  ) ) 
                        {
                        __context__.SourceCodeLine = 730;
                        NOW_PLAYING_RADIO_PAGE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    }
                
                __context__.SourceCodeLine = 733;
                // The request is formatted into the shared DATA.SBUFFER and sent straight away, so
                // whatever the buffer held before is replaced. CLIENT_ID__DOLLAR__ and
                // PLAYER_ID__DOLLAR__ fill the cid and id elements.
                MakeString ( DATA . SBUFFER , "<sireq><cid>{0}</cid><fn><getPlayerTime><id>{1}</id></getPlayerTime></fn></sireq>", CLIENT_ID__DOLLAR__ , PLAYER_ID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 735;
                GCLIENT  .SendData ( DATA . SBUFFER .ToString() ) ; 
                __context__.SourceCodeLine = 737;
                STREAMING_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 739;
                // STREAMING_SHOW_FLOW_FB follows STREAMING_TYPE only on the now-playing branch. A
                // type of 1 raises it, and any other value clears it. Other pages leave it
                // unchanged.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAMING_TYPE  .Value == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 741;
                    STREAMING_SHOW_FLOW_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 745;
                    STREAMING_SHOW_FLOW_FB  .Value = (ushort) ( 0 ) ; 
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 750;
                // References 2 to 5 each raise one page flag and send nothing to the server.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIPAGEREFERENCE == 2))  ) ) 
                    {
                    __context__.SourceCodeLine = 751;
                    LIST_PAGE_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 752;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIPAGEREFERENCE == 3))  ) ) 
                        {
                        __context__.SourceCodeLine = 753;
                        SEARCH_PAGE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 754;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIPAGEREFERENCE == 4))  ) ) 
                            {
                            __context__.SourceCodeLine = 755;
                            LIST_EDIT_PAGE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 756;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIPAGEREFERENCE == 5))  ) ) 
                                {
                                __context__.SourceCodeLine = 757;
                                AIRPLAY_PAGE_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Highlights the browse category that matches a numeric state code. All nine category
        /// flags are cleared first, and then at most one is raised. Codes 1, 2, 3, 4, 5, 7, 8 and
        /// 14 each map to their own flag (artists, albums, tracks, playlists, genres, radio,
        /// composers, player queue). Codes 23, 38 and 39 all raise STREAMING_FB. Any other code,
        /// for example 6, leaves every category off.
        /// </summary>
        private void FUNCCHANGESELECTEDSTATE (  SplusExecutionContext __context__, ushort AISTATE ) 
            { 
            
            __context__.SourceCodeLine = 725;
            ALBUMS_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 726;
            TRACKS_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 727;
            PLAYLISTS_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 728;
            GENRES_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 729;
            RADIO_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 730;
            ARTISTS_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 731;
            COMPOSERS_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 732;
            PLAYER_QUEUE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 733;
            STREAMING_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 735;
            // The chain tests 5 before 4. Each code is distinct, so the order does not change
            // which flag is raised.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATE == 1))  ) ) 
                {
                __context__.SourceCodeLine = 737;
                ARTISTS_FB  .Value = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATE == 2))  ) ) 
                    {
                    __context__.SourceCodeLine = 738;
                    ALBUMS_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATE == 3))  ) ) 
                        {
                        __context__.SourceCodeLine = 739;
                        TRACKS_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATE == 5))  ) ) 
                            {
                            __context__.SourceCodeLine = 740;
                            GENRES_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATE == 4))  ) ) 
                                {
                                __context__.SourceCodeLine = 741;
                                PLAYLISTS_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            else 
                                {
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATE == 7))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 742;
                                    RADIO_FB  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                else 
                                    {
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATE == 8))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 743;
                                        COMPOSERS_FB  .Value = (ushort) ( 1 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATE == 14))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 744;
                                            PLAYER_QUEUE_FB  .Value = (ushort) ( 1 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            // Three separate codes share the streaming highlight.
                                            // Adding another streaming code means adding one more
                                            // branch here.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATE == 38))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 745;
                                                STREAMING_FB  .Value = (ushort) ( 1 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATE == 23))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 746;
                                                    STREAMING_FB  .Value = (ushort) ( 1 ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISTATE == 39))  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 747;
                                                        STREAMING_FB  .Value = (ushort) ( 1 ) ; 
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Sets the two shuffle feedbacks as a pair: 1 raises the on flag and 0 raises the off
        /// flag. Both are cleared first, so any other value, such as 2, leaves neither lit.
        /// </summary>
        private void FUNCSHUFFLE (  SplusExecutionContext __context__, ushort AISHUFFLE ) 
            { 
            
            __context__.SourceCodeLine = 762;
            SHUFFLE_ON_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 763;
            SHUFFLE_OFF_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 765;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISHUFFLE == 1))  ) ) 
                {
                __context__.SourceCodeLine = 767;
                SHUFFLE_ON_FB  .Value = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AISHUFFLE == 0))  ) ) 
                    {
                    __context__.SourceCodeLine = 768;
                    SHUFFLE_OFF_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Sets the three repeat feedbacks from a mode value: 0 off, 1 repeat item, 2 repeat all.
        /// All three are cleared first, so a value above 2 shows no repeat state at all.
        /// </summary>
        private void FUNCREPEAT (  SplusExecutionContext __context__, ushort AIREPEAT ) 
            { 
            
            __context__.SourceCodeLine = 781;
            REPEAT_ITEM_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 782;
            REPEAT_ALL_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 783;
            REPEAT_OFF_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 785;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIREPEAT == 0))  ) ) 
                {
                __context__.SourceCodeLine = 787;
                REPEAT_OFF_FB  .Value = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIREPEAT == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 788;
                    REPEAT_ITEM_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIREPEAT == 2))  ) ) 
                        {
                        __context__.SourceCodeLine = 789;
                        REPEAT_ALL_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Returns the text between the first start tag and the first end tag in ASDATA. When
        /// AIREMOVETAGS is 0, both tags are included in the result. Find is 1-based and returns 0
        /// when a tag is absent. The same Find calls are repeated for each position rather than
        /// stored.
        /// </summary>
        private CrestronString FUNCEXTRACT (  SplusExecutionContext __context__, CrestronString ASDATA , CrestronString ASSTARTTAG , CrestronString ASENDTAG , ushort AIREMOVETAGS )
            {
            ushort ISTART = 0;
            ushort ILEN = 0;
            
            
            __context__.SourceCodeLine = 807;
            // If either tag is missing, an empty string is returned, so callers cannot tell "tag
            // absent" from "tag present with nothing between".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.Not( Functions.Find( ASSTARTTAG , ASDATA ) ))  ) || Functions.TestForTrue  ( ( Functions.Not( Functions.Find( ASENDTAG , ASDATA ) ))  )))  ) ) 
                {
                __context__.SourceCodeLine = 809;
                return ( "" ) ; 
                }
            
            __context__.SourceCodeLine = 812;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AIREMOVETAGS == 0))  ) ) 
                {
                __context__.SourceCodeLine = 813;
                // The span runs from the start of the first tag to the end of the end tag. For
                // ASDATA "<a>x</a>", the start tag is found at 1 and the end tag at 5, so the
                // length is 5 - 1 + 4 = 8 and the result is "<a>x</a>".
                return ( Functions.Mid( ASDATA ,  (int) ( Functions.Find( ASSTARTTAG , ASDATA ) ) ,  (int) ( ((Functions.Find( ASENDTAG , ASDATA ) - Functions.Find( ASSTARTTAG , ASDATA )) + Functions.Length( ASENDTAG )) ) ) ) ; 
                }
            
            __context__.SourceCodeLine = 816;
            // Content begins just after the start tag. With the same "<a>x</a>" input, ISTART is 1
            // + 3 = 4.
            ISTART = (ushort) ( (Functions.Find( ASSTARTTAG , ASDATA ) + Functions.Length( ASSTARTTAG )) ) ; 
            __context__.SourceCodeLine = 817;
            // The length is the end-tag position minus the content start: 5 - 4 = 1, which gives
            // "x".
            ILEN = (ushort) ( (Functions.Find( ASENDTAG , ASDATA ) - (Functions.Find( ASSTARTTAG , ASDATA ) + Functions.Length( ASSTARTTAG ))) ) ; 
            __context__.SourceCodeLine = 819;
            // An empty element such as "<a></a>" gives ILEN 0 and falls through to the empty
            // return.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt ( ISTART > 0 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( ILEN > 0 ))  )))  ) ) 
                {
                __context__.SourceCodeLine = 820;
                return ( Functions.Mid( ASDATA ,  (int) ( ISTART ) ,  (int) ( ILEN ) ) ) ; 
                }
            
            return "";
            
            }
            
        /// <summary>
        /// Resets the list state before a new listing. It clears the title and ID fields of every
        /// ITEMS entry from 1 to MAX_MUSE_ITEMS. It also clears the read-only flag of every panel
        /// row from 1 to TP_LIST_SIZE, and the three empty or no-result indicators.
        /// </summary>
        private void FUNCCLEARITEMS (  SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 897;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( MAX_MUSE_ITEMS ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            // ITEMS is indexed from 1, so entry 0 is never cleared by this loop.
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                {
                __context__.SourceCodeLine = 899;
                ITEMS [ I] . STITLE  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 900;
                ITEMS [ I] . SARTISTID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 901;
                ITEMS [ I] . SALBUMID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 902;
                ITEMS [ I] . STRACKID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 903;
                ITEMS [ I] . SPLAYLISTID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 904;
                ITEMS [ I] . SGENREID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 905;
                ITEMS [ I] . SRADIOID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 897;
                }
            
            __context__.SourceCodeLine = 909;
            ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
            // The row count is read from the TP_LIST_SIZE input at call time; with a size of 0,
            // the loop body never runs and no row flag is touched.
            ushort __FN_FOREND_VAL__2 = (ushort)TP_LIST_SIZE  .UshortValue ;
            int __FN_FORSTEP_VAL__2 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2) 
                {
                __context__.SourceCodeLine = 910;
                READ_ONLY_FB [ I]  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 909;
                }
            
            // The playlist-empty, queue-empty and no-results flags are cleared together. After
            // this call, none of the three empty messages is shown until something raises it
            // again.
            __context__.SourceCodeLine = 913;
            PLAYLIST_EMPTY_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 914;
            PLAYQUEUE_EMPTY_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 915;
            NO_SEARCH_RESULTS_FB  .Value = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Blanks the main and sub text of every LISTSTORE slot from 1 to MAX_MUSE_ITEMS. It loops
        /// over the full item count, not the panel row count.
        /// </summary>
        private void FUNCCLEARLISTSTORE (  SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 929;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( MAX_MUSE_ITEMS ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                {
                __context__.SourceCodeLine = 931;
                LISTSTORE . SMAINTEXT [ I]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 932;
                LISTSTORE . SSUBTEXT [ I]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 929;
                }
            
            
            }
            
        /// <summary>
        /// Blanks the five ID and name fields of the shared NOWPLAYING record, so stale track
        /// details are not kept.
        /// </summary>
        private void FUNCCLEARNOWPLAYING (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 944;
            NOWPLAYING . SARTISTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 945;
            NOWPLAYING . SALBUMID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 946;
            NOWPLAYING . STRACKID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 947;
            NOWPLAYING . SARTISTNAME  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 948;
            NOWPLAYING . STRACKNAME  .UpdateValue ( ""  ) ; 
            
            }
            
        /// <summary>
        /// Hides the per-row list item subpage for panel rows 1 to TP_LIST_SIZE. A list size of 0
        /// hides nothing.
        /// </summary>
        private void FUNCCLEARLISTITEMSUBPAGES (  SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 901;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            // Like FUNCCLEARITEMS, this bound follows the panel list size rather than
            // MAX_MUSE_ITEMS. Rows beyond the current TP_LIST_SIZE keep whatever subpage state
            // they had.
            ushort __FN_FOREND_VAL__1 = (ushort)TP_LIST_SIZE  .UshortValue ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                {
                __context__.SourceCodeLine = 902;
                LIST_ITEM_SUBPAGE_FB [ I]  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 901;
                }
            
            
            }
            
        /// <summary>
        /// Clears the NEW_PLAYLIST_STATE output for every index from 1 to MAX_MUSE_ITEMS, unlike
        /// the row loops above, which stop at TP_LIST_SIZE.
        /// </summary>
        private void FUNCCLEARNEWPLAYLISTSTATES (  SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 916;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( MAX_MUSE_ITEMS ) ;
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                {
                __context__.SourceCodeLine = 917;
                NEW_PLAYLIST_STATE [ I]  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 916;
                }
            
            
            }
            
        
        #endregion
        
        
    }
}
