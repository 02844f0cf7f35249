/*
 * Fills one row of a list from a single tagged item string, then moves the shared row cursor
 * DATA.IMODULELISTPOS on by one. FUNCPROCESSITEM first sets the streaming icon flag for the cursor
 * row. Then, only while the cursor does not exceed DATA.ILISTSIZE, it chooses which tag pairs to
 * read from ASITEM according to AITYPE. The values read are stored in the ITEMS record and the
 * LISTSTORE arrays for that row and copied to the row's list outputs, after which
 * FUNCUPDATESELECTEDLIST runs. Rows fill in call order, because each in-range call writes the row
 * at the cursor before advancing it.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// ASITEM is one item's tagged text and AITYPE selects the field layout. Nothing is
        /// returned; the results land in the row indexed by DATA.IMODULELISTPOS, which is read from
        /// shared state rather than passed in. Every write below therefore targets the same row,
        /// and the cursor only moves at the very end, after FUNCUPDATESELECTEDLIST. A call whose
        /// AITYPE matches no case still copies the row's existing STITLE to the outputs and still
        /// advances the cursor. DATA.ISTATE, DATA.INEWPLAYLISTMODE and the STREAMING_TYPE input
        /// steer the per-row flags.
        /// </summary>
        private void FUNCPROCESSITEM (  SplusExecutionContext __context__, CrestronString ASITEM , ushort AITYPE ) 
            { 
            
            __context__.SourceCodeLine = 979;
            // This icon decision runs before the DATA.ILISTSIZE check, so it writes
            // STREAMING_ICON_FB at the cursor index on every call, whether or not the row is then
            // filled. Find gives a position above zero when the exact text occurs anywhere in
            // ASITEM. "<type>1</type>" therefore does not match "<type>12</type>", because the
            // closing tag must follow the 1 directly. A matching <type> text takes priority over
            // the <sm> checks, since those sit in the else branches.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 979;
                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 979;
                // STREAMING_ICON_TYPE is one output for the whole list and is not indexed by row.
                // After several calls it reports the type chosen by whichever call set it last,
                // not the type of any particular row.
                STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 980;
                // This branch is reached only when the <type>1</type> text is absent. An item
                // carrying both type texts is therefore shown with icon type 1.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 980;
                    STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 980;
                    STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 981;
                    // With no <type> text, a <sm>2</sm> item still gets an icon when the
                    // STREAMING_TYPE input equals 1, and the icon type then follows that input
                    // rather than the item. Example: ASITEM contains <sm>2</sm> but no <type>
                    // pair, and STREAMING_TYPE is 1. The row flag becomes 1 and
                    // STREAMING_ICON_TYPE becomes 1.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "<sm>2</sm>" , ASITEM ) > 0 ) ) && Functions.TestForTrue( Functions.BoolToInt( STREAMING_TYPE.Value == 1 ) ) )  ) ) 
                        {
                        __context__.SourceCodeLine = 983;
                        STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 983;
                        STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 985;
                        // This test runs only after the STREAMING_TYPE == 1 test failed. When
                        // STREAMING_TYPE equals STREAMING_TIDAL and is not 1, the same <sm>2</sm>
                        // item gets icon type 2. Both <sm> tests need the exact text <sm>2</sm>,
                        // so any other <sm> value falls through to the clear below.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "<sm>2</sm>" , ASITEM ) > 0 ) ) && Functions.TestForTrue( Functions.BoolToInt( STREAMING_TYPE.Value == STREAMING_TIDAL ) ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 987;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 987;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 991;
                            // No branch matched, so the row's icon flag is cleared. Without this
                            // write, a 1 left at this index from an earlier fill would stay lit.
                            // STREAMING_ICON_TYPE is left untouched and keeps the value from an
                            // earlier call.
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 997;
            // The bound is inclusive. With DATA.ILISTSIZE 10, a call at cursor 10 fills row 10 and
            // leaves the cursor at 11. Every later call then skips this whole block, so the cursor
            // stays at 11. No further field writes, output copies or FUNCUPDATESELECTEDLIST calls
            // happen until DATA.IMODULELISTPOS is changed elsewhere. The icon block above still
            // writes at index 11 on each such call.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.IMODULELISTPOS <= DATA.ILISTSIZE ))  ) ) 
                {
                __context__.SourceCodeLine = 999;
                // AITYPE is copied once and compared with each case value in turn. The first equal
                // value wins and the rest are skipped. The cases are not in numeric order, so a
                // new layout is added as another else-if. A value with no case writes no fields at
                // all, leaving ITEMS and LISTSTORE for this row as they were.
                ushort __SPLS_TMPVAR__SWTCH_1__ = ((ushort)AITYPE);
                
                    { 
                    if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 1 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1003;
                        // This is the layout for AITYPE 1. The <arnm> value, passed through
                        // FUNCFORMATUTF8, becomes STITLE. Across this method, values used as
                        // titles and subtexts go through FUNCFORMATUTF8, while id values are
                        // stored exactly as FUNCEXTRACT returns them. <trco> values are also
                        // stored unformatted.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1004;
                        // The row's SARTISTID keeps the <arid> value unformatted, the same form
                        // the other id fields in ITEMS use.
                        ITEMS [ DATA.IMODULELISTPOS].SARTISTID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<arid>" , "</arid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1005;
                        // The <trco> value is stored raw in LISTSTORE.SSUBTEXT, yet
                        // LIST_SUB__DOLLAR__ for this row is set to empty just after. For AITYPE 1
                        // the stored subtext and the output subtext therefore differ. Code that
                        // later reads LISTSTORE.SSUBTEXT gets the <trco> value even though the
                        // output shows nothing.
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trco>" , "</trco>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1006;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1007;
                        // Besides the row, this case writes the shared DATA.SARTISTID. Unlike the
                        // row copy above, it passes the <arid> value through FUNCFORMATUTF8.
                        // DATA.SARTISTID is not indexed by row, so after a run of AITYPE 1 items
                        // it holds the value from the last in-range item processed.
                        DATA.SARTISTID  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arid>" , "</arid>" , 1 )   )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 2 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1012;
                        // This is the layout for AITYPE 2. The title comes from <alnm>, and
                        // SALBUMID and SARTISTID are both taken unformatted from their id pairs.
                        // The row's subtext is chosen by the <cpl> check below and then mirrored
                        // to LIST_SUB__DOLLAR__.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1013;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1014;
                        ITEMS [ DATA.IMODULELISTPOS].SARTISTID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<arid>" , "</arid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1016;
                        // The <cpl> value is converted with Atoi and compared with 1. Example: an
                        // item with <cpl>1</cpl> gets the subtext "Various Artists" whatever its
                        // <arnm> value. An item with <cpl>0</cpl> gets the formatted <arnm> value
                        // instead. Only the number 1 selects the fixed text; every other number
                        // takes the else branch.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Atoi(  FUNCEXTRACT ( __context__ , ASITEM , "<cpl>" , "</cpl>" , 1 ) ) == 1 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1017;
                            // This text is fixed in code, not read from the item. It also becomes
                            // the LIST_SUB__DOLLAR__ text through the copy that follows the
                            // if/else.
                            LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( "Various Artists"  ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1020;
                            LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 1022;
                        // The output copy reads LISTSTORE.SSUBTEXT after it was written, so it
                        // must stay below both branches of the <cpl> check. Moved above them, it
                        // would show whatever this index held from an earlier fill.
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 29 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1027;
                        // The layout for AITYPE 29 handles the title and SALBUMID like AITYPE 2.
                        // It always uses the formatted <arnm> value as subtext, with no <cpl>
                        // check, and it writes no SARTISTID.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1028;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1029;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1030;
                        // The output is copied from the stored subtext, so the two match for this
                        // layout, unlike AITYPE 1 and 8, which blank the output.
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 8 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1035;
                        // This is the layout for AITYPE 8. The title comes from <cpnm>, and the
                        // unformatted <cpid> value goes into SCOMPOSERID. As in AITYPE 1, the
                        // <trco> value is stored in LISTSTORE.SSUBTEXT but LIST_SUB__DOLLAR__ is
                        // blanked, so the stored and output subtexts differ for these rows.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<cpnm>" , "</cpnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1036;
                        ITEMS [ DATA.IMODULELISTPOS].SCOMPOSERID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<cpid>" , "</cpid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1037;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trco>" , "</trco>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1038;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( ""  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 3 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1043;
                        // This is the layout for AITYPE 3, the fullest case. The title comes from
                        // <trnm>, STRACKID from <trid>, a combined subtext is built, and SGENREID
                        // comes from <grid>. Then come the delete, new-playlist and icon flags.
                        // AITYPES 31 and 54, 25, and the group from 42 onward repeat the first
                        // steps with small changes, so a change to this pattern has to be made in
                        // each copy separately.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1044;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1045;
                        // The subtext joins two separately formatted values with a fixed " - "
                        // separator. Example: <alnm> giving First and <arnm> giving Second yields
                        // "First - Second". FUNCFORMATUTF8 is applied to each part before joining,
                        // not to the joined string.
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1046;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<grid>" , "</grid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1047;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1049;
                        // When DATA.ISTATE is 11, the row is marked deletable by setting both
                        // DELETE_AVAILABLE_FB and DELETE_BUTTON_STATE to 1. This method never
                        // writes 0 to either flag, so in other states they keep whatever value was
                        // last written at this index.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 11 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1050;
                            DELETE_AVAILABLE_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1051;
                            DELETE_BUTTON_STATE [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 1054;
                        // NEW_PLAYLIST_STATE depends on two shared values. ISTATE 11 with
                        // INEWPLAYLISTMODE 1 gives 1. Any other ISTATE with INEWPLAYLISTMODE 1
                        // gives 2. An INEWPLAYLISTMODE other than 1 writes nothing, so the row
                        // keeps its previous value. Example: ISTATE 14 with INEWPLAYLISTMODE 1
                        // fails the first test, takes the else path and sets 2.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( DATA.ISTATE == 11 ) ) && Functions.TestForTrue( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 1 ) ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 1056;
                            NEW_PLAYLIST_STATE [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1058;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.INEWPLAYLISTMODE == 1 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1060;
                                NEW_PLAYLIST_STATE [ DATA.IMODULELISTPOS]. Value = (ushort) ( 2 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 1063;
                        // ISTATE 14 sets the same two delete flags as ISTATE 11. The common block
                        // after the switch repeats this test for every layout, so for AITYPE 3 the
                        // flags are set twice to the same value. Removing either copy alone
                        // changes nothing for this case.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 14 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1064;
                            DELETE_AVAILABLE_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1065;
                            DELETE_BUTTON_STATE [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 1068;
                        // The icon is decided again here from the <type> text alone, and this
                        // result replaces the one from the top of the method. The <sm>2</sm> route
                        // is not repeated. Example: an AITYPE 3 item with <sm>2</sm>, no <type>
                        // pair and STREAMING_TYPE 1 first gets flag 1, then has it cleared to 0
                        // here. STREAMING_ICON_TYPE keeps the 1 set at the top.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1068;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1068;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1069;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1069;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1069;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1072;
                                // Only the row flag is cleared here. STREAMING_ICON_TYPE keeps the
                                // value set at the top of this call or by an earlier call.
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 31 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1078;
                        // The layout for AITYPE 31 follows AITYPE 3 for the title, STRACKID,
                        // combined subtext and SGENREID from <grid>. It skips the ISTATE 11 and 14
                        // checks inside the case and always sets NEW_PLAYLIST_STATE to 1. The
                        // ISTATE 14 delete flags still come from the common block after the
                        // switch.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1079;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1080;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1081;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<grid>" , "</grid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1082;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1084;
                        // This flag is set unconditionally, so INEWPLAYLISTMODE and ISTATE have no
                        // effect on it for AITYPE 31, unlike the three-way choice in AITYPE 3.
                        NEW_PLAYLIST_STATE [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 1086;
                        // This is the same <type>-only recheck as in AITYPE 3. It overrides the
                        // top-of-method result, including any icon granted through the <sm>2</sm>
                        // route.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1086;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1086;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1087;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1087;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1087;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1090;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 54 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1096;
                        // AITYPE 54 repeats AITYPE 31 step for step: the same fields,
                        // NEW_PLAYLIST_STATE fixed at 1, and the same <type>-only icon recheck.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1097;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1098;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1099;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<grid>" , "</grid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1100;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1102;
                        NEW_PLAYLIST_STATE [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 1104;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1104;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1104;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1105;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1105;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1105;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1108;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 25 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1114;
                        // The layout for AITYPE 25 follows the AITYPE 3 pattern for the title,
                        // STRACKID and combined subtext. It has no delete or new-playlist flags
                        // inside the case, and it takes SGENREID from a different pair.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1115;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1116;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1117;
                        // Here SGENREID is filled from the <cpid> pair, not from <grid> as in
                        // AITYPES 3, 31 and 54. The group starting at AITYPE 42 makes the same
                        // choice. Code reading SGENREID for these rows receives the <cpid> value.
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<cpid>" , "</cpid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1118;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1120;
                        // As in the other layouts with a combined subtext, the icon is recomputed
                        // from the <type> text only and replaces the earlier result.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1120;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1120;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1121;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1121;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1121;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1124;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 26 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1130;
                        // The layout for AITYPE 26 stores the <arid> value in STRACKID, not in
                        // SARTISTID, so code reading these rows finds the id in STRACKID. Neither
                        // LISTSTORE.SSUBTEXT nor LIST_SUB__DOLLAR__ is written, so both keep
                        // whatever was last stored at this index. The same holds for AITYPES 27,
                        // 41, 46, 51, 45, 28, 30, 33, 55 and 56.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1131;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<arid>" , "</arid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 27 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1136;
                        // AITYPE 27 keeps the <alid> value in STRACKID rather than SALBUMID, and
                        // sets only the title and that id.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1137;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 41 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1142;
                        // AITYPES 41, 46 and 51 share one form: the title from <alnm> and the
                        // <alid> value in SALBUMID, with no subtext or flag writes.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1143;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 46 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1148;
                        // These are the same two writes as AITYPE 41.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1149;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 51 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1154;
                        // These are the same two writes as AITYPES 41 and 46.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1155;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 45 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1160;
                        // AITYPE 45 puts the <plid> value in SPLAYLISTID. AITYPE 28 reads the same
                        // pairs but stores the id in STRACKID.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<plnm>" , "</plnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1161;
                        ITEMS [ DATA.IMODULELISTPOS].SPLAYLISTID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<plid>" , "</plid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 28 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1166;
                        // AITYPE 28 takes the title from <plnm> and stores the <plid> value in
                        // STRACKID, leaving SPLAYLISTID unwritten.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<plnm>" , "</plnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1167;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<plid>" , "</plid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 30 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1173;
                        // AITYPE 30 stores the <rdid> value in STRACKID, whereas AITYPE 7 reads
                        // the same pairs into SRADIOID. Which field holds the id therefore depends
                        // on the AITYPE the row was filled with.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<rdnm>" , "</rdnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1174;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<rdid>" , "</rdid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 4 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1179;
                        // This is the layout for AITYPE 4. The title comes from <plnm>,
                        // SPLAYLISTID from <plid>, and both subtext stores are blanked. Two
                        // per-row flags follow, both read from the item text: read-only and
                        // ISMARTTYPE.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<plnm>" , "</plnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1180;
                        ITEMS [ DATA.IMODULELISTPOS].SPLAYLISTID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<plid>" , "</plid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1181;
                        // Blanking both stores keeps a subtext left at this index by an earlier
                        // fill from showing under an AITYPE 4 row.
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1182;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1183;
                        // The read-only test looks for <ro>1</ro> immediately after a </cv>
                        // closing tag. An item with <ro>1</ro> placed anywhere else, or with other
                        // text between </cv> and <ro>, takes the else branch and is marked 0. Both
                        // branches write both READ_ONLY_FB and ITEMS IREADONLY, so the two cannot
                        // disagree for this row.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "</cv><ro>1</ro>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1184;
                            READ_ONLY_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1185;
                            ITEMS [ DATA.IMODULELISTPOS].IREADONLY = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1188;
                            READ_ONLY_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 1189;
                            ITEMS [ DATA.IMODULELISTPOS].IREADONLY = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 1192;
                        // ISMARTTYPE is 2 when the exact <sm>2</sm> text appears and 0 otherwise,
                        // so any other <sm> value also gives 0. Only AITYPE 4 rows set it; other
                        // layouts leave ISMARTTYPE at its earlier value for this index.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<sm>2</sm>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1194;
                            ITEMS [ DATA.IMODULELISTPOS].ISMARTTYPE = (ushort) ( 2 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1198;
                            ITEMS [ DATA.IMODULELISTPOS].ISMARTTYPE = (ushort) ( 0 ) ; 
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 5 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1204;
                        // AITYPE 5 takes the title from <grnm>, puts the <grid> value into
                        // SGENREID and blanks both subtext stores.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<grnm>" , "</grnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1205;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<grid>" , "</grid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1206;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1207;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( ""  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 7 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1212;
                        // AITYPE 7 takes the title from <rdnm>, puts the <rdid> value into
                        // SRADIOID and blanks both subtext stores.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<rdnm>" , "</rdnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1213;
                        ITEMS [ DATA.IMODULELISTPOS].SRADIOID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<rdid>" , "</rdid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1214;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1215;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( ""  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 33 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1220;
                        // AITYPES 33 and 56 are identical. The <arid> value is written to both
                        // STRACKID and SARTISTID, so either field gives the same id for these
                        // rows.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1221;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<arid>" , "</arid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1222;
                        ITEMS [ DATA.IMODULELISTPOS].SARTISTID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<arid>" , "</arid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 34 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1227;
                        // AITYPE 34, like 57 and 36, writes the <alid> value to both STRACKID and
                        // SALBUMID. It uses the formatted <arnm> value as subtext, mirrored to
                        // LIST_SUB__DOLLAR__.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1228;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1229;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1230;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1231;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 55 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1236;
                        // AITYPE 55 writes the <plid> value to both STRACKID and SPLAYLISTID.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<plnm>" , "</plnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1237;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<plid>" , "</plid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1238;
                        ITEMS [ DATA.IMODULELISTPOS].SPLAYLISTID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<plid>" , "</plid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 56 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1243;
                        // These are the same writes as AITYPE 33.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1244;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<arid>" , "</arid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1245;
                        ITEMS [ DATA.IMODULELISTPOS].SARTISTID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<arid>" , "</arid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 57 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1250;
                        // These are the same writes, in the same order, as AITYPE 34.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1251;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1252;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1253;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1254;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 36 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1259;
                        // AITYPE 36 differs from 34 only in writing SALBUMID before the output
                        // copy. The copy still follows the LISTSTORE.SSUBTEXT write, which is the
                        // order that matters here.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1260;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1261;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1262;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1263;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 42 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1269;
                        // AITYPES 42, 47, 52, 43, 48, 35, 58 and 37 share one layout. The title
                        // comes from <trnm>, STRACKID from <trid>, SGENREID from <cpid> and
                        // SALBUMID from <alid>, with the combined subtext, then the <type>-only
                        // icon recheck. AITYPE 49 is the same except that it fills SPLAYLISTID
                        // from <plid> instead of SALBUMID. None of them set the delete or
                        // new-playlist flags inside the case.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1270;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1271;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1272;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<cpid>" , "</cpid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1273;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1274;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1276;
                        // This replaces the top-of-method icon result using the <type> text only.
                        // An item with neither type text ends with its row flag at 0, even if the
                        // <sm>2</sm> route set it to 1 earlier in this call.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1276;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1276;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1277;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1277;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1277;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1280;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 47 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1286;
                        // AITYPE 47 uses the same layout as AITYPE 42.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1287;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1288;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1289;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<cpid>" , "</cpid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1290;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1291;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1293;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1293;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1293;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1294;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1294;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1294;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1297;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 52 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1303;
                        // AITYPE 52 uses the same layout as AITYPE 42.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1304;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1305;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1306;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<cpid>" , "</cpid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1307;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1308;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1310;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1310;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1310;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1311;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1311;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1311;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1314;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 43 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1320;
                        // AITYPE 43 uses the same layout as AITYPE 42.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1321;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1322;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1323;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<cpid>" , "</cpid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1324;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1325;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1327;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1327;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1327;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1328;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1328;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1328;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1331;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 48 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1337;
                        // AITYPE 48 uses the same layout as AITYPE 42.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1338;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1339;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1340;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<cpid>" , "</cpid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1341;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1342;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1344;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1344;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1344;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1345;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1345;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1345;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1348;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 49 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1354;
                        // AITYPE 49 is the same as 42 except for the last id written, which is
                        // SPLAYLISTID from <plid>.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1355;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1356;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1357;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<cpid>" , "</cpid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1358;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1359;
                        // This takes the place of the SALBUMID write in the sibling layouts, so
                        // SALBUMID keeps whatever was last stored at this index.
                        ITEMS [ DATA.IMODULELISTPOS].SPLAYLISTID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<plid>" , "</plid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1361;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1361;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1361;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1362;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1362;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1362;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1365;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 35 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1371;
                        // AITYPE 35 uses the same layout as AITYPE 42.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1372;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1373;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1374;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<cpid>" , "</cpid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1375;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1376;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1378;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1378;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1378;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1379;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1379;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1379;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1382;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 58 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1388;
                        // AITYPE 58 uses the same layout as AITYPE 42.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1389;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1390;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1391;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<cpid>" , "</cpid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1392;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1393;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1395;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1395;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1395;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1396;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1396;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1396;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1399;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                        
                    else if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == ( 37 ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 1405;
                        // AITYPE 37 has the same fields as 42 but writes SALBUMID before the
                        // output copy. The copy still comes after the subtext store it reads.
                        ITEMS [ DATA.IMODULELISTPOS].STITLE  .UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<trnm>" , "</trnm>" , 1 )   )  ) ; 
                        __context__.SourceCodeLine = 1406;
                        ITEMS [ DATA.IMODULELISTPOS].STRACKID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<trid>" , "</trid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1407;
                        LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]. UpdateValue ( FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<alnm>" , "</alnm>" , 1 ) )  +" - " + FUNCFORMATUTF8 (  __context__, FUNCEXTRACT ( __context__ , ASITEM , "<arnm>" , "</arnm>" , 1 ) )  ) ; 
                        __context__.SourceCodeLine = 1408;
                        ITEMS [ DATA.IMODULELISTPOS].SGENREID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<cpid>" , "</cpid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1409;
                        ITEMS [ DATA.IMODULELISTPOS].SALBUMID  .UpdateValue ( FUNCEXTRACT ( __context__ , ASITEM , "<alid>" , "</alid>" , 1 )  ) ; 
                        __context__.SourceCodeLine = 1410;
                        LIST_SUB__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( LISTSTORE.SSUBTEXT [ DATA.IMODULELISTPOS]  ) ; 
                        __context__.SourceCodeLine = 1412;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>1</type>" , ASITEM ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1412;
                            STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1412;
                            STREAMING_ICON_TYPE.Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1413;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "<type>2</type>" , ASITEM ) > 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1413;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1413;
                                STREAMING_ICON_TYPE.Value = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1416;
                                STREAMING_ICON_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        } 
                    
                    } 
                    
                __context__.SourceCodeLine = 1421;
                // This runs for every in-range call, whatever the AITYPE, and after the switch so
                // that STITLE already holds this item's title. The same STITLE is copied to
                // LIST__DOLLAR__, GLIST__DOLLAR__ and LISTSTORE.SMAINTEXT at the cursor index. For
                // an AITYPE with no case, these three receive the title left in ITEMS from an
                // earlier fill of this index.
                LIST__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( ITEMS [ DATA.IMODULELISTPOS].STITLE  ) ; 
                __context__.SourceCodeLine = 1422;
                GLIST__DOLLAR__ [ DATA.IMODULELISTPOS]. UpdateValue ( ITEMS [ DATA.IMODULELISTPOS].STITLE  ) ; 
                __context__.SourceCodeLine = 1423;
                LISTSTORE.SMAINTEXT [ DATA.IMODULELISTPOS].UpdateValue ( ITEMS [ DATA.IMODULELISTPOS].STITLE  ) ; 
                __context__.SourceCodeLine = 1425;
                // ISTATE 14 marks every in-range row deletable regardless of AITYPE; for AITYPE 3
                // this repeats the check made inside its case. There is no matching write of 0, so
                // in other states the flags stay as last written.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DATA.ISTATE == 14 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1426;
                    DELETE_AVAILABLE_FB [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 1427;
                    DELETE_BUTTON_STATE [ DATA.IMODULELISTPOS]. Value = (ushort) ( 1 ) ; 
                    }
                
                __context__.SourceCodeLine = 1430;
                // This is called once per filled row, before the cursor moves. While it runs,
                // DATA.IMODULELISTPOS still indexes the row just filled.
                FUNCUPDATESELECTEDLIST (  __context__  ) ; 
                __context__.SourceCodeLine = 1432;
                // Advancing last means every write above in this call used the same index.
                // Example: at cursor 4 the call fills row 4 and leaves 5 for the next item. The
                // sum is cast back to ushort, so 65535 would wrap to 0. That can happen only if
                // DATA.ILISTSIZE is at least 65535, since the bound check otherwise stops the
                // advance first.
                DATA.IMODULELISTPOS = (ushort) ( DATA.IMODULELISTPOS + 1 ) ; 
                } 
                
            
            
        } 
        
        
    }
}
