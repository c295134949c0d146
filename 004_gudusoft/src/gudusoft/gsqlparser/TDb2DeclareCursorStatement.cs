/*
 * Represents a parsed DB2 cursor declaration as a statement object that owns a nested SELECT.
 * DoParseStatement must succeed first, because it builds SelectStmt from the syntax node's query
 * subtree. BuildSql, p3_subnode and Iterate all read both SelectStmt and the
 * _TDb2DeclareCursorStatement root. BuildSql and the PP class produce plain and pretty text from
 * the same token sequence, and p3_linebreak flags the tokens where both start a new line.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using DelphiSystem = Borland.Delphi.Units.System;
namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2DeclareCursorStatement : TCustomDb2Stmt
	{
		/// <summary>
		/// Owned nested query. It stays null until DoParseStatement creates it, and clear and
		/// Dispose free it.
		/// </summary>
		public TSelectSqlStatement SelectStmt;
		/// <summary>
		/// Rebuilds FSqlDesc by joining the root's tokens with one DmChars each. The WITH/HOLD
		/// tokens are used only when _stWith is set, and token4 is used only when token3 is set.
		/// </summary>
		protected internal override void BuildSql()
		{
			_TDb2DeclareCursorStatement root = this.Root as _TDb2DeclareCursorStatement;
			this.FSqlDesc = root._stDeclare.AsText;
			this.FSqlDesc = this.FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + root._stCursorName.AsText;
			this.FSqlDesc = this.FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + root._stCursor.AsText;
			if (root._stWith != null)
			{
				this.FSqlDesc = this.FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + root._stWith.AsText;
				this.FSqlDesc = this.FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + root._stHold.AsText;
            }

			if (root._ndWithReturn != null)
			{
				// New lines begin before the WITH RETURN tokens and before FOR. These are the same
				// tokens that p3_linebreak flags with pp_linebreakbefore.
				this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + root._ndWithReturn.token1.AsText;
				this.FSqlDesc = this.FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + root._ndWithReturn.token2.AsText;
				if (root._ndWithReturn.token3 != null)
				{
					this.FSqlDesc = this.FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + root._ndWithReturn.token3.AsText;
					this.FSqlDesc = this.FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + root._ndWithReturn.token4.AsText;
                }

            }

			this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + root._stFor.AsText;

			// The AdjustPos offset is the text length so far plus one, to account for the
			// separator appended here. This places the SELECT text relative to the column where it
			// begins.
			this.FSqlDesc = this.FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(this.SelectStmt.AsText, lzbasetype.GetPPLength(this.FSqlDesc) + 1);
			if (this._semicolon != null)
			{
				this.FSqlDesc = this.FSqlDesc + this._semicolon.AsText;
            }

		}

		/// <summary>
		/// Resets the base first. It then frees the owned SELECT and nulls it, so a later Dispose
		/// skips it.
		/// </summary>
		protected internal override void clear()
		{
			base.clear();
			if (this.SelectStmt != null)
			{
				this.SelectStmt.Free();
				this.SelectStmt = null;
            }

		}

		/// <summary>
		/// Creates the pretty-printer lazily, once per statement.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (this.fPP == null)
			{
				this.fPP = new TDb2DeclareCursorStatementPP(this);
            }

		}

		/// <summary>
		/// Formats the nested SELECT as a subnode with zero indent, positioned before the FOR
		/// token.
		/// </summary>
		protected internal override void p3_subnode()
		{
			this.SelectStmt.ppv3(this, false, 0, 0, (this.Root as _TDb2DeclareCursorStatement)._stFor, TLzOwnerLocation.owBefore);
		}

		protected internal override void p3_linebreak()
		{
			_TDb2DeclareCursorStatement root = this.Root as _TDb2DeclareCursorStatement;
			if (root._ndWithReturn != null)
			{
				root._ndWithReturn.token1.pp_linebreakbefore = 1;
            }

			root._stFor.pp_linebreakbefore = 1;
		}

		/// <summary>
		/// The vendor defaults to generic. SelectStmt starts null, so clear and Dispose skip it
		/// until a parse creates one.
		/// </summary>
		public TDb2DeclareCursorStatement([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			this.SqlStatementType = TSqlStatementType.sstDb2DeclareCursorStatement;
			this.SelectStmt = null;
		}

		public override void Dispose()
		{
			// The Disposed_ guard turns repeat calls into no-ops.
			if (!this.Disposed_)
			{
				if (this.SelectStmt != null)
				{
					this.SelectStmt.Free();
                }

				base.Dispose();
				this.Disposed_ = true;
			}

		}

		/// <summary>
		/// Keeps the base result unless the root is a cursor declaration and the nested parse
		/// completes, in which case it returns 0. The SELECT is built for the DB2 vendor and rooted
		/// at _ndQuery. It gets this statement's four field/table callbacks, so nested names reach
		/// the same handlers. If a step throws, the exception is recorded and then cleared, and the
		/// base result is returned.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int DoParseStatement_result = base.DoParseStatement(pSql);
			TLz_Node fcRoot = this.fcRoot;
			if (fcRoot != null && fcRoot.Nodetype == TNodeTag.T_Db2DeclareCursorStatement)
			{
				try
				{
					_TDb2DeclareCursorStatement node = fcRoot as _TDb2DeclareCursorStatement;
					this.SelectStmt = new TSelectSqlStatement(TDbVendor.DbVDB2);
					this.SelectStmt.Root = node._ndQuery;
					this.SelectStmt.set_OnStatementField(this.get_OnStatementField());
					this.SelectStmt.set_OnStatementTable(this.get_OnStatementTable());
					this.SelectStmt.set_OnTableToken(this.get_OnTableToken());
					this.SelectStmt.set_OnFieldToken(this.get_OnFieldToken());
					this.SelectStmt.DoParseStatement((TCustomSqlStatement)(object)this);
					this.IsParsed = true;
					DoParseStatement_result = 0;
				}
				catch (Exception ex)
				{
					object E = ex;
					DelphiSystem.CurrentException = E;
					DelphiSystem.CurrentException = null;
				}

			}

			return DoParseStatement_result;
		}

		/// <summary>
		/// Visits the tokens in BuildSql order between PreExecute and PostExecute, and descends
		/// into the SELECT after FOR. Depth is restored in finally. Any failure is rethrown with
		/// the message set to the class name plus " Iterate".
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting)
			{
				return;
			}

			pVisitor.Depth = pVisitor.Depth + 1;
			try
			{
				try
				{
					_TDb2DeclareCursorStatement node = fcRoot as _TDb2DeclareCursorStatement;
					pVisitor.PreExecute(this);
					node._stDeclare.Iterate(pVisitor);
					node._stCursorName.Iterate(pVisitor);
					node._stCursor.Iterate(pVisitor);
					if (node._stWith != null)
					{
						node._stWith.Iterate(pVisitor);
						node._stHold.Iterate(pVisitor);
                    }

					if (node._ndWithReturn != null)
					{
						node._ndWithReturn.token1.Iterate(pVisitor);
						node._ndWithReturn.token2.Iterate(pVisitor);
						if (node._ndWithReturn.token3 != null)
						{
							node._ndWithReturn.token3.Iterate(pVisitor);
							node._ndWithReturn.token4.Iterate(pVisitor);
                        }

                    }

					node._stFor.Iterate(pVisitor);
					this.SelectStmt.Iterate(pVisitor);
					if (this._semicolon != null)
					{
						this._semicolon.Iterate(pVisitor);
                    }

					pVisitor.PostExecute(this);
				}
				catch (Exception ex)
				{
					DelphiSystem.CurrentException = ex;
					Exception E = ex;
					DelphiSystem.CurrentException = null;
					throw new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as TDb2DeclareCursorStatement.MetaTDb2DeclareCursorStatement) + " Iterate");
				}
			} finally
			{
				pVisitor.Depth = pVisitor.Depth - 1;
			}
		}

		/// <summary>
		/// Forces the db2sqlstatement unit's static initialization to run before this class is
		/// used.
		/// </summary>
		static TDb2DeclareCursorStatement()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		/// <summary>
		/// Class reference whose Instance has the base statement class as parent. Its factory
		/// method constructs a statement for the given vendor.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class MetaTDb2DeclareCursorStatement : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			public static TDb2DeclareCursorStatement.MetaTDb2DeclareCursorStatement Instance = new TDb2DeclareCursorStatement.MetaTDb2DeclareCursorStatement();
			static MetaTDb2DeclareCursorStatement()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TDb2DeclareCursorStatement).TypeHandle);
			}

			public MetaTDb2DeclareCursorStatement() 
			{
				var tmp0 = typeof(TDb2DeclareCursorStatement).TypeHandle;
				this.FInstanceTypeHandle = tmp0;

				var tmp1 = gudusoft.gsqlparser.TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
				this.FClassParent = tmp1;
			}

			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result = new TDb2DeclareCursorStatement(pDbVendor);

				return result;
			}
		}
	}
}
