/*
 * Holds output templates and option-copying helpers for a formatter settings object, and lets that
 * object act as a VCL-style component. The Init methods fill string templates for wrapping output
 * as a C# StringBuilder build-up and as a Pascal string expression, and clear the shortcut
 * strings. Assign and the two QuickSet methods copy values between option fields. Almost every
 * other member forwards to Borland.Vcl.TComponentHelper, TPersistentHelper or
 * Borland.Delphi.TObjectHelper, passing this instance. Explicit IComponent and IObject members
 * route interface calls back to the matching virtual methods, and static constructors force the
 * lzbasetype unit and this class to initialise before the nested MetaClass singleton is used.
 */
namespace gudusoft.gsqlparser {
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;

    internal partial class TLzFmtOpt
    :
        global::System.ComponentModel.Component
        , global::System.IDisposable
        , global::Borland.Vcl.IComponent
        , global::Borland.Vcl.IObject
    {
        /// <summary>
        /// Fills the four C# StringBuilder template fields. The %varname% and %linebreak% markers
        /// are left in the text as written and nothing here replaces them.
        /// </summary>
        public void InitCSharpStringBuilderTemplate() {
        
            // The first line declares and constructs the builder and ends with the %linebreak%
            // marker, so the generated declaration sits on its own line ahead of the Append lines.
            this.CSharpsbFirstLineStr = "StringBuilder  %varname% = new StringBuilder();%linebreak%";
            // Each line opens an Append call and a C# string literal. The escaped quote makes the
            // stored text end with a double-quote character.
            this.CSharpsbFirstCharOfEachLine = "%varname%.Append(\"";
            // The doubled backslash stores the two characters backslash and n, not a real newline.
            // The generated C# code therefore contains a \n escape, preceded by a space, and then
            // closes the literal and the call.
            this.CSharpsbLastCharOfEachLine = " \\n\");";
            // The last line closes the literal and the Append call without the space and \n that
            // other lines get, so the built string has no trailing line break.
            this.CSharpsbLastCharOfLastLine = "\");";
        }

        /// <summary>
        /// Fills the four Pascal template fields, which build a string by concatenation starting
        /// from an empty literal.
        /// </summary>
        public void InitPascalTemplate() {
        
            // Two single quotes form an empty Pascal string literal, so every following line can
            // begin with + and the expression is valid even before the first line is added.
            this.PascalFirstLineStr = "%varname% := ''%linebreak%";
            // Each line starts with a plus and an opening quote, joining it to the expression
            // built so far.
            this.PascalFirstCharOfEachLine = "+'";
            // A trailing space before the closing quote keeps words on adjacent source lines from
            // running together once they are concatenated.
            this.PascalLastCharOfEachLine = " '";
            // The last line closes the literal and ends the Pascal statement with a semicolon.
            this.PascalLastCharOfLastLine = "';";
        }

        /// <summary>
        /// Resets each listed shortcut field to an empty string. Nothing else in this class is
        /// touched.
        /// </summary>
        public void InitShortCut() {
        
            this.sql_shortcut = "";
            this.csharp_shortcut = "";
            this.csharpsbd_shortcut = "";
            this.vb_shortcut = "";
            this.vbsbd_shortcut = "";
            this.java_shortcut = "";
            this.javasbf_shortcut = "";
            this.vc_shortcut = "";
            this.pascal_shortcut = "";
            this.php_shortcut = "";
            this.proc_shortcut = "";
            this.procobol_shortcut = "";
            this.html_shortcut = "";
            this.html2_shortcut = "";
            this.htmlkeeplayout_shortcut = "";
            this.htmlkeeplayout2_shortcut = "";
            this.htmlkeeplayoutmodifycase_shortcut = "";
            this.htmlkeeplayout2modifycase_shortcut = "";
            this.txtmodifycase_shortcut = "";
            this.xml_shortcut = "";
            this.dbobject_shortcut = "";
            this.rtf_shortcut = "";
            this.rtfkeeplayout_shortcut = "";
        }

        /// <summary>
        /// Copies settings from another TLzFmtOpt or defers to the persistent helper. For a
        /// TLzFmtOpt source, only the five fields assigned below change, and every other option on
        /// this object keeps its current value.
        /// </summary>
        public virtual void Assign(MarshalByRefObject Source) {
            // The cast to object lets the type test run against a MarshalByRefObject parameter. A
            // null Source fails this test and takes the else branch.
            if ((object)Source is gudusoft.gsqlparser.TLzFmtOpt) {
                try {
                    // Each line repeats the as-cast, which is safe here because the enclosing
                    // is-check already passed.
                    this.IndentLen = ((object)Source as gudusoft.gsqlparser.TLzFmtOpt).IndentLen;
                    this.LinefeedsComma_option = ((object)Source as gudusoft.gsqlparser.TLzFmtOpt).LinefeedsComma_option;
                    this.LinefeedsAndOr_option = ((object)Source as gudusoft.gsqlparser.TLzFmtOpt).LinefeedsAndOr_option;
                    this.Assignment_option = ((object)Source as gudusoft.gsqlparser.TLzFmtOpt).Assignment_option;
                    this.Select_keywords_alignOption = ((object)Source as gudusoft.gsqlparser.TLzFmtOpt).Select_keywords_alignOption;
                }
                finally {
                }
            } else {
                // Any other source, including null, is handed to TPersistentHelper.Assign, so that
                // helper decides what happens with it.
                Borland.Vcl.TPersistentHelper.Assign(this, Source);
            }
        }

        /// <summary>
        /// Copies the select column list style into the having, update, delete, create-table and
        /// expression styles. Set Select_Columnlist_Style first, because whatever it holds at call
        /// time is what all five receive.
        /// </summary>
        public void QuickSetAllAlignStyle() {
            this.Select_Having_Style = this.Select_Columnlist_Style;
            this.Update_Columnlist_Style = this.Select_Columnlist_Style;
            this.Delete_Columnlist_Style = this.Select_Columnlist_Style;
            this.Createtable_Fieldlist_Style = this.Select_Columnlist_Style;
            this.Expression_Align_Style = this.Select_Columnlist_Style;
            // Function parameter alignment is set to asWrapped whatever the column list style is.
            // It is not copied from Select_Columnlist_Style like the others.
            this.functionparamsalignstyle = TAlignStyle.asWrapped;
        }

        /// <summary>
        /// Spreads two existing options onto related fields. Keyword alignment goes to parameters
        /// and variables, and the comma line-feed choice goes to the create-table field list; set
        /// Select_keywords_alignOption and LinefeedsComma_option before calling.
        /// </summary>
        public void QuickSetAllAlignOption() {
            this.Parameters_align_option = this.Select_keywords_alignOption;
            this.VarAlign_option = this.Select_keywords_alignOption;
            // The create-table comma option comes from LinefeedsComma_option, not from the keyword
            // align option used on the two lines above.
            this.Createtable_Fieldlist_Comma_option = this.LinefeedsComma_option;
            // Column alias alignment is switched on unconditionally; no existing option is
            // consulted.
            this.Select_ColumnAlias_IsAlign = true;
        }

        /// <summary>
        /// Calls LoadDictionary on the wb field. It throws if wb has not been assigned.
        /// </summary>
        public void RefreshDict() {
            this.wb.LoadDictionary();
        }

        [return: Borland.Vcl.TComponentName()]protected internal string GetName() {
            string Result = Borland.Vcl.TComponentHelper.GetName(this);
            return Result;
        }

        /// <summary>
        /// Name reads and writes go through GetName and the virtual SetName, so a subclass that
        /// overrides SetName also affects assignments made through this property.
        /// </summary>
        public string Name {
            [return: Borland.Vcl.TComponentName()]get {
                string Result = GetName();
                return Result;
            }
            [param: Borland.Vcl.TComponentName()]set {
                SetName(value);
            }
        }

        /// <summary>
        /// Virtual so subclasses can intercept renames; the base version hands the work to
        /// TComponentHelper.SetName.
        /// </summary>
        protected internal virtual void SetName([global::System.Runtime.InteropServices.InAttribute()][Borland.Vcl.TComponentName()]string NewName) {
            Borland.Vcl.TComponentHelper.SetName(this, NewName);
        }

        /// <summary>
        /// The explicit interface member forwards to the virtual SetName, so callers holding only
        /// IComponent still reach any override.
        /// </summary>
        void Borland.Vcl.IComponent.SetName(string NewName) { SetName(NewName); }

        /// <summary>
        /// Reports, through TComponentHelper, whether the Name value should be written when the
        /// component is streamed.
        /// </summary>
        public bool stored_Name() {
            bool Result = Borland.Vcl.TComponentHelper.stored_Name(this);
            return Result;
        }

        [return: Borland.Vcl.Variant()]protected internal object GetTag() {
            object Result = Borland.Vcl.TComponentHelper.GetTag(this);
            return Result;
        }

        /// <summary>
        /// Marked Browsable so property grids show it. Both accessors forward through GetTag and
        /// SetTag to TComponentHelper, which holds the actual value.
        /// </summary>
        [Browsable(true)][Borland.Vcl.Variant()] public object Tag {
            [return: Borland.Vcl.Variant()]get {
                object Result = GetTag();
                return Result;
            }
            [param: Borland.Vcl.Variant()]set {
                SetTag(value);
            }
        }

        protected internal void SetTag([Borland.Vcl.Variant()]object Value) {
            Borland.Vcl.TComponentHelper.SetTag(this, Value);
        }

        /// <summary>
        /// Unlike SetName, this is not virtual and is not exposed through IComponent; it calls
        /// TComponentHelper.ChangeName directly.
        /// </summary>
        protected internal void ChangeName([global::System.Runtime.InteropServices.InAttribute()][Borland.Vcl.TComponentName()]string NewName) {
            Borland.Vcl.TComponentHelper.ChangeName(this, NewName);
        }

        /// <summary>
        /// Virtual hook for streaming extra properties; the matching IObject member on the next
        /// lines forwards here.
        /// </summary>
        protected internal virtual void DefineProperties(TFiler Filer) {
            Borland.Vcl.TComponentHelper.DefineProperties(this, Filer);
        }

        /// <summary>
        /// Interface-to-virtual forwarder, the same pattern used for each IComponent and IObject
        /// member in this class.
        /// </summary>
        void Borland.Vcl.IObject.DefineProperties(TFiler Filer) { DefineProperties(Filer); }

        /// <summary>
        /// Virtual and reachable through IComponent; the base version asks TComponentHelper to
        /// enumerate child components for Root through Proc.
        /// </summary>
        protected internal virtual void GetChildren(TGetChildProc Proc, global::System.ComponentModel.Component Root) {
            Borland.Vcl.TComponentHelper.GetChildren(this, Proc, Root);
        }

        void Borland.Vcl.IComponent.GetChildren(Borland.Vcl.TGetChildProc Proc, global::System.ComponentModel.Component Root) { GetChildren(Proc, Root); }

        protected internal virtual global::System.ComponentModel.Component GetChildOwner() {
            global::System.ComponentModel.Component Result = Borland.Vcl.TComponentHelper.GetChildOwner(this);
            return Result;
        }

        global::System.ComponentModel.Component Borland.Vcl.IComponent.GetChildOwner() { return GetChildOwner(); }

        protected internal virtual global::System.ComponentModel.Component GetChildParent() {
            global::System.ComponentModel.Component Result = Borland.Vcl.TComponentHelper.GetChildParent(this);
            return Result;
        }

        global::System.ComponentModel.Component Borland.Vcl.IComponent.GetChildParent() { return GetChildParent(); }

        /// <summary>
        /// Virtual, and exposed through IObject.GetOwner; the base result comes from
        /// TComponentHelper.GetOwner.
        /// </summary>
        protected internal virtual MarshalByRefObject GetOwner() {
            MarshalByRefObject Result = Borland.Vcl.TComponentHelper.GetOwner(this);
            return Result;
        }

        MarshalByRefObject Borland.Vcl.IObject.GetOwner() { return GetOwner(); }

        protected internal TComponentSite GetSiteObject() {
            TComponentSite Result = Borland.Vcl.TComponentHelper.GetSiteObject(this);
            return Result;
        }

        /// <summary>
        /// Takes the sender and event arguments in the shape of a standard EventHandler and
        /// forwards them unchanged to TComponentHelper.
        /// </summary>
        protected internal void HandleDisposed(object Sender, global::System.EventArgs Args) {
            Borland.Vcl.TComponentHelper.HandleDisposed(this, Sender, Args);
        }

        /// <summary>
        /// Virtual hook reached through IComponent.Loaded. An override that still wants the helper
        /// behaviour has to call this base method.
        /// </summary>
        protected internal virtual void Loaded() {
            Borland.Vcl.TComponentHelper.Loaded(this);
        }

        void Borland.Vcl.IComponent.Loaded() { Loaded(); }

        /// <summary>
        /// Virtual, so subclasses can react when another component is inserted or removed; the base
        /// version passes the component and operation to TComponentHelper.
        /// </summary>
        protected internal virtual void Notification(global::System.ComponentModel.Component AComponent, TOperation Operation) {
            Borland.Vcl.TComponentHelper.Notification(this, AComponent, Operation);
        }

        void Borland.Vcl.IComponent.Notification(global::System.ComponentModel.Component AComponent, Borland.Vcl.TOperation Operation) { Notification(AComponent, Operation); }

        protected internal virtual void PaletteCreated() {
            Borland.Vcl.TComponentHelper.PaletteCreated(this);
        }

        void Borland.Vcl.IComponent.PaletteCreated() { PaletteCreated(); }

        protected internal virtual void ReadState(TReader Reader) {
            Borland.Vcl.TComponentHelper.ReadState(this, Reader);
        }

        void Borland.Vcl.IComponent.ReadState(Borland.Vcl.TReader Reader) { ReadState(Reader); }

        protected internal void SetAncestor(bool Value) {
            Borland.Vcl.TComponentHelper.SetAncestor(this, Value);
        }

        /// <summary>
        /// Passes both flags unchanged to TComponentHelper.SetDesigning; SetChildren is not
        /// examined here.
        /// </summary>
        protected internal void SetDesigning(bool Value, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]bool SetChildren) {
            Borland.Vcl.TComponentHelper.SetDesigning(this, Value, SetChildren);
        }

