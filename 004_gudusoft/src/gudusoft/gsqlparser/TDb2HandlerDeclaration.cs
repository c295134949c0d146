/*
 * Represents a DB2 handler declaration that owns one nested statement, the handler body.
 * DoParseStatement converts the root's _ndSqlProcedureStatement into _sqlstmt, and BuildSql,
 * p3_subnode and Iterate all read it afterwards. The text begins with four fixed tokens. Next come
 * a line of specific condition values and a line for the general value, each when present. The
 * body follows on a new line, indented by gFmtOpt.IndentLen. Iterate visits the same tokens in the
 * same order.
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
	internal class TDb2HandlerDeclaration : TCustomDb2Stmt
	{

		/// <summary>
		/// Handler body produced by ParseNodeToStmt. It is owned here and freed by clear and
		/// Dispose.
		/// </summary>
		public TCustomSqlStatement _sqlstmt;
		protected internal override void BuildSql()
		{
			_TDb2HandlerDeclaration root = this.Root as _TDb2HandlerDeclaration;
			this.FSqlDesc = root._stDeclare.AsText;
			this.FSqlDesc = this.FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + root._stContinue.AsText;
			this.FSqlDesc = this.FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + root._stHandler.AsText;
			this.FSqlDesc = this.FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + root._stFor.AsText;
			// Each item contributes token1 and up to two optional tokens. Every item except the
			// last is followed by the next item's TokenBefore. The loop covers 0 to Count-1, so an
			// empty list gives upTo = -1 and is skipped. For example, with three items, i=0 and
			// i=1 append the separators of items 1 and 2, and i=2 appends none.
			if (root._lstSpecificConditionValue != null)
			{
				string conds = "";
				int i = 0;
				int upTo = root._lstSpecificConditionValue.Count() - 1;
				if (i <= upTo)
				{
					upTo = upTo + 1;
					for (; i != upTo; i++)
					{
						TLz_DummyNode cond = (TLz_DummyNode)root._lstSpecificConditionValue[i];
						conds = conds + cond.token1.AsText;
						if (cond.token2 != null)
						{
							conds = conds + DelphiSystem.CharToString(lzbasetype.DmChars) + cond.token2.AsText;
                        }

						if (cond.token3 != null)
						{
							conds = conds + DelphiSystem.CharToString(lzbasetype.DmChars) + cond.token3.AsText;
                        }

						if (i != root._lstSpecificConditionValue.Count() - 1)
						{
							conds = conds + DelphiSystem.CharToString(lzbasetype.DmChars) + (root._lstSpecificConditionValue[i + 1] as TLz_DummyNode).TokenBefore.AsText;
                        }

                    }

                }

				// A non-null list always adds a line break, so an empty list yields a line break
				// followed by empty text.
				this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + conds;
			}

			// The general value is read as a dummy node with token1 and an optional token2.
			if (root._ndGeneralConditionValue != null)
			{
				string conds = "";
				TLz_DummyNode cond = (TLz_DummyNode)(object)root._ndGeneralConditionValue;
				conds = cond.token1.AsText;
				if (cond.token2 != null)
				{
					conds = conds + DelphiSystem.CharToString(lzbasetype.DmChars) + cond.token2.AsText;
                }

				this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + conds;
			}


			// The body starts on a new line after IndentLen copies of DmChars. AdjustPos receives
			// the same IndentLen, which matches the indent that p3_subnode passes to ppv3.
			this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + DelphiSystem.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(this._sqlstmt.AsText, lzbasetype.gFmtOpt.IndentLen);
			if (this._semicolon != null)
			{
				this.FSqlDesc = this.FSqlDesc + this._semicolon.AsText;
            }

		}
		/// <summary>
		/// Frees and nulls the body before the base reset, so Dispose later skips it.
		/// </summary>
		protected internal override void clear()
		{
			if (this._sqlstmt != null)
			{
				this._sqlstmt.Free();
				this._sqlstmt = null;
            }

			base.clear();
		}

		protected internal override void CreatePP()
		{
			if (this.fPP == null)
			{
				this.fPP = new TDb2HandlerDeclarationPP(this);
            }

		}

		/// <summary>
		/// Formats the body as an indented subnode using IndentLen, with no anchor token.
		/// </summary>
		protected internal override void p3_subnode()
		{
			this._sqlstmt.ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, (TSourceToken)null, TLzOwnerLocation.owBefore);
		}

		/// <summary>
		/// Flags a line break before the first token of the first list item and before the general
		/// value, matching where BuildSql breaks lines.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			_TDb2HandlerDeclaration root = this.Root as _TDb2HandlerDeclaration;
			if (root._lstSpecificConditionValue != null)
			{
				TLz_DummyNode node = (TLz_DummyNode)root._lstSpecificConditionValue[0];
				node.token1.pp_linebreakbefore = 1;
			}

			if (root._ndGeneralConditionValue != null)
			{
				TLz_DummyNode node = (TLz_DummyNode)(object)root._ndGeneralConditionValue;
				node.token1.pp_linebreakbefore = 1;
			}

		}

		public TDb2HandlerDeclaration([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			this.SqlStatementType = TSqlStatementType.sstDb2HandlerDeclaration;
			this._sqlstmt = null;
		}

		/// <summary>
		/// The Disposed_ guard runs the cleanup only once.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				if (this._sqlstmt != null)
				{
					this._sqlstmt.Free();
					this._sqlstmt = null;
                }

				base.Dispose();
				this.Disposed_ = true;
			}

		}

		/// <summary>
		/// Returns 0 and sets IsParsed only when the root is a handler declaration and
		/// ParseNodeToStmt completes. If it throws, the exception is recorded and cleared, and the
		/// base result is returned.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int DoParseStatement_result = base.DoParseStatement(pSql);
			TLz_Node fcRoot = this.fcRoot;
			if (fcRoot != null && fcRoot.Nodetype == TNodeTag.T_Db2HandlerDeclaration)
			{
				try
				{
					_TDb2HandlerDeclaration node = fcRoot as _TDb2HandlerDeclaration;
					this._sqlstmt = this.ParseNodeToStmt((TLz_Node)node._ndSqlProcedureStatement);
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
		/// Visits the tokens, condition values and body in BuildSql order, between PreExecute and
		/// PostExecute. The list loop uses the same bounds and separator rule as BuildSql. Depth is
		/// restored in finally, and a failure is rethrown with the class name plus " Iterate" and
		/// the original exception as inner.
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
					_TDb2HandlerDeclaration node = fcRoot as _TDb2HandlerDeclaration;
					pVisitor.PreExecute(this);
					node._stDeclare.Iterate(pVisitor);
					node._stContinue.Iterate(pVisitor);
					node._stHandler.Iterate(pVisitor);
					node._stFor.Iterate(pVisitor);

					if (node._lstSpecificConditionValue != null)
					{
						int j = 0;
						int upTo = node._lstSpecificConditionValue.Count() - 1;
						if (j <= upTo)
						{
							upTo = upTo + 1;
							for (; j != upTo; j++)
							{
								TLz_DummyNode l = (TLz_DummyNode)node._lstSpecificConditionValue[j];
								l.token1.Iterate(pVisitor);
								if (l.token2 != null)
								{
									l.token2.Iterate(pVisitor);
                                }

								if (l.token3 != null)
								{
									l.token3.Iterate(pVisitor);
                                }

								if (j != node._lstSpecificConditionValue.Count() - 1)
								{
									(node._lstSpecificConditionValue[j + 1] as TLz_DummyNode).TokenBefore.Iterate(pVisitor);
                                }
                            }

                        }

                    }

					if (node._ndGeneralConditionValue != null)
					{
						TLz_DummyNode l = (TLz_DummyNode)(object)node._ndGeneralConditionValue;
						l.token1.Iterate(pVisitor);
						if (l.token2 != null)
						{
							l.token2.Iterate(pVisitor);
                        }

					}

					this._sqlstmt.Iterate(pVisitor);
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
					throw new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as TDb2HandlerDeclaration.MetaTDb2HandlerDeclaration) + " Iterate", E);
				}
			} finally
			{
				pVisitor.Depth = pVisitor.Depth - 1;
			}
		}

		/// <summary>
		/// Runs the db2sqlstatement unit's static initialization before this class is first used.
		/// </summary>
		static TDb2HandlerDeclaration()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		/// <summary>
		/// Class reference linked to the base statement class reference. Its factory method creates
		/// a handler declaration for a vendor.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class MetaTDb2HandlerDeclaration : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			public static TDb2HandlerDeclaration.MetaTDb2HandlerDeclaration Instance = new TDb2HandlerDeclaration.MetaTDb2HandlerDeclaration();
			static MetaTDb2HandlerDeclaration()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TDb2HandlerDeclaration).TypeHandle);
			}

			public MetaTDb2HandlerDeclaration() 
			{
				var tmp0 = typeof(TDb2HandlerDeclaration).TypeHandle;
				this.FInstanceTypeHandle = tmp0;

				var tmp1 = gudusoft.gsqlparser.TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
				this.FClassParent = tmp1;
			}

			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result = new TDb2HandlerDeclaration(pDbVendor);

				return result;
			}
		}
	}
}
