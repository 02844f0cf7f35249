/*
 * Resets the module's browse list outputs and refreshes the highlight that marks which listed item
 * is the track now playing. FUNCCLEARLISTS blanks the list text and delete feedback, then hands
 * off to FUNCCLEARNEWPLAYLISTSTATES to clear playlist states. FUNCUPDATESELECTEDLIST recomputes
 * the per-row selection feedback by comparing NOWPLAYING with each entry of ITEMS.
 */
namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : Crestron.Logos.SplusObjects.SplusObject
    {
        private void FUNCCLEARLISTS(Crestron.Logos.SplusObjects.SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 929;
            // GCLEARING stays at 1 for the whole reset, including the nested
            // FUNCCLEARNEWPLAYLISTSTATES call, and returns to 0 only after that call finishes.
            GCLEARING = (ushort) (1);
            __context__.SourceCodeLine = 931;
            Crestron.Logos.SplusLibrary.Functions.SetArray( LIST__DOLLAR__, "") ; 
            __context__.SourceCodeLine = 932;
            Crestron.Logos.SplusLibrary.Functions.SetArray( LIST_SUB__DOLLAR__, "") ; 
            __context__.SourceCodeLine = 933;
            Crestron.Logos.SplusLibrary.Functions.SetArray( DELETE_AVAILABLE_FB, 0) ; 
            __context__.SourceCodeLine = 934;
            Crestron.Logos.SplusLibrary.Functions.SetArray( DELETE_BUTTON_STATE, (ushort)( 0 )) ; 
            __context__.SourceCodeLine = 936;
            FUNCCLEARNEWPLAYLISTSTATES (  __context__  ) ; 
            __context__.SourceCodeLine = 938;
            GCLEARING = (ushort) (0);
            
        }
        
        private void FUNCUPDATESELECTEDLIST(Crestron.Logos.SplusObjects.SplusExecutionContext __context__)
        {
            ushort IDX = 0;
            
            
            __context__.SourceCodeLine = 951;
            // Every row is driven low first, so rows that no longer match lose their highlight. In
            // delete mode nothing is set again afterwards, so all rows stay low.
            Crestron.Logos.SplusLibrary.Functions.SetArray( LIST_FB, 0) ; 
            __context__.SourceCodeLine = 954;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (DATA.IDELETEMODEACTIVE == 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 955;
                ushort __FN_FORSTART_VAL__1 = (ushort) (1);
                ushort __FN_FOREND_VAL__1 = (ushort) (MAX_MUSE_ITEMS);
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // Rows run from 1 to MAX_MUSE_ITEMS inclusive, so slot 0 of LIST_FB and ITEMS is
                // never touched.
                for (IDX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IDX  >= __FN_FORSTART_VAL__1) && (IDX  <= __FN_FOREND_VAL__1) ) : ( (IDX  <= __FN_FORSTART_VAL__1) && (IDX  >= __FN_FOREND_VAL__1) ) ; IDX  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 957;
                    // Rows whose output signal is not wired are skipped.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( base.IsSignalDefined( LIST_FB[ IDX ] ))  ) ) ) 
                        { 
                        __context__.SourceCodeLine = 959;
                        // Find returns the 1-based position of the now-playing ID within the row's
                        // ID, or 0 if it is absent. With now-playing "abc" and row "xabc" it
                        // returns 2, so the row lights. The length test keeps every row dark while
                        // no track ID is known.
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (Crestron.Logos.SplusLibrary.Functions.Find( NOWPLAYING .STRACKID , ITEMS [ IDX ] .STRACKID ) > 0) )) && Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (Crestron.Logos.SplusLibrary.Functions.Length( NOWPLAYING .STRACKID ) > 0) )) ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 961;
                            LIST_FB [ IDX] .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 955;
                    } 
                    
                } 
                
            
        }
        
    }
}