        protected internal void SetInline(bool Value) {
            Borland.Vcl.TComponentHelper.SetInline(this, Value);
        }

        protected internal void SetDesignInstance(bool Value) {
            Borland.Vcl.TComponentHelper.SetDesignInstance(this, Value);
        }

        protected internal virtual void SetChildOrder(global::System.ComponentModel.Component Child, int Order) {
            Borland.Vcl.TComponentHelper.SetChildOrder(this, Child, Order);
        }

        void Borland.Vcl.IComponent.SetChildOrder(global::System.ComponentModel.Component Child, int Order) { SetChildOrder(Child, Order); }

        /// <summary>
        /// Updating and Updated are separate virtual hooks, each forwarded through IComponent and
        /// each delegating to its own TComponentHelper method.
        /// </summary>
        protected internal virtual void Updating() {
            Borland.Vcl.TComponentHelper.Updating(this);
        }

        void Borland.Vcl.IComponent.Updating() { Updating(); }

        protected internal virtual void Updated() {
            Borland.Vcl.TComponentHelper.Updated(this);
        }

        void Borland.Vcl.IComponent.Updated() { Updated(); }

        /// <summary>
        /// Virtual check before a rename; the base version passes the component and both names to
        /// TComponentHelper.ValidateRename.
        /// </summary>
        protected internal virtual void ValidateRename(global::System.ComponentModel.Component AComponent, [global::System.Runtime.InteropServices.InAttribute()]string CurName, [global::System.Runtime.InteropServices.InAttribute()]string NewName) {
            Borland.Vcl.TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
        }

