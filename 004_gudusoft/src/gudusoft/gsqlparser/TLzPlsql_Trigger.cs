/*
 * Holds a parsed PL/SQL CREATE TRIGGER statement and rebuilds its text, sets formatting hints,
 * finishes parsing and walks it for visitors. The event clause node carries an int1 kind of 1, 2
 * or 3, which local names call DML, DDL and database events. GetAsText, p3_subnode, p3_linebreak,
 * DoParseStatement and Iterate all switch on that value, so changing one layout means changing
 * every switch together. DoParseStatement records the table token for kind 1 and parses the name,
 * body and when condition. CreatePP attaches a TLzPlsql_TriggerPP printer on first call.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_Trigger : TLzPlsql_Stmt
	{
		
		/// <summary>
		/// Set by DoParseStatement, for kind 1 only, to the last token of the table name. It is
		/// read through TableToken.
		/// </summary>
		internal gudusoft.gsqlparser.TSourceToken FTableToken;
		
		public gudusoft.gsqlparser.TLz_Node _CreateNode;
		
		public gudusoft.gsqlparser.TLz_Attr _ndTriggername;
		
		public gudusoft.gsqlparser.TSourceToken _kwTrigger;
		
		public gudusoft.gsqlparser.TLzPlsql_Block _plsql_block;
		
		/// <summary>
		/// Cast to TLz_DummyNode wherever it is used. token1 is always read, and token2 is an
		/// optional second word.
		/// </summary>
		public gudusoft.gsqlparser.TLz_Node _ndBefore_after_insteadof_clause;
		
		/// <summary>
		/// Cast to TLz_DummyNode. int1 selects the layout, list1 holds one entry per event, and
		/// token1 through token5 and node1 through node3 follow that entry list in the text.
		/// </summary>
		public gudusoft.gsqlparser.TLz_Node _ndDml_ddl_database_event_clause;
		
		/// <summary>
		/// Optional. As a TLz_DummyNode, token1 and token2 come before the condition expression in
		/// node1, and token3 follows it.
		/// </summary>
		public gudusoft.gsqlparser.TLz_Node _ndOpt_whenCondition;
		
		/// <summary>
		/// Optional. It is printed, formatted and visited after _plsql_block when set.
		/// </summary>
		public gudusoft.gsqlparser.TOracleCallSqlStatement _ndCallStmt;
		
		/// <summary>
		/// Stores the token without changing its Location, unlike DoParseStatement, which tags it.
		/// </summary>
		internal void SetTableToken([In] gudusoft.gsqlparser.TSourceToken Value)
		{
			this.FTableToken = Value;
		}
		
		/// <summary>
		/// Rebuilds the text with DmChars separators. The header goes on the first line. The timing
		/// clause goes on an indented line, followed by the event clause. The optional when clause
		/// gets its own indented line, and then come the block, call statement and semicolon.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result = "";
			if (_CreateNode != null)
			{
				result = _CreateNode.AsText;
			}
			else
			{
				result = "";
			}
			// The separator is added only when the create clause produced text. Without one, the
			// text starts with the trigger keyword.
			if (!string.IsNullOrEmpty(result))
			{
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
			}
			result = result + _kwTrigger.AsText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndTriggername.AsText;
			string sDmlOrDDL;
			gudusoft.gsqlparser.TLz_DummyNode _dummynode = (gudusoft.gsqlparser.TLz_DummyNode) _ndBefore_after_insteadof_clause;
			sDmlOrDDL = _dummynode.token1.AsText;
			if (_dummynode.token2 != null)
			{
				sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token2.AsText;
			}
			// The timing clause starts a new line, indented by IndentLen copies of DmChars.
			result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + sDmlOrDDL;
			sDmlOrDDL = "";
			_dummynode = (gudusoft.gsqlparser.TLz_DummyNode) _ndDml_ddl_database_event_clause;
			int ivalue = _dummynode.int1;
			int firstIndex;
			gudusoft.gsqlparser.TLz_DummyNode _dmlevent;
			// Every piece in the branches below is prefixed with a separator, so sDmlOrDDL starts
			// with one. Trim is applied to it before it is appended.
			switch (ivalue)
			{
				case 1:
					firstIndex = 0;
					int lastDmlIndex = _dummynode.list1.Count() - 1;
					// Each entry adds token1, an optional token2 and an optional name list.
					// Between entries, the next entry's TokenBefore is added when present. For
					// example, events A and B with joining token J give the pieces A, J, B, each
					// after a separator.
					for (int i = firstIndex;i <= lastDmlIndex; i++)
					{
						_dmlevent = (gudusoft.gsqlparser.TLz_DummyNode) _dummynode.list1[i];
						sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dmlevent.token1.AsText;
						if (_dmlevent.token2 != null)
						{
							sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dmlevent.token2.AsText;
						}
						if (_dmlevent.list1 != null)
						{
							sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(_dmlevent.list1, false);
						}
						// The last entry has no next entry, so the i + 1 lookup is skipped for it.
						if (i != _dummynode.list1.Count() - 1)
						{
							if ((((gudusoft.gsqlparser.TLz_DummyNode) _dummynode.list1[i + 1]).TokenBefore != null))
							{
								sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + ((gudusoft.gsqlparser.TLz_DummyNode) _dummynode.list1[i + 1]).TokenBefore.AsText;
							}
						}
					}
					// After the list, token1 is printed. When token2 exists, token3 to token5 are
					// printed with it, so all four are expected to be set together.
					sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token1.AsText;
					if (_dummynode.token2 != null)
					{
						sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token2.AsText;
						sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token3.AsText;
						sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token4.AsText;
						sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token5.AsText;
					}
					// node1 follows the event list. node2 and node3 each start a new indented
					// line, and node3 is written as its three tokens.
					sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.node1.AsText;
					if (_dummynode.node2 != null)
					{
						sDmlOrDDL = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(sDmlOrDDL) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + _dummynode.node2.AsText;
					}
					if (_dummynode.node3 != null)
					{
						gudusoft.gsqlparser.TLz_DummyNode sub2 = (gudusoft.gsqlparser.TLz_DummyNode) _dummynode.node3;
						sDmlOrDDL = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(sDmlOrDDL) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + sub2.token1.AsText;
						sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + sub2.token2.AsText;
						sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + sub2.token3.AsText;
					}
					break;
				// Entries add token1 and an optional token2, with the same TokenBefore joining
				// used for kind 1. Entries have no name list here.
				case 2:
				{
					firstIndex = 0;
					int lastDdlIndex = _dummynode.list1.Count() - 1;
					for (int i = firstIndex;i <= lastDdlIndex; i++)
					{
						_dmlevent = (gudusoft.gsqlparser.TLz_DummyNode) _dummynode.list1[i];
						sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dmlevent.token1.AsText;
						if (_dmlevent.token2 != null)
						{
							sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dmlevent.token2.AsText;
						}
						if (i != _dummynode.list1.Count() - 1)
						{
							if ((((gudusoft.gsqlparser.TLz_DummyNode) _dummynode.list1[i + 1]).TokenBefore != null))
							{
								sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + ((gudusoft.gsqlparser.TLz_DummyNode) _dummynode.list1[i + 1]).TokenBefore.AsText;
							}
						}
					}
					// Unlike kind 1, token1 and token2 are both read without a null check. The
					// optional token3 and token4 are appended with no separator.
					sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token1.AsText;
					sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token2.AsText;
					if (_dummynode.token3 != null)
					{
						sDmlOrDDL = sDmlOrDDL + _dummynode.token3.AsText;
						sDmlOrDDL = sDmlOrDDL + _dummynode.token4.AsText;
					}
					break;
				}
				case 3:
				{
					// Entries add only token1, joined by TokenBefore as above. The closing tokens
					// follow the kind 2 pattern.
					firstIndex = 0;
					int lastDatabaseIndex = _dummynode.list1.Count() - 1;
					for (int i = firstIndex;i <= lastDatabaseIndex; i++)
					{
						_dmlevent = (gudusoft.gsqlparser.TLz_DummyNode) _dummynode.list1[i];
						sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dmlevent.token1.AsText;
						if (i != _dummynode.list1.Count() - 1)
						{
							if ((((gudusoft.gsqlparser.TLz_DummyNode) _dummynode.list1[i + 1]).TokenBefore != null))
							{
								sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + ((gudusoft.gsqlparser.TLz_DummyNode) _dummynode.list1[i + 1]).TokenBefore.AsText;
							}
						}
					}
					sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token1.AsText;
					sDmlOrDDL = sDmlOrDDL + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token2.AsText;
					if (_dummynode.token3 != null)
					{
						sDmlOrDDL = sDmlOrDDL + _dummynode.token3.AsText;
						sDmlOrDDL = sDmlOrDDL + _dummynode.token4.AsText;
					}
					break;
				}
			}
			// Any int1 value other than 1, 2 or 3 leaves sDmlOrDDL empty, so only a separator
			// follows the timing clause.
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + Borland.Vcl.Units.SysUtils.Trim(sDmlOrDDL);
			if (_ndOpt_whenCondition != null)
			{
				string sWhen;
				_dummynode = (gudusoft.gsqlparser.TLz_DummyNode) _ndOpt_whenCondition;
				sWhen = _dummynode.token1.AsText;
				sWhen = sWhen + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token2.AsText;
				// AdjustPos gets the GetPPLength of the when prefix plus one, so a prefix
				// measuring 6 gives an offset of 7 for the condition text.
				sWhen = sWhen + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_dummynode.node1.AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(sWhen) + 1);
				sWhen = sWhen + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _dummynode.token3.AsText;
				result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + sWhen;
			}
			if (_plsql_block != null)
			{
				// The block and the call statement each start after PPAddLinebreak. The semicolon
				// is appended with no separator.
				result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + _plsql_block.AsText;
			}
			if (_ndCallStmt != null)
			{
				result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + _ndCallStmt.AsText;
			}
			if (_semicolon != null)
			{
				result = result + _semicolon.AsText;
			}
			return result;
		}
		
		/// <summary>
		/// Always returns 0 and clears no fields.
		/// </summary>
		protected internal override int DoClear()
		{
			int result = 0;
			return result;
		}
		
		/// <summary>
		/// Creates the printer only once. Later calls keep the existing fPP.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TLzPlsql_TriggerPP(this);
			}
		}
		
		/// <summary>
		/// Passes formatting to child nodes in order: node2 of a kind 1 event clause, then the when
		/// condition with its token1 as the preceding token, then the block and the call statement.
		/// Only the block and the call statement are passed true. Other kinds pass nothing from the
		/// event clause.
		/// </summary>
		protected internal override void p3_subnode()
		{
			gudusoft.gsqlparser.TLz_DummyNode node = (gudusoft.gsqlparser.TLz_DummyNode) _ndDml_ddl_database_event_clause;
			int ivalue = node.int1;
			switch (ivalue)
			{
				case 1:
					if (node.node2 != null)
					{
						node.node2.ppv3(this, false, 0, 0, null, gudusoft.gsqlparser.TLzOwnerLocation.elUnknown);
					}
					break;
			}
			if (_ndOpt_whenCondition != null)
			{
				node = (gudusoft.gsqlparser.TLz_DummyNode) _ndOpt_whenCondition;
				node.node1.ppv3(this, false, 0, 0, node.token1, gudusoft.gsqlparser.TLzOwnerLocation.elUnknown);
			}
			if (_plsql_block != null)
			{
				_plsql_block.ppv3(this, true, 0, 0, null, gudusoft.gsqlparser.TLzOwnerLocation.elUnknown);
			}
			if (_ndCallStmt != null)
			{
				_ndCallStmt.ppv3(this, true, 0, 0, null, gudusoft.gsqlparser.TLzOwnerLocation.elUnknown);
			}
		}
		
		/// <summary>
		/// Gives every token that GetAsText puts on a new line pp_linebreakbefore 1 and an indent
		/// of IndentLen. These are the timing clause's token1, for kind 1 the start token of node2
		/// and token1 of node3, and the when clause's token1.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			gudusoft.gsqlparser.TLz_DummyNode _dml_ddl_event = (gudusoft.gsqlparser.TLz_DummyNode) _ndBefore_after_insteadof_clause;
			_dml_ddl_event.token1.pp_linebreakbefore = 1;
			_dml_ddl_event.token1.pp_spacebefore = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen;
			_dml_ddl_event = (gudusoft.gsqlparser.TLz_DummyNode) _ndDml_ddl_database_event_clause;
			int ivalue = _dml_ddl_event.int1;
			switch (ivalue)
			{
				case 1:
					if (_dml_ddl_event.node2 != null)
					{
						_dml_ddl_event.node2.StartToken.pp_linebreakbefore = 1;
						_dml_ddl_event.node2.StartToken.pp_spacebefore = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen;
					}
					if (_dml_ddl_event.node3 != null)
					{
						gudusoft.gsqlparser.TLz_DummyNode start = (gudusoft.gsqlparser.TLz_DummyNode) _dml_ddl_event.node3;
						start.token1.pp_linebreakbefore = 1;
						start.token1.pp_spacebefore = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen;
					}
					break;
			}
			if (_ndOpt_whenCondition != null)
			{
				_dml_ddl_event = (gudusoft.gsqlparser.TLz_DummyNode) _ndOpt_whenCondition;
				_dml_ddl_event.token1.pp_linebreakbefore = 1;
				_dml_ddl_event.token1.pp_spacebefore = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen;
			}
		}
		
		/// <summary>
		/// Sets the node tag and the statement type. pDbVendor is passed to the base constructor.
		/// </summary>
		public TLzPlsql_Trigger([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_Plsql_Trigger;
			SqlStatementType = gudusoft.gsqlparser.TSqlStatementType.sstplsql_createtrigger;
		}
		
		/// <summary>
		/// The Disposed_ flag makes base.Dispose run at most once per instance.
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
		/// Parses the base statement first, then the trigger name with the trigger-name location.
		/// Kinds 2 and 3 need no extra parsing of the event clause. The base parse result is
		/// returned unchanged.
		/// </summary>
		public override int DoParseStatement(gudusoft.gsqlparser.TCustomSqlStatement pSql)
		{
			int result = base.DoParseStatement(pSql);
			_ndTriggername.doParse(this, _ndTriggername, gudusoft.gsqlparser.TLzOwnerLocation.elcreatetriggerTriggerName);
			gudusoft.gsqlparser.TLz_DummyNode _dmlevent = (gudusoft.gsqlparser.TLz_DummyNode) _ndDml_ddl_database_event_clause;
			int ivalue = _dmlevent.int1;
			switch (ivalue)
			{
				case 1:
					// The last token of the table name is stored and tagged with the table-name
					// location. Then node1 is parsed with that same location.
					FTableToken = ((gudusoft.gsqlparser.TLz_Attr) _dmlevent.node1).LastToken;
					FTableToken.Location = gudusoft.gsqlparser.TLzOwnerLocation.elcreatetriggerTableName;
					((gudusoft.gsqlparser.TLz_Attr) _dmlevent.node1).doParse(this, (gudusoft.gsqlparser.TLz_Attr) _dmlevent.node1, gudusoft.gsqlparser.TLzOwnerLocation.elcreatetriggerTableName);
					break;
			}
			if (_plsql_block != null)
			{
				// The block is parsed with this trigger as its containing statement, before the
				// when condition.
				_plsql_block.DoParseStatement(this);
			}
			if (_ndOpt_whenCondition != null)
			{
				_dmlevent = (gudusoft.gsqlparser.TLz_DummyNode) _ndOpt_whenCondition;
				// A case expression condition uses its own DoParse. Any other condition is cast to
				// TLzCustomExpression and parsed with the PL/SQL expression location.
				if ((_dmlevent.node1) is gudusoft.gsqlparser.TLzPlsql_CaseExpr)
				{
					((gudusoft.gsqlparser.TLzPlsql_CaseExpr) _dmlevent.node1).DoParse(this);
				}
				else
				{
					((gudusoft.gsqlparser.TLzCustomExpression) _dmlevent.node1).doParse(this, gudusoft.gsqlparser.TLzOwnerLocation.elplsqlexpr, true, null);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Visits only while the visitor wants to continue. Depth is raised for this node and
		/// restored in the finally block, even when a child throws. PreExecute and PostExecute
		/// bracket the children, which are visited in the order GetAsText prints them, including
		/// the TokenBefore tokens between events.
		/// </summary>
		public override void Iterate(gudusoft.gsqlparser.TLzVisitorAbs pVisitor)
		{
			int firstIndex;
			gudusoft.gsqlparser.TLz_DummyNode _dmlevent;
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						if (_CreateNode != null)
						{
							_CreateNode.Iterate(pVisitor);
						}
						_kwTrigger.Iterate(pVisitor);
						_ndTriggername.Iterate(pVisitor);
						gudusoft.gsqlparser.TLz_DummyNode _before_after = (gudusoft.gsqlparser.TLz_DummyNode) _ndBefore_after_insteadof_clause;
						_before_after.token1.Iterate(pVisitor);
						if (_before_after.token2 != null)
						{
							_before_after.token2.Iterate(pVisitor);
						}
						_dmlevent = (gudusoft.gsqlparser.TLz_DummyNode) _ndDml_ddl_database_event_clause;
						int ivalue = _dmlevent.int1;
						// Uses the same three int1 layouts as GetAsText. In kind 1, VisitNamelist
						// walks each event's optional name list.
						switch (ivalue)
						{
							case 1:
								firstIndex = 0;
								int lastDmlIndex = _dmlevent.list1.Count() - 1;
								for (int i = firstIndex;i <= lastDmlIndex; i++)
								{
									gudusoft.gsqlparser.TLz_DummyNode _dmlevent_DmlOrDDLevent = (gudusoft.gsqlparser.TLz_DummyNode) _dmlevent.list1[i];
									_dmlevent_DmlOrDDLevent.token1.Iterate(pVisitor);
									if (_dmlevent_DmlOrDDLevent.token2 != null)
									{
										_dmlevent_DmlOrDDLevent.token2.Iterate(pVisitor);
									}
									if (_dmlevent_DmlOrDDLevent.list1 != null)
									{
										gudusoft.gsqlparser.Units.sqlstatement.VisitNamelist(_dmlevent_DmlOrDDLevent.list1, pVisitor);
									}
									if (i != _dmlevent.list1.Count() - 1)
									{
										if ((((gudusoft.gsqlparser.TLz_DummyNode) _dmlevent.list1[i + 1]).TokenBefore != null))
										{
											((gudusoft.gsqlparser.TLz_DummyNode) _dmlevent.list1[i + 1]).TokenBefore.Iterate(pVisitor);
										}
									}
								}
								_dmlevent.token1.Iterate(pVisitor);
								// As in GetAsText, token3 to token5 are visited only when token2
								// exists.
								if (_dmlevent.token2 != null)
								{
									_dmlevent.token2.Iterate(pVisitor);
									_dmlevent.token3.Iterate(pVisitor);
									_dmlevent.token4.Iterate(pVisitor);
									_dmlevent.token5.Iterate(pVisitor);
								}
								_dmlevent.node1.Iterate(pVisitor);
								if (_dmlevent.node2 != null)
								{
									_dmlevent.node2.Iterate(pVisitor);
								}
								if (_dmlevent.node3 != null)
								{
									gudusoft.gsqlparser.TLz_DummyNode subtoken = (gudusoft.gsqlparser.TLz_DummyNode) _dmlevent.node3;
									subtoken.token1.Iterate(pVisitor);
									subtoken.token2.Iterate(pVisitor);
									subtoken.token3.Iterate(pVisitor);
								}
								break;
							case 2:
							{
								firstIndex = 0;
								int lastDdlIndex = _dmlevent.list1.Count() - 1;
								for (int i = firstIndex;i <= lastDdlIndex; i++)
								{
									gudusoft.gsqlparser.TLz_DummyNode _dmlevent_DmlOrDDLevent = (gudusoft.gsqlparser.TLz_DummyNode) _dmlevent.list1[i];
									_dmlevent_DmlOrDDLevent.token1.Iterate(pVisitor);
									if (_dmlevent_DmlOrDDLevent.token2 != null)
									{
										_dmlevent_DmlOrDDLevent.token2.Iterate(pVisitor);
									}
									if (i != _dmlevent.list1.Count() - 1)
									{
										if ((((gudusoft.gsqlparser.TLz_DummyNode) _dmlevent.list1[i + 1]).TokenBefore != null))
										{
											((gudusoft.gsqlparser.TLz_DummyNode) _dmlevent.list1[i + 1]).TokenBefore.Iterate(pVisitor);
										}
									}
								}
								// token1 and token2 are visited without null checks, and token3
								// and token4 only as a pair.
								_dmlevent.token1.Iterate(pVisitor);
								_dmlevent.token2.Iterate(pVisitor);
								if (_dmlevent.token3 != null)
								{
									_dmlevent.token3.Iterate(pVisitor);
									_dmlevent.token4.Iterate(pVisitor);
								}
								break;
							}
							case 3:
							{
								firstIndex = 0;
								int lastDatabaseIndex = _dmlevent.list1.Count() - 1;
								for (int i = firstIndex;i <= lastDatabaseIndex; i++)
								{
									gudusoft.gsqlparser.TLz_DummyNode _dmlevent_DmlOrDDLevent = (gudusoft.gsqlparser.TLz_DummyNode) _dmlevent.list1[i];
									_dmlevent_DmlOrDDLevent.token1.Iterate(pVisitor);
									if (i != _dmlevent.list1.Count() - 1)
									{
										if ((((gudusoft.gsqlparser.TLz_DummyNode) _dmlevent.list1[i + 1]).TokenBefore != null))
										{
											((gudusoft.gsqlparser.TLz_DummyNode) _dmlevent.list1[i + 1]).TokenBefore.Iterate(pVisitor);
										}
									}
								}
								_dmlevent.token1.Iterate(pVisitor);
								_dmlevent.token2.Iterate(pVisitor);
								if (_dmlevent.token3 != null)
								{
									_dmlevent.token3.Iterate(pVisitor);
									_dmlevent.token4.Iterate(pVisitor);
								}
								break;
							}
						}
						// The when clause's tokens and condition are visited in source order: two
						// tokens, the expression, then the last token.
						if (_ndOpt_whenCondition != null)
						{
							_dmlevent = (gudusoft.gsqlparser.TLz_DummyNode) _ndOpt_whenCondition;
							_dmlevent.token1.Iterate(pVisitor);
							_dmlevent.token2.Iterate(pVisitor);
							_dmlevent.node1.Iterate(pVisitor);
							_dmlevent.token3.Iterate(pVisitor);
						}
						if (_plsql_block != null)
						{
							_plsql_block.Iterate(pVisitor);
						}
						if (_ndCallStmt != null)
						{
							_ndCallStmt.Iterate(pVisitor);
						}
						if (_semicolon != null)
						{
							_semicolon.Iterate(pVisitor);
						}
						// Runs only when no child visit threw.
						pVisitor.PostExecute(this);
					}
					catch (System.Exception E)
					{
						// An exception raised during the visit stops the rest of the visit for
						// this node and is rethrown wrapped.
						Borland.Delphi.Units.System.CurrentException = E;
						// The wrapper's message is this object's class name followed by "
						// Iterate", and the caught exception becomes its inner exception.
						// CurrentException holds the caught exception only while the wrapper is
						// built.
						System.Exception wrapped = new System.Exception(gudusoft.gsqlparser.TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as gudusoft.gsqlparser.TLzPlsql_Trigger.MetaClass) + " Iterate", E);
						Borland.Delphi.Units.System.CurrentException = null;
						throw wrapped;
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		
		/// <summary>
		/// Hidden from property browsers. The setter goes through SetTableToken.
		/// </summary>
		[Browsable(false)]
		public gudusoft.gsqlparser.TSourceToken TableToken
		{
			get { return FTableToken; }
			[param: In]
			set { this.SetTableToken(value); }
		}
		
		/// <summary>
		/// Forces the plsqlstatement unit's class constructor to run before this type is used.
		/// </summary>
		static TLzPlsql_Trigger()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
		}
		
		/// <summary>
		/// Class reference for TLzPlsql_Trigger. Its parent is the TLzPlsql_Stmt class reference,
		/// and Instance is the shared copy.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : gudusoft.gsqlparser.TLzPlsql_Stmt.TLzPlsql_StmtClass
		{
			public static TLzPlsql_Trigger.MetaClass Instance;
			
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_Trigger).TypeHandle;
				FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
			}
			
			static MetaClass()
			{
				// This creates Instance first and then runs TLzPlsql_Trigger's class constructor,
				// so both are initialized together.
				Instance = new TLzPlsql_Trigger.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_Trigger).TypeHandle);
			}
			
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				// Creates a trigger for the given vendor. The constructor sets its node tag and
				// statement type.
				object result = new TLzPlsql_Trigger(pDbVendor);
				return result;
			}
			
		}
		
	}
	
}
