/*
 * Typed wrappers for individual window messages, each deriving from TWMNoParams and declaring no
 * fields of its own: every property reads or writes WParam or LParam, whole or in part, through
 * helper methods inherited from the base class. A wrapper is built either empty or around an
 * existing TMessage, which goes to the base constructor. Every wrapper's static constructor forces
 * the Messages type's static initialization before the wrapper is first used. Each wrapper has a
 * nested metaclass with one shared instance, created in that metaclass's static constructor and
 * linked to TWMNoParams' metaclass. NewInstance on that instance builds a wrapper when the
 * concrete type is only known as a class value.
 */
namespace Borland.Vcl
{
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using System.Runtime.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Font-change message view: a font handle in WParam and a redraw flag in the low half of
    /// LParam. Both are handled entirely by TWMNoParams helpers, so this class holds no state
    /// beyond what the base keeps.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMSetFont : TWMNoParams
    {

        /// <summary>
        /// The HFONT marker on the property, the getter's return and the setter's parameter tags
        /// this raw uint as a font handle. The number passes through GetWParamHFONT and
        /// SetWParamHFONT unchanged; this class never validates or frees it.
        /// </summary>
        [HFONT]
        [Browsable(false)]
        public uint Font
        {
            [return: HFONT]
            get
            {
                uint result = this.GetWParamHFONT();
                return result;
            }
            
            [param: In]
            [param: HFONT]
            set
            {
                this.SetWParamHFONT(value);
            }
        }


        /// <summary>
        /// Uses the low-word boolean helper on LParam, so this property concerns only that 16-bit
        /// half. WordBool keeps the 16-bit boolean form instead of converting to a .NET bool.
        /// </summary>
        [Browsable(false)]
        public WordBool Redraw
        {
            get
            {
                WordBool result = this.GetLParamLoWordBool();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamLoWordBool(value);
            }
        }
        /// <summary>
        /// RunClassConstructor makes the Messages type initializer run before any TWMSetFont member
        /// does. The runtime runs a type initializer at most once, so the same call in every
        /// sibling wrapper costs only a check after the first.
        /// </summary>
        static TWMSetFont()
        {
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }

        /// <summary>
        /// Empty wrapper; the initial parameter values are whatever the TWMNoParams constructor
        /// sets up.
        /// </summary>
        public TWMSetFont()
            : base()
        {
        }
        

        /// <summary>
        /// Wraps an existing message by passing it to the base constructor. Font and Redraw then
        /// work from the parameters the base holds, so they reflect Message's WParam and LParam.
        /// </summary>
        public TWMSetFont(TMessage Message)
            : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass companion: one shared instance stands for the TWMSetFont type as a value. It
        /// records the instance type and parent metaclass and can build wrappers through
        /// NewInstance.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class TWMSetFontClass : TWMNoParams.TWMNoParamsClass
        {
            /// <summary>
            /// Assigned only in the static constructor below, which sets it before anything else in
            /// this metaclass runs. Parent links read such fields, as the instance constructor
            /// reads TWMNoParamsClasstype1.
            /// </summary>
            public static TWMSetFont.TWMSetFontClass TWMSetFontClasstype1;
            
            /// <summary>
            /// Records the runtime type NewInstance produces and links to the parent metaclass's
            /// shared instance. Reading TWMNoParamsClasstype1 triggers that class's static
            /// initialization first if it has not run, so the parent singleton is set before the
            /// link is taken.
            /// </summary>
            public TWMSetFontClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMSetFont).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            /// <summary>
            /// The singleton is stored before TWMSetFont's static constructor is forced. Any code
            /// reached from that initializer which reads TWMSetFontClasstype1 therefore already
            /// finds it set.
            /// </summary>
            static TWMSetFontClass()
            {
                TWMSetFont.TWMSetFontClass.TWMSetFontClasstype1 = new TWMSetFont.TWMSetFontClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMSetFont).TypeHandle);
            }

            /// <summary>
            /// Returns a new empty wrapper typed as object, so callers cast it to TWMSetFont. The
            /// method is virtual, so a derived metaclass can return its own type instead.
            /// </summary>
            public virtual object NewInstance()
            {
                object result = new TWMSetFont();
                return result;
            }

            /// <summary>
            /// Same as the parameterless overload, but the new wrapper is built around Message, so
            /// its properties start from that message's parameters.
            /// </summary>
            public virtual object NewInstance(TMessage Message)
            {
                object result = new TWMSetFont(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// Hot-key message view with a single property over the whole of WParam; no property reads
    /// LParam here.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMSetHotKey : TWMNoParams
    {

        /// <summary>
        /// The full WParam is read and written as a signed int through GetWParam and SetWParam,
        /// with no splitting into halves.
        /// </summary>
        [Browsable(false)]
        public int Key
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
        /// Same guard as the other wrappers: Messages is initialized before any TWMSetHotKey member
        /// runs.
        /// </summary>
        static TWMSetHotKey()
        {
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }

        public TWMSetHotKey()
            : base()
        {
        }
        

        /// <summary>
        /// The wrapped message's WParam becomes the Key value, since Key reads WParam through the
        /// base helper.
        /// </summary>
        public TWMSetHotKey(TMessage Message)
            : base(Message)
        {
        }
        
        /// <summary>
        /// Metaclass for TWMSetHotKey, built the same way as the other wrappers' metaclasses and
        /// parented to TWMNoParams' metaclass.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class TWMSetHotKeyClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMSetHotKey.TWMSetHotKeyClass TWMSetHotKeyClasstype1;
            
            public TWMSetHotKeyClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMSetHotKey).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            /// <summary>
            /// The shared instance is set before TWMSetHotKey's static constructor is forced,
            /// keeping the same order as the other metaclasses.
            /// </summary>
            static TWMSetHotKeyClass()
            {
                TWMSetHotKey.TWMSetHotKeyClass.TWMSetHotKeyClasstype1 = new TWMSetHotKey.TWMSetHotKeyClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMSetHotKey).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMSetHotKey();
                return result;
            }

            /// <summary>
            /// Builds a TWMSetHotKey around Message and hands it back as object.
            /// </summary>
            public virtual object NewInstance(TMessage Message)
            {
                object result = new TWMSetHotKey(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// Icon message view that splits its parameters: WParam carries a 32-bit flag and LParam an
    /// icon handle.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMSetIcon : TWMNoParams
    {

        /// <summary>
        /// LongBool keeps the 32-bit boolean form across the whole WParam. This differs from the
        /// 16-bit WordBool that TWMSetFont uses on half of LParam.
        /// </summary>
        [Browsable(false)]
        public LongBool BigIcon
        {
            get
            {
                LongBool result = this.GetWParamBool();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamBool(value);
            }
        }
        

        /// <summary>
        /// An HICON-tagged uint carried in LParam. This wrapper only passes the number through; it
        /// never checks or releases the handle.
        /// </summary>
        [HICON]
        [Browsable(false)]
        public uint Icon
        {
            [return: HICON]
            get
            {
                uint result = this.GetLParamHICON();
                return result;
            }
            
            [param: In]
            [param: HICON]
            set
            {
                this.SetLParamHICON(value);
            }
        }
        /// <summary>
        /// Runs the Messages type initializer ahead of first use of TWMSetIcon.
        /// </summary>
        static TWMSetIcon()
        {
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }

        public TWMSetIcon()
            : base()
        {
        }
        

        public TWMSetIcon(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMSetIconClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMSetIcon.TWMSetIconClass TWMSetIconClasstype1;
            
            public TWMSetIconClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMSetIcon).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMSetIconClass()
            {
                // Singleton first, then TWMSetIcon's own static initialization, so the field is
                // ready if that initialization reads it.
                TWMSetIcon.TWMSetIconClass.TWMSetIconClasstype1 = new TWMSetIcon.TWMSetIconClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMSetIcon).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMSetIcon();
                return result;
            }

            /// <summary>
            /// Wraps Message so BigIcon and Icon read its WParam and LParam.
            /// </summary>
            public virtual object NewInstance(TMessage Message)
            {
                object result = new TWMSetIcon(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// Redraw message view. Its Redraw is an int taken from the whole WParam, unlike
    /// TWMSetFont.Redraw, which is a WordBool from LParam's low half, so the two cannot be swapped.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMSetRedraw : TWMNoParams
    {

        /// <summary>
        /// Any nonzero or zero int passes through unchanged; this class does not narrow the value
        /// to a boolean.
        /// </summary>
        [Browsable(false)]
        public int Redraw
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
        static TWMSetRedraw()
        {
            // Forces Messages' static initialization before TWMSetRedraw is used.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }


        public TWMSetRedraw()
            : base()
        {
        }
        

        public TWMSetRedraw(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMSetRedrawClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMSetRedraw.TWMSetRedrawClass TWMSetRedrawClasstype1;
            
            public TWMSetRedrawClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMSetRedraw).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            /// <summary>
            /// Stores the shared metaclass instance, then forces TWMSetRedraw's type initializer.
            /// </summary>
            static TWMSetRedrawClass()
            {
                TWMSetRedraw.TWMSetRedrawClass.TWMSetRedrawClasstype1 = new TWMSetRedraw.TWMSetRedrawClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMSetRedraw).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMSetRedraw();
                return result;
            }

            /// <summary>
            /// New TWMSetRedraw around Message, typed as object.
            /// </summary>
            public virtual object NewInstance(TMessage Message)
            {
                object result = new TWMSetRedraw(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// Text-setting message view: one string property carried through LParam.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMSetText : TWMNoParams
    {

        /// <summary>
        /// Every get calls GetLParamLPSTR again and every set calls SetLParamLPSTR. Nothing is
        /// cached here, so conversion between the pointer in LParam and the managed string is left
        /// entirely to those base helpers.
        /// </summary>
        [Browsable(false)]
        public string Text
        {
            get
            {
                string result = this.GetLParamLPSTR();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamLPSTR(value);
            }
        }
        static TWMSetText()
        {
            // Messages is initialized before any TWMSetText member runs.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }

        public TWMSetText()
            : base()
        {
        }
        

        public TWMSetText(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMSetTextClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMSetText.TWMSetTextClass TWMSetTextClasstype1;
            
            public TWMSetTextClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMSetText).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMSetTextClass()
            {
                // Singleton assigned before TWMSetText's static constructor is forced.
                TWMSetText.TWMSetTextClass.TWMSetTextClasstype1 = new TWMSetText.TWMSetTextClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMSetText).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMSetText();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // Wraps Message; Text then reflects the string its LParam refers to through the
                // base helper.
                object result = new TWMSetText(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// Show-window message view: a 32-bit flag in WParam and the whole of LParam as an int status.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMShowWindow : TWMNoParams
    {

        /// <summary>
        /// 32-bit boolean read from WParam through GetWParamBool.
        /// </summary>
        [Browsable(false)]
        public LongBool Show
        {
            get
            {
                LongBool result = this.GetWParamBool();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetWParamBool(value);
            }
        }
        

        /// <summary>
        /// The complete LParam as a signed int, with no halves split out.
        /// </summary>
        [Browsable(false)]
        public int Status
        {
            get
            {
                int result = this.GetLParam();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParam(value);
            }
        }
        static TWMShowWindow()
        {
            // Ensures the Messages type initializer has run before TWMShowWindow is used.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }
        

        public TWMShowWindow()
            : base()
        {
        }
        

        public TWMShowWindow(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMShowWindowClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMShowWindow.TWMShowWindowClass TWMShowWindowClasstype1;
            
            public TWMShowWindowClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMShowWindow).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMShowWindowClass()
            {
                // Creates the shared metaclass instance, then initializes TWMShowWindow itself.
                TWMShowWindow.TWMShowWindowClass.TWMShowWindowClasstype1 = new TWMShowWindow.TWMShowWindowClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMShowWindow).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMShowWindow();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // Builds a TWMShowWindow around Message and returns it as object.
                object result = new TWMShowWindow(Message);
                return result;
            }
        }
    }



    /// <summary>
    /// Size message view: the whole WParam as SizeType, and the two 16-bit halves of LParam as
    /// Width and Height.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMSize : TWMNoParams
    {

        /// <summary>
        /// Full WParam as int through GetWParam and SetWParam.
        /// </summary>
        [Browsable(false)]
        public int SizeType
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
        /// Width uses the low-half helper and Height the high-half helper, so each ranges 0 to
        /// 65535. An int value has to be narrowed explicitly by the caller before assignment,
        /// because C# does not convert int to ushort implicitly.
        /// </summary>
        [Browsable(false)]
        public ushort Width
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
        

        /// <summary>
        /// Worked example, if the Lo and Hi helpers take the bottom and top 16 bits: an LParam of
        /// 0x01E00280 gives Width 0x0280 = 640 and Height 0x01E0 = 480. Setting Height to 600
        /// changes only the top half.
        /// </summary>
        [Browsable(false)]
        public ushort Height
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
        static TWMSize()
        {
            // Messages is initialized before TWMSize is first used.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }
        

        public TWMSize()
            : base()
        {
        }
        

        public TWMSize(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMSizeClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMSize.TWMSizeClass TWMSizeClasstype1;
            
            public TWMSizeClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMSize).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMSizeClass()
            {
                // Shared instance set before TWMSize's type initializer is forced.
                TWMSize.TWMSizeClass.TWMSizeClasstype1 = new TWMSize.TWMSizeClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMSize).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMSize();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // Wraps Message so SizeType, Width and Height read from its parameters.
                object result = new TWMSize(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// Clipboard sizing message view: a window handle in WParam and an int read through the LParam
    /// handle helper.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMSizeClipboard : TWMNoParams
    {

        /// <summary>
        /// HWND-tagged uint passed through GetWParamHWND and SetWParamHWND unchanged; this class
        /// does not check that the window exists.
        /// </summary>
        [HWND]
        [Browsable(false)]
        public uint Viewer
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
        /// Read through GetLParamHandle but typed int, so callers get the raw handle value, not a
        /// marshalled structure. Any reading of what it points to is left to the caller.
        /// </summary>
        [Browsable(false)]
        public int RC
        {
            get
            {
                int result = this.GetLParamHandle();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamHandle(value);
            }
        }
        static TWMSizeClipboard()
        {
            // Forces Messages' static initialization before TWMSizeClipboard is used.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }

        public TWMSizeClipboard()
            : base()
        {
        }
        

        public TWMSizeClipboard(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMSizeClipboardClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMSizeClipboard.TWMSizeClipboardClass TWMSizeClipboardClasstype1;
            
            public TWMSizeClipboardClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMSizeClipboard).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMSizeClipboardClass()
            {
                // Metaclass singleton stored first, then TWMSizeClipboard initialized.
                TWMSizeClipboard.TWMSizeClipboardClass.TWMSizeClipboardClasstype1 = new TWMSizeClipboard.TWMSizeClipboardClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMSizeClipboard).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMSizeClipboard();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // New TWMSizeClipboard around Message, typed as object.
                object result = new TWMSizeClipboard(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// Spooler status message view: the whole WParam as JobStatus and only the low half of LParam
    /// as JobsLeft. The high half of LParam has no property.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMSpoolerStatus : TWMNoParams
    {

        [Browsable(false)]
        public int JobStatus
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
        /// 16-bit count from LParam's low half; values above 65535 cannot be expressed through this
        /// property.
        /// </summary>
        [Browsable(false)]
        public ushort JobsLeft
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
        static TWMSpoolerStatus()
        {
            // Runs the Messages type initializer before TWMSpoolerStatus is used.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }

        public TWMSpoolerStatus()
            : base()
        {
        }
        

        public TWMSpoolerStatus(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMSpoolerStatusClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMSpoolerStatus.TWMSpoolerStatusClass TWMSpoolerStatusClasstype1;
            
            public TWMSpoolerStatusClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMSpoolerStatus).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMSpoolerStatusClass()
            {
                // Singleton created before TWMSpoolerStatus' static constructor is forced.
                TWMSpoolerStatus.TWMSpoolerStatusClass.TWMSpoolerStatusClasstype1 = new TWMSpoolerStatus.TWMSpoolerStatusClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMSpoolerStatus).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMSpoolerStatus();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // Wraps Message so JobStatus and JobsLeft read its parameters.
                object result = new TWMSpoolerStatus(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// Style-change message view: WParam as an int and LParam as the address of a tagSTYLESTRUCT
    /// that is copied between unmanaged memory and a managed value.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMStyleChange : TWMNoParams
    {

        /// <summary>
        /// Treats the int LParam as an address and copies the tagSTYLESTRUCT found there into a
        /// managed value with Marshal.PtrToStructure. LParam must hold the address of memory laid
        /// out as that structure. Edits to the returned copy do not reach that memory until written
        /// back through SetStyleStruct.
        /// </summary>
        protected internal tagSTYLESTRUCT GetStyleStruct()
        {
            tagSTYLESTRUCT result = ((tagSTYLESTRUCT)(Marshal.PtrToStructure(((IntPtr)(this.LParam)), typeof (tagSTYLESTRUCT))));
            return result;
        }
        

        /// <summary>
        /// Copies Value into the memory addressed by OriginalMessage.LParam, not this.LParam, so
        /// the write lands in the original message's structure. Passing false means
        /// Marshal.StructureToPtr overwrites the old contents without calling DestroyStructure on
        /// them first.
        /// </summary>
        protected internal void SetStyleStruct([In] tagSTYLESTRUCT Value)
        {
            Marshal.StructureToPtr(Value, ((IntPtr)(this.OriginalMessage.LParam)), false);
        }
        

        /// <summary>
        /// Whole WParam as int through GetWParam and SetWParam.
        /// </summary>
        [Browsable(false)]
        public int StyleType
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
        /// The getter returns a struct copy, so C# rejects assigning a member directly on
        /// StyleStruct. Read it into a local, change the local, then assign the whole struct back
        /// so SetStyleStruct copies it out.
        /// </summary>
        [Browsable(false)]
        public tagSTYLESTRUCT StyleStruct
        {
            get
            {
                tagSTYLESTRUCT result = this.GetStyleStruct();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetStyleStruct(value);
            }
        }
        static TWMStyleChange()
        {
            // Messages is initialized before any TWMStyleChange member runs.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }
        

        public TWMStyleChange()
            : base()
        {
        }
        
        
        public TWMStyleChange(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMStyleChangeClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMStyleChange.TWMStyleChangeClass TWMStyleChangeClasstype1;
            
            public TWMStyleChangeClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMStyleChange).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }

            static TWMStyleChangeClass()
            {
                // Shared instance set before TWMStyleChange's type initializer is forced.
                TWMStyleChange.TWMStyleChangeClass.TWMStyleChangeClasstype1 = new TWMStyleChange.TWMStyleChangeClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMStyleChange).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMStyleChange();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // Wraps Message, which supplies the LParam address that StyleStruct reads from.
                object result = new TWMStyleChange(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// System command message view: the whole WParam as CmdType, and four properties that are all
    /// served by LParam helpers, so they are different readings of that one parameter rather than
    /// separate values.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMSysCommand : TWMNoParams
    {

        /// <summary>
        /// Full WParam as int.
        /// </summary>
        [Browsable(false)]
        public int CmdType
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
        /// HWND-tagged uint taken from the whole LParam through GetLParamHWND. Key, XPos and YPos
        /// read from the same LParam, so setting Viewer also changes what they return.
        /// </summary>
        [HWND]
        [Browsable(false)]
        public uint Viewer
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
        /// Unsigned low half of LParam. If LoSmall takes the same 16 bits, a low half of 0xFFFF
        /// reads as Key 65535 but as XPos -1.
        /// </summary>
        [Browsable(false)]
        public ushort Key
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
        

        /// <summary>
        /// Signed low half of LParam through GetLParamLoSmall, so negative coordinates come back as
        /// negative shorts.
        /// </summary>
        [Browsable(false)]
        public short XPos
        {
            get
            {
                short result = this.GetLParamLoSmall();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamLoSmall(value);
            }
        }
        
        
        /// <summary>
        /// Signed high half of LParam. Together with XPos it covers the same bits that Viewer reads
        /// as a whole.
        /// </summary>
        [Browsable(false)]
        public short YPos
        {
            get
            {
                short result = this.GetLParamHiSmall();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamHiSmall(value);
            }
        }
        
        static TWMSysCommand()
        {
            // Forces Messages' static initialization ahead of first use of TWMSysCommand.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }
        

        public TWMSysCommand()
            : base()
        {
        }
        

        public TWMSysCommand(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMSysCommandClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMSysCommand.TWMSysCommandClass TWMSysCommandClasstype1;
            
            public TWMSysCommandClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMSysCommand).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMSysCommandClass()
            {
                // Singleton stored, then TWMSysCommand's static constructor forced.
                TWMSysCommand.TWMSysCommandClass.TWMSysCommandClasstype1 = new TWMSysCommand.TWMSysCommandClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMSysCommand).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMSysCommand();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // Builds a TWMSysCommand around Message so all five properties reflect its
                // parameters.
                object result = new TWMSysCommand(Message);
                return result;
            }
        }
    }

    /// <summary>
    /// Dead-character message view: the low half of WParam as a 16-bit character code and the whole
    /// LParam as an int.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMSysDeadChar : TWMNoParams
    {

        /// <summary>
        /// Only the low 16 bits of WParam; SetWParamLo is the only writer here, so the high half is
        /// not set through this property.
        /// </summary>
        [Browsable(false)]
        public ushort CharCode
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
        

        /// <summary>
        /// The entire LParam passed through as an int; no halves are split out despite the property
        /// name.
        /// </summary>
        [Browsable(false)]
        public int Redraw
        {
            get
            {
                int result = this.GetLParam();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParam(value);
            }
        }
        static TWMSysDeadChar()
        {
            // Messages is initialized before TWMSysDeadChar is used.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }
        

        public TWMSysDeadChar()
            : base()
        {
        }
        

        public TWMSysDeadChar(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMSysDeadCharClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMSysDeadChar.TWMSysDeadCharClass TWMSysDeadCharClasstype1;
            
            public TWMSysDeadCharClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMSysDeadChar).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMSysDeadCharClass()
            {
                // Shared metaclass instance created before TWMSysDeadChar's own initialization.
                TWMSysDeadChar.TWMSysDeadCharClass.TWMSysDeadCharClasstype1 = new TWMSysDeadChar.TWMSysDeadCharClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMSysDeadChar).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMSysDeadChar();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // Wraps Message so CharCode and Redraw read its parameters.
                object result = new TWMSysDeadChar(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// System error message view with one property on the low half of WParam; no other parameter
    /// bits are exposed.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMSystemError : TWMNoParams
    {

        /// <summary>
        /// 16-bit value from WParam's low half through GetWParamLo and SetWParamLo.
        /// </summary>
        [Browsable(false)]
        public ushort ErrSpec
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
        static TWMSystemError()
        {
            // Runs the Messages type initializer before TWMSystemError is first used.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }
        

        public TWMSystemError()
            : base()
        {
        }
        

        public TWMSystemError(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMSystemErrorClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMSystemError.TWMSystemErrorClass TWMSystemErrorClasstype1;
            
            public TWMSystemErrorClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMSystemError).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMSystemErrorClass()
            {
                // Singleton set first, then TWMSystemError's static constructor forced.
                TWMSystemError.TWMSystemErrorClass.TWMSystemErrorClasstype1 = new TWMSystemError.TWMSystemErrorClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMSystemError).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMSystemError();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // New TWMSystemError around Message, returned as object.
                object result = new TWMSystemError(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// Timer message view: the whole WParam as an int identifier and LParam converted to and from
    /// IntPtr as a procedure address.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMTimer : TWMNoParams
    {

        /// <summary>
        /// Widens the int LParam to IntPtr. Only 32 bits pass through this path, so in a 64-bit
        /// process an address above that range cannot be represented here.
        /// </summary>
        protected internal IntPtr GetTimerProc()
        {
            IntPtr result = ((IntPtr)(this.LParam));
            return result;
        }
        

        /// <summary>
        /// The explicit IntPtr-to-int conversion throws OverflowException in a 64-bit process when
        /// the value does not fit in 32 bits. Zero passes through as zero.
        /// </summary>
        protected internal void SetTimerProc([In] IntPtr Value)
        {
            this.LParam = ((int)(Value));
        }
        

        /// <summary>
        /// Full WParam as int through GetWParam and SetWParam.
        /// </summary>
        [Browsable(false)]
        public int TimerID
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
        /// Thin wrapper over GetTimerProc and SetTimerProc, so the 32-bit limit and possible
        /// overflow above apply to it as well.
        /// </summary>
        [Browsable(false)]
        public IntPtr TimerProc
        {
            get
            {
                IntPtr result = this.GetTimerProc();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetTimerProc(value);
            }
        }
        static TWMTimer()
        {
            // Forces Messages' static initialization before TWMTimer is used.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }


        public TWMTimer()
            : base()
        {
        }
        

        public TWMTimer(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMTimerClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMTimer.TWMTimerClass TWMTimerClasstype1;
            
            public TWMTimerClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMTimer).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMTimerClass()
            {
                // Shared instance created before TWMTimer's type initializer is forced.
                TWMTimer.TWMTimerClass.TWMTimerClasstype1 = new TWMTimer.TWMTimerClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMTimer).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMTimer();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // Wraps Message so TimerID and TimerProc read its parameters.
                object result = new TWMTimer(Message);
                return result;
            }
        }
    }
    


    /// <summary>
    /// UI-state message view that splits WParam into two 16-bit halves. LParam is not exposed by
    /// any property here.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMUIState : TWMNoParams
    {

        /// <summary>
        /// Low half of WParam. Setting it through SetWParamLo is meant to leave Flags in the high
        /// half as it was.
        /// </summary>
        [Browsable(false)]
        public ushort Action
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
        

        /// <summary>
        /// High half of WParam. Example, if Lo and Hi take the bottom and top 16 bits: a WParam of
        /// 0x00030002 gives Action 2 and Flags 3.
        /// </summary>
        [Browsable(false)]
        public ushort Flags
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
        static TWMUIState()
        {
            // Messages is initialized before any TWMUIState member runs.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }
        

        public TWMUIState()
            : base()
        {
        }
        

        public TWMUIState(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMUIStateClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMUIState.TWMUIStateClass TWMUIStateClasstype1;
            
            public TWMUIStateClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMUIState).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMUIStateClass()
            {
                // Singleton stored, then TWMUIState initialized.
                TWMUIState.TWMUIStateClass.TWMUIStateClasstype1 = new TWMUIState.TWMUIStateClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMUIState).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMUIState();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // Builds a TWMUIState around Message so Action and Flags come from its WParam.
                object result = new TWMUIState(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// Vertical clipboard scroll message view: a window handle in WParam and two 16-bit halves of
    /// LParam.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMVScrollClipboard : TWMNoParams
    {

        /// <summary>
        /// HWND-tagged uint passed through the WParam handle helpers without checks.
        /// </summary>
        [HWND]
        [Browsable(false)]
        public uint Viewer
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
        /// Low half of LParam as an unsigned 16-bit code.
        /// </summary>
        [Browsable(false)]
        public ushort ScrollCode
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
        

        /// <summary>
        /// High half of LParam, unsigned, so positions range 0 to 65535 and cannot be negative
        /// through this property.
        /// </summary>
        [Browsable(false)]
        public ushort ThumbPos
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
        static TWMVScrollClipboard()
        {
            // Forces the Messages type initializer ahead of TWMVScrollClipboard's first use.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }

        public TWMVScrollClipboard()
            : base()
        {
        }

        public TWMVScrollClipboard(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMVScrollClipboardClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMVScrollClipboard.TWMVScrollClipboardClass TWMVScrollClipboardClasstype1;
            
            public TWMVScrollClipboardClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMVScrollClipboard).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMVScrollClipboardClass()
            {
                // Shared instance set before TWMVScrollClipboard's static constructor is forced.
                TWMVScrollClipboard.TWMVScrollClipboardClass.TWMVScrollClipboardClasstype1 = new TWMVScrollClipboard.TWMVScrollClipboardClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMVScrollClipboard).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMVScrollClipboard();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // Wraps Message so Viewer, ScrollCode and ThumbPos read its parameters.
                object result = new TWMVScrollClipboard(Message);
                return result;
            }
        }
    }


    /// <summary>
    /// Settings-change message view: a string through LParam and a pass-through of the inherited
    /// WParam.
    /// </summary>
    [
        TUnitName("Borland.Vcl.Messages")
    ]
    internal class TWMWinIniChange : TWMNoParams
    {

        /// <summary>
        /// Uses the same LParam string helpers as TWMSetText.Text; each access converts again and
        /// nothing is cached here.
        /// </summary>
        [Browsable(false)]
        public string Section
        {
            get
            {
                string result = this.GetLParamLPSTR();
                return result;
            }
            
            [param: In]
            set
            {
                this.SetLParamLPSTR(value);
            }
        }
        

        /// <summary>
        /// Declared without override, so it hides the inherited WParam rather than replacing it.
        /// Code holding the object as a base type reaches the inherited member directly, while both
        /// paths end at base.WParam, so the value is the same.
        /// </summary>
        [Browsable(false)]
        public int WParam
        {
            get
            {
                int result = base.WParam;
                return result;
            }
            
            [param: In]
            set
            {
                base.WParam = value;
            }
        }
        static TWMWinIniChange()
        {
            // Runs Messages' static initialization before TWMWinIniChange is used.
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
        }
        

        public TWMWinIniChange()
            : base()
        {
        }
        

        public TWMWinIniChange(TMessage Message)
            : base(Message)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class TWMWinIniChangeClass : TWMNoParams.TWMNoParamsClass
        {
            public static TWMWinIniChange.TWMWinIniChangeClass TWMWinIniChangeClasstype1;
            
            public TWMWinIniChangeClass()
                : base()
            {
                this.FInstanceTypeHandle = typeof (TWMWinIniChange).TypeHandle;
                this.FClassParent = TWMNoParams.TWMNoParamsClass.TWMNoParamsClasstype1;
            }
            
            static TWMWinIniChangeClass()
            {
                // Creates the shared metaclass instance, then forces TWMWinIniChange's own type
                // initializer.
                TWMWinIniChange.TWMWinIniChangeClass.TWMWinIniChangeClasstype1 = new TWMWinIniChange.TWMWinIniChangeClass();
                RuntimeHelpers.RunClassConstructor(typeof (TWMWinIniChange).TypeHandle);
            }

            public virtual object NewInstance()
            {
                object result = new TWMWinIniChange();
                return result;
            }

            public virtual object NewInstance(TMessage Message)
            {
                // New TWMWinIniChange around Message, typed as object for callers that only hold
                // the metaclass.
                object result = new TWMWinIniChange(Message);
                return result;
            }
        }
    }
}