        void Borland.Vcl.IComponent.ValidateRename(global::System.ComponentModel.Component AComponent, string CurName, string NewName) { ValidateRename(AComponent, CurName, NewName); }

        protected internal virtual void ValidateContainer(global::System.ComponentModel.Component AComponent) {
            Borland.Vcl.TComponentHelper.ValidateContainer(this, AComponent);
        }

        void Borland.Vcl.IComponent.ValidateContainer(global::System.ComponentModel.Component AComponent) { ValidateContainer(AComponent); }

        protected internal virtual void ValidateInsert(global::System.ComponentModel.Component AComponent) {
            Borland.Vcl.TComponentHelper.ValidateInsert(this, AComponent);
        }

        void Borland.Vcl.IComponent.ValidateInsert(global::System.ComponentModel.Component AComponent) { ValidateInsert(AComponent); }

        /// <summary>
        /// Virtual counterpart of ReadState for streaming out; the IComponent member on the next
        /// lines forwards here.
        /// </summary>
        protected internal virtual void WriteState(TWriter Writer) {
            Borland.Vcl.TComponentHelper.WriteState(this, Writer);
        }

        void Borland.Vcl.IComponent.WriteState(Borland.Vcl.TWriter Writer) { WriteState(Writer); }

        /// <summary>
        /// Hands owned-component teardown to TComponentHelper.DestroyComponents.
        /// </summary>
        public void DestroyComponents() {
            Borland.Vcl.TComponentHelper.DestroyComponents(this);
        }

