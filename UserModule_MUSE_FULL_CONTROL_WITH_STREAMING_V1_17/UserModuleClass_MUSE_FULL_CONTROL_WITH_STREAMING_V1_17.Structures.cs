/*
 * Declares the shared pieces of a module built on the S+ runtime. These are a startup hook that
 * creates the two helper objects the module holds, a null test and event and mutex wrappers that
 * return integers, and four structure classes. The structures are built from fixed-capacity UTF-8
 * strings and unsigned 16-bit values. Each structure constructor allocates every one of its string
 * members, including each element of its string arrays, so none of them is null once construction
 * returns. The ordinals in the field attributes run upward from 0 in declaration order within each
 * structure.
 */
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17
{
    public partial class UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17 : SplusObject
    {
        /// <summary>
        /// Each call assigns new instances to GCLIENT and GMD5HASH, replacing whatever objects
        /// those fields held before, so any state kept inside the earlier instances is lost.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            // Both objects are built with parameterless constructors, so nothing from this module
            // is passed into them at creation.
            GCLIENT = new TalbeVik.SeltatraClient();
            GMD5HASH = new TybaMD5.MD5Hash();
        }
        
        /// <summary>
        /// Passes the instance name, reference id and string encoding straight to the base class
        /// and sets nothing else. GCLIENT and GMD5HASH are filled in LogosSimplSharpInitialize, not
        /// here.
        /// </summary>
        public UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17(string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) {}
        
        
        /// <summary>
        /// Gives integer-typed callers a truth value in place of a bool: IsNull(null) returns 1,
        /// and IsNull on any object reference, such as GCLIENT after initialization, returns 0.
        /// </summary>
        public int IsNull(object obj )
        {
        return ( obj == null )  ? (int)( 1 ) : (int)( 0 ) ;
        
        }
        
        /// <summary>
        /// Static, so a single lock object is shared by every instance of this module class in the
        /// process rather than one per instance. Code that locks it in one module instance can
        /// block code in another.
        /// </summary>
        private static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        /// <summary>
        /// Declares no fields; its constructor only hands the owning module to the base structure.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Wraps CEvent so each result comes back as 1 or 0 instead of bool. The members are
        /// declared with new, which hides rather than overrides the base ones, so the int versions
        /// run only when called through a reference typed as __CEvent__.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            /// <summary>
            /// Only forwards to the base Close; it exists so the hiding set of members is complete.
            /// </summary>
            public new void Close()
            {
                base.Close();
            }

            public new int Reset()
            {
                // Yields 1 when the base Reset reports true and 0 otherwise.
                return base.Reset() ? 1 : 0;
            }

            public new int Set()
            {
                // Yields 1 when the base Set reports true and 0 otherwise.
                return base.Set() ? 1 : 0;
            }

            public new int Wait( int timeOutInMs )
            {
                // The base Wait returns true when the event is signalled within timeOutInMs
                // milliseconds, which maps to 1 here. A timed-out wait maps to 0.
                return base.Wait( timeOutInMs ) ? 1 : 0;
            }

        }

        /// <summary>
        /// Same pattern as __CEvent__: hides the CMutex members with versions whose bool results
        /// become 1 or 0, which applies only when called through this type.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close()
            {
                base.Close();
            }

            public new void ReleaseMutex()
            {
                base.ReleaseMutex();
            }

            /// <summary>
            /// Returns 1 when the mutex was acquired and 0 otherwise. A caller that receives 1 must
            /// later call ReleaseMutex, or other waiters stay blocked.
            /// </summary>
            public new int WaitForMutex()
            {
                return base.WaitForMutex() ? 1 : 0;
            }

        }
        
    }

    /// <summary>
    /// Holds working state for one module: 19 ushort values (ordinals 0 to 18), each starting at 0
    /// and ranging 0 to 65535, followed by 23 string members (ordinals 19 to 41), one of which is
    /// the array SKEY.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class _DATA : SplusStructureBase
    {

        [SplusStructAttribute(0, false, false)]
        public ushort IMUSELISTPOS = 0;
        [SplusStructAttribute(1, false, false)]
        public ushort IMODULELISTPOS = 0;
        [SplusStructAttribute(2, false, false)]
        public ushort ILISTSIZE = 0;
        [SplusStructAttribute(3, false, false)]
        public ushort ISECONDLISTSIZE = 0;
        [SplusStructAttribute(4, false, false)]
        public ushort ISTATE = 0;
        [SplusStructAttribute(5, false, false)]
        public ushort IPREVSTATE = 0;
        [SplusStructAttribute(6, false, false)]
        public ushort IPREVPAGE = 0;
        [SplusStructAttribute(7, false, false)]
        public ushort IAUDIORADIOMODE = 0;
        [SplusStructAttribute(8, false, false)]
        public ushort IUPDOWNDISABLE = 0;
        [SplusStructAttribute(9, false, false)]
        public ushort ISECONDUPDOWNDISABLE = 0;
        [SplusStructAttribute(10, false, false)]
        public ushort IPREVIOUSSTATE = 0;
        [SplusStructAttribute(11, false, false)]
        public ushort IPREVIOUSMUSELISTPOS = 0;
        [SplusStructAttribute(12, false, false)]
        public ushort IPREVIOUSMODULELISTPOS = 0;
        [SplusStructAttribute(13, false, false)]
        public ushort IORIGINALMUSELISTPOS = 0;
        [SplusStructAttribute(14, false, false)]
        public ushort IORIGINALMODULELISTPOS = 0;
        [SplusStructAttribute(15, false, false)]
        public ushort ICONFIRMCANCELTYPE = 0;
        [SplusStructAttribute(16, false, false)]
        public ushort INEWPLAYLISTMODE = 0;
        [SplusStructAttribute(17, false, false)]
        public ushort ILASTPLAYERPOS = 0;
        [SplusStructAttribute(18, false, false)]
        public ushort IDELETEMODEACTIVE = 0;
        [SplusStructAttribute(19, false, false)]
        public CrestronString SBUFFER;
        [SplusStructAttribute(20, false, false)]
        public CrestronString SMINIBUFFER;
        [SplusStructAttribute(21, false, false)]
        public CrestronString SDEBUGINFO;
        [SplusStructAttribute(22, false, false)]
        public CrestronString SACTIVEID;
        [SplusStructAttribute(23, false, false)]
        public CrestronString SACTIVENAME;
        [SplusStructAttribute(24, false, false)]
        public CrestronString SFULLID;
        [SplusStructAttribute(25, false, false)]
        public CrestronString SSEARCHSTRING;
        [SplusStructAttribute(26, false, false)]
        public CrestronString SSEARCHFORMAT;
        [SplusStructAttribute(27, false, false)]
        public CrestronString SALPHA;
        [SplusStructAttribute(28, false, false)]
        public CrestronString SITEMTOADDID;
        [SplusStructAttribute(29, false, false)]
        public CrestronString SITEMTOADDTITLE;
        [SplusStructAttribute(30, false, false)]
        public CrestronString SITEMTOADDTYPE;
        [SplusStructAttribute(31, false, false)]
        public CrestronString SPREVIOUSID;
        [SplusStructAttribute(32, false, false)]
        public CrestronString SPREVIOUSLISTHEADER;
        [SplusStructAttribute(33, false, false)]
        public CrestronString SPREVIOUSLISTHEADER2;
        [SplusStructAttribute(34, false, false)]
        public CrestronString SACTIVEPLAYLISTID;
        [SplusStructAttribute(35, false, false)]
        public CrestronString SARTISTALBUMID;
        [SplusStructAttribute(36, false, false)]
        public CrestronString SCURRENTLISTHEADER;
        [SplusStructAttribute(37, false, false)]
        public CrestronString SNEWPLAYLISTNAME;
        [SplusStructAttribute(38, false, false)]
        public CrestronString [] SKEY;
        [SplusStructAttribute(39, false, false)]
        public CrestronString SPREVIOUSSEARCHSTRING;
        [SplusStructAttribute(40, false, false)]
        public CrestronString SNEWPLAYLISTID;
        [SplusStructAttribute(41, false, false)]
        public CrestronString SARTISTID;
        /// <summary>
        /// bIsStructureVolatile is passed unchanged to the base. Every string is created with
        /// __caller__ as its owner, so a _DATA needs a live module object to be constructed.
        /// </summary>
        public _DATA( SplusObject __caller__ , bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile ) 
        { 
             
             
            // Capacities differ by field. SBUFFER, SDEBUGINFO and the item, previous-id, header,
            // playlist-id and artist-album members take 1024. Most other strings take 255,
            // SSEARCHFORMAT takes 260, and SALPHA takes 1. Changing a limit means editing the
            // matching line here.
            SBUFFER  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            SMINIBUFFER  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SDEBUGINFO  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            SACTIVEID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SACTIVENAME  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SFULLID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SSEARCHSTRING  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            // Sized 260, five more than SSEARCHSTRING's 255, so the two are not interchangeable in
            // capacity.
            SSEARCHFORMAT  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 260, __caller__ );
            // Capacity 1, so this member can hold at most one character.
            SALPHA  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1, __caller__ );
            SITEMTOADDID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            SITEMTOADDTITLE  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            SITEMTOADDTYPE  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SPREVIOUSID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            SPREVIOUSLISTHEADER  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            SPREVIOUSLISTHEADER2  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            SACTIVEPLAYLISTID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            SARTISTALBUMID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            SCURRENTLISTHEADER  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            SNEWPLAYLISTNAME  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            // The C# array has exactly 38 slots, indices 0 to 37, and any index of 38 or more
            // throws IndexOutOfRangeException. Each slot is a separate string of capacity 1,
            // created in the loop below.
            SKEY  = new CrestronString[ 38 ];
            for( uint i = 0; i < 38; i++ )
                SKEY [i] = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1, __caller__ );
            SPREVIOUSSEARCHSTRING  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SNEWPLAYLISTID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SARTISTID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            
            
        }
        
    }

    /// <summary>
    /// Describes one entry: STITLE and seven id strings, all of capacity 255, plus two ushort
    /// values, IREADONLY and ISMARTTYPE, that start at 0.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class _ITEM : SplusStructureBase
    {

        [SplusStructAttribute(0, false, false)]
        public CrestronString STITLE;
        [SplusStructAttribute(1, false, false)]
        public CrestronString SARTISTID;
        [SplusStructAttribute(2, false, false)]
        public CrestronString SALBUMID;
        [SplusStructAttribute(3, false, false)]
        public CrestronString STRACKID;
        [SplusStructAttribute(4, false, false)]
        public CrestronString SPLAYLISTID;
        [SplusStructAttribute(5, false, false)]
        public CrestronString SCOMPOSERID;
        [SplusStructAttribute(6, false, false)]
        public CrestronString SGENREID;
        [SplusStructAttribute(7, false, false)]
        public CrestronString SRADIOID;
        [SplusStructAttribute(8, false, false)]
        public ushort IREADONLY = 0;
        [SplusStructAttribute(9, false, false)]
        public ushort ISMARTTYPE = 0;
        /// <summary>
        /// Allocates all eight strings with __caller__ as owner. The two ushort members keep their
        /// initializer value of 0.
        /// </summary>
        public _ITEM( SplusObject __caller__ , bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile ) 
        { 
             
             
            STITLE  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SARTISTID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SALBUMID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            STRACKID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SPLAYLISTID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SCOMPOSERID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SGENREID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SRADIOID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            
            
        }
        
    }

    /// <summary>
    /// Groups thirteen strings with two ushort values, ITRACKPLAYING and IDURATION, both starting
    /// at 0 and limited to 0 through 65535.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class _NOWPLAYING : SplusStructureBase
    {

        [SplusStructAttribute(0, false, false)]
        public CrestronString SARTISTID;
        [SplusStructAttribute(1, false, false)]
        public CrestronString SALBUMID;
        [SplusStructAttribute(2, false, false)]
        public CrestronString STRACKID;
        [SplusStructAttribute(3, false, false)]
        public CrestronString SGENREID;
        [SplusStructAttribute(4, false, false)]
        public CrestronString SSOURCEID;
        [SplusStructAttribute(5, false, false)]
        public CrestronString SARTISTNAME;
        [SplusStructAttribute(6, false, false)]
        public CrestronString SALBUMNAME;
        [SplusStructAttribute(7, false, false)]
        public CrestronString STRACKNAME;
        [SplusStructAttribute(8, false, false)]
        public CrestronString SDEVICE;
        [SplusStructAttribute(9, false, false)]
        public CrestronString SURL;
        [SplusStructAttribute(10, false, false)]
        public CrestronString SRADIOSTATION;
        [SplusStructAttribute(11, false, false)]
        public CrestronString SRADIOBITRATE;
        [SplusStructAttribute(12, false, false)]
        public CrestronString SRADIOGENRE;
        [SplusStructAttribute(13, false, false)]
        public ushort ITRACKPLAYING = 0;
        [SplusStructAttribute(14, false, false)]
        public ushort IDURATION = 0;
        /// <summary>
        /// Allocates all thirteen strings with __caller__ as owner. bIsStructureVolatile goes
        /// unchanged to the base.
        /// </summary>
        public _NOWPLAYING( SplusObject __caller__ , bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile ) 
        { 
             
             
            SARTISTID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SALBUMID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            STRACKID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SGENREID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SSOURCEID  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SARTISTNAME  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SALBUMNAME  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            STRACKNAME  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SDEVICE  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            // SURL is the only member of this structure sized 1024; every other string here holds
            // at most 255.
            SURL  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 1024, __caller__ );
            SRADIOSTATION  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SRADIOBITRATE  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            SRADIOGENRE  = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            
            
        }
        
    }

    /// <summary>
    /// Two string arrays of equal length, 11 each, so any index from 0 to 10 is valid for both, and
    /// the same index can address matching slots in SMAINTEXT and SSUBTEXT.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class _LIST_STORE : SplusStructureBase
    {

        [SplusStructAttribute(0, false, false)]
        public CrestronString [] SMAINTEXT;
        [SplusStructAttribute(1, false, false)]
        public CrestronString [] SSUBTEXT;
        public _LIST_STORE( SplusObject __caller__ , bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile ) 
        { 
             
             
            // Each of the 11 slots gets its own string of capacity 255. The loop bound must match
            // the array size, or the unfilled slots stay null.
            SMAINTEXT  = new CrestronString[ 11 ];
            for( uint i = 0; i < 11; i++ )
                SMAINTEXT [i] = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            // Built exactly like SMAINTEXT, so the two arrays keep the same length and the same
            // per-entry capacity.
            SSUBTEXT  = new CrestronString[ 11 ];
            for( uint i = 0; i < 11; i++ )
                SSUBTEXT [i] = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, __caller__ );
            
            
        }
        
    }

}
