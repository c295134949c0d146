/*
 * Models a MySQL DECLARE statement whose parsed root node (a _TMysqlDeclare) carries a
 * _DeclareType of 1 to 4, selecting the variable, condition, cursor or handler form.
 * DoParseStatement runs the base parse and then builds a child statement from the root's _ndStmt:
 * a TSelectSqlStatement for form 3, or the result of ParseNodeToStmt for form 4. BuildSql,
 * p3_subnode, Iterate and the TMySQLDeclarePP printer all read those children, so parsing must
 * happen before any of them is used. BuildSql and Iterate walk the same token sequence for each
 * form; one appends text and the other feeds a visitor. clear and Dispose free the two children.
 */
using System;

using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Delphi.Classes;
using Borland.Delphi.Exceptions;
using Borland.Delphi.System;
using Borland.Delphi.System.Diagnostics;
using Borland.CSharpHeplerTypes;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
	/// <summary>
	/// <para>Represents a statement which declare variable in mysql</para>
	/// 
	/// <para>gudusoft.gsqlparser.TMySQLDeclare represents a statement which declare variable in mysql.</para>
	/// 
	/// <para>For MySQL DECLARE statement, the following 4 forms are supported:</para>
	/// <pre class="brush: sql">
	///   DECLARE var_name [, var_name] ... type [DEFAULT value];
	/// 
	///   DECLARE condition_name CONDITION FOR condition_value
	///   
	///   DECLARE cursor_name CURSOR FOR SELECT [options] field_list ...    
	///   
	///   DECLARE handler_action HANDLER FOR condition_value[, condition_value] ...
	///        statement</pre>
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class TMySQLDeclare : gudusoft.gsqlparser.TCustomMySQLStmt 
	{
		/// <summary>
		/// Metaclass for TMySQLDeclare. The static constructor builds its single Instance, and its
		/// factory method returns a new TMySQLDeclare for the given vendor, defaulting to
		/// DbVGeneric.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class TMySQLDeclareClass 
			: TCustomMySQLStmt.apu
		{
			public
			
			static TMySQLDeclareClass Instance;
			
			public TMySQLDeclareClass() 
				: base()
			{
				// Ties this metaclass to the TMySQLDeclare type and to the parent metaclass iqw.
				FInstanceTypeHandle = typeof(TMySQLDeclare).TypeHandle;
				FClassParent = TCustomMySQLStmt.apu.iqw;
			}

			static TMySQLDeclareClass()
			{
				Instance = new TMySQLDeclare.TMySQLDeclareClass();
				// Once the singleton exists, this forces TMySQLDeclare's own static constructor to
				// run, which in turn initializes the mysqlsqlstatement unit.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMySQLDeclare).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TDbVendor pDbVendor = TDbVendor.DbVGeneric)
			{
				object result = null;
				result = new TMySQLDeclare(pDbVendor);
				return result;
			}

		} // class TMySQLDeclare.TMySQLDeclareClass

		/// <summary>
		/// <para>cursor selct statment if DECLARE use cursor</para>
		/// 
		/// <para>Only valid for MySQL database.</para>
		/// <para>Overload: mysqlsqlstatement.TMySQLDeclare.SelectStmt</para>
		/// </summary>
		public gudusoft.gsqlparser.TSelectSqlStatement SelectStmt; 
		/// <summary>
		/// Body statement of a HANDLER declaration (form 4), built by ParseNodeToStmt. It stays
		/// null for the other forms.
		/// </summary>
		public gudusoft.gsqlparser.TCustomSqlStatement _sqlstmt; 


		/// <summary>
		/// <para>Builds the 'represent text' which would not be modified after Pretty print or Fast format</para>
		/// </summary>
		protected internal override void BuildSql()
		{
			// Requires Root to be a _TMysqlDeclare; otherwise nd is null and the first member
			// access throws.
			_TMysqlDeclare nd = Root as _TMysqlDeclare;
			// The text starts with the DECLARE keyword, and each later piece is appended after one
			// DmChars separator.
			FSqlDesc = nd._stDeclare.AsText;
			int tv0 = nd._DeclareType;
			switch (tv0)
			{
				// Variable form: the name list, the type and, only when present, the DEFAULT token
				// and its value node, for example DECLARE a, b INT DEFAULT 0.
				case 1 :
					{
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + sqlstatement.NamelistAsPrettyText(nd._lstName_list, false);
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._ndTypename.AsText;
						if (nd._ndDefaultValue != null)
						{
							FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._ndDefaultValue.token1.AsText;
							FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._ndDefaultValue.node1.AsText;
						}

						break;
					}

				// Condition form: the condition name, CONDITION, FOR, then one to three tokens of
				// the condition value; token2 and token3 are appended only when they are not null.
				case 2 :
					{
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stConditionName.AsText;
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stCondition.AsText;
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stFor.AsText;
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._ndNamedCondition.token1.AsText;
						if (nd._ndNamedCondition.token2 != null)
						{
							FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._ndNamedCondition.token2.AsText;
						}

						if (nd._ndNamedCondition.token3 != null)
						{
							FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._ndNamedCondition.token3.AsText;
						}

						break;
					}

				case 3 :
					{
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stCursorName.AsText;
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stCursor.AsText;
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stFor.AsText;
						// AdjustPos receives the SELECT text and the column where that text
						// starts, which is the printed length so far plus one for the separator.
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(SelectStmt.AsText, Units.lzbasetype.GetPPLength(FSqlDesc) + 1);
						break;
					}

				// Handler form: handler type and HANDLER, then a line break before FOR, the
				// condition list on that line, another line break, and finally the body statement
				// prefixed by two DmChars.
				case 4 :
					{
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._sthandlerType.AsText;
						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stHandler.AsText;
						FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + nd._stFor.AsText;
						string lcn1 = "";
						int first = 0;
						// For an empty condition list, last is -1, the loop is skipped and lcn1
						// stays empty.
						int last = nd._lstHandlerConditions.Count()-1;
						int i = first;
						if (last >= i)
						{
							// last becomes an exclusive bound for the do-while loop. With 3
							// conditions, last goes from 2 to 3 and i visits 0, 1 and 2.
							last++;
							do
							{
								lcn1 += (nd._lstHandlerConditions[i] as TLz_DummyNode).token1.AsText;
								if ((nd._lstHandlerConditions[i] as TLz_DummyNode).token2 != null)
								{
									lcn1 += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + (nd._lstHandlerConditions[i] as TLz_DummyNode).token2.AsText;
								}

								if ((nd._lstHandlerConditions[i] as TLz_DummyNode).token3 != null)
								{
									lcn1 += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + (nd._lstHandlerConditions[i] as TLz_DummyNode).token3.AsText;
								}

								// Between conditions, the code appends the token stored as the
								// next condition's TokenBefore rather than a fixed separator. The
								// last condition gets nothing after it.
								if (i != nd._lstHandlerConditions.Count()-1)
								{
									lcn1 += (nd._lstHandlerConditions[i + 1] as TLz_DummyNode).TokenBefore.AsText;
								}

								i++;
							}
							while(i != last);
						}

						FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcn1;
						// The offset 2 given to AdjustPos matches the two DmChars placed before
						// the body text.
						FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_sqlstmt.AsText, 2);
						break;
					}

			}

			// The semicolon is appended directly, with no separator before it.
			if (_semicolon != null)
			{
				FSqlDesc += _semicolon.AsText;
			}

		}

		protected internal
		
		override void clear()
		{
			// The base state is cleared first. Each child is then freed and set to null, so a
			// later parse does not reuse a stale child.
			base.clear();
			if (SelectStmt != null)
			{
				SelectStmt.Free();
				SelectStmt = null;
			}

			if (_sqlstmt != null)
			{
				_sqlstmt.Free();
				_sqlstmt = null;
			}

		}

		protected internal
		
		override void CreatePP()
		{
			// The pretty printer is created only once and reused by later calls.
			if (fPP == null)
			{
				fPP = new gudusoft.gsqlparser.TMySQLDeclarePP(this);
			}

		}

		protected internal
		
		override void p3_subnode()
		{
			// Only the cursor and handler forms own a child statement. Each child is laid out by
			// ppv3 with this statement as its owner and gFmtOpt.IndentLen as the indent.
			_TMysqlDeclare n = Root as _TMysqlDeclare;
			int tv0 = n._DeclareType;
			switch (tv0)
			{
				case 3 :
					{
						((TCustomSqlStatement)SelectStmt).ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, default(TLzOwnerLocation));
						break;
					}

				case 4 :
					{
						_sqlstmt.ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, default(TLzOwnerLocation));
						break;
					}

			}

		}

		protected internal
		
		override void p3_linebreak()
		{
			_TMysqlDeclare n = Root as _TMysqlDeclare;
			int tv0 = n._DeclareType;
			switch (tv0)
			{
				case 4 :
					{
						// In the handler form, FOR is flagged to get a line break before it. This
						// matches the PPAddLinebreak call in BuildSql.
						n._stFor.pp_linebreakbefore = 1;
						break;
					}

			}

		}

		public
		
		TMySQLDeclare([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			: base(pDbVendor)
		{
			// Both children start null; DoParseStatement fills at most one of them, depending on
			// _DeclareType.
			SqlStatementType = TSqlStatementType.sstMySQLDeclare;
			SelectStmt = null;
			_sqlstmt = null;
		}

		/// <summary>
		/// <para>Releases the resources used by the this object</para>
		/// </summary>
		public override
		
		void Dispose()
		{
			// The Disposed_ flag turns repeated Dispose calls into no-ops. The children are freed
			// before the base object is disposed.
			if (!Disposed_)
			{
				if (SelectStmt != null)
				{
					SelectStmt.Free();
				}

				if (_sqlstmt != null)
				{
					_sqlstmt.Free();
				}

				base.
				Dispose();
				Disposed_ = true;
			}

		}

		public override
		
		int
		 DoParseStatement(TCustomSqlStatement pSql)
		{
			// Result keeps the base parse's value and is set to 0 only when the root is a
			// T_MySQLDeclare node and the child handling below completes.
			int Result = base.
			DoParseStatement(pSql);
			if ((fcRoot != null) && (fcRoot.Nodetype == gudusoft.gsqlparser.TNodeTag.T_MySQLDeclare))
			{
				try
				{
					_TMysqlDeclare nd = fcRoot as _TMysqlDeclare;
					if (nd._DeclareType == 3)
					{
						// Cursor form: the new SELECT is bound to _ndStmt and inherits this
						// statement's four event handlers, so field, table and token callbacks
						// also fire inside the SELECT. It is then parsed with this statement as
						// its parent.
						SelectStmt = new gudusoft.gsqlparser.TSelectSqlStatement(TDbVendor.DbVMysql);
						SelectStmt.Root = nd._ndStmt;
						SelectStmt.set_OnStatementField(get_OnStatementField());
						SelectStmt.set_OnStatementTable(get_OnStatementTable());
						SelectStmt.set_OnTableToken(get_OnTableToken());
						SelectStmt.set_OnFieldToken(get_OnFieldToken());
						SelectStmt.DoParseStatement(this);
					}
					else if (nd._DeclareType == 4)
					{
						_sqlstmt = this.ParseNodeToStmt(nd._ndStmt);
					}

					// If anything above throws, the empty catch leaves IsParsed and Result as the
					// base call set them.
					IsParsed = true;
					Result = 0;
				}
				catch (Exception)
				{
				}

			}

			return Result;
		}

		public override
		
		void Iterate(TLzVisitorAbs pVisitor)
		{
			// Depth is raised on entry and lowered in finally, so it is restored even when
			// visiting throws. PreExecute runs before the tokens are visited and PostExecute after
			// them.
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
				try
				{
					_TMysqlDeclare nd = fcRoot as _TMysqlDeclare;
					pVisitor.PreExecute(this);
					// Tokens are visited in the same order that BuildSql emits them.
					nd._stDeclare.Iterate(pVisitor);
					int tv0 = nd._DeclareType;
					switch (tv0)
					{
						case 1 :
							{
								sqlstatement.VisitNamelist(nd._lstName_list, pVisitor);
								nd._ndTypename.Iterate(pVisitor);
								if (nd._ndDefaultValue != null)
								{
									nd._ndDefaultValue.token1.Iterate(pVisitor);
									nd._ndDefaultValue.node1.Iterate(pVisitor);
								}

								break;
							}

						case 2 :
							{
								nd._stConditionName.Iterate(pVisitor);
								nd._stCondition.Iterate(pVisitor);
								nd._stFor.Iterate(pVisitor);
								nd._ndNamedCondition.token1.Iterate(pVisitor);
								if (nd._ndNamedCondition.token2 != null)
								{
									nd._ndNamedCondition.token2.Iterate(pVisitor);
								}

								if (nd._ndNamedCondition.token3 != null)
								{
									nd._ndNamedCondition.token3.Iterate(pVisitor);
								}

								break;
							}

						case 3 :
							{
								nd._stCursorName.Iterate(pVisitor);
								nd._stCursor.Iterate(pVisitor);
								nd._stFor.Iterate(pVisitor);
								// Uses the SelectStmt built by DoParseStatement; a form-3 node
								// that has not been parsed has none.
								SelectStmt.Iterate(pVisitor);
								break;
							}

						case 4 :
							{
								nd._sthandlerType.Iterate(pVisitor);
								nd._stHandler.Iterate(pVisitor);
								nd._stFor.Iterate(pVisitor);
								int first = 0;
								int last = nd._lstHandlerConditions.Count()-1;
								int i = first;
								if (last >= i)
								{
									// This uses the same exclusive-bound loop as BuildSql. Each
									// condition's tokens are visited, then the next condition's
									// TokenBefore.
									last++;
									do
									{
										(nd._lstHandlerConditions[i] as TLz_DummyNode).token1.Iterate(pVisitor);
										if ((nd._lstHandlerConditions[i] as TLz_DummyNode).token2 != null)
										{
											(nd._lstHandlerConditions[i] as TLz_DummyNode).token2.Iterate(pVisitor);
										}

										if ((nd._lstHandlerConditions[i] as TLz_DummyNode).token3 != null)
										{
											(nd._lstHandlerConditions[i] as TLz_DummyNode).token3.Iterate(pVisitor);
										}

										if (i != nd._lstHandlerConditions.Count()-1)
										{
											(nd._lstHandlerConditions[i + 1] as TLz_DummyNode).TokenBefore.Iterate(pVisitor);
										}

										i++;
									}
									while(i != last);
								}

								_sqlstmt.Iterate(pVisitor);
								break;
							}

					}

					if (_semicolon != null)
					{
						_semicolon.Iterate(pVisitor);
					}

					pVisitor.PostExecute(this);
				}
				catch (Exception)
				{
				}
				finally
				{
					pVisitor.Depth--;
				}

			}

		}

		/// <summary>
		/// Runs the mysqlsqlstatement unit initializer before TMySQLDeclare is first used.
		/// </summary>
		static TMySQLDeclare()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlsqlstatement).TypeHandle);
		}

	} // class TMySQLDeclare
}