        public void Destroying() {
            Borland.Vcl.TComponentHelper.Destroying(this);
        }

        /// <summary>
        /// Returns the helper's result unchanged; the method is virtual so subclasses can handle
        /// actions themselves.
        /// </summary>
        public virtual bool ExecuteAction(TBasicAction Action) {
            bool Result = Borland.Vcl.TComponentHelper.ExecuteAction(this, Action);
            return Result;
        }

        public global::System.ComponentModel.Component FindComponent([global::System.Runtime.InteropServices.InAttribute()]string AName) {
            global::System.ComponentModel.Component Result = Borland.Vcl.TComponentHelper.FindComponent(this, AName);
            return Result;
        }

        public void FreeNotification(global::System.ComponentModel.Component AComponent) {
            Borland.Vcl.TComponentHelper.FreeNotification(this, AComponent);
        }

        public void RemoveFreeNotification(global::System.ComponentModel.Component AComponent) {
            Borland.Vcl.TComponentHelper.RemoveFreeNotification(this, AComponent);
        }

        /// <summary>
        /// Returns TComponentHelper's enumerator, which lets a foreach statement run over this
        /// instance.
        /// </summary>
        public TComponentEnumerator GetEnumerator() {
            TComponentEnumerator Result = Borland.Vcl.TComponentHelper.GetEnumerator(this);
            return Result;
        }

