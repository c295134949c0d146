/*
 * Wraps raw window-message records in typed views, one class per message kind, each deriving from
 * TWMNoParams and giving WParam and LParam named properties. Scalar and handle properties call
 * base helpers such as GetWParamHWND or SetLParamHi. Structure properties copy data between a
 * managed value and the unmanaged memory addressed by LParam, using Marshal. Each class has a
 * nested Meta class that holds one static Instance and builds wrapper objects through
 * CreateInstance, either empty or around an existing TMessage. Static constructors chain so that
 * the Borland.Vcl.Units.Messages type is initialized before any wrapper in this file is used.
 */
namespace Borland.Vcl
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// View with two handle readings of WParam, ChildWnd and DeactiveWnd, and one handle reading of
    /// LParam, ActiveWnd.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMDIActivate : TWMNoParams
    {
        
        /// <summary>
        /// Reads and writes WParam as a window handle through the base HWND accessors. DeactiveWnd
        /// uses the same accessors on the same slot, so a value written through either property
        /// reads back through the other.
        /// </summary>
        [Browsable(false)]
        [HWND]
        public uint ChildWnd
        {
            [return: HWND]
            get
            {
                uint result = this.GetWParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetWParamHWND(value);
            }
        }
        
        [Browsable(false)]
        [HWND]
        public uint DeactiveWnd
        {
            [return: HWND]
            get
            {
                uint result = this.GetWParamHWND();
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
        /// The only property of this class stored in LParam, so writing it leaves ChildWnd and
        /// DeactiveWnd unchanged.
        /// </summary>
        [Browsable(false)]
        [HWND]
        public uint ActiveWnd
        {
            [return: HWND]
            get
            {
                uint result = this.GetLParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetLParamHWND(value);
            }
        }
        
        /// <summary>
        /// Forces the static constructor of Borland.Vcl.Units.Messages to run before this type is
        /// first used, so whatever that type sets up exists beforehand. RunClassConstructor does
        /// nothing further if that constructor has already run.
        /// </summary>
        static TWMMDIActivate()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        /// <summary>
        /// Parameterless form, used by the parameterless CreateInstance in the nested Meta class.
        /// </summary>
        public TWMMDIActivate()
        {
        }
        
        /// <summary>
        /// Hands the existing TMessage to the TWMNoParams constructor; the properties then read and
        /// write through the base accessors.
        /// </summary>
        public TWMMDIActivate(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Per-type descriptor that records which wrapper type it stands for, sets FClassParent,
        /// and manufactures wrappers through two CreateInstance overloads.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMDIActivate : TWMNoParams.ln
        {
            
            /// <summary>
            /// Shared descriptor assigned by the static constructor below; it is null only until
            /// that constructor has run.
            /// </summary>
            public static TWMMDIActivate.MetaTWMMDIActivate Instance;
            
            /// <summary>
            /// Stores the TWMMDIActivate type handle so that code holding only the descriptor can
            /// tell which wrapper type it produces. It also sets FClassParent to
            /// TWMNoParams.ln.hnz, the value used by every descriptor in this file.
            /// </summary>
            public MetaTWMMDIActivate()
            {
                this.FInstanceTypeHandle = typeof(TWMMDIActivate).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Assigns Instance before triggering the TWMMDIActivate static constructor. By the
            /// time that constructor, and through it Borland.Vcl.Units.Messages, initializes,
            /// Instance is already set.
            /// </summary>
            static MetaTWMMDIActivate()
            {
                TWMMDIActivate.MetaTWMMDIActivate.Instance = new TWMMDIActivate.MetaTWMMDIActivate();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDIActivate).TypeHandle);
            }
            
            /// <summary>
            /// Returns the new wrapper typed as object, so callers cast it to TWMMDIActivate or to
            /// one of its base types.
            /// </summary>
            public virtual object CreateInstance()
            {
                object result = new TWMMDIActivate();
                return result;
            }
            
            /// <summary>
            /// Overload that wraps the given message instead of producing an empty wrapper.
            /// </summary>
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMDIActivate(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Exposes WParam as a signed integer named Cascade, with no handle conversion; LParam has no
    /// property here.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMDICascade : TWMNoParams
    {
        
        [Browsable(false)]
        public int Cascade
        {
            get
            {
                int result = this.GetWParam();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParam(value);
            }
        }
        
        static TWMMDICascade()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMDICascade()
        {
        }
        
        public TWMMDICascade(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// Same pattern as MetaTWMMDIActivate; only the stored type handle and the class that
        /// CreateInstance builds differ.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMDICascade : TWMNoParams.ln
        {
            
            public static TWMMDICascade.MetaTWMMDICascade Instance;
            
            public MetaTWMMDICascade()
            {
                this.FInstanceTypeHandle = typeof(TWMMDICascade).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Sets Instance first, then runs the TWMMDICascade static constructor, which in turn
            /// runs the Borland.Vcl.Units.Messages one.
            /// </summary>
            static MetaTWMMDICascade()
            {
                TWMMDICascade.MetaTWMMDICascade.Instance = new TWMMDICascade.MetaTWMMDICascade();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDICascade).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMDICascade();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMDICascade(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Treats LParam as the address of an unmanaged tagMDICREATESTRUCT and marshals it in both
    /// directions; WParam is not surfaced.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMDICreate : TWMNoParams
    {
        
        /// <summary>
        /// Marshal.PtrToStructure copies the structure at the address in LParam into a new managed
        /// value. The result is a snapshot: changing its fields alters nothing in unmanaged memory
        /// until the value is written back through SetMDICreateStruct. LParam must hold an address
        /// laid out as tagMDICREATESTRUCT.
        /// </summary>
        protected internal tagMDICREATESTRUCT GetMDICreateStruct()
        {
            tagMDICREATESTRUCT result = ((tagMDICREATESTRUCT)(Marshal.PtrToStructure(((IntPtr)(this.LParam)), typeof(tagMDICREATESTRUCT))));
            return result;
        }
        
        /// <summary>
        /// Writes to the address in OriginalMessage.LParam, whereas the getter reads through
        /// this.LParam. Passing false as fDeleteOld means StructureToPtr does not release anything
        /// the old contents at that address referenced.
        /// </summary>
        protected internal void SetMDICreateStruct(tagMDICREATESTRUCT Value)
        {
            Marshal.StructureToPtr((object)(Value), ((IntPtr)(this.OriginalMessage.LParam)), false);
        }
        
        /// <summary>
        /// Each read yields an independent copy. To change the message, read it, modify the copy,
        /// and assign the copy back.
        /// </summary>
        [Browsable(false)]
        public tagMDICREATESTRUCT MDICreateStruct
        {
            get
            {
                tagMDICREATESTRUCT result = this.GetMDICreateStruct();
                return result;
            }
            
            set
            {
                this.SetMDICreateStruct(value);
            }
        }
        
        static TWMMDICreate()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMDICreate()
        {
        }
        
        public TWMMDICreate(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMDICreate : TWMNoParams.ln
        {
            
            public static TWMMDICreate.MetaTWMMDICreate Instance;
            
            public MetaTWMMDICreate()
            {
                this.FInstanceTypeHandle = typeof(TWMMDICreate).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            static MetaTWMMDICreate()
            {
                TWMMDICreate.MetaTWMMDICreate.Instance = new TWMMDICreate.MetaTWMMDICreate();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDICreate).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMDICreate();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMDICreate(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Names WParam Child and reads it through the HWND accessors; LParam is not surfaced.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMDIDestroy : TWMNoParams
    {
        
        [Browsable(false)]
        [HWND]
        public uint Child
        {
            [return: HWND]
            get
            {
                uint result = this.GetWParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetWParamHWND(value);
            }
        }
        
        static TWMMDIDestroy()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMDIDestroy()
        {
        }
        
        public TWMMDIDestroy(TMessage Message) : base(Message)
        {
        }
        
        /// <summary>
        /// The descriptor's FInstanceTypeHandle and both CreateInstance overloads all name
        /// TWMMDIDestroy. Changing one without the others would make the descriptor report a type
        /// other than the one it builds.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMDIDestroy : TWMNoParams.ln
        {
            
            public static TWMMDIDestroy.MetaTWMMDIDestroy Instance;
            
            public MetaTWMMDIDestroy()
            {
                this.FInstanceTypeHandle = typeof(TWMMDIDestroy).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            static MetaTWMMDIDestroy()
            {
                TWMMDIDestroy.MetaTWMMDIDestroy.Instance = new TWMMDIDestroy.MetaTWMMDIDestroy();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDIDestroy).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMDIDestroy();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMDIDestroy(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Same shape as TWMMDIDestroy, with the WParam handle exposed as Maximize.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMDIMaximize : TWMNoParams
    {
        
        [Browsable(false)]
        [HWND]
        public uint Maximize
        {
            [return: HWND]
            get
            {
                uint result = this.GetWParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetWParamHWND(value);
            }
        }
        
        static TWMMDIMaximize()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMDIMaximize()
        {
        }
        
        public TWMMDIMaximize(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMDIMaximize : TWMNoParams.ln
        {
            
            public static TWMMDIMaximize.MetaTWMMDIMaximize Instance;
            
            public MetaTWMMDIMaximize()
            {
                this.FInstanceTypeHandle = typeof(TWMMDIMaximize).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            static MetaTWMMDIMaximize()
            {
                TWMMDIMaximize.MetaTWMMDIMaximize.Instance = new TWMMDIMaximize.MetaTWMMDIMaximize();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDIMaximize).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMDIMaximize();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMDIMaximize(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// WParam handle exposed as Child, through the same HWND accessors as the other single-handle
    /// views here.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMDINext : TWMNoParams
    {
        
        [Browsable(false)]
        [HWND]
        public uint Child
        {
            [return: HWND]
            get
            {
                uint result = this.GetWParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetWParamHWND(value);
            }
        }
        
        static TWMMDINext()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMDINext()
        {
        }
        
        public TWMMDINext(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMDINext : TWMNoParams.ln
        {
            
            public static TWMMDINext.MetaTWMMDINext Instance;
            
            public MetaTWMMDINext()
            {
                this.FInstanceTypeHandle = typeof(TWMMDINext).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Instance is created before the TWMMDINext static constructor is forced to run.
            /// </summary>
            static MetaTWMMDINext()
            {
                TWMMDINext.MetaTWMMDINext.Instance = new TWMMDINext.MetaTWMMDINext();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDINext).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMDINext();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMDINext(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// WParam exposed as IDChild; despite the ID in its name, it goes through the HWND accessors
    /// and is typed uint.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMDIRestore : TWMNoParams
    {
        
        [Browsable(false)]
        [HWND]
        public uint IDChild
        {
            [return: HWND]
            get
            {
                uint result = this.GetWParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetWParamHWND(value);
            }
        }
        
        static TWMMDIRestore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMDIRestore()
        {
        }
        
        public TWMMDIRestore(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMDIRestore : TWMNoParams.ln
        {
            
            public static TWMMDIRestore.MetaTWMMDIRestore Instance;
            
            public MetaTWMMDIRestore()
            {
                this.FInstanceTypeHandle = typeof(TWMMDIRestore).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            static MetaTWMMDIRestore()
            {
                TWMMDIRestore.MetaTWMMDIRestore.Instance = new TWMMDIRestore.MetaTWMMDIRestore();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDIRestore).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMDIRestore();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMDIRestore(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Carries two menu handles, MenuFrame in WParam and MenuWindow in LParam. Both use the HMENU
    /// accessors of the base class rather than the HWND ones.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMDISetMenu : TWMNoParams
    {
        
        /// <summary>
        /// Writing MenuFrame touches only WParam, so MenuWindow keeps its LParam value.
        /// </summary>
        [HMENU]
        [Browsable(false)]
        public uint MenuFrame
        {
            [return: HMENU]
            get
            {
                uint result = this.GetWParamHMENU();
                return result;
            }
            
            [param: In]
            [param: HMENU]
            set
            {
                this.SetWParamHMENU(value);
            }
        }
        
        [HMENU]
        [Browsable(false)]
        public uint MenuWindow
        {
            [return: HMENU]
            get
            {
                uint result = this.GetLParamHMENU();
                return result;
            }
            
            [param: In]
            [param: HMENU]
            set
            {
                this.SetLParamHMENU(value);
            }
        }
        
        static TWMMDISetMenu()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMDISetMenu()
        {
        }
        
        public TWMMDISetMenu(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMDISetMenu : TWMNoParams.ln
        {
            
            public static TWMMDISetMenu.MetaTWMMDISetMenu Instance;
            
            public MetaTWMMDISetMenu()
            {
                this.FInstanceTypeHandle = typeof(TWMMDISetMenu).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            static MetaTWMMDISetMenu()
            {
                TWMMDISetMenu.MetaTWMMDISetMenu.Instance = new TWMMDISetMenu.MetaTWMMDISetMenu();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDISetMenu).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMDISetMenu();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMDISetMenu(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Integer view of WParam named Tile, read and written unchanged through GetWParam and
    /// SetWParam.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMDITile : TWMNoParams
    {
        
        [Browsable(false)]
        public int Tile
        {
            get
            {
                int result = this.GetWParam();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParam(value);
            }
        }
        
        static TWMMDITile()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMDITile()
        {
        }
        
        public TWMMDITile(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMDITile : TWMNoParams.ln
        {
            
            public static TWMMDITile.MetaTWMMDITile Instance;
            
            public MetaTWMMDITile()
            {
                this.FInstanceTypeHandle = typeof(TWMMDITile).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// Same initialization order as the other descriptors: Instance, then TWMMDITile, then
            /// Borland.Vcl.Units.Messages.
            /// </summary>
            static MetaTWMMDITile()
            {
                TWMMDITile.MetaTWMMDITile.Instance = new TWMMDITile.MetaTWMMDITile();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMDITile).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMDITile();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMDITile(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Combines a handle-typed WParam, IDCtl, with a tagMEASUREITEMSTRUCT reached through the
    /// address in LParam.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMeasureItem : TWMNoParams
    {
        
        /// <summary>
        /// Copies the structure out of the memory at LParam, as the other structure getters here
        /// do. A handler that edits fields must assign the modified copy back through
        /// MeasureItemStruct for the change to reach that memory.
        /// </summary>
        protected internal tagMEASUREITEMSTRUCT GetMeasureItemStruct()
        {
            tagMEASUREITEMSTRUCT result = ((tagMEASUREITEMSTRUCT)(Marshal.PtrToStructure(((IntPtr)(this.LParam)), typeof(tagMEASUREITEMSTRUCT))));
            return result;
        }
        
        /// <summary>
        /// Whole-structure write to the address in OriginalMessage.LParam, with fDeleteOld false,
        /// as in SetMDICreateStruct.
        /// </summary>
        protected internal void SetMeasureItemStruct(tagMEASUREITEMSTRUCT Value)
        {
            Marshal.StructureToPtr((object)(Value), ((IntPtr)(this.OriginalMessage.LParam)), false);
        }
        
        /// <summary>
        /// Named as an ID but read and written through the HWND accessors, typed uint.
        /// </summary>
        [HWND]
        [Browsable(false)]
        public uint IDCtl
        {
            [return: HWND]
            get
            {
                uint result = this.GetWParamHWND();
                return result;
            }
            
            [param: In]
            [param: HWND]
            set
            {
                this.SetWParamHWND(value);
            }
        }
        
        [Browsable(false)]
        public tagMEASUREITEMSTRUCT MeasureItemStruct
        {
            get
            {
                tagMEASUREITEMSTRUCT result = this.GetMeasureItemStruct();
                return result;
            }
            
            set
            {
                this.SetMeasureItemStruct(value);
            }
        }
        
        static TWMMeasureItem()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMeasureItem()
        {
        }
        
        public TWMMeasureItem(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMeasureItem : TWMNoParams.ln
        {
            
            public static TWMMeasureItem.MetaTWMMeasureItem Instance;
            
            public MetaTWMMeasureItem()
            {
                this.FInstanceTypeHandle = typeof(TWMMeasureItem).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            static MetaTWMMeasureItem()
            {
                TWMMeasureItem.MetaTWMMeasureItem.Instance = new TWMMeasureItem.MetaTWMMeasureItem();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMeasureItem).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMeasureItem();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMeasureItem(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Splits WParam through the WParamLo and WParamHi accessors into a character, User, and a flag
    /// word, MenuFlag, and treats LParam as a menu handle.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMenuChar : TWMNoParams
    {
        
        /// <summary>
        /// Casts the value held in WParamLo directly to a UTF-16 code unit, with no code-page
        /// translation. For example, 65 reads back as 'A'.
        /// </summary>
        protected internal char GetChar()
        {
            char result = ((char)(this.WParamLo));
            return result;
        }
        
        /// <summary>
        /// Convert.ToInt32 yields the char's code unit, which always fits the ushort cast because
        /// char is 16 bits. For example, 'A' becomes 65 and is stored through WParamLo.
        /// </summary>
        protected internal void SetChar([In] char Value)
        {
            this.WParamLo = ((ushort)(Convert.ToInt32(Value)));
        }
        
        /// <summary>
        /// Public face of GetChar and SetChar, so reads and writes both pass through the char
        /// conversion.
        /// </summary>
        [Browsable(false)]
        public char User
        {
            get
            {
                char result = this.GetChar();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetChar(value);
            }
        }
        
        /// <summary>
        /// Uses GetWParamHi and SetWParamHi, a different accessor pair from the WParamLo property
        /// that User writes through.
        /// </summary>
        [Browsable(false)]
        public ushort MenuFlag
        {
            get
            {
                ushort result = this.GetWParamHi();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamHi(value);
            }
        }
        
        [HMENU]
        [Browsable(false)]
        public uint Menu
        {
            [return: HMENU]
            get
            {
                uint result = this.GetLParamHMENU();
                return result;
            }
            
            [param: In]
            [param: HMENU]
            set
            {
                this.SetLParamHMENU(value);
            }
        }
        
        static TWMMenuChar()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMenuChar()
        {
        }
        
        public TWMMenuChar(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMenuChar : TWMNoParams.ln
        {
            
            public static TWMMenuChar.MetaTWMMenuChar Instance;
            
            public MetaTWMMenuChar()
            {
                this.FInstanceTypeHandle = typeof(TWMMenuChar).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            static MetaTWMMenuChar()
            {
                TWMMenuChar.MetaTWMMenuChar.Instance = new TWMMenuChar.MetaTWMMenuChar();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMenuChar).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMenuChar();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMenuChar(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Splits WParam into IDItem through the low-word accessors and MenuFlag through the high-word
    /// ones, and treats LParam as a menu handle. Unlike TWMMenuChar, the low part stays a ushort
    /// rather than being turned into a char.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMenuSelect : TWMNoParams
    {
        
        [Browsable(false)]
        public ushort IDItem
        {
            get
            {
                ushort result = this.GetWParamLo();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamLo(value);
            }
        }
        
        [Browsable(false)]
        public ushort MenuFlag
        {
            get
            {
                ushort result = this.GetWParamHi();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamHi(value);
            }
        }
        
        [HMENU]
        [Browsable(false)]
        public uint Menu
        {
            [return: HMENU]
            get
            {
                uint result = this.GetLParamHMENU();
                return result;
            }
            
            [param: In]
            [param: HMENU]
            set
            {
                this.SetLParamHMENU(value);
            }
        }
        
        static TWMMenuSelect()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMenuSelect()
        {
        }
        
        public TWMMenuSelect(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMenuSelect : TWMNoParams.ln
        {
            
            public static TWMMenuSelect.MetaTWMMenuSelect Instance;
            
            public MetaTWMMenuSelect()
            {
                this.FInstanceTypeHandle = typeof(TWMMenuSelect).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            static MetaTWMMenuSelect()
            {
                TWMMenuSelect.MetaTWMMenuSelect.Instance = new TWMMenuSelect.MetaTWMMenuSelect();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMenuSelect).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMenuSelect();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMenuSelect(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// WParam holds the TopLevel window handle. LParam is split into HitTestCode through the low
    /// accessors and MouseMsg through the high accessors.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMouseActivate : TWMNoParams
    {
        
        [Browsable(false)]
        [HWND]
        public uint TopLevel
        {
            [return: HWND]
            get
            {
                uint result = this.GetWParamHWND();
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
        /// HitTestCode and MouseMsg both live in LParam and are each set through their own
        /// accessor.
        /// </summary>
        [Browsable(false)]
        public ushort HitTestCode
        {
            get
            {
                ushort result = this.GetLParamLo();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamLo(value);
            }
        }
        
        [Browsable(false)]
        public ushort MouseMsg
        {
            get
            {
                ushort result = this.GetLParamHi();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamHi(value);
            }
        }
        
        static TWMMouseActivate()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMouseActivate()
        {
        }
        
        public TWMMouseActivate(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMouseActivate : TWMNoParams.ln
        {
            
            public static TWMMouseActivate.MetaTWMMouseActivate Instance;
            
            public MetaTWMMouseActivate()
            {
                this.FInstanceTypeHandle = typeof(TWMMouseActivate).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            static MetaTWMMouseActivate()
            {
                TWMMouseActivate.MetaTWMMouseActivate.Instance = new TWMMouseActivate.MetaTWMMouseActivate();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMouseActivate).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMouseActivate();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMouseActivate(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Pairs an integer Edge in WParam with a TRect stored at the address held in LParam.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMMoving : TWMNoParams
    {
        
        [Browsable(false)]
        public int Edge
        {
            get
            {
                int result = this.GetWParam();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParam(value);
            }
        }
        
        /// <summary>
        /// Each read returns a fresh TRect copy, so adjusting the rectangle takes a read, a change,
        /// and an assignment back through this property.
        /// </summary>
        [Browsable(false)]
        public TRect DragRect
        {
            get
            {
                TRect result = this.GetRect();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetRect(value);
            }
        }
        
        /// <summary>
        /// Marshal.PtrToStructure reads a TRect from the address in LParam, so the layout of TRect
        /// must match the unmanaged rectangle stored there.
        /// </summary>
        protected internal TRect GetRect()
        {
            TRect result = ((TRect)(Marshal.PtrToStructure(((IntPtr)(this.LParam)), typeof(TRect))));
            return result;
        }
        
        /// <summary>
        /// Writes into the address in OriginalMessage.LParam with fDeleteOld false, the same
        /// pattern as the other structure setters in this file.
        /// </summary>
        protected internal void SetRect([In] TRect Value)
        {
            Marshal.StructureToPtr((object)(Value), ((IntPtr)(this.OriginalMessage.LParam)), false);
        }
        
        static TWMMoving()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMMoving()
        {
        }
        
        public TWMMoving(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMMoving : TWMNoParams.ln
        {
            
            public static TWMMoving.MetaTWMMoving Instance;
            
            public MetaTWMMoving()
            {
                this.FInstanceTypeHandle = typeof(TWMMoving).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            static MetaTWMMoving()
            {
                TWMMoving.MetaTWMMoving.Instance = new TWMMoving.MetaTWMMoving();
                RuntimeHelpers.RunClassConstructor(typeof(TWMMoving).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMMoving();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMMoving(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Single-flag view in which WParam is a Borland.Delphi.LongBool named Active, converted by the
    /// base GetWParamBool and SetWParamBool helpers.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMNCActivate : TWMNoParams
    {
        
        [Browsable(false)]
        public Borland.Delphi.LongBool Active
        {
            get
            {
                Borland.Delphi.LongBool result = this.GetWParamBool();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamBool(value);
            }
        }
        
        static TWMNCActivate()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMNCActivate()
        {
        }
        
        public TWMNCActivate(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMNCActivate : TWMNoParams.ln
        {
            
            public static TWMNCActivate.MetaTWMNCActivate Instance;
            
            public MetaTWMNCActivate()
            {
                this.FInstanceTypeHandle = typeof(TWMNCActivate).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            static MetaTWMNCActivate()
            {
                TWMNCActivate.MetaTWMNCActivate.Instance = new TWMNCActivate.MetaTWMNCActivate();
                RuntimeHelpers.RunClassConstructor(typeof(TWMNCActivate).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMNCActivate();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMNCActivate(Message);
                return result;
            }
        }
    }
    
    /// <summary>
    /// Exposes WParam as the LongBool CalcValidRects and LParam as the address of a
    /// tagNCCALCSIZE_PARAMS block, marshalled to and from a managed copy.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    internal class TWMNCCalcSize : TWMNoParams
    {
        
        /// <summary>
        /// Copies the parameter block out of unmanaged memory at LParam. Edits to the returned
        /// value stay local until they are passed to SetNCCalcSizeParams.
        /// </summary>
        protected internal tagNCCALCSIZE_PARAMS GetNCCalcSizeParams()
        {
            tagNCCALCSIZE_PARAMS result = ((tagNCCALCSIZE_PARAMS)(Marshal.PtrToStructure(((IntPtr)(this.LParam)), typeof(tagNCCALCSIZE_PARAMS))));
            return result;
        }
        
        /// <summary>
        /// Overwrites the whole block at OriginalMessage.LParam, so every field of Value is
        /// written, including fields the caller did not change. Start from a value read through the
        /// getter to keep those fields intact.
        /// </summary>
        protected internal void SetNCCalcSizeParams(tagNCCALCSIZE_PARAMS Value)
        {
            Marshal.StructureToPtr((object)(Value), ((IntPtr)(this.OriginalMessage.LParam)), false);
        }
        
        [Browsable(false)]
        public Borland.Delphi.LongBool CalcValidRects
        {
            get
            {
                Borland.Delphi.LongBool result = this.GetWParamBool();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamBool(value);
            }
        }
        
        [Browsable(false)]
        public tagNCCALCSIZE_PARAMS CalcSize_Params
        {
            get
            {
                tagNCCALCSIZE_PARAMS result = this.GetNCCalcSizeParams();
                return result;
            }
            
            set
            {
                this.SetNCCalcSizeParams(value);
            }
        }
        
        static TWMNCCalcSize()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
        }
        
        public TWMNCCalcSize()
        {
        }
        
        public TWMNCCalcSize(TMessage Message) : base(Message)
        {
        }
        
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTWMNCCalcSize : TWMNoParams.ln
        {
            
            public static TWMNCCalcSize.MetaTWMNCCalcSize Instance;
            
            public MetaTWMNCCalcSize()
            {
                this.FInstanceTypeHandle = typeof(TWMNCCalcSize).TypeHandle;
                this.FClassParent = TWMNoParams.ln.hnz;
            }
            
            /// <summary>
            /// The last descriptor here follows the same order: Instance first, then TWMNCCalcSize,
            /// whose own static constructor initializes Borland.Vcl.Units.Messages.
            /// </summary>
            static MetaTWMNCCalcSize()
            {
                TWMNCCalcSize.MetaTWMNCCalcSize.Instance = new TWMNCCalcSize.MetaTWMNCCalcSize();
                RuntimeHelpers.RunClassConstructor(typeof(TWMNCCalcSize).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                object result = new TWMNCCalcSize();
                return result;
            }
            
            public virtual object CreateInstance(TMessage Message)
            {
                object result = new TWMNCCalcSize(Message);
                return result;
            }
        }
    }
}
