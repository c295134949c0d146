/*
 * Represents a parsed CREATE VIEW statement. DoParseStatement copies the options, name, column
 * list, alias clause and restriction from the TLz_CreateViewSqlStatement parse node in Root into
 * this object's fields. It also wraps the parsed select in a child TSelectSqlStatement. BuildSql
 * rebuilds a compact SQL text in FSqlDesc from those fields plus raw tokens of the node, and
 * Iterate walks the same node in source order for a visitor. p3_subnode and p3_linebreak prepare
 * the pretty-printer that CreatePP makes, and several methods cast Root to
 * TLz_CreateViewSqlStatement, so they depend on DoParseStatement having run on such a node.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.ddlstatement")]
    internal class TCreateViewSqlStatement : TCustomSqlStatement
	{
		[Browsable(false)]
		public TForceOptionType ForceOption
		{
			get
			{
				var Result = default(TForceOptionType);
				Result = FForceOption;
				return Result;
			}
			[param: In]
			set
			{
				SetForceOption(value);
			}
		}
		internal void SetForceOption([In] TForceOptionType Value)
		{
			FForceOption = Value;
		}
		[Browsable(false)]
		public TReplaceOptionType ReplaceOption
		{
			get
			{
				var Result = default(TReplaceOptionType);
				Result = FReplaceOption;
				return Result;
			}
			[param: In]
			set
			{
				SetReplaceOption(value);
			}
		}
		internal void SetReplaceOption([In] TReplaceOptionType Value)
		{
			FReplaceOption = Value;
		}
		[Browsable(false)]
		public string ViewName
		{
			get
			{
				var Result = default(string);
				Result = GetViewName();
				return Result;
			}
			[param: In]
			set
			{
				SetViewName(value);
			}
		}
		/// <summary>
		/// Returns the text of q_name, or an empty string while q_name is still null as the
		/// constructor leaves it.
		/// </summary>
		internal string GetViewName()
		{
			var Result = default(string);
			Result = "";
			if (q_name != null)
			{
				Result = q_name.AsText;
			}
			return Result;
		}
		internal void SetViewName([In] string Value)
		{
		}
		[Browsable(false)]
		public TLz_List column_list
		{
			get
			{
				var Result = default(TLz_List);
				Result = Fcolumn_list;
				return Result;
			}
			[param: In]
			set
			{
				Setcolumn_list(value);
			}
		}
		internal void Setcolumn_list([In] TLz_List Value)
		{
			Fcolumn_list = Value;
		}
		[Browsable(false)]
		public TSelectSqlStatement SubQuery
		{
			get
			{
				var Result = default(TSelectSqlStatement);
				Result = FSubQuery;
				return Result;
			}
			[param: In]
			set
			{
				SetSubQuery(value);
			}
		}
		internal void SetSubQuery([In] TSelectSqlStatement Value)
		{
			FSubQuery = Value;
		}
		[Browsable(false)]
		public TViewRestrictionType ViewRestriction
		{
			get
			{
				var Result = default(TViewRestrictionType);
				Result = FViewRestriction;
				return Result;
			}
			[param: In]
			set
			{
				SetViewRestriction(value);
			}
		}
		internal void SetViewRestriction([In] TViewRestrictionType Value)
		{
			FViewRestriction = Value;
		}
		[Browsable(false)]
		public string RestrinctionCntName
		{
			get
			{
				var Result = default(string);
				Result = FRestrinctionCntName;
				return Result;
			}
			[param: In]
			set
			{
				SetRestrinctionCntName(value);
			}
		}
		internal void SetRestrinctionCntName([In] string Value)
		{
			FRestrinctionCntName = Value;
		}
		[Browsable(false)]
		public TLz_Node AliasClause
		{
			get
			{
				var Result = default(TLz_Node);
				Result = FAliasClause;
				return Result;
			}
			[param: In]
			set
			{
				setAliasClause(value);
			}
		}
		internal void setAliasClause([In] TLz_Node Value)
		{
			FAliasClause = Value;
		}
		/// <summary>
		/// Builds FSqlDesc in source order: create, optional or replace, force or noforce (nothing
		/// for fotNone), the three Algo tokens, the token at RawTokens[1] and the view name, then
		/// the optional column list, view clause and attribute, then the subquery. Example:
		/// rotReplace, fotNoForce, no Algo and view name v1 give "create or replace noforce", a
		/// space, the RawTokens[1] text, then " v1" before the optional parts.
		/// </summary>
		protected internal override void BuildSql()
		{
			var Values = (TLz_CreateViewSqlStatement)(Root as TLz_CreateViewSqlStatement);
			FSqlDesc = "create";
			if (ReplaceOption == TReplaceOptionType.rotReplace)
			{
				FSqlDesc += " or replace";
			}
			if (ForceOption == TForceOptionType.fotForce)
			{
				FSqlDesc += " force";
			}
			else
			{
				if (ForceOption == TForceOptionType.fotNoForce)
				{
					FSqlDesc += " noforce";
				}
			}
			// Each of Algo's three tokens is preceded by the DmChars separator.
			if (Algo != null)
			{
				FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.DmChars + Algo.token1.AsText;
				FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.DmChars + Algo.token2.AsText;
				FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.DmChars + Algo.token3.AsText;
			}
			FSqlDesc = FSqlDesc + " " + Values.RawTokens[1].AsText;
			FSqlDesc = FSqlDesc + " " + ViewName;
			// The column list goes on a new line, wrapped in parentheses.
			if (column_list != null)
			{
				FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + "(" + gudusoft.gsqlparser.Units.u_nodes.GetColumnListStr(column_list) + ")";
			}
			// Only one view clause is written: the alias clause takes precedence over the object
			// view clause, which takes precedence over the XMLType clause.
			if (Values._ndViewAliasClause != null)
			{
				FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + Values._ndViewAliasClause.AsText;
			}
			else
			{
				if (Values._ndObject_view_clause != null)
				{
					FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + Values._ndObject_view_clause.AsText;
				}
				else
				{
					if (Values._ndXMLType_view_clause != null)
					{
						FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + Values._ndXMLType_view_clause.AsText;
					}
				}
			}
			if (Values._ndViewAttribute != null)
			{
				FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + Values._ndViewAttribute.AsText;
			}
			// SubQuery must be set here, and DoParseStatement sets it only when the parse node
			// carries a subquery.
			FSqlDesc = FSqlDesc + " " + "as" + gudusoft.gsqlparser.Units.lzbasetype.return_code + SubQuery.AsText;
			// At most one restriction suffix is added, on its own line, and vrtNone adds none.
			if (ViewRestriction == TViewRestrictionType.vrtWithReadOnly)
			{
				FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + " with read only";
			}
			else
			{
				if (ViewRestriction == TViewRestrictionType.vrtWithCheckOption)
				{
					FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + " with check option";
				}
				else
				{
					if (ViewRestriction == TViewRestrictionType.vrtWithCascadedCheckOption)
					{
						FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + " with cascaded check option";
					}
					else
					{
						if (ViewRestriction == TViewRestrictionType.vrtWithLocalCheckOption)
						{
							FSqlDesc = FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + " with Local check option";
						}
					}
				}
			}
			// A null constraint name counts as length 0, so the constraint phrase is appended only
			// for a non-empty name.
			var s = RestrinctionCntName;
			if ((s != null ? s.Length : 0) > 0)
			{
				FSqlDesc = FSqlDesc + " constraint " + RestrinctionCntName;
			}
		}
		/// <summary>
		/// Frees the owned subquery statement and nulls the reference before base cleanup, so a
		/// second clear skips the Free call.
		/// </summary>
		protected internal override void clear()
		{
			if (SubQuery != null)
			{
				SubQuery.Free();
			}
			SubQuery = null;
			base.clear();
		}
		/// <summary>
		/// Creates the pretty-printer once per statement and reuses it on later calls.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TCreateViewSqlStatementPP(this);
			}
		}
		/// <summary>
		/// Hands each sub-node to ppv3 with this statement as owner, using the same view-clause
		/// precedence as BuildSql. Only the subquery gets the gFmtOpt.IndentLen indent; the other
		/// sub-nodes use 0.
		/// </summary>
		protected internal override void p3_subnode()
		{
			var Values = (TLz_CreateViewSqlStatement)(Root as TLz_CreateViewSqlStatement);
			if (Values._ndViewAliasClause != null)
			{
				Values._ndViewAliasClause.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			else
			{
				if (Values._ndObject_view_clause != null)
				{
					Values._ndObject_view_clause.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
				}
				else
				{
					if (Values._ndXMLType_view_clause != null)
					{
						Values._ndXMLType_view_clause.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
					}
				}
			}
			if (Values._ndViewAttribute != null)
			{
				Values._ndViewAttribute.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			SubQuery.ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
		}
		/// <summary>
		/// Marks line breaks for the pretty-printer before RawTokens[2], the token visited just
		/// before the subquery. When a restriction is set and its node was recorded, it also marks
		/// a break before the first restriction token.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			var Values = (TLz_CreateViewSqlStatement)(Root as TLz_CreateViewSqlStatement);
			Values.RawTokens[2].pp_linebreakbefore = 1;
			if (ViewRestriction != TViewRestrictionType.vrtNone)
			{
				if (Values._ViewRestrictionNode != null)
				{
					Values._ViewRestrictionNode.RawTokens[0].pp_linebreakbefore = 1;
				}
			}
		}
		/// <summary>
		/// The statement's name is the view name, so an unset q_name yields an empty string.
		/// </summary>
		protected internal override string GetName()
		{
			var Result = default(string);
			var vsname = GetViewName();
			Result = vsname;
			return Result;
		}
		/// <summary>
		/// Sets the node tag and statement type that identify create-view statements. The statement
		/// starts with no name, column list, subquery or alias clause, and pDbVendor defaults to
		/// DbVGeneric.
		/// </summary>
		public TCreateViewSqlStatement([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_CreateViewStmt;
			SqlStatementType = TSqlStatementType.sstCreateView;
			q_name = null;
			column_list = null;
			SubQuery = null;
			AliasClause = null;
		}
		/// <summary>
		/// Disposed_ makes repeated Dispose calls run the base disposal only once.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Returns 0 on success and -1 when Root is missing or is not a create-view node. An
		/// exception raised inside the try is caught, and it also leaves the result at -1.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			var Result = default(int);
			Result = -1;
			if (Root != null && Root.Nodetype == TNodeTag.T_CreateViewStmt)
			{
				try
				{
					var Values = (TLz_CreateViewSqlStatement)(Root as TLz_CreateViewSqlStatement);
					ReplaceOption = Values.ReplaceOption;
					ForceOption = Values.ForceOption;
					Algo = Values._ndAlgo;
					// q_name is parsed in the elCreateView location with no null check, so the
					// node must carry a name.
					q_name = Values.q_name;
					q_name.doParse(this, this, TLzOwnerLocation.elCreateView);
					column_list = Values.column_list;
					// Only the alias clause is parsed and kept as AliasClause; the object and
					// XMLType clauses are read straight from Root later.
					if (Values._ndViewAliasClause != null)
					{
						(Values._ndViewAliasClause as _TOracleViewAliasClause).DoParse(this);
						AliasClause = Values._ndViewAliasClause as _TOracleViewAliasClause;
					}
					ViewRestriction = Values.ViewRestriction;
					RestrinctionCntName = Values.FRestrinctionCntName;
					// The select is wrapped in a new TSelectSqlStatement of the same vendor,
					// parsed with this statement as parent, and added to yaccobj.
					if (Values.SubQuery != null)
					{
						SubQuery = new TSelectSqlStatement(DBVendor);
						SubQuery.Root = Values.SubQuery;
						SubQuery.DoParseStatement(this);
						yaccobj.Add(SubQuery);
					}
					Result = 0;
				}
				catch (Exception ex)
				{
					Borland.Delphi.Units.System.CurrentException = ex;
					Borland.Delphi.Units.System.CurrentException = null;
				}
			}
			return Result;
		}
		/// <summary>
		/// Visits the parse node in source text order, raising pVisitor.Depth for the duration and
		/// restoring it in finally. Nothing is visited when ContinueVisiting is false.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				var Values = (TLz_CreateViewSqlStatement)(Root as TLz_CreateViewSqlStatement);
				pVisitor.Depth++;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						Values.RawTokens[0].Iterate(pVisitor);
						// With five raw tokens, the entries at indexes 3 and 4 are visited right
						// after the first token and before the force token.
						if (Values.RawTokens.Count() == 5)
						{
							Values.RawTokens[3].Iterate(pVisitor);
							Values.RawTokens[4].Iterate(pVisitor);
						}
						if (Values._tokenForce != null)
						{
							Values._tokenForce.Iterate(pVisitor);
						}
						if (Values._ndAlgo != null)
						{
							Values._ndAlgo.token1.Iterate(pVisitor);
							Values._ndAlgo.token2.Iterate(pVisitor);
							Values._ndAlgo.token3.Iterate(pVisitor);
						}
						Values.RawTokens[1].Iterate(pVisitor);
						Values.q_name.Iterate(pVisitor);
						// The column list is visited between the two raw tokens of
						// _column_listNode, which surround it.
						if (Values.column_list != null)
						{
							Values._column_listNode.RawTokens[0].Iterate(pVisitor);
							gudusoft.gsqlparser.Units.u_nodes.IterateColumnlist(Values.column_list, pVisitor);
							Values._column_listNode.RawTokens[1].Iterate(pVisitor);
						}
						if (Values._ndViewAliasClause != null)
						{
							Values._ndViewAliasClause.Iterate(pVisitor);
						}
						else
						{
							if (Values._ndObject_view_clause != null)
							{
								Values._ndObject_view_clause.Iterate(pVisitor);
							}
							else
							{
								if (Values._ndXMLType_view_clause != null)
								{
									Values._ndXMLType_view_clause.Iterate(pVisitor);
								}
							}
						}
						if (Values._ndViewAttribute != null)
						{
							Values._ndViewAttribute.Iterate(pVisitor);
						}
						Values.RawTokens[2].Iterate(pVisitor);
						SubQuery.Iterate(pVisitor);
						// When a restriction is set, every token of the restriction node is
						// visited in order.
						if (ViewRestriction != TViewRestrictionType.vrtNone)
						{
							for (int i = 0, stop = Values._ViewRestrictionNode.RawTokens.Count() - 1; i <= stop; i++)
							{
								Values._ViewRestrictionNode.RawTokens[i].Iterate(pVisitor);
							}
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
					}
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}
		/// <summary>
		/// Forces the ddlstatement unit's class constructor to run before this type is used.
		/// </summary>
		static TCreateViewSqlStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.ddlstatement).TypeHandle);
		}
		/// <summary>
		/// Class metadata with one shared static Instance that records the instance type. Its
		/// __n44d8890f883820620ec58307 override constructs a TCreateViewSqlStatement for the given
		/// vendor.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TCreateViewSqlStatementMeta : TCustomSqlStatement.vo
		{
			public static TCreateViewSqlStatement.TCreateViewSqlStatementMeta Instance;
			public TCreateViewSqlStatementMeta()
			{
				FInstanceTypeHandle = typeof(TCreateViewSqlStatement).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}
			/// <summary>
			/// Creates the shared Instance, then runs TCreateViewSqlStatement's own static
			/// constructor.
			/// </summary>
			static TCreateViewSqlStatementMeta()
			{
				Instance = new TCreateViewSqlStatement.TCreateViewSqlStatementMeta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TCreateViewSqlStatement).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				var Result = default(object);
				Result = new TCreateViewSqlStatement(pDbVendor);
				return Result;
			}
		}
		/// <summary>
		/// Backing fields for the public properties, filled from the parse node in
		/// DoParseStatement.
		/// </summary>
		internal TForceOptionType FForceOption;
		internal TReplaceOptionType FReplaceOption;
		internal TLz_List Fcolumn_list;
		internal TSelectSqlStatement FSubQuery;
		internal TViewRestrictionType FViewRestriction;
		internal string FRestrinctionCntName;
		internal TLz_Node FAliasClause;
		/// <summary>
		/// View name node taken from the parse node; GetViewName and GetName read its text.
		/// </summary>
		protected internal TLz_Attr q_name;
		/// <summary>
		/// Optional node whose token1, token2 and token3 are written and visited in that order,
		/// after the force option and before RawTokens[1].
		/// </summary>
		public TLz_DummyNode Algo;
	}
}