        public virtual global::System.ComponentModel.Component GetParentComponent() {
            global::System.ComponentModel.Component Result = Borland.Vcl.TComponentHelper.GetParentComponent(this);
            return Result;
        }

        public virtual string GetNamePath() {
            string Result = Borland.Vcl.TComponentHelper.GetNamePath(this);
            return Result;
        }

        public virtual bool HasParent() {
            bool Result = Borland.Vcl.TComponentHelper.HasParent(this);
            return Result;
        }

        public void InsertComponent(global::System.ComponentModel.Component AComponent) {
            Borland.Vcl.TComponentHelper.InsertComponent(this, AComponent);
        }

        public void RemoveComponent(global::System.ComponentModel.Component AComponent) {
            Borland.Vcl.TComponentHelper.RemoveComponent(this, AComponent);
        }

        /// <summary>
        /// Virtual; the base version stores the parent through TComponentHelper.SetParentComponent.
        /// </summary>
        public virtual void SetParentComponent(global::System.ComponentModel.Component Value) {
            Borland.Vcl.TComponentHelper.SetParentComponent(this, Value);
        }

        public void SetSubComponent(bool IsSubComponent) {
            Borland.Vcl.TComponentHelper.SetSubComponent(this, IsSubComponent);
        }

        public virtual bool UpdateAction(TBasicAction Action) {
            bool Result = Borland.Vcl.TComponentHelper.UpdateAction(this, Action);
            return Result;
        }

