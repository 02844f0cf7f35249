/*
 * Drives up to 255 digital outputs as a ring so that at most one of them is on, chosen by the
 * shared INDEX field. Handlers move INDEX: a press on one of the IN inputs selects that position,
 * an analog seed jumps to a given position, the step inputs move forward or back with wrap-around
 * or end stops, and clear deselects everything. Each handler then calls UPDATE_OUTPUTS, which
 * turns outputs off and drives the selected one either held or pulsed. FunctionMain counts the
 * defined outputs into TOTAL_OUTPUTS, sets the start index and raises READY; until READY is
 * raised, UPDATE_OUTPUTS changes nothing.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using UMC=Crestron.Logos.SplusObjects;
namespace UserModule_RING_INTERLOCK_V1_8
{
    /// <summary>
    /// S+ module object; the runtime creates it, calls LogosSplusInitialize to build and wire the
    /// signals, then runs FunctionMain.
    /// </summary>
    public class UserModuleClass_RING_INTERLOCK_V1_8 : Crestron.Logos.SplusObjects.SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// NVRAM structure with no members, so the module keeps no non-volatile state.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        }
        
        
        /// <summary>
        /// Wraps CEvent so that each boolean result is returned as the int 1 or 0.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Wraps CMutex so that the wait result is returned as the int 1 or 0.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        #pragma warning disable 1936, 219
        // DIGITAL_INPUT
        const uint CLEAR__DigitalInput__ = 0;
        /// <summary>
        /// These input constants are join numbers; IN starts at 6 and takes 255 consecutive joins
        /// from there.
        /// </summary>
        const uint END_STOPS__DigitalInput__ = 1;
        const uint PULSED__DigitalInput__ = 2;
        const uint START_ON_1__DigitalInput__ = 3;
        const uint STEP_FWD__DigitalInput__ = 4;
        const uint STEP_BACK__DigitalInput__ = 5;
        const uint IN__DigitalInput__ = 6;
        // ANALOG_INPUT
        const uint INSEED__AnalogSerialInput__ = 0;
        // DIGITAL_OUTPUT
        const uint OUT__DigitalOutput__ = 0;
        // PARAMETER
        const uint OPTION__Parameter__ = 10;
        
        
        // MODULE VARIABLES
        ushort UPDATE = 0;
        /// <summary>
        /// Number of the highest defined output, found by a downward scan; it is 0 when no output
        /// is defined.
        /// </summary>
        ushort TOTAL_OUTPUTS = 0;
        /// <summary>
        /// Stays 0 until FunctionMain finishes setup; UPDATE_OUTPUTS drives nothing while it is 0.
        /// </summary>
        ushort READY = 0;
        /// <summary>
        /// Position of the selected output, counted from 1; 0 means no output is selected. It is a
        /// signed short, so stepping back from 0 gives -1, which STEP_BACK then wraps or clamps.
        /// </summary>
        short INDEX = 0;
        // SOCKETS
        DigitalInput CLEAR;
        DigitalInput END_STOPS;
        DigitalInput PULSED;
        DigitalInput START_ON_1;
        DigitalInput STEP_FWD;
        DigitalInput STEP_BACK;
        InOutArray<DigitalInput> IN;
        AnalogInput INSEED;
        InOutArray<DigitalOutput> OUT;
        UShortParameter OPTION;
        
        // NVRAM STRUCT
        SplusNVRAM _SplusNVRAM = null;
        
        // MODULE METHODS
        // METHOD DEFINITION
        
        private void UPDATE_OUTPUTS (  SplusExecutionContext __context__ ) 
            { 
            
            // Turns outputs off and then drives OUT[INDEX]. Outputs are never all dropped at the
            // same instant as the new one rises; the old one goes off first and the new one comes
            // on after.
            __context__.SourceCodeLine = 157;
            if ( Functions.TestForTrue  ( ( READY )  ) ) 
                { 
                __context__.SourceCodeLine = 159;
                // The clear loop runs from 1 up to TOTAL_OUTPUTS and stops at the first undefined
                // output, so it assumes the outputs are defined in an unbroken run starting at 1.
                for( UPDATE  = (ushort) (1); (UPDATE  >= 1) && (UPDATE  <= TOTAL_OUTPUTS); UPDATE  += (ushort)(1) ) 
                    { 
                    __context__.SourceCodeLine = 161;
                    if ( Functions.TestForTrue  ( ( IsSignalDefined( OUT[ UPDATE ] ) ))  ) 
                        {
                        __context__.SourceCodeLine = 161;
                        OUT [ UPDATE ] .Value = (ushort) (0) ;}
                        
                    else 
                        {
                        __context__.SourceCodeLine = 162;
                        break; }
                        
                    } 
                
                __context__.SourceCodeLine = 164;
                // When INDEX is 0, all outputs stay off.
                if ( Functions.TestForTrue  ( ( INDEX )  ) ) 
                    { 
                    __context__.SourceCodeLine = 166;
                    // With PULSED low, the selected output is held high until the next update.
                    // With PULSED high, the output gets a pulse of length 1 and then falls back.
                    if ( Functions.TestForTrue  ( ( Functions.Not( PULSED  .Value ))  ) ) 
                        {
                        __context__.SourceCodeLine = 166;
                        OUT [ INDEX ] .Value = (ushort) (1) ;}
                        
                    else 
                        {
                        __context__.SourceCodeLine = 167;
                        Functions.Pulse ( 1, OUT [ INDEX ] ) ;}
                        
                    } 
                
                } 
            
            }
            
        
        /// <summary>
        /// Clear: sets the selection to none and turns every output off.
        /// </summary>
        object CLEAR_OnPush_0(Object __EventInfo__)
        
            { 
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
            __context__.SourceCodeLine = 202;
            INDEX = (short) (0);
            __context__.SourceCodeLine = 203;
            UPDATE_OUTPUTS ( __context__ ) ; 
            }
            catch(Exception __e__) { ObjectCatchHandler(__e__); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Jumps to the position given by the analog value. The jump happens only if that value
        /// differs from the current INDEX and the output at that position is defined; otherwise the
        /// event is ignored.
        /// </summary>
        object INSEED_OnChange_1(Object __EventInfo__)
        
            { 
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
            __context__.SourceCodeLine = 208;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (INSEED  .UshortValue != INDEX ) ) && Functions.TestForTrue ( IsSignalDefined( OUT[ INSEED  .UshortValue ] ) ) ) ) ) 
                { 
                __context__.SourceCodeLine = 210;
                // The value is read signed here, while the test above used the unsigned value.
                INDEX = (short) (INSEED  .ShortValue) ; 
                __context__.SourceCodeLine = 211;
                UPDATE_OUTPUTS ( __context__ ) ; 
                } 
            
            }
            catch(Exception __e__) { ObjectCatchHandler(__e__); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Steps to the next output. At the end it wraps to 1 when END_STOPS is low, or stays on
        /// the last output when END_STOPS is high.
        /// </summary>
        object STEP_FWD_OnPush_2(Object __EventInfo__)
        
            { 
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
            __context__.SourceCodeLine = 217;
            // Recounts the outputs by scanning down from 255 to the first defined one. If none is
            // defined, the loop leaves TOTAL_OUTPUTS at 0.
            for( TOTAL_OUTPUTS  = (ushort) (255); ((TOTAL_OUTPUTS  >= 255) && (TOTAL_OUTPUTS  <= 1)) || ((TOTAL_OUTPUTS  <= 255) && (TOTAL_OUTPUTS  >= 1)); TOTAL_OUTPUTS  += (ushort)(Functions.ToLongInteger( -( 1 ) )) ) 
                { 
                __context__.SourceCodeLine = 219;
                if ( Functions.TestForTrue  ( ( IsSignalDefined( OUT[ TOTAL_OUTPUTS ] ) ))  ) 
                    {
                    __context__.SourceCodeLine = 219;
                    break; }
                } 
            
            __context__.SourceCodeLine = 221;
            // Starting from 0 (nothing selected), a forward step selects output 1.
            INDEX = (short) ((INDEX + 1)) ; 
            __context__.SourceCodeLine = 222;
            // Example with TOTAL_OUTPUTS = 4 and INDEX = 4: INDEX becomes 5, which is more than 4,
            // so it becomes 1, or 4 if END_STOPS is high.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INDEX > TOTAL_OUTPUTS ))  ) ) 
                { 
                __context__.SourceCodeLine = 224;
                if ( Functions.TestForTrue  ( ( Functions.Not( END_STOPS  .Value ))  ) ) 
                    {
                    __context__.SourceCodeLine = 224;
                    INDEX = (short) (1) ;}
                    
                else 
                    {
                    __context__.SourceCodeLine = 225;
                    INDEX = (short) (TOTAL_OUTPUTS) ;}
                    
                } 
            
            __context__.SourceCodeLine = 227;
            UPDATE_OUTPUTS ( __context__ ) ; 
            
            }
            catch(Exception __e__) { ObjectCatchHandler(__e__); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Mirror of STEP_FWD: moves to the previous output, wrapping to the last one or clamping
        /// at 1.
        /// </summary>
        object STEP_BACK_OnPush_3(Object __EventInfo__)
        
            { 
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
            __context__.SourceCodeLine = 232;
            // Same downward scan as STEP_FWD, so outputs defined after startup are counted too.
            for( TOTAL_OUTPUTS  = (ushort) (255); ((TOTAL_OUTPUTS  >= 255) && (TOTAL_OUTPUTS  <= 1)) || ((TOTAL_OUTPUTS  <= 255) && (TOTAL_OUTPUTS  >= 1)); TOTAL_OUTPUTS  += (ushort)(Functions.ToLongInteger( -( 1 ) )) ) 
                { 
                __context__.SourceCodeLine = 234;
                if ( Functions.TestForTrue  ( ( IsSignalDefined( OUT[ TOTAL_OUTPUTS ] ) ))  ) 
                    {
                    __context__.SourceCodeLine = 234;
                    break; }
                } 
            
            __context__.SourceCodeLine = 236;
            INDEX = (short) ((INDEX - 1)) ; 
            __context__.SourceCodeLine = 237;
            // Example with TOTAL_OUTPUTS = 4 and INDEX = 1: INDEX becomes 0, which is less than 1,
            // so it becomes 4, or 1 if END_STOPS is high. From INDEX 0 the step gives -1 and takes
            // the same path.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INDEX < 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 239;
                if ( Functions.TestForTrue  ( ( Functions.Not( END_STOPS  .Value ))  ) ) 
                    {
                    __context__.SourceCodeLine = 239;
                    INDEX = (short) (TOTAL_OUTPUTS) ;}
                    
                else 
                    {
                    __context__.SourceCodeLine = 240;
                    INDEX = (short) (1) ;}
                    
                } 
            
            __context__.SourceCodeLine = 242;
            UPDATE_OUTPUTS ( __context__ ) ; 
            
            }
            catch(Exception __e__) { ObjectCatchHandler(__e__); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Selects the output whose position matches the pressed IN input.
        /// </summary>
        object IN_OnPush_4(Object __EventInfo__)
        
            { 
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
            __context__.SourceCodeLine = 247;
            // The array index counts from 1, so a press on IN[3] gives INDEX 3.
            INDEX = (short) (Functions.GetLastModifiedArrayIndex( __args__ )) ; 
            __context__.SourceCodeLine = 248;
            // With OPTION not 0, only INDEX changes here. The outputs keep their state until
            // another handler calls UPDATE_OUTPUTS.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OPTION  .Value == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 248;
                UPDATE_OUTPUTS ( __context__ ) ; }
            
            
            }
            catch(Exception __e__) { ObjectCatchHandler(__e__); }
            finally { ObjectFinallyHandler( __args__ ); }
            return this;
            
            }
            
        
        /// <summary>
        /// Startup sequence. The order matters: TOTAL_OUTPUTS and INDEX must be set before READY
        /// lets UPDATE_OUTPUTS drive the outputs.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 307;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 308;
            // The delay gives the input and output signals time to settle before they are scanned.
            Functions.Delay ( (int) ( 100 ) ) ; 
            __context__.SourceCodeLine = 309;
            // Same highest-defined-output scan as the step handlers.
            for( TOTAL_OUTPUTS  = (ushort) (255); ((TOTAL_OUTPUTS  >= 255) && (TOTAL_OUTPUTS  <= 1)) || ((TOTAL_OUTPUTS  <= 255) && (TOTAL_OUTPUTS  >= 1)); TOTAL_OUTPUTS  += (ushort)(Functions.ToLongInteger( -( 1 ) )) ) 
                { 
                __context__.SourceCodeLine = 311;
                if ( Functions.TestForTrue  ( ( IsSignalDefined( OUT[ TOTAL_OUTPUTS ] ) ))  ) 
                    {
                    __context__.SourceCodeLine = 311;
                    break; }
                } 
            
            __context__.SourceCodeLine = 313;
            // This start index replaces any INDEX that a handler set before this point.
            if ( Functions.TestForTrue  ( ( START_ON_1  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 313;
                INDEX = (short) (1) ;}
                
            else 
                {
                __context__.SourceCodeLine = 314;
                INDEX = (short) (0) ;}
                
            __context__.SourceCodeLine = 315;
            READY = (ushort) (1) ; 
            __context__.SourceCodeLine = 316;
            // This first update turns the outputs off and drives output 1 if START_ON_1 is high.
            UPDATE_OUTPUTS ( __context__ ) ; 
            
            }
            catch(Exception __e__) { ObjectCatchHandler(__e__); }
            finally { ObjectFinallyHandler( ); }
            return __obj__;
            }
            
        /// <summary>
        /// Creates each signal, registers it under its join number, and attaches the handlers.
        /// Signals must exist before handlers are added to them.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM( this );
            
            CLEAR  = new Crestron.Logos.SplusObjects.DigitalInput( CLEAR__DigitalInput__, this );
            m_DigitalInputList.Add( CLEAR__DigitalInput__, CLEAR );
            
            END_STOPS  = new Crestron.Logos.SplusObjects.DigitalInput( END_STOPS__DigitalInput__, this );
            m_DigitalInputList.Add( END_STOPS__DigitalInput__, END_STOPS );
            
            PULSED  = new Crestron.Logos.SplusObjects.DigitalInput( PULSED__DigitalInput__, this );
            m_DigitalInputList.Add( PULSED__DigitalInput__, PULSED );
            
            START_ON_1  = new Crestron.Logos.SplusObjects.DigitalInput( START_ON_1__DigitalInput__, this );
            m_DigitalInputList.Add( START_ON_1__DigitalInput__, START_ON_1 );
            
            STEP_FWD  = new Crestron.Logos.SplusObjects.DigitalInput( STEP_FWD__DigitalInput__, this );
            m_DigitalInputList.Add( STEP_FWD__DigitalInput__, STEP_FWD );
            
            STEP_BACK  = new Crestron.Logos.SplusObjects.DigitalInput( STEP_BACK__DigitalInput__, this );
            m_DigitalInputList.Add( STEP_BACK__DigitalInput__, STEP_BACK );
            
            IN  = new Crestron.Logos.SplusObjects.InOutArray<DigitalInput>( 255, this );
            for( uint i = 0; i < 255; i++ )
            {
                // Array slots count from 1, while join numbers count from IN__DigitalInput__. Slot
                // i+1 therefore gets join 6+i.
                IN [i+1] = new Crestron.Logos.SplusObjects.DigitalInput( IN__DigitalInput__ + i, IN__DigitalInput__, this );
                m_DigitalInputList.Add( IN__DigitalInput__ + i, IN [i+1] );
            }
            
            INSEED  = new Crestron.Logos.SplusObjects.AnalogInput( INSEED__AnalogSerialInput__, this );
            m_AnalogInputList.Add( INSEED__AnalogSerialInput__, INSEED );
            
            OUT  = new Crestron.Logos.SplusObjects.InOutArray<DigitalOutput>( 255, this );
            for( uint i = 0; i < 255; i++ )
            {
                // OUT slot i+1 gets output join i.
                OUT [i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( OUT__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUT__DigitalOutput__ + i, OUT [i+1] );
            }
            
            OPTION = new Crestron.Logos.SplusObjects.UShortParameter( OPTION__Parameter__, this );
            m_ParameterList.Add( OPTION__Parameter__, OPTION );
            
            
            CLEAR.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLEAR_OnPush_0, false ) );
            INSEED.OnAnalogChange.Add( new InputChangeHandlerWrapper( INSEED_OnChange_1, true ) );
            STEP_FWD.OnDigitalPush.Add( new InputChangeHandlerWrapper( STEP_FWD_OnPush_2, false ) );
            STEP_BACK.OnDigitalPush.Add( new InputChangeHandlerWrapper( STEP_BACK_OnPush_3, false ) );
            // All 255 IN inputs share a single handler; IN_OnPush_4 finds the pressed one from the
            // event arguments.
            for( uint i = 0; i < 255; i++ )
                IN [i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_OnPush_4, false ) );
            
            // Attaches the empty NVRAM structure to the module through the NVRAM property.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        public override void LogosSimplSharpInitialize()
        {
            
            
        }
        
        /// <summary>
        /// Passes the instance name, reference ID and string encoding straight to SplusObject.
        /// </summary>
        public UserModuleClass_RING_INTERLOCK_V1_8 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        
        /// <summary>
        /// Returns 1 when obj is null and 0 otherwise.
        /// </summary>
        public int IsNull ( object obj )
        {
            return (obj == null) ? 1 : 0;
        }
        
        
    }
    
}
