/*
 * Base for PL/SQL statements. It holds the tokens for the header label, tailer label, begin, end
 * and semicolon, and it lazily caches label text taken from the header label. It also keeps a
 * single table-token handler and a single field-token handler, which AddEvent copies from another
 * statement. p3_HandleProcSect repeats TLzPlsql_Node's layout logic with the statement as the
 * layout owner.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_Stmt : TCustomSqlStatement
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TLzPlsql_StmtClass : TCustomSqlStatement.vo
		{
			public static TLzPlsql_StmtClass Instance = new TLzPlsql_StmtClass();
			#region Constructor
			public TLzPlsql_StmtClass()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_Stmt).TypeHandle;
				this.FClassParent = TCustomSqlStatement.vo.hwv;
			}
			#endregion Constructor
			#region Static constructor
			static TLzPlsql_StmtClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_Stmt).TypeHandle);
			}
			#endregion Static constructor
			#region Methods
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				return new TLzPlsql_Stmt(pDbVendor);
			}
			#endregion Methods
		}

		/// <summary>
		/// Cache behind LabelName; it starts empty and can also be set directly through the
		/// property setter.
		/// </summary>
		internal string FLabelName = "";
		/// <summary>
		/// Each of these two slots holds one handler only. Adding through the event replaces it,
		/// and removing clears it only when the same delegate is passed.
		/// </summary>
		internal TOnFieldTokenEvent FOnFieldToken = null;
		internal TOnTableTokenEvent FOnTableToken = null;
		internal string FLabelNameAsPrettyText;
		internal string FLabelNameAsText;
		public TSourceToken _header_label_name = null;
		public TSourceToken _tailer_label_name = null;
		public TSourceToken _begintoken = null;
		public TSourceToken _endtoken = null;
		public TSourceToken _semicolon = null;
		internal void SetOnFieldToken([In] TOnFieldTokenEvent Value)
		{
			FOnFieldToken = Value;
		}
		internal void SetOnTableToken([In] TOnTableTokenEvent Value)
		{
			FOnTableToken = Value;
		}
		/// <summary>
		/// Fills the cache from the header label's AsPrettyText when a header exists and the cache
		/// is null or empty. Without a header, the getter returns whatever the setter stored, which
		/// may be null.
		/// </summary>
		internal string GetLabelNameAsPrettyText()
		{
			if (_header_label_name != null)
			{
				if (string.IsNullOrEmpty(FLabelNameAsPrettyText))
				{
					FLabelNameAsPrettyText = _header_label_name.AsPrettyText;
				}
			}
			string result = FLabelNameAsPrettyText;
			return result;
		}
		/// <summary>
		/// Same lazy caching as the pretty-text getter, but it reads AsText, so the original token
		/// spelling is kept.
		/// </summary>
		internal string GetLabelNameAsText()
		{
			if (_header_label_name != null)
			{
				if (string.IsNullOrEmpty(FLabelNameAsText))
				{
					FLabelNameAsText = _header_label_name.AsText;
				}
			}
			string result = FLabelNameAsText;
			return result;
		}
		/// <summary>
		/// Virtual, so subclasses can derive the name another way. The base uses AsPrettyText and
		/// caches it in FLabelName.
		/// </summary>
		protected internal virtual string GetLabelName()
		{
			if (_header_label_name != null)
			{
				if (string.IsNullOrEmpty(FLabelName))
				{
					FLabelName = _header_label_name.AsPrettyText;
				}
			}
			string result = FLabelName;
			return result;
		}
		/// <summary>
		/// Base parse step that does nothing and always returns 0.
		/// </summary>
		protected internal virtual int DoParse()
		{
			int result = 0;
			return result;
		}

		protected internal override void BuildSql()
		{
		}

		protected internal virtual int DoClear()
		{
			// Only the header token is dropped. The three cached label strings keep their values,
			// so the getters go on returning them.
			_header_label_name = null;
			int result = 0;
			return result;
		}
		/// <summary>
		/// Visits the begin token, the header label and the end token in that order, skipping any
		/// that are null.
		/// </summary>
		protected internal void IterateLabel(TLzVisitorAbs pVisitor)
		{
			if (_begintoken != null)
				_begintoken.Iterate(pVisitor);
			if (_header_label_name != null)
				_header_label_name.Iterate(pVisitor);
			if (_endtoken != null)
				_endtoken.Iterate(pVisitor);
		}
		protected internal void AddEvent(TLzPlsql_Stmt pElement)
		{
			// Copies both handlers from pElement into this statement, replacing any that are
			// already set.
			set_OnTableToken(pElement.get_OnTableToken());
			set_OnFieldToken(pElement.get_OnFieldToken());
		}
		/// <summary>
		/// Expects a non-empty list. The first statement decides the path: a block is laid out
		/// alone with the BE indent options, otherwise every statement is laid out at
		/// IfElseSingleStmtIndentSize plus poffset.
		/// </summary>
		protected internal void p3_HandleProcSect(TLzStatementList pStmts, [DefaultParameterValue(0)] int poffset)
		{
			TCustomSqlStatement s000 = pStmts[0];
			bool lvb;
			int arg00;
			if (s000 is TLzPlsql_Block)
			{
				lvb = lzbasetype.gFmtOpt.BEStyle_Block_leftBEOnNewline;
				if (lvb)
				{
					arg00 = lzbasetype.gFmtOpt.BEStyle_Block_leftBEIndentSize + poffset;
				}
				else
				{
					arg00 = lzbasetype.gFmtOpt.BEStyle_Block_rightBEIndentSize + poffset;
				}
				s000.ppv3(this, lvb, arg00, arg00, null, TLzOwnerLocation.elplsqlprocsect);
			}
			else
			{
				lvb = true;
				arg00 = lzbasetype.gFmtOpt.BEStyle_IfElseSingleStmtIndentSize + poffset;
				if (pStmts.Count() == 1)
				{
					s000.ppv3(this, lvb, arg00, arg00, null, TLzOwnerLocation.elplsqlprocsect);
				}
				else
				{
					int i00, step00;
					for (i00 = 0, step00 = 1; i00 <= (pStmts.Count() - 1); i00 += step00)
					{
						if (i00 != pStmts.Count() - 1)
						{
							if (lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls && pStmts[i00].EndToken.pp_linebreakafter == 0)
							{
								pStmts[i00].EndToken.pp_linebreakafter = 2;
							}
						}
						pStmts[i00].ppv3(this, lvb, arg00);
					}
				}
			}
		}

		#region Constructor
		public TLzPlsql_Stmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			// Marks the node as a generic PL/SQL element with an unknown statement type.
			this.Nodetype = TNodeTag.T_Plsql_Element;
			this.SqlStatementType = TSqlStatementType.sstUnknown;
			FLabelName = "";
			_header_label_name = null;
			_tailer_label_name = null;
			_begintoken = null;
			_endtoken = null;
			_semicolon = null;
		}
		#endregion Constructor
		#region Static constructor
		static TLzPlsql_Stmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
		}
		#endregion Static constructor
		#region Methods
		public override void Dispose()
		{
			// The Disposed_ guard makes a second Dispose call do nothing.
			if(!this.Disposed_)
			{
				base.Dispose();
				this.Disposed_ = true;
			}
		}
		#endregion Methods
		#region Properties
		[Browsable(false)]
		public string LabelName
		{
			get
			{
				string result = GetLabelName();
				return result;
			}
			set
			{
				FLabelName = value;
			}
		}
		[Browsable(false)]
		public string LabelNameAsText
		{
			get
			{
				string result = GetLabelNameAsText();
				return result;
			}
			set
			{
				FLabelNameAsText = value;
			}
		}
		[Browsable(false)]
		public string LabelNameAsPrettyText
		{
			get
			{
				string result = GetLabelNameAsPrettyText();
				return result;
			}
			set
			{
				FLabelNameAsPrettyText = value;
			}
		}
		/// <summary>
		/// Synchronized methods lock on this instance, so the get and set of a handler slot cannot
		/// interleave within one statement.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnTableTokenEvent get_OnTableToken()
		{
			TOnTableTokenEvent result = FOnTableToken;
			return result;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnTableToken([In] TOnTableTokenEvent Value)
		{
			SetOnTableToken(Value);
		}
		[Browsable(false)]
		public event TOnTableTokenEvent OnTableToken
		{
			// Adding h1 and then h2 leaves only h2. Removing h1 afterwards changes nothing,
			// because the stored handler is no longer h1.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnTableToken(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object)get_OnTableToken() == (object)value)
				{
					set_OnTableToken(null);
				}
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnFieldTokenEvent get_OnFieldToken()
		{
			TOnFieldTokenEvent result = FOnFieldToken;
			return result;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnFieldToken([In] TOnFieldTokenEvent Value)
		{
			SetOnFieldToken(Value);
		}
		[Browsable(false)]
		public event TOnFieldTokenEvent OnFieldToken
		{
			// Same single-slot behaviour as OnTableToken, applied to the field-token handler.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnFieldToken(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object)get_OnFieldToken() == (object)value)
				{
					set_OnFieldToken(null);
				}
			}
		}
		#endregion Properties
	}
}
