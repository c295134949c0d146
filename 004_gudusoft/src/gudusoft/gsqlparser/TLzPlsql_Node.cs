/*
 * Base for PL/SQL parts that are nodes rather than statements, such as exception handlers. DoParse
 * records which statement owns the node, and DoClear does nothing at this level. p3_HandleProcSect
 * lays out a statement list with this node as the layout owner, choosing indents from the global
 * format options.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_Node : TLz_Node
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TLzPlsql_NodeClass : TLz_Node.vp
		{
			public static TLzPlsql_NodeClass Instance = new TLzPlsql_NodeClass();
			#region Constructor
			public TLzPlsql_NodeClass()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_Node).TypeHandle;
				this.FClassParent = TLz_Node.vp.hww;
			}
			#endregion Constructor
			#region Static constructor
			static TLzPlsql_NodeClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_Node).TypeHandle);
			}
			#endregion Static constructor
			#region Methods
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new TLzPlsql_Node(AOwner);
			}
			#endregion Methods
		}

		public TSourceToken _semicolon = null;
		protected internal virtual int DoParse(TCustomSqlStatement psql)
		{
			// Stores the owning statement; subclasses call this first and then parse their own
			// parts.
			OwnerStmt = psql;
			int result = 0;
			return result;
		}
		protected internal virtual int DoClear()
		{
			int result = 0;
			return result;
		}
		/// <summary>
		/// Expects at least one statement, since pStmts[0] is read before any count check.
		/// </summary>
		protected internal void p3_HandleProcSect(TLzStatementList pStmts, [DefaultParameterValue(0)] int poffset)
		{
			TCustomSqlStatement s000 = pStmts[0];
			bool lvb;
			int arg00;
			// When the first statement is a block, only that statement is laid out. Its indent is
			// the left or right BE indent size plus poffset. For example, leftBEIndentSize 2 and
			// poffset 4 give 6.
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
				// Other statements use IfElseSingleStmtIndentSize plus poffset. A single statement
				// is passed the elplsqlprocsect location, while several are each laid out at the
				// same indent.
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
							// With InsertBlankLineInBatchSqls on, every statement except the last
							// that has no break after its end token gets pp_linebreakafter 2.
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
		public TLzPlsql_Node(TLzComponent AOwner) : base(AOwner)
		{
		}
		#endregion Constructor
		#region Static constructor
		static TLzPlsql_Node()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
		}
		#endregion Static constructor
		#region Methods
		public override void Dispose()
		{
			if(!this.Disposed_)
			{
				base.Dispose();
				this.Disposed_ = true;
			}
		}
		#endregion Methods
	}
}