        public bool IsImplementorOf([global::System.Runtime.InteropServices.InAttribute()][Borland.Delphi.IInterface()]object I) {
            bool Result = Borland.Vcl.TComponentHelper.IsImplementorOf(this, I);
            return Result;
        }

        public bool ReferenceInterface([global::System.Runtime.InteropServices.InAttribute()][Borland.Delphi.IInterface()]object I, TOperation Operation) {
            bool Result = Borland.Vcl.TComponentHelper.ReferenceInterface(this, I, Operation);
            return Result;
        }

        /// <summary>
        /// Static, so it works on any Component instance, not only a TLzFmtOpt.
        /// </summary>
        public static void ChangeComponentName(global::System.ComponentModel.Component Instance, [global::System.Runtime.InteropServices.InAttribute()]string NewName) {
            Borland.Vcl.TComponentHelper.ChangeComponentName(Instance, NewName);
        }

        public static void SetComponentParent(global::System.ComponentModel.Component Instance, global::System.ComponentModel.Component Parent) {
            Borland.Vcl.TComponentHelper.SetComponentParent(Instance, Parent);
        }

        /// <summary>
        /// Virtual, reachable through IObject.AssignTo, and delegates to TPersistentHelper rather
        /// than TComponentHelper.
        /// </summary>
        protected internal virtual void AssignTo(MarshalByRefObject Dest) {
            Borland.Vcl.TPersistentHelper.AssignTo(this, Dest);
        }

        void Borland.Vcl.IObject.AssignTo(MarshalByRefObject Dest) { AssignTo(Dest); }

        public virtual Borland.Vcl.IDesignerNotify GetRootDesigner() {
            Borland.Vcl.IDesignerNotify Result = Borland.Vcl.TPersistentHelper.GetRootDesigner(this);
            return Result;
        }

        /// <summary>
        /// Forwards to TObjectHelper.Free for this instance.
        /// </summary>
        public void Free() {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]public Borland.Delphi.ap ClassType() {
            Borland.Delphi.ap Result = Borland.Delphi.TObjectHelper.ClassType(this);
            return Result;
        }

