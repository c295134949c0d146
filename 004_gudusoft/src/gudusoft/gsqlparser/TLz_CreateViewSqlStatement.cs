/*
 * Holds the parse-tree nodes for a create-view statement and for its view attribute clause.
 * TLz_CreateViewSqlStatement is a record of fields filled during parsing, which
 * TCreateViewSqlStatement and its printer later read through Root. SetViewClause routes a single
 * view clause node into one of three slots according to its node tag. TLz_CreateViewAttribute
 * renders and visits a leading token followed by a name list.
 */
using System;
namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
    internal class TLz_CreateViewSqlStatement : TLz_Node
	{
		/// <summary>
		/// Fields that the statement and its printer read through Root; any clause absent from the
		/// source leaves its field null.
		/// </summary>
		public TLz_Attr q_name;
		public TForceOptionType ForceOption;
		public TReplaceOptionType ReplaceOption;
		public string ViewName;
		public TLz_Node SubQuery;
		public TLz_List column_list;
		/// <summary>
		/// Its RawTokens[0] and RawTokens[1] are the tokens printed and visited on either side of
		/// column_list.
		/// </summary>
		public TLz_DummyNode _column_listNode;
		public TLz_Node _ndViewAliasClause;
		public TLz_Node _ndObject_view_clause;
		public TLz_Node _ndXMLType_view_clause;
		public TViewRestrictionType ViewRestriction;
		public string FRestrinctionCntName;
		public TSourceToken _tokenForce;
		/// <summary>
		/// Its raw tokens make up the restriction clause and are printed and visited in order.
		/// </summary>
		public TLz_DummyNode _ViewRestrictionNode;
		public TLz_DummyNode _ndAlgo;
		public TLz_CreateViewAttribute _ndViewAttribute;
		/// <summary>
		/// Starts with no column-list node and no Algo node, with both options at their none
		/// values.
		/// </summary>
		public TLz_CreateViewSqlStatement(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_CreateViewStmt;
			_column_listNode = null;
			_ndAlgo = null;
			ForceOption = TForceOptionType.fotNone;
			ReplaceOption = TReplaceOptionType.rotNone;
		}
		/// <summary>
		/// Clears all three view clause slots, then stores pNode in the slot that matches its node
		/// tag. A null node or any other tag leaves all three null, so at most one slot is set
		/// afterwards.
		/// </summary>
		public void SetViewClause(TLz_Node pNode)
		{
			_ndViewAliasClause = null;
			_ndObject_view_clause = null;
			_ndXMLType_view_clause = null;
			if (pNode != null)
			{
				if (pNode.Nodetype == TNodeTag.T_OracleXMLType_view_clause)
				{
					_ndXMLType_view_clause = pNode;
				}
				else
				{
					if (pNode.Nodetype == TNodeTag.T_OracleObject_view_clause)
					{
						_ndObject_view_clause = pNode;
					}
					else
					{
						if (pNode.Nodetype == TNodeTag.T_OracleViewAliasClause)
						{
							_ndViewAliasClause = pNode;
						}
					}
				}
			}
		}
		static TLz_CreateViewSqlStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
		/// <summary>
		/// Metadata with one static Instance; its __n44d8890f883820620ec58307 override builds a new
		/// create-view node for the owner.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TLz_CreateViewSqlStatementMeta : TLz_Node.vp
		{
			public static TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta Instance;
			public TLz_CreateViewSqlStatementMeta()
			{
				FInstanceTypeHandle = typeof(TLz_CreateViewSqlStatement).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}
			static TLz_CreateViewSqlStatementMeta()
			{
				Instance = new TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_CreateViewSqlStatement).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				var Result = default(object);
				Result = new TLz_CreateViewSqlStatement(AOwner);
				return Result;
			}
		}
	}
	/// <summary>
	/// Parse node for the view attribute clause: _stWith followed by a name list.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
    internal class TLz_CreateViewAttribute : TLz_Node
	{
		public TSourceToken _stWith;
		public TLz_List _lstViewAttributeList;
		/// <summary>
		/// Each of the three renderings writes _stWith, a DmChars separator, then the name list in
		/// the matching form.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			var Result = default(string);
			Result = _stWith.AsPrettyText;
			Result = Result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(_lstViewAttributeList, false);
			return Result;
		}
		protected internal override string GetAsText()
		{
			var Result = default(string);
			Result = _stWith.AsText;
			Result = Result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + gudusoft.gsqlparser.Units.u_nodes.GetNameListStr(_lstViewAttributeList);
			return Result;
		}
		protected internal override string GetAsXmlText()
		{
			var Result = default(string);
			Result = _stWith.AsXmlText;
			Result = Result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsXmlText(_lstViewAttributeList);
			return Result;
		}
		public TLz_CreateViewAttribute(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_CreateViewAttribute;
		}
		/// <summary>
		/// Visits _stWith and then the names in the list, keeping pVisitor.Depth raised until the
		/// finally block.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						_stWith.Iterate(pVisitor);
						gudusoft.gsqlparser.Units.u_nodes.IterateNamelist(_lstViewAttributeList, pVisitor, true);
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
		/// Forces the u_parsenodes unit's class constructor to run first.
		/// </summary>
		static TLz_CreateViewAttribute()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TLz_CreateViewAttributeMeta : TLz_Node.vp
		{
			public static TLz_CreateViewAttribute.TLz_CreateViewAttributeMeta Instance;
			public TLz_CreateViewAttributeMeta()
			{
				FInstanceTypeHandle = typeof(TLz_CreateViewAttribute).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}
			static TLz_CreateViewAttributeMeta()
			{
				Instance = new TLz_CreateViewAttribute.TLz_CreateViewAttributeMeta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_CreateViewAttribute).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				var Result = default(object);
				Result = new TLz_CreateViewAttribute(AOwner);
				return Result;
			}
		}
	}
}
