/*
 * Defines parse-tree nodes for SQL cast arguments, MySQL GROUP_CONCAT calls, MySQL cast type
 * names, TRIM argument lists and EXTRACT argument lists, plus a base class for MySQL elements.
 * Each node class has a nested Meta class. Its static constructor creates the singleton Instance,
 * links it to a parent meta through FClassParent, and then forces the node's own static
 * constructor, which runs the static constructor of a unit class. Iterate walks a node's child
 * tokens and subnodes in source order between the visitor's PreExecute and PostExecute calls,
 * raising Depth on entry and restoring it in a finally block. The MySQL cast type name also
 * rebuilds its text from its tokens in plain and pretty forms.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Holds the three parts of a cast argument: the expression, the AS token and the target type
	/// node. Iterate visits them in that order and dereferences all three without checks, so each
	/// must be set before iterating.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLz_CastArg : TLz_Node
	{
		/// <summary>
		/// Class-level descriptor for TLz_CastArg; its factory override returns a new TLz_CastArg
		/// owned by the given AOwner.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class Meta : TLz_Node.vp
		{
			public static TLz_CastArg.Meta Instance;

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_CastArg(AOwner);
				return result;
			}

			public Meta()
			{
				this.FInstanceTypeHandle = typeof(TLz_CastArg).TypeHandle;
				// Links this meta to the TLz_Node meta as its parent.
				this.FClassParent = TLz_Node.vp.hww;
			}

			static Meta()
			{
				// Instance is assigned before the node type's static constructor is forced, so
				// code triggered by that constructor already sees a non-null Instance.
				TLz_CastArg.Meta.Instance = new TLz_CastArg.Meta();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_CastArg).TypeHandle);
			}
		}

		public TLz_Node _ndexpr;

		public TSourceToken _stAs;

		public TLz_Node _ndCastTypename;

		static TLz_CastArg()
		{
			// Forces the u_nodes unit class's static constructor to run before this type is first
			// used.
			RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
		}

		public TLz_CastArg(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_CastArg;
		}

		public override void Dispose()
		{
			// The Disposed_ guard makes repeated Dispose calls run base.Dispose only once.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// When the visitor has asked to stop, the whole subtree is skipped and Depth is left
			// unchanged.
			if (pVisitor.ContinueVisiting)
			{
				// Depth counts nested Iterate calls; the finally block undoes this increment even
				// when a child throws, so the count stays balanced.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						this._ndexpr.Iterate(pVisitor);
						this._stAs.Iterate(pVisitor);
						this._ndCastTypename.Iterate(pVisitor);
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
						// A failure anywhere in the walk is replaced by a new exception whose
						// message is this node's class name, looked up through its meta, followed
						// by " Iterate".
						throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_CastArg.Meta) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
	}
}

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Holds a MySQL GROUP_CONCAT call: an optional DISTINCT token, the expression list, an
	/// optional ORDER BY clause with an optional ASC token, and an optional SEPARATOR token with
	/// its constant.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_MySQLGroupConcat : TLz_Node
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class Meta : TLz_Node.vp
		{
			public static TLz_MySQLGroupConcat.Meta Instance;

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_MySQLGroupConcat(AOwner);
				return result;
			}

			public Meta()
			{
				this.FInstanceTypeHandle = typeof(TLz_MySQLGroupConcat).TypeHandle;
				this.FClassParent = TLz_Node.vp.hww;
			}

			static Meta()
			{
				TLz_MySQLGroupConcat.Meta.Instance = new TLz_MySQLGroupConcat.Meta();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_MySQLGroupConcat).TypeHandle);
			}
		}

		public TSourceToken _stDistinct;

		public TSourceToken _stOrder;

		public TSourceToken _stBy;

		public TSourceToken _stAsc;

		public TSourceToken _stSeparator;

		public TSourceToken _stSeparatorConst;

		public TLz_List _lstOrderbylist;

		public TLz_List _lstNamelist;

		static TLz_MySQLGroupConcat()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

		public TLz_MySQLGroupConcat(TLzComponent AOwner) : base(AOwner)
		{
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						if (this._stDistinct != null)
						{
							this._stDistinct.Iterate(pVisitor);
						}
						// The expression list goes through sqlstatement.VisitExprlist right after
						// DISTINCT, which matches source order.
						sqlstatement.VisitExprlist(this._lstNamelist, pVisitor);
						// The ORDER and BY tokens are visited only when the order-by list is set,
						// so the parser must fill all three together.
						if (this._lstOrderbylist != null)
						{
							this._stOrder.Iterate(pVisitor);
							this._stBy.Iterate(pVisitor);
							sqlstatement.VisitExprlist(this._lstOrderbylist, pVisitor);
							if (this._stAsc != null)
							{
								this._stAsc.Iterate(pVisitor);
							}
						}
						// The SEPARATOR token is visited only when its constant is present, so
						// both must be set together.
						if (this._stSeparatorConst != null)
						{
							this._stSeparator.Iterate(pVisitor);
							this._stSeparatorConst.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_MySQLGroupConcat.Meta) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
	}
}

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Target type of a MySQL CAST, such as SIGNED INTEGER or DECIMAL(10,2), kept as individual
	/// tokens.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMySQLCastTypename : _TMySQLElement
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public new class Meta : _TMySQLElement.Meta
		{
			public static new _TMySQLCastTypename.Meta Instance;

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new _TMySQLCastTypename(AOwner);
				return result;
			}

			public Meta()
			{
				this.FInstanceTypeHandle = typeof(_TMySQLCastTypename).TypeHandle;
				// Reading _TMySQLElement.Meta.Instance runs that meta's static constructor first,
				// so the parent meta exists before this one is linked to it.
				this.FClassParent = _TMySQLElement.Meta.Instance;
			}

			static Meta()
			{
				_TMySQLCastTypename.Meta.Instance = new _TMySQLCastTypename.Meta();
				RuntimeHelpers.RunClassConstructor(typeof(_TMySQLCastTypename).TypeHandle);
			}
		}

		public TSourceToken _stTypename;

		public TSourceToken _stSigned;

		public TSourceToken _stLParen;

		public TSourceToken _stRParen;

		public TSourceToken _stPrecision;

		public TSourceToken _stComma;

		public TSourceToken _stScale;

		static _TMySQLCastTypename()
		{
			RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}

		/// <summary>
		/// Builds the text in four steps: the optional signedness token; a DmChars separator only
		/// if text already precedes the type name; the type name; then the parenthesized precision
		/// and optional scale. Example: tokens DECIMAL, (, 10, ",", 2, ) give "DECIMAL(10,2)". A
		/// lone INTEGER type name gives "INTEGER" with no leading separator.
		/// </summary>
		protected internal override string GetAsText()
		{
			string sourceText = "";
			if (this._stSigned != null)
			{
				sourceText = this._stSigned.AsText;
			}
			if (this._stTypename != null)
			{
				if (sourceText != null && sourceText.Length > 0)
				{
					sourceText += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
				}
				sourceText += this._stTypename.AsText;
			}
			// When _stLParen is set, _stPrecision and _stRParen are read without checks; _stComma
			// is read only when _stScale is set.
			if (this._stLParen != null)
			{
				sourceText += this._stLParen.AsText;
				sourceText += this._stPrecision.AsText;
				if (this._stScale != null)
				{
					sourceText += this._stComma.AsText;
					sourceText += this._stScale.AsText;
				}
				sourceText += this._stRParen.AsText;
			}
			return sourceText;
		}

		/// <summary>
		/// Same assembly as GetAsText, but each token contributes its AsPrettyText.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string sourceText = "";
			if (this._stSigned != null)
			{
				sourceText = this._stSigned.AsPrettyText;
			}
			if (this._stTypename != null)
			{
				if (sourceText != null && sourceText.Length > 0)
				{
					sourceText += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
				}
				sourceText += this._stTypename.AsPrettyText;
			}
			if (this._stLParen != null)
			{
				sourceText += this._stLParen.AsPrettyText;
				sourceText += this._stPrecision.AsPrettyText;
				if (this._stScale != null)
				{
					sourceText += this._stComma.AsPrettyText;
					sourceText += this._stScale.AsPrettyText;
				}
				sourceText += this._stRParen.AsPrettyText;
			}
			return sourceText;
		}

		public _TMySQLCastTypename(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLCastTypename;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Visits the tokens in the same order GetAsText joins them, so a visitor sees them in
		/// source order.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						if (this._stSigned != null)
						{
							this._stSigned.Iterate(pVisitor);
						}
						if (this._stTypename != null)
						{
							this._stTypename.Iterate(pVisitor);
						}
						if (this._stLParen != null)
						{
							this._stLParen.Iterate(pVisitor);
							this._stPrecision.Iterate(pVisitor);
							if (this._stScale != null)
							{
								this._stComma.Iterate(pVisitor);
								this._stScale.Iterate(pVisitor);
							}
							this._stRParen.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as _TMySQLCastTypename.Meta) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
	}
}

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Base for MySQL-specific nodes; its meta is the parent of _TMySQLCastTypename.Meta.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMySQLElement : TLz_Node
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class Meta : TLz_Node.vp
		{
			public static _TMySQLElement.Meta Instance;

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new _TMySQLElement(AOwner);
				return result;
			}

			public Meta()
			{
				this.FInstanceTypeHandle = typeof(_TMySQLElement).TypeHandle;
				this.FClassParent = TLz_Node.vp.hww;
			}

			static Meta()
			{
				_TMySQLElement.Meta.Instance = new _TMySQLElement.Meta();
				RuntimeHelpers.RunClassConstructor(typeof(_TMySQLElement).TypeHandle);
			}
		}

		static _TMySQLElement()
		{
			RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}

		/// <summary>
		/// Plain text is taken from the AsPrettyText property, so both forms come from the same
		/// source unless a subclass overrides GetAsText, as _TMySQLCastTypename does.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result = this.AsPrettyText;
			return result;
		}

		/// <summary>
		/// DoClear and DoParse do nothing here and return 0; subclasses override them.
		/// </summary>
		protected internal virtual int DoClear()
		{
			int result = default(int);
			return result;
		}

		public virtual int DoParse(TCustomSqlStatement psql)
		{
			int result = default(int);
			return result;
		}

		public _TMySQLElement(TLzComponent AOwner) : base(AOwner)
		{
		}
	}
}

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Holds TRIM arguments; trimtype decides whether expr and the first raw token are visited, and
	/// exprlist holds the remaining expressions.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLz_TrimList : TLz_Node
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class Meta : TLz_Node.vp
		{
			public static TLz_TrimList.Meta Instance;

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_TrimList(AOwner);
				return result;
			}

			public Meta()
			{
				this.FInstanceTypeHandle = typeof(TLz_TrimList).TypeHandle;
				this.FClassParent = TLz_Node.vp.hww;
			}

			static Meta()
			{
				TLz_TrimList.Meta.Instance = new TLz_TrimList.Meta();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_TrimList).TypeHandle);
			}
		}

		public TLz_Node expr;

		public TLz_List exprlist;

		public int trimtype;

		static TLz_TrimList()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
		}

		public TLz_TrimList(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_TrimList;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						// Only when trimtype is 1 is expr visited as a TLzCustomExpression,
						// followed by the node's first raw token; any other value skips both.
						if (this.trimtype == 1)
						{
							((object)this.expr as TLzCustomExpression).Iterate(pVisitor);
							this.RawTokens[0].Iterate(pVisitor);
						}
						if (this.exprlist != null)
						{
							// Each list element's expression is visited, and every element except
							// the last also has its TokenBefore visited. Example with three
							// elements: indexes 0 and 1 have TokenBefore visited after their
							// expression, index 2 does not. An empty list gives lastIndex -1, so
							// the loop body never runs.
							int lastIndex = this.exprlist.Count() - 1;
							for (int i = 0; i <= lastIndex; i++)
							{
								(this.exprlist[i] as TLzCustomExpression).Iterate(pVisitor);
								if (i != this.exprlist.Count() - 1)
								{
									(this.exprlist[i] as TLzCustomExpression).TokenBefore.Iterate(pVisitor);
								}
							}
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_TrimList.Meta) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
	}
}

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// EXTRACT argument: the field token arg, a FROM keyword token and the source expression.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLz_ExtractList : TLz_Node
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class Meta : TLz_Node.vp
		{
			public static TLz_ExtractList.Meta Instance;

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_ExtractList(AOwner);
				return result;
			}

			public Meta()
			{
				this.FInstanceTypeHandle = typeof(TLz_ExtractList).TypeHandle;
				this.FClassParent = TLz_Node.vp.hww;
			}

			static Meta()
			{
				TLz_ExtractList.Meta.Instance = new TLz_ExtractList.Meta();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_ExtractList).TypeHandle);
			}
		}

		public TLz_Node expr;

		public TSourceToken arg;

		public TSourceToken _stFrom;

		static TLz_ExtractList()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
		}

		public TLz_ExtractList(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_ExtractList;
			// The constructor creates the FROM token itself, with this node as owner and text
			// "from", so _stFrom is non-null from construction on.
			this._stFrom = new TSourceToken(this);
			this._stFrom.AsText = "from";
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						// The visit order arg, FROM, expr follows EXTRACT(field FROM expr). arg
						// and expr are dereferenced directly, so both must be set before
						// iterating.
						this.arg.Iterate(pVisitor);
						this._stFrom.Iterate(pVisitor);
						this.expr.Iterate(pVisitor);
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_ExtractList.Meta) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
	}
}