        /// <summary>
        /// The class-level helpers from here on are static and take a MetaClass argument in place
        /// of an instance. Each one returns the result of the matching TObjectHelper call
        /// unchanged.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]public static string ClassName(MetaClass Self) {
            string Result = Borland.Delphi.TObjectHelper.ClassName(Self);
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(4u)]public static bool ClassNameIs(MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()]string Name) {
            bool Result = Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(4u)][return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]public static Borland.Delphi.ap ClassParent(MetaClass Self) {
            Borland.Delphi.ap Result = Borland.Delphi.TObjectHelper.ClassParent(Self);
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(4u)]public static global::System.Type ClassInfo(MetaClass Self) {
            global::System.Type Result = Borland.Delphi.TObjectHelper.ClassInfo(Self);
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(4u)]public static bool InheritsFrom(MetaClass Self, Borland.Delphi.ap AClass) {
            bool Result = Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(4u)]public static global::System.Reflection.MemberInfo MethodAddress(MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()]string AName) {
            global::System.Reflection.MemberInfo Result = Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
            return Result;
        }

        [Borland.Delphi.TMethodAttribute(4u)]public static string MethodName(MetaClass Self, global::System.Reflection.MemberInfo ACode) {
            string Result = Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
            return Result;
        }

        /// <summary>
        /// Looks up a field of this instance by name through TObjectHelper and returns the result
        /// as an object.
        /// </summary>
        public object FieldAddress([global::System.Runtime.InteropServices.InAttribute()]string AName) {
            object Result = Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
            return Result;
        }

        /// <summary>
        /// Message is passed by reference, so the helper may replace the caller's value.
        /// </summary>
        public void Dispatch(ref object Message) {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Forces the lzbasetype class constructor to run before any static or instance use of
        /// TLzFmtOpt. RunClassConstructor runs a type initialiser at most once, so repeated
        /// triggering costs nothing.
        /// </summary>
        static TLzFmtOpt() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzbasetype).TypeHandle);
        }

        /// <summary>
        /// Removes the first and last characters using Delphi's 1-based Copy semantics. For
        /// example, a five-character input such as 'abc' in quotes starts at index 2 with count 3,
        /// which gives abc. For null the count works out to -2.
        /// </summary>
        private static string CopyInner(string pStr) {
            string Result = Borland.Delphi.Units.System.CopyString(pStr, 2, (pStr == null ? 0 : pStr.Length) - 2);
            return Result;
        }

        /// <summary>
        /// Computes exactly the same slice as CopyInner: from index 2, length minus two characters.
        /// </summary>
        private static string CopyInnerText(string pStr) {
            string Result = Borland.Delphi.Units.System.CopyString(pStr, 2, (pStr == null ? 0 : pStr.Length) - 2);
            return Result;
        }

        /// <summary>
        /// Nested class-reference type that derives from ap. It carries the TLzFmtOpt type handle
        /// and builds new instances through Create.
        /// </summary>
        [CLSCompliant(false)][ComVisible(false)]public class MetaClass: Borland.Delphi.ap {
            /// <summary>
            /// Shared singleton, assigned once by the static constructor below.
            /// </summary>
            public static global::gudusoft.gsqlparser.TLzFmtOpt.MetaClass Instance;
            /// <summary>
            /// Records the TLzFmtOpt type handle in the inherited FInstanceTypeHandle field.
            /// </summary>
            public MetaClass() {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzFmtOpt).TypeHandle;
            }

            /// <summary>
            /// Creates the singleton first, then forces TLzFmtOpt's own static constructor to run,
            /// which in turn initialises lzbasetype.
            /// </summary>
            static MetaClass() {
                Instance = new gudusoft.gsqlparser.TLzFmtOpt.MetaClass();
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzFmtOpt).TypeHandle);
            }
            /// <summary>
            /// Constructs a TLzFmtOpt with the given owner. It is virtual, so a derived class
            /// reference can produce its own type instead.
            /// </summary>
            public virtual object Create(global::System.ComponentModel.Component AOwner) {
                gudusoft.gsqlparser.TLzFmtOpt Result = new gudusoft.gsqlparser.TLzFmtOpt(AOwner);
                return Result;
            }

            /// <summary>
            /// Passes the register flag and both identifiers unchanged to
            /// TComponentHelper.UpdateRegistry, with this class reference as the target.
            /// </summary>
            protected internal virtual void UpdateRegistry(bool Register, [global::System.Runtime.InteropServices.In]string ClassID, [global::System.Runtime.InteropServices.In]string ProgID) {
                Borland.Vcl.TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);
            }
        }
    }
}
