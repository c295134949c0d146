/*
 * Typed views of a message: each class derives from TWMNoParams, directly or through
 * TWMDDEMessage, and exposes the message's WParam and LParam as named, typed properties. None of
 * these classes declares a field, so every value read or written lives in the message the base
 * keeps. Scalar properties go through the base's whole, Lo/Hi, bool, HWND, HDC, handle and LPSTR
 * accessors. Struct-valued properties marshal a copy out of the memory LParam points to, and write
 * a value back into the memory OriginalMessage.LParam points to. Each class also has a static
 * constructor that forces Borland.Vcl.Units.Messages to initialise first, and a nested ...Class
 * metaclass with a singleton Instance, a recorded type handle and parent, and Create overloads
 * that build the wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    /// <summary>
    /// Reads WParam as a LongBool flag and LParam as a plain int. The object only reinterprets its
    /// message; copying the wrapper's values elsewhere requires reading the properties.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMActivateApp : TWMNoParams
    {
        /// <summary>
        /// Nothing is cached. A read goes to GetWParamBool each time, so it reflects any change
        /// made to WParam after construction, including one made through another view of the same
        /// message.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Borland.Delphi.LongBool Active
        {
            get
            {
                Borland.Delphi.LongBool result = default(Borland.Delphi.LongBool);
                result = this.GetWParamBool();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamBool(value);
            }
        }
        
        /// <summary>
        /// Takes the whole LParam as a signed int with no narrowing or masking, so values keep
        /// their full 32-bit range, negatives included.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int ThreadId
        {
            get
            {
                int result = default(int);
                result = this.GetLParam();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParam(value);
            }
        }
        
        /// <summary>
        /// RunClassConstructor forces the static constructor of Borland.Vcl.Units.Messages to
        /// finish before any member of this class is used. The runtime runs a given type
        /// constructor at most once, so the same call in every class below costs nothing after the
        /// first.
        /// </summary>
        static TWMActivateApp()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        /// <summary>
        /// Leaves the message in whatever state the base's parameterless constructor gives it. The
        /// metaclass's Create() uses this path, so callers then fill in the parameters through the
        /// setters.
        /// </summary>
        public TWMActivateApp()
        {
        }
        
        /// <summary>
        /// Passes the incoming TMessage to the base constructor; whether the base keeps a reference
        /// or takes a copy is decided there. The typed properties then read from what the base
        /// stored.
        /// </summary>
        public TWMActivateApp(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMActivateApp: a single shared object (Instance) that describes the
        /// message type and can create instances of it. It derives from TWMNoParams.ln, the same
        /// base used by the other metaclasses whose message class derives directly from
        /// TWMNoParams.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class TWMActivateAppClass : TWMNoParams.ln
        {
            /// <summary>
            /// Set only by the static constructor below. Code that reads it from outside triggers
            /// that constructor first, so the field is assigned before any outside reader sees it.
            /// </summary>
            public static TWMActivateApp.TWMActivateAppClass Instance;
            
            /// <summary>
            /// Fills the two inherited fields. FInstanceTypeHandle records which type Create
            /// builds. FClassParent is set to TWMNoParams.ln.hnz here and in every other metaclass
            /// whose message class derives directly from TWMNoParams, while the DDE metaclasses
            /// further down point it at TWMDDEMessage.TWMDDEMessageClass.Instance instead.
            /// </summary>
            public TWMActivateAppClass()
            {
                FInstanceTypeHandle = typeof(TWMActivateApp).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// The order matters. Instance is assigned before the outer type's static constructor
            /// runs, so it is already non-null if that constructor, or the Messages unit it pulls
            /// in, reaches back for it. The chain is this constructor, then TWMActivateApp's, then
            /// Borland.Vcl.Units.Messages's.
            /// </summary>
            static TWMActivateAppClass()
            {
                Instance = new TWMActivateApp.TWMActivateAppClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMActivateApp).TypeHandle);
            }
            
            /// <summary>
            /// Returns a fresh wrapper typed as System.Object on each call, so the caller has to
            /// cast it back to TWMActivateApp.
            /// </summary>
            public virtual System.Object Create()
            {
                object result = new TWMActivateApp();
                return result;
            }
            
            /// <summary>
            /// Same as Create(), but the new wrapper is built over the given message through the
            /// copying constructor above.
            /// </summary>
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMActivateApp(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// A 16-bit length taken from WParam, plus a string reached through LParam.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMAskCBFormatName : TWMNoParams
    {
        /// <summary>
        /// Limited to 0..65535 by its ushort type. The setter writes only through SetWParamLo and
        /// does not touch FormatName, so the two properties have to be kept consistent by the
        /// caller.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ushort NameLen
        {
            get
            {
                ushort result = default(ushort);
                result = this.GetWParamLo();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamLo(value);
            }
        }
        
        /// <summary>
        /// The conversion between the string and whatever LParam holds, including how null or an
        /// over-long value is treated, is done entirely inside GetLParamLPSTR and SetLParamLPSTR;
        /// this property adds no checks of its own.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string FormatName
        {
            get
            {
                string result = default(string);
                result = this.GetLParamLPSTR();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamLPSTR(value);
            }
        }
        
        /// <summary>
        /// Like every other class here, this wrapper cannot be used before
        /// Borland.Vcl.Units.Messages has initialised; this call guarantees that.
        /// </summary>
        static TWMAskCBFormatName()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMAskCBFormatName()
        {
        }
        
        public TWMAskCBFormatName(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMAskCBFormatName. Create() and Create(TMessage) return new
        /// TWMAskCBFormatName objects, and Instance is the shared descriptor.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class TWMAskCBFormatNameClass : TWMNoParams.ln
        {
            public static TWMAskCBFormatName.TWMAskCBFormatNameClass Instance;
            
            public TWMAskCBFormatNameClass()
            {
                FInstanceTypeHandle = typeof(TWMAskCBFormatName).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Instance is created first, then the outer class's type constructor is run, which in
            /// turn runs the Messages unit's.
            /// </summary>
            static TWMAskCBFormatNameClass()
            {
                Instance = new TWMAskCBFormatName.TWMAskCBFormatNameClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMAskCBFormatName).TypeHandle);
            }
            
            public virtual System.Object Create()
            {
                object result = new TWMAskCBFormatName();
                return result;
            }
            
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMAskCBFormatName(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Two uint values tagged [HWND], Remove in WParam and Next in LParam, each read and written
    /// through the base's HWND-specific accessors.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMChangeCBChain : TWMNoParams
    {
        /// <summary>
        /// The [HWND] tag sits on the property, the getter's return and the setter's parameter
        /// alike. This class itself does no conversion; it relies on GetWParamHWND and
        /// SetWParamHWND.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [HWND]
        public uint Remove
        {
            [return: HWND]
            get
            {
                uint result = default(uint);
                result = this.GetWParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetWParamHWND(value);
            }
        }
        
        /// <summary>
        /// Same pattern as Remove, but the value comes from LParam, so the two handles never share
        /// a parameter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [HWND]
        public uint Next
        {
            [return: HWND]
            get
            {
                uint result = default(uint);
                result = this.GetLParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetLParamHWND(value);
            }
        }
        
        static TWMChangeCBChain()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMChangeCBChain()
        {
        }
        
        public TWMChangeCBChain(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMChangeCBChain. Its Create overloads give new TWMChangeCBChain objects
        /// typed as object.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class TWMChangeCBChainClass : TWMNoParams.ln
        {
            public static TWMChangeCBChain.TWMChangeCBChainClass Instance;
            
            public TWMChangeCBChainClass()
            {
                FInstanceTypeHandle = typeof(TWMChangeCBChain).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// This chain runs first: Instance is built, then TWMChangeCBChain's static constructor
            /// forces the Messages unit to initialise.
            /// </summary>
            static TWMChangeCBChainClass()
            {
                Instance = new TWMChangeCBChain.TWMChangeCBChainClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMChangeCBChain).TypeHandle);
            }
            
            public virtual System.Object Create()
            {
                object result = new TWMChangeCBChain();
                return result;
            }
            
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMChangeCBChain(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Three views over two parameters: Key and CaretPos split WParam into its Lo and Hi accessors,
    /// and ListBox takes LParam as an [HWND] value.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMCharToItem : TWMNoParams
    {
        /// <summary>
        /// Goes through the Lo accessor of WParam. Its range is 0..65535, and values outside that
        /// cannot be expressed by the ushort setter argument.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ushort Key
        {
            get
            {
                ushort result = default(ushort);
                result = this.GetWParamLo();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamLo(value);
            }
        }
        
        /// <summary>
        /// Shares WParam with Key but uses the Hi accessor, so writing one property is routed to a
        /// different accessor from the other.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ushort CaretPos
        {
            get
            {
                ushort result = default(ushort);
                result = this.GetWParamHi();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamHi(value);
            }
        }
        
        /// <summary>
        /// Stored in LParam, so it is independent of both WParam halves above.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [HWND]
        public uint ListBox
        {
            [return: HWND]
            get
            {
                uint result = default(uint);
                result = this.GetLParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetLParamHWND(value);
            }
        }
        
        static TWMCharToItem()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMCharToItem()
        {
        }
        
        public TWMCharToItem(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMCharToItem, with the usual Instance singleton and two Create factories.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class TWMCharToItemClass : TWMNoParams.ln
        {
            public static TWMCharToItem.TWMCharToItemClass Instance;
            
            public TWMCharToItemClass()
            {
                FInstanceTypeHandle = typeof(TWMCharToItem).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Instance is assigned before RunClassConstructor is called, so it is set when
            /// TWMCharToItem's own type constructor runs.
            /// </summary>
            static TWMCharToItemClass()
            {
                Instance = new TWMCharToItem.TWMCharToItemClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMCharToItem).TypeHandle);
            }
            
            public virtual System.Object Create()
            {
                object result = new TWMCharToItem();
                return result;
            }
            
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMCharToItem(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Exposes LParam as an IntPtr. The class only passes the numeric value along and never reads
    /// the memory it may point at.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMChooseFont_GetLogFont : TWMNoParams
    {
        /// <summary>
        /// Converts LParam to IntPtr. An int source is sign-extended in a 64-bit process, so an
        /// LParam of -1 becomes an all-ones pointer rather than 0xFFFFFFFF.
        /// </summary>
        protected internal IntPtr GetLogFont()
        {
            IntPtr result = default(IntPtr);
            result = (System.IntPtr)this.LParam;
            return result;
        }
        
        /// <summary>
        /// Narrows the pointer to Int32 before storing it. In a 64-bit process the explicit
        /// IntPtr-to-int conversion throws OverflowException when the pointer does not fit in 32
        /// signed bits, and LParam is left unchanged.
        /// </summary>
        protected internal void SetLogFont([In] IntPtr Value)
        {
            this.LParam = (System.Int32)(System.IntPtr)Value;
        }
        
        /// <summary>
        /// The public property routes through the protected internal GetLogFont/SetLogFont pair, so
        /// code in the same assembly or a subclass can use that pair directly with identical
        /// results.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IntPtr LogFont
        {
            get
            {
                IntPtr result = default(IntPtr);
                result = this.GetLogFont();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLogFont(value);
            }
        }
        
        static TWMChooseFont_GetLogFont()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMChooseFont_GetLogFont()
        {
        }
        
        public TWMChooseFont_GetLogFont(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMChooseFont_GetLogFont; it records that type's handle and builds
        /// instances of it.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class TWMChooseFont_GetLogFontClass : TWMNoParams.ln
        {
            public static TWMChooseFont_GetLogFont.TWMChooseFont_GetLogFontClass Instance;
            
            public TWMChooseFont_GetLogFontClass()
            {
                FInstanceTypeHandle = typeof(TWMChooseFont_GetLogFont).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Instance first, then the outer type's static constructor: the same order used by
            /// every metaclass in this file.
            /// </summary>
            static TWMChooseFont_GetLogFontClass()
            {
                Instance = new TWMChooseFont_GetLogFont.TWMChooseFont_GetLogFontClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMChooseFont_GetLogFont).TypeHandle);
            }
            
            public virtual System.Object Create()
            {
                object result = new TWMChooseFont_GetLogFont();
                return result;
            }
            
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMChooseFont_GetLogFont(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Splits WParam into ItemID (Lo) and NotifyCode (Hi) and takes LParam as the [HWND] value Ctl.
    /// The three can be set in any order, because each setter touches one accessor only.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMCommand : TWMNoParams
    {
        /// <summary>
        /// A 16-bit value from the Lo accessor of WParam, 0..65535.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ushort ItemID
        {
            get
            {
                ushort result = default(ushort);
                result = this.GetWParamLo();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamLo(value);
            }
        }
        
        /// <summary>
        /// The other 16-bit value, from WParam's Hi accessor. Reading it does not affect ItemID.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ushort NotifyCode
        {
            get
            {
                ushort result = default(ushort);
                result = this.GetWParamHi();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamHi(value);
            }
        }
        
        /// <summary>
        /// A uint from LParam through the HWND accessor. A zero value is returned as is; no special
        /// case is made for it here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [HWND]
        public uint Ctl
        {
            [return: HWND]
            get
            {
                uint result = default(uint);
                result = this.GetLParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetLParamHWND(value);
            }
        }
        
        static TWMCommand()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMCommand()
        {
        }
        
        public TWMCommand(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMCommand; Create(TMessage) is the route for wrapping an existing message
        /// in this view.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class TWMCommandClass : TWMNoParams.ln
        {
            public static TWMCommand.TWMCommandClass Instance;
            
            public TWMCommandClass()
            {
                FInstanceTypeHandle = typeof(TWMCommand).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Touching TWMCommandClass.Instance for the first time runs this constructor, which
            /// then initialises TWMCommand and, through it, the Messages unit.
            /// </summary>
            static TWMCommandClass()
            {
                Instance = new TWMCommand.TWMCommandClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMCommand).TypeHandle);
            }
            
            public virtual System.Object Create()
            {
                object result = new TWMCommand();
                return result;
            }
            
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMCommand(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// The only view here is the whole WParam as a signed int, with no Lo/Hi split.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMCompacting : TWMNoParams
    {
        /// <summary>
        /// The full int range passes through unchanged; no scaling or bounds check is applied on
        /// read or write.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int CompactRatio
        {
            get
            {
                int result = default(int);
                result = this.GetWParam();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParam(value);
            }
        }
        
        static TWMCompacting()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMCompacting()
        {
        }
        
        public TWMCompacting(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMCompacting, following the same Instance and factory pattern as the
        /// others.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class TWMCompactingClass : TWMNoParams.ln
        {
            public static TWMCompacting.TWMCompactingClass Instance;
            
            public TWMCompactingClass()
            {
                FInstanceTypeHandle = typeof(TWMCompacting).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            static TWMCompactingClass()
            {
                Instance = new TWMCompacting.TWMCompactingClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMCompacting).TypeHandle);
            }
            
            public virtual System.Object Create()
            {
                object result = new TWMCompacting();
                return result;
            }
            
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMCompacting(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// An [HWND] value in WParam, plus a structure stored in unmanaged memory that LParam points
    /// to.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMCompareItem : TWMNoParams
    {
        /// <summary>
        /// Treats this.LParam as the address of an unmanaged block and lets Marshal.PtrToStructure
        /// build a new managed object from it. LParam must therefore hold a valid address of a
        /// block laid out as tagCOMPAREITEMSTRUCT when this runs.
        /// </summary>
        protected internal tagCOMPAREITEMSTRUCT GetCompareItemStruct()
        {
            tagCOMPAREITEMSTRUCT result = default(tagCOMPAREITEMSTRUCT);
            result = (tagCOMPAREITEMSTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure((System.IntPtr)this.LParam, typeof(tagCOMPAREITEMSTRUCT));
            return result;
        }
        
        /// <summary>
        /// Writes through OriginalMessage.LParam, whereas the getter reads through this.LParam.
        /// Passing false for fDeleteOld means anything the block already references is not released
        /// before it is overwritten. The target must be at least as large as the marshalled
        /// structure; nothing here checks that.
        /// </summary>
        protected internal void SetCompareItemStruct(tagCOMPAREITEMSTRUCT Value)
        {
            System.Runtime.InteropServices.Marshal.StructureToPtr((System.Object)Value, (System.IntPtr)this.OriginalMessage.LParam, false);
        }
        
        [HWND]
        [System.ComponentModel.Browsable(false)]
        public uint Ctl
        {
            [return: HWND]
            get
            {
                uint result = default(uint);
                result = this.GetWParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetWParamHWND(value);
            }
        }
        
        /// <summary>
        /// Each get marshals a new copy, so changing the returned value does not reach the
        /// unmanaged block. To update it, read the value, modify the copy, and assign the whole
        /// value back through the setter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public tagCOMPAREITEMSTRUCT CompareItemStruct
        {
            get
            {
                tagCOMPAREITEMSTRUCT result = default(tagCOMPAREITEMSTRUCT);
                result = this.GetCompareItemStruct();
                return result;
            }
            
            set
            {
                this.SetCompareItemStruct(value);
            }
        }
        
        static TWMCompareItem()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMCompareItem()
        {
        }
        
        public TWMCompareItem(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMCompareItem; Create(TMessage) gives a view whose struct property reads
        /// through the given message's LParam.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class TWMCompareItemClass : TWMNoParams.ln
        {
            public static TWMCompareItem.TWMCompareItemClass Instance;
            
            public TWMCompareItemClass()
            {
                FInstanceTypeHandle = typeof(TWMCompareItem).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Builds Instance, then runs TWMCompareItem's type constructor, so the Messages unit
            /// is ready before any instance is created.
            /// </summary>
            static TWMCompareItemClass()
            {
                Instance = new TWMCompareItem.TWMCompareItemClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMCompareItem).TypeHandle);
            }
            
            public virtual System.Object Create()
            {
                object result = new TWMCompareItem();
                return result;
            }
            
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMCompareItem(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// A window value in WParam and a tagCOPYDATASTRUCT reached through LParam, handled with the
    /// same marshalling scheme as TWMCompareItem.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMCopyData : TWMNoParams
    {
        /// <summary>
        /// Reads this.LParam as an address and returns a freshly marshalled object. Two successive
        /// reads give two independent copies, and each read pays the full marshalling cost.
        /// </summary>
        protected internal tagCOPYDATASTRUCT GetCopyDataStruct()
        {
            tagCOPYDATASTRUCT result = default(tagCOPYDATASTRUCT);
            result = (tagCOPYDATASTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure((System.IntPtr)this.LParam, typeof(tagCOPYDATASTRUCT));
            return result;
        }
        
        /// <summary>
        /// Overwrites the block at OriginalMessage.LParam with Value's marshalled form. With
        /// fDeleteOld false, memory the previous contents referred to is not freed by this call.
        /// </summary>
        protected internal void SetCopyDataStruct([In] tagCOPYDATASTRUCT Value)
        {
            System.Runtime.InteropServices.Marshal.StructureToPtr((System.Object)Value, (System.IntPtr)this.OriginalMessage.LParam, false);
        }
        
        /// <summary>
        /// The [HWND] value comes from WParam, leaving LParam free for the structure pointer.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [HWND]
        public uint From
        {
            [return: HWND]
            get
            {
                uint result = default(uint);
                result = this.GetWParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetWParamHWND(value);
            }
        }
        
        /// <summary>
        /// Reads marshal out and writes marshal in on every access. Code that touches several
        /// members should therefore read once into a local, work on that, and assign back once.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public tagCOPYDATASTRUCT CopyDataStruct
        {
            get
            {
                tagCOPYDATASTRUCT result = default(tagCOPYDATASTRUCT);
                result = this.GetCopyDataStruct();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetCopyDataStruct(value);
            }
        }
        
        static TWMCopyData()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMCopyData()
        {
        }
        
        public TWMCopyData(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMCopyData, whose Create overloads return new TWMCopyData instances.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class TWMCopyDataClass : TWMNoParams.ln
        {
            public static TWMCopyData.TWMCopyDataClass Instance;
            
            public TWMCopyDataClass()
            {
                FInstanceTypeHandle = typeof(TWMCopyData).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// This order means Instance is already non-null during TWMCopyData's static
            /// constructor.
            /// </summary>
            static TWMCopyDataClass()
            {
                Instance = new TWMCopyData.TWMCopyDataClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMCopyData).TypeHandle);
            }
            
            public virtual System.Object Create()
            {
                object result = new TWMCopyData();
                return result;
            }
            
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMCopyData(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// The only property is the structure that LParam points to; this class offers no view of
    /// WParam.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMCreate : TWMNoParams
    {
        /// <summary>
        /// Builds a tagCREATESTRUCT copy from the memory at this.LParam. The result is detached
        /// from that memory once it is returned.
        /// </summary>
        protected internal tagCREATESTRUCT GetCreateStruct()
        {
            tagCREATESTRUCT result = default(tagCREATESTRUCT);
            result = (tagCREATESTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure((System.IntPtr)this.LParam, typeof(tagCREATESTRUCT));
            return result;
        }
        
        /// <summary>
        /// Marshals Value into the block addressed by OriginalMessage.LParam, without releasing
        /// what that block held before (fDeleteOld is false).
        /// </summary>
        protected internal void SetCreateStruct([In] tagCREATESTRUCT Value)
        {
            System.Runtime.InteropServices.Marshal.StructureToPtr((System.Object)Value, (System.IntPtr)this.OriginalMessage.LParam, false);
        }
        
        /// <summary>
        /// Set replaces the whole structure in one step; no setter exists for a single member.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public tagCREATESTRUCT CreateStruct
        {
            get
            {
                tagCREATESTRUCT result = default(tagCREATESTRUCT);
                result = this.GetCreateStruct();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetCreateStruct(value);
            }
        }
        
        static TWMCreate()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMCreate()
        {
        }
        
        public TWMCreate(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMCreate; its Instance is the shared descriptor for this message type.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class TWMCreateClass : TWMNoParams.ln
        {
            public static TWMCreate.TWMCreateClass Instance;
            
            public TWMCreateClass()
            {
                FInstanceTypeHandle = typeof(TWMCreate).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Static initialisation order: Instance, then TWMCreate, then
            /// Borland.Vcl.Units.Messages.
            /// </summary>
            static TWMCreateClass()
            {
                Instance = new TWMCreate.TWMCreateClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMCreate).TypeHandle);
            }
            
            public virtual System.Object Create()
            {
                object result = new TWMCreate();
                return result;
            }
            
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMCreate(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Two handle-typed views: ChildDC in WParam, tagged [HDC], and ChildWnd in LParam, tagged
    /// [HWND].
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMCtlColor : TWMNoParams
    {
        /// <summary>
        /// Uses the HDC accessor rather than the HWND one, so the reading of WParam differs from
        /// that in the window-valued properties elsewhere.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [HDC]
        public uint ChildDC
        {
            [return: HDC]
            get
            {
                uint result = default(uint);
                result = this.GetWParamHDC();
                return result;
            }
            
            [param: In]
            [param: HDC]
            set
            {
                this.SetWParamHDC(value);
            }
        }
        
        /// <summary>
        /// The value comes from LParam, so it is independent of ChildDC.
        /// </summary>
        [HWND]
        [System.ComponentModel.Browsable(false)]
        public uint ChildWnd
        {
            [return: HWND]
            get
            {
                uint result = default(uint);
                result = this.GetLParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetLParamHWND(value);
            }
        }
        
        static TWMCtlColor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMCtlColor()
        {
        }
        
        public TWMCtlColor(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMCtlColor, recording its type handle and the shared TWMNoParams.ln.hnz
        /// parent.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class TWMCtlColorClass : TWMNoParams.ln
        {
            public static TWMCtlColor.TWMCtlColorClass Instance;
            
            public TWMCtlColorClass()
            {
                FInstanceTypeHandle = typeof(TWMCtlColor).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Instance is assigned before TWMCtlColor's type constructor is forced to run.
            /// </summary>
            static TWMCtlColorClass()
            {
                Instance = new TWMCtlColor.TWMCtlColorClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMCtlColor).TypeHandle);
            }
            
            public virtual System.Object Create()
            {
                object result = new TWMCtlColor();
                return result;
            }
            
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMCtlColor(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Shared base for the DDE-shaped views below. It fixes PostingApp in WParam, and each subclass
    /// adds its own reading of LParam.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMDDEMessage : TWMNoParams
    {
        /// <summary>
        /// Every subclass below inherits this WParam view unchanged, so PostingApp reads the same
        /// way whichever DDE class wraps the message.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [HWND]
        public uint PostingApp
        {
            [return: HWND]
            get
            {
                uint result = default(uint);
                result = this.GetWParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetWParamHWND(value);
            }
        }
        
        static TWMDDEMessage()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMDDEMessage()
        {
        }
        
        public TWMDDEMessage(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMDDEMessage. Its Instance is read by the constructor of each DDE
        /// subclass's metaclass as their FClassParent, which forms a two-level parent chain.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class TWMDDEMessageClass : TWMNoParams.ln
        {
            public static TWMDDEMessage.TWMDDEMessageClass Instance;
            
            public TWMDDEMessageClass()
            {
                FInstanceTypeHandle = typeof(TWMDDEMessage).TypeHandle;
                FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Because the DDE subclass metaclasses read this Instance, its static constructor runs
            /// when they first touch it, so the parent is assigned before they store it.
            /// </summary>
            static TWMDDEMessageClass()
            {
                Instance = new TWMDDEMessage.TWMDDEMessageClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMDDEMessage).TypeHandle);
            }
            
            public virtual System.Object Create()
            {
                object result = new TWMDDEMessage();
                return result;
            }
            
            public virtual System.Object Create(TMessage Message)
            {
                object result = new TWMDDEMessage(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Adds three views of LParam: App and Topic through its Lo and Hi accessors, and PackedVal
    /// through the whole-value accessor.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMDDE_Ack : TWMDDEMessage
    {
        /// <summary>
        /// A 16-bit value from the Lo accessor of LParam, 0..65535.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ushort App
        {
            get
            {
                ushort result = default(ushort);
                result = this.GetLParamLo();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamLo(value);
            }
        }
        
        /// <summary>
        /// The 16-bit value from LParam's Hi accessor, read and written independently of App.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ushort Topic
        {
            get
            {
                ushort result = default(ushort);
                result = this.GetLParamHi();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamHi(value);
            }
        }
        
        /// <summary>
        /// Reads and writes LParam whole as an int, through a different accessor from App and
        /// Topic. Whichever of these views is written last determines what ends up in LParam.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int PackedVal
        {
            get
            {
                int result = default(int);
                result = this.GetLParam();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParam(value);
            }
        }
        
        static TWMDDE_Ack()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMDDE_Ack()
        {
        }
        
        public TWMDDE_Ack(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Derives from TWMDDEMessageClass rather than TWMNoParams.ln, so constructing it runs the
        /// base metaclass constructor first. That constructor sets FInstanceTypeHandle to
        /// TWMDDEMessage and FClassParent to TWMNoParams.ln.hnz, and this constructor then
        /// overwrites both.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class TWMDDE_AckClass : TWMDDEMessage.TWMDDEMessageClass
        {
            /// <summary>
            /// The new modifier declares a separate static field that hides the inherited one.
            /// TWMDDE_AckClass.Instance and TWMDDEMessageClass.Instance hold different objects.
            /// </summary>
            public new static TWMDDE_Ack.TWMDDE_AckClass Instance;
            
            public TWMDDE_AckClass()
            {
                FInstanceTypeHandle = typeof(TWMDDE_Ack).TypeHandle;
                // Reading TWMDDEMessageClass.Instance triggers that class's static constructor if
                // it has not yet run, so FClassParent receives an assigned object, unless this
                // code is reached while that constructor is still running.
                FClassParent = TWMDDEMessage.TWMDDEMessageClass.Instance;
            }
            
            static TWMDDE_AckClass()
            {
                Instance = new TWMDDE_Ack.TWMDDE_AckClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMDDE_Ack).TypeHandle);
            }
            
            /// <summary>
            /// new virtual starts a new method slot instead of overriding. A call through a
            /// variable typed TWMDDEMessageClass runs the base Create and yields a TWMDDEMessage,
            /// even when the object is a TWMDDE_AckClass.
            /// </summary>
            public new virtual System.Object Create()
            {
                object result = new TWMDDE_Ack();
                return result;
            }
            
            /// <summary>
            /// The same hiding rule applies to this overload: only a reference typed
            /// TWMDDE_AckClass gets a TWMDDE_Ack from it.
            /// </summary>
            public new virtual System.Object Create(TMessage Message)
            {
                object result = new TWMDDE_Ack(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Its only addition to the DDE base is PackedVal, which takes LParam whole as an int.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMDDEDataMessage : TWMDDEMessage
    {
        /// <summary>
        /// Full signed 32-bit value with no Lo/Hi split, unlike the paired App/Topic views on
        /// TWMDDE_Ack.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int PackedVal
        {
            get
            {
                int result = default(int);
                result = this.GetLParam();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParam(value);
            }
        }
        
        static TWMDDEDataMessage()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMDDEDataMessage()
        {
        }
        
        public TWMDDEDataMessage(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMDDEDataMessage, parented on TWMDDEMessageClass.Instance, so its parent
        /// chain passes through the DDE base.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class TWMDDEDataMessageClass : TWMDDEMessage.TWMDDEMessageClass
        {
            public new static TWMDDEDataMessage.TWMDDEDataMessageClass Instance;
            
            public TWMDDEDataMessageClass()
            {
                FInstanceTypeHandle = typeof(TWMDDEDataMessage).TypeHandle;
                FClassParent = TWMDDEMessage.TWMDDEMessageClass.Instance;
            }
            
            /// <summary>
            /// Instance is set here first, then TWMDDEDataMessage's type constructor is run.
            /// </summary>
            static TWMDDEDataMessageClass()
            {
                Instance = new TWMDDEDataMessage.TWMDDEDataMessageClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMDDEDataMessage).TypeHandle);
            }
            
            /// <summary>
            /// Hides the base Create, so the type of the reference used for the call decides
            /// whether a TWMDDEDataMessage or a TWMDDEMessage is built.
            /// </summary>
            public new virtual System.Object Create()
            {
                object result = new TWMDDEDataMessage();
                return result;
            }
            
            public new virtual System.Object Create(TMessage Message)
            {
                object result = new TWMDDEDataMessage(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Reads LParam through the base's handle accessor and exposes it as an int.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMDDE_Execute : TWMDDEMessage
    {
        /// <summary>
        /// GetLParamHandle and SetLParamHandle decide how the stored value maps to this int; this
        /// property passes it through as is.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Command
        {
            get
            {
                int result = default(int);
                result = this.GetLParamHandle();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamHandle(value);
            }
        }
        
        static TWMDDE_Execute()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMDDE_Execute()
        {
        }
        
        public TWMDDE_Execute(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMDDE_Execute. Like the other DDE metaclasses, it hides Instance and both
        /// Create overloads with new.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class TWMDDE_ExecuteClass : TWMDDEMessage.TWMDDEMessageClass
        {
            public new static TWMDDE_Execute.TWMDDE_ExecuteClass Instance;
            
            public TWMDDE_ExecuteClass()
            {
                FInstanceTypeHandle = typeof(TWMDDE_Execute).TypeHandle;
                FClassParent = TWMDDEMessage.TWMDDEMessageClass.Instance;
            }
            
            /// <summary>
            /// Builds Instance, then forces TWMDDE_Execute's static constructor, which itself
            /// initialises the Messages unit.
            /// </summary>
            static TWMDDE_ExecuteClass()
            {
                Instance = new TWMDDE_Execute.TWMDDE_ExecuteClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMDDE_Execute).TypeHandle);
            }
            
            /// <summary>
            /// A call through a TWMDDEMessageClass-typed reference does not reach this method; it
            /// only runs when called on the TWMDDE_ExecuteClass type.
            /// </summary>
            public new virtual System.Object Create()
            {
                object result = new TWMDDE_Execute();
                return result;
            }
            
            public new virtual System.Object Create(TMessage Message)
            {
                object result = new TWMDDE_Execute(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Same App/Topic split of LParam as TWMDDE_Ack, but with no whole-value PackedVal view.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMDDE_Initiate : TWMDDEMessage
    {
        /// <summary>
        /// A value from the Lo accessor of LParam, limited to 0..65535 by ushort.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ushort App
        {
            get
            {
                ushort result = default(ushort);
                result = this.GetLParamLo();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamLo(value);
            }
        }
        
        /// <summary>
        /// The matching Hi value; setting it leaves App to its own accessor.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ushort Topic
        {
            get
            {
                ushort result = default(ushort);
                result = this.GetLParamHi();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamHi(value);
            }
        }
        
        static TWMDDE_Initiate()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMDDE_Initiate()
        {
        }
        
        public TWMDDE_Initiate(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMDDE_Initiate, with FClassParent pointing at the DDE base metaclass
        /// Instance.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class TWMDDE_InitiateClass : TWMDDEMessage.TWMDDEMessageClass
        {
            public new static TWMDDE_Initiate.TWMDDE_InitiateClass Instance;
            
            public TWMDDE_InitiateClass()
            {
                FInstanceTypeHandle = typeof(TWMDDE_Initiate).TypeHandle;
                FClassParent = TWMDDEMessage.TWMDDEMessageClass.Instance;
            }
            
            /// <summary>
            /// As with the other DDE metaclasses, this constructor first reads the base Instance,
            /// then TWMDDE_Initiate's type constructor runs.
            /// </summary>
            static TWMDDE_InitiateClass()
            {
                Instance = new TWMDDE_Initiate.TWMDDE_InitiateClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMDDE_Initiate).TypeHandle);
            }
            
            public new virtual System.Object Create()
            {
                object result = new TWMDDE_Initiate();
                return result;
            }
            
            public new virtual System.Object Create(TMessage Message)
            {
                object result = new TWMDDE_Initiate(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Splits LParam into Format (Lo) and Item (Hi), each a ushort, alongside the inherited
    /// PostingApp in WParam.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMDDEDataRequest : TWMDDEMessage
    {
        /// <summary>
        /// A value from the Lo accessor of LParam. Range 0..65535.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ushort Format
        {
            get
            {
                ushort result = default(ushort);
                result = this.GetLParamLo();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamLo(value);
            }
        }
        
        /// <summary>
        /// A value from the Hi accessor of LParam, independent of Format.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ushort Item
        {
            get
            {
                ushort result = default(ushort);
                result = this.GetLParamHi();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamHi(value);
            }
        }
        
        static TWMDDEDataRequest()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMDDEDataRequest()
        {
        }
        
        public TWMDDEDataRequest(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMDDEDataRequest, derived from the DDE base metaclass and hiding its
        /// Instance and Create members.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class TWMDDEDataRequestClass : TWMDDEMessage.TWMDDEMessageClass
        {
            public new static TWMDDEDataRequest.TWMDDEDataRequestClass Instance;
            
            public TWMDDEDataRequestClass()
            {
                FInstanceTypeHandle = typeof(TWMDDEDataRequest).TypeHandle;
                FClassParent = TWMDDEMessage.TWMDDEMessageClass.Instance;
            }
            
            /// <summary>
            /// Instance is assigned before TWMDDEDataRequest's type constructor runs, keeping the
            /// same order as every other metaclass in this file.
            /// </summary>
            static TWMDDEDataRequestClass()
            {
                Instance = new TWMDDEDataRequest.TWMDDEDataRequestClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWMDDEDataRequest).TypeHandle);
            }
            
            /// <summary>
            /// Because of new virtual, only a TWMDDEDataRequestClass-typed reference reaches this
            /// factory; through the base type, TWMDDEMessage objects are built instead.
            /// </summary>
            public new virtual System.Object Create()
            {
                object result = new TWMDDEDataRequest();
                return result;
            }
            
            public new virtual System.Object Create(TMessage Message)
            {
                object result = new TWMDDEDataRequest(Message);
                return result;
            }
        }
    }
}
