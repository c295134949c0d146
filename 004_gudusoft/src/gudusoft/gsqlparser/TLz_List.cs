/*
 * Holds parse-tree nodes and tokens in an ordered list and renders them as text, next to a
 * converter class that is mostly a component shell. TLz_List keeps its items in fcList, which does
 * not own them, and takes its start and end tokens from its first and last items. Its text comes
 * from FAsText when that is set; otherwise it joins the item texts after dropping items whose text
 * is blank. TCustomConverter forwards nearly every component and object member to
 * TComponentHelper, TPersistentHelper or TObjectHelper. Its explicit interface members call the
 * protected virtual ones, so overrides apply by either route.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	internal class TLz_List : TLz_Node
	{
		/// <summary>
		/// Nested class whose instance, hwx, records TLz_List's type handle and parent, and whose
		/// method creates a TLz_List for a given owner.
		/// </summary>
		public class vq : TLz_Node.vp
		{
			public static vq hwx = new vq();
			public vq()
			{
				FInstanceTypeHandle = typeof(TLz_List).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new TLz_List(AOwner);
				return result;
			}
			/// <summary>
			/// Running TLz_List's class constructor makes the u_nodes class constructor it triggers
			/// run before this nested class is used.
			/// </summary>
			static vq()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TLz_List).TypeHandle);
			}
		} // vq

		/// <summary>
		/// Created with false, so the list does not own its items: Clear, Remove and Dispose drop
		/// the references without freeing the nodes or tokens.
		/// </summary>
		internal Borland.Vcl.TObjectList fcList;
		protected internal int int_value;
		public TLz_List next;

		public TLz_List(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_List;
			fcList = new Borland.Vcl.TObjectList(false);
		}
		public override void Dispose()
		{
			// Disposed_ keeps a second call from freeing fcList twice.
			if (!Disposed_)
			{
				fcList.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		[IndexerName("Items")]
		[System.ComponentModel.Browsable(false)]
		public object this[int piIndex]
		{
			get
			{
				return GetItems(piIndex);
			}
		}
		internal object GetItems(int piIndex)
		{
			return fcList[piIndex];
		}
		protected internal override string GetAsText()
		{
			string result = "";
			int i;
			int ll;
			string s = null;
			string t = null;
			// Text set on the node directly wins; the item texts are only combined when FAsText is
			// null or empty.
			t = FAsText;
			if ((t?.Length ?? 0) > 0)
			{
				result = FAsText;
			}
			else
			{
				// Walks backwards so that removing an item does not shift the indices still to be
				// visited. Node items whose AsText is empty or all white space are removed from
				// the list itself, so reading AsText can lower Count.
				for (i = Count() - 1; i >= 0; i--)
				{
					if (this[i] is TLz_Node)
					{
						s = ((TLz_Node)this[i]).AsText;
						t = Borland.Vcl.Units.SysUtils.Trim(s);
						if ((t?.Length ?? 0) == 0)
						{
							Remove(i);
						}
					}
				}
				ll = Count() - 1;
				// Every remaining node item is preceded by DmChars. Items that are not nodes add
				// no text but still take an index.
				for (i = 0; i <= ll; i++)
				{
					if (this[i] is TLz_Node)
					{
						s = ((TLz_Node)this[i]).AsText;
						result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + s;
						// Between items, the next item's TokenBefore text is used as the
						// separator, or a comma when it has none. Example: items a, b and c, where
						// only c has a TokenBefore of OR, give DmChars, a, a comma, DmChars, b,
						// OR, DmChars, c.
						if (i != Count() - 1)
						{
							// The next item is checked to be a TLz_Node, as item i is, before its
							// TokenBefore is read.
							if (this[i + 1] is TLz_Node && ((TLz_Node)this[i + 1]).TokenBefore != null)
							{
								result = result + ((TLz_Node)this[i + 1]).TokenBefore.AsText;
							}
							else
							{
								result = result + ",";
							}
						}
					}
				}
			}
			return result;
		}
		protected internal override TSourceToken GetEndToken()
		{
			TSourceToken result = null;
			// An empty list has no end token and returns null. Otherwise the last item is either a
			// token, returned as it is, or a node whose EndToken is used, so the search descends
			// into nested nodes.
			if (Count() != 0)
			{
				if (this[Count() - 1] is TSourceToken)
				{
					result = (TSourceToken)this[Count() - 1];
				}
				else
				{
					result = ((TLz_Node)this[Count() - 1]).EndToken;
				}
			}
			return result;
		}
		protected internal override TSourceToken GetStartToken()
		{
			TSourceToken result = null;
			// Mirrors GetEndToken using the first item: null when empty, otherwise the token
			// itself or the node's StartToken.
			if (Count() != 0)
			{
				if (this[0] is TSourceToken)
				{
					result = (TSourceToken)this[0];
				}
				else
				{
					result = ((TLz_Node)this[0]).StartToken;
				}
			}
			return result;
		}
		public int Remove(int piIndex)
		{
			// The item is looked up by index and then removed by reference; the return value is
			// always 0.
			object pO = this[piIndex];
			fcList.Remove(pO);
			return 0;
		}
		public int Insert(int piPos, TLz_Node pNode)
		{
			// Always returns 0. Insert accepts only nodes, while Add takes any object, such as a
			// TSourceToken.
			fcList.Insert(piPos, pNode);
			return 0;
		}
		public void Add(object pObj)
		{
			fcList.Add(pObj);
		}
		public void Clear()
		{
			fcList.Clear();
		}
		public int Count()
		{
			int result;
			// Count reports 0 when fcList has not been created.
			if (fcList == null)
			{
				result = 0;
			}
			else
			{
				result = fcList.Count;
			}
			return result;
		}
		/// <summary>
		/// The body is empty, so iterating a list visits neither the list nor its items through
		/// this method.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
		}
		/// <summary>
		/// Runs the u_nodes class constructor before TLz_List is first used.
		/// </summary>
		static TLz_List()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
		}
	} // TLz_List

	/// <summary>
	/// Component that forwards its component and object members to helper classes; convert is the
	/// only behaviour it defines itself.
	/// </summary>
	internal class TCustomConverter : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.bq, Borland.Vcl.bv
	{
		/// <summary>
		/// Nested class whose instance, hwy, records TCustomConverter's type handle, creates a
		/// converter for an owner and passes registry updates to TComponentHelper.
		/// </summary>
		public class vr : Borland.Delphi.ap
		{
			public static vr hwy = new vr();
			public vr()
			{
				FInstanceTypeHandle = typeof(TCustomConverter).TypeHandle;
			}
			public virtual object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner)
			{
				object result;
				result = new TCustomConverter(AOwner);
				return result;
			}
			protected internal virtual void UpdateRegistry(bool Register, string ClassID, string ProgID)
			{
				TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);
			}
			static vr()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TCustomConverter).TypeHandle);
			}
		} // vr

		protected internal bool Disposed_;
		public TCustomConverter(System.ComponentModel.Component AOwner) :
			base()
		{
			TComponentHelper.Create(this, AOwner);
		}
		public virtual void Dispose()
		{
			// Disposed_ makes repeated calls run the base disposal only once.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		public virtual int convert()
		{
			int result;
			// Returns 0 when TComponentHelper reports an owner and -1 when it reports none. The
			// method is virtual and performs no conversion itself.
			if (TComponentHelper.get_Owner(this) != null)
			{
				result = 0;
			}
			else
			{
				result = -1;
			}
			return result;
		}
		[return: Borland.Vcl.TComponentName]
		protected internal string GetName()
		{
			return TComponentHelper.GetName(this);
		}
		[return: Borland.Vcl.TComponentName]
		public string get_Name()
		{
			return GetName();
		}
		protected internal virtual void SetName([Borland.Vcl.TComponentName] string NewName)
		{
			TComponentHelper.SetName(this, NewName);
		}
		/// <summary>
		/// This explicit interface member calls the protected virtual method, as the other bq and
		/// bv members below do, so a subclass override also runs when the object is used through
		/// the interface.
		/// </summary>
		void Borland.Vcl.bq.SetName(string NewName)
		{
			this.SetName(NewName);
		}
		public void set_Name([Borland.Vcl.TComponentName] string NewName)
		{
			SetName(NewName);
		}
		public bool stored_Name()
		{
			return TComponentHelper.stored_Name(this);
		}
		[return: Borland.Vcl.Variant]
		protected internal object GetTag()
		{
			return TComponentHelper.GetTag(this);
		}
		/// <summary>
		/// Tag reads and writes through GetTag and SetTag, which both go through TComponentHelper.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[Borland.Vcl.Variant]
		public object Tag
		{
			[return: Borland.Vcl.Variant]
			get
			{
				return GetTag();
			}
			[param: Borland.Vcl.Variant]
			set
			{
				SetTag(value);
			}
		}
		protected internal void SetTag([Borland.Vcl.Variant] object Value)
		{
			TComponentHelper.SetTag(this, Value);
		}
		protected internal void ChangeName([Borland.Vcl.TComponentName] string NewName)
		{
			TComponentHelper.ChangeName(this, NewName);
		}
		protected internal virtual void DefineProperties(TFiler Filer)
		{
			TComponentHelper.DefineProperties(this, Filer);
		}
		void Borland.Vcl.bv.DefineProperties(TFiler Filer)
		{
			this.DefineProperties(Filer);
		}
		protected internal virtual void GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root)
		{
			TComponentHelper.GetChildren(this, Proc, Root);
		}
		void Borland.Vcl.bq.GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root)
		{
			this.GetChildren(Proc, Root);
		}
		protected internal virtual System.ComponentModel.Component GetChildOwner()
		{
			return TComponentHelper.GetChildOwner(this);
		}
		System.ComponentModel.Component Borland.Vcl.bq.GetChildOwner()
		{
			return this.GetChildOwner();
		}
		protected internal virtual System.ComponentModel.Component GetChildParent()
		{
			return TComponentHelper.GetChildParent(this);
		}
		System.ComponentModel.Component Borland.Vcl.bq.GetChildParent()
		{
			return this.GetChildParent();
		}
		protected internal virtual System.MarshalByRefObject GetOwner()
		{
			return TComponentHelper.GetOwner(this);
		}
		System.MarshalByRefObject Borland.Vcl.bv.GetOwner()
		{
			return this.GetOwner();
		}
		protected internal TComponentSite GetSiteObject()
		{
			return TComponentHelper.GetSiteObject(this);
		}
		protected internal void HandleDisposed(System.Object Sender, System.EventArgs Args)
		{
			TComponentHelper.HandleDisposed(this, Sender, Args);
		}
		protected internal virtual void Loaded()
		{
			TComponentHelper.Loaded(this);
		}
		void Borland.Vcl.bq.Loaded()
		{
			this.Loaded();
		}
		protected internal virtual void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
		{
			TComponentHelper.Notification(this, AComponent, Operation);
		}
		void Borland.Vcl.bq.Notification(System.ComponentModel.Component AComponent, TOperation Operation)
		{
			this.Notification(AComponent, Operation);
		}
		protected internal virtual void PaletteCreated()
		{
			TComponentHelper.PaletteCreated(this);
		}
		void Borland.Vcl.bq.PaletteCreated()
		{
			this.PaletteCreated();
		}
		protected internal virtual void ReadState(TReader Reader)
		{
			TComponentHelper.ReadState(this, Reader);
		}
		void Borland.Vcl.bq.ReadState(TReader Reader)
		{
			this.ReadState(Reader);
		}
		protected internal void SetAncestor(bool Value)
		{
			TComponentHelper.SetAncestor(this, Value);
		}
		/// <summary>
		/// SetChildren defaults to true when the caller leaves it out.
		/// </summary>
		protected internal void SetDesigning(bool Value, [System.Runtime.InteropServices.DefaultParameterValue(true)] bool SetChildren)
		{
			TComponentHelper.SetDesigning(this, Value, SetChildren);
		}
		protected internal void SetInline(bool Value)
		{
			TComponentHelper.SetInline(this, Value);
		}
		protected internal void SetDesignInstance(bool Value)
		{
			TComponentHelper.SetDesignInstance(this, Value);
		}
		protected internal virtual void SetChildOrder(System.ComponentModel.Component Child, int Order)
		{
			TComponentHelper.SetChildOrder(this, Child, Order);
		}
		void Borland.Vcl.bq.SetChildOrder(System.ComponentModel.Component Child, int Order)
		{
			this.SetChildOrder(Child, Order);
		}
		protected internal virtual void Updating()
		{
			TComponentHelper.Updating(this);
		}
		void Borland.Vcl.bq.Updating()
		{
			this.Updating();
		}
		protected internal virtual void Updated()
		{
			TComponentHelper.Updated(this);
		}
		void Borland.Vcl.bq.Updated()
		{
			this.Updated();
		}
		protected internal virtual void ValidateRename(System.ComponentModel.Component AComponent, string CurName, string NewName)
		{
			TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
		}
		void Borland.Vcl.bq.ValidateRename(System.ComponentModel.Component AComponent, string CurName, string NewName)
		{
			this.ValidateRename(AComponent, CurName, NewName);
		}
		protected internal virtual void ValidateContainer(System.ComponentModel.Component AComponent)
		{
			TComponentHelper.ValidateContainer(this, AComponent);
		}
		void Borland.Vcl.bq.ValidateContainer(System.ComponentModel.Component AComponent)
		{
			this.ValidateContainer(AComponent);
		}
		protected internal virtual void ValidateInsert(System.ComponentModel.Component AComponent)
		{
			TComponentHelper.ValidateInsert(this, AComponent);
		}
		void Borland.Vcl.bq.ValidateInsert(System.ComponentModel.Component AComponent)
		{
			this.ValidateInsert(AComponent);
		}
		protected internal virtual void WriteState(TWriter Writer)
		{
			TComponentHelper.WriteState(this, Writer);
		}
		void Borland.Vcl.bq.WriteState(TWriter Writer)
		{
			this.WriteState(Writer);
		}
		public void DestroyComponents()
		{
			TComponentHelper.DestroyComponents(this);
		}
		public void Destroying()
		{
			TComponentHelper.Destroying(this);
		}
		public virtual bool ExecuteAction(TBasicAction Action)
		{
			return TComponentHelper.ExecuteAction(this, Action);
		}
		public System.ComponentModel.Component FindComponent(string AName)
		{
			return TComponentHelper.FindComponent(this, AName);
		}
		public void FreeNotification(System.ComponentModel.Component AComponent)
		{
			TComponentHelper.FreeNotification(this, AComponent);
		}
		public void RemoveFreeNotification(System.ComponentModel.Component AComponent)
		{
			TComponentHelper.RemoveFreeNotification(this, AComponent);
		}
		public TComponentEnumerator GetEnumerator()
		{
			return TComponentHelper.GetEnumerator(this);
		}
		public virtual System.ComponentModel.Component GetParentComponent()
		{
			return TComponentHelper.GetParentComponent(this);
		}
		public virtual string GetNamePath()
		{
			return TComponentHelper.GetNamePath(this);
		}
		public virtual bool HasParent()
		{
			return TComponentHelper.HasParent(this);
		}
		public void InsertComponent(System.ComponentModel.Component AComponent)
		{
			TComponentHelper.InsertComponent(this, AComponent);
		}
		public void RemoveComponent(System.ComponentModel.Component AComponent)
		{
			TComponentHelper.RemoveComponent(this, AComponent);
		}
		public virtual void SetParentComponent(System.ComponentModel.Component Value)
		{
			TComponentHelper.SetParentComponent(this, Value);
		}
		public void SetSubComponent(bool IsSubComponent)
		{
			TComponentHelper.SetSubComponent(this, IsSubComponent);
		}
		public virtual bool UpdateAction(TBasicAction Action)
		{
			return TComponentHelper.UpdateAction(this, Action);
		}
		public bool IsImplementorOf([Borland.Delphi.IInterface] object I)
		{
			return TComponentHelper.IsImplementorOf(this, I);
		}
		public bool ReferenceInterface([Borland.Delphi.IInterface] object I, TOperation Operation)
		{
			return TComponentHelper.ReferenceInterface(this, I, Operation);
		}
		public static void ChangeComponentName(System.ComponentModel.Component Instance, string NewName)
		{
			TComponentHelper.ChangeComponentName(Instance, NewName);
		}
		public static void SetComponentParent(System.ComponentModel.Component Instance, System.ComponentModel.Component Parent)
		{
			TComponentHelper.SetComponentParent(Instance, Parent);
		}
		protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
		{
			TPersistentHelper.AssignTo(this, Dest);
		}
		void Borland.Vcl.bv.AssignTo(System.MarshalByRefObject Dest)
		{
			this.AssignTo(Dest);
		}
		public virtual void Assign(System.MarshalByRefObject Source)
		{
			TPersistentHelper.Assign(this, Source);
		}
		public virtual IDesignerNotify GetRootDesigner()
		{
			return TPersistentHelper.GetRootDesigner(this);
		}
		/// <summary>
		/// Free, ClassType and FieldAddress delegate to TObjectHelper with this object.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}
		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]
		public Borland.Delphi.ap ClassType()
		{
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}
		/// <summary>
		/// Static methods taking vr Self act at class level: they answer for the class described by
		/// a vr instance, such as hwy, rather than for one object.
		/// </summary>
		[Borland.Delphi.TMethodAttribute(4u)]
		public static string ClassName(vr Self)
		{
			return Borland.Delphi.TObjectHelper.ClassName(Self);
		}

		[Borland.Delphi.TMethodAttribute(4u)]
		public static bool ClassNameIs(vr Self, string Name)
		{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		}

		[Borland.Delphi.TMethodAttribute(4u)]
		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]
		public static Borland.Delphi.ap ClassParent(vr Self)
		{
			return Borland.Delphi.TObjectHelper.ClassParent(Self);
		}

		[Borland.Delphi.TMethodAttribute(4u)]
		public static System.Type ClassInfo(vr Self)
		{
			return Borland.Delphi.TObjectHelper.ClassInfo(Self);
		}

		[Borland.Delphi.TMethodAttribute(4u)]
		public static bool InheritsFrom(vr Self, Borland.Delphi.ap AClass)
		{
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		}

		[Borland.Delphi.TMethodAttribute(4u)]
		public static System.Reflection.MemberInfo MethodAddress(vr Self, string AName)
		{
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		}

		[Borland.Delphi.TMethodAttribute(4u)]
		public static string MethodName(vr Self, System.Reflection.MemberInfo ACode)
		{
			return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress(string AName)
		{
			return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// Runs the baseconverter unit's class constructor before TCustomConverter is first used.
		/// </summary>
		static TCustomConverter()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::gudusoft.gsqlparser.Units.baseconverter).TypeHandle);
		}
	}
} // gudusoft.gsqlparser
