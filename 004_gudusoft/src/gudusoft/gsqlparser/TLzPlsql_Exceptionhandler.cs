/*
 * Represents one handler in a PL/SQL block's exception section: a head, then a statement list
 * wrapped in its own procsect. _exceptionnametype picks the head shape. Type 1 uses
 * RawTokens[0..2], and type 2 uses RawTokens[0], _ndNameExpr and RawTokens[1]. The owning block
 * calls DoParse, ppv3 and Iterate for each handler. Text output, layout and visiting all follow
 * the same head-then-body order.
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
	internal class TLzPlsql_Exceptionhandler : TLzPlsql_Node
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TLzPlsql_ExceptionhandlerClass : TLzPlsql_Node.TLzPlsql_NodeClass
		{
			public static new TLzPlsql_ExceptionhandlerClass Instance = new TLzPlsql_ExceptionhandlerClass();
			#region Constructor
			public TLzPlsql_ExceptionhandlerClass()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_Exceptionhandler).TypeHandle;
				this.FClassParent = TLzPlsql_Node.TLzPlsql_NodeClass.Instance;
			}
			#endregion Constructor
			#region Static constructor
			static TLzPlsql_ExceptionhandlerClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_Exceptionhandler).TypeHandle);
			}
			#endregion Static constructor
			#region Methods
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new TLzPlsql_Exceptionhandler(AOwner);
			}
			#endregion Methods
		}

		/// <summary>
		/// Expected to be 1 or 2. GetAsText writes only RawTokens[0] and the body for any other
		/// value, while Iterate handles every value except 1 like 2.
		/// </summary>
		public int _exceptionnametype = 1;
		public TLz_Node _ndNameExpr = null;
		public TLz_List _stmt_list = null;
		public TlzPlsql_ProcSect procsect;
		protected internal override string GetAsText()
		{
			string result = "";
			result = RawTokens[0].AsText;
			if (_exceptionnametype == 1)
			{
				// Type 1 joins three raw tokens with the DmChars character between them.
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + RawTokens[1].AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + 
					RawTokens[2].AsText;
			}
			if (_exceptionnametype == 2)
				result = result + " " + _ndNameExpr.AsText + " " + RawTokens[1].AsText;
			// The body starts on the next line, indented by IndentLen, and AdjustPos gets the same
			// width.
			result = result + lzbasetype.return_code + "".PadRight(lzbasetype.gFmtOpt.IndentLen, ' ')
				+ lzbasetype.AdjustPos(procsect.AsText, lzbasetype.gFmtOpt.IndentLen);
			return result;
		}
		protected internal override int DoParse(TCustomSqlStatement psql)
		{
			// The base call records psql as OwnerStmt. The list is attached to procsect before
			// parsing, and the name expression is parsed as a PL/SQL expression location.
			int result = base.DoParse(psql);
			if (_stmt_list != null)
			{
				procsect._stmt_list = _stmt_list;
				procsect.DoParse(psql);
			}
			if (_ndNameExpr != null)
				(_ndNameExpr as TLzCustomExpression).doParse(psql, TLzOwnerLocation.elplsqlexpr, true, null);
			return result;
		}
		protected internal override int DoClear()
		{
			// Restores the constructor defaults and detaches the list from procsect, which stays
			// alive until Dispose.
			_exceptionnametype = 1;
			_ndNameExpr = null;
			_stmt_list = null;
			procsect._stmt_list = null;
			int result = base.DoClear();
			return result;
		}
		protected internal override void CreatePP()
		{
			if (fPP == null)
				fPP = new TLzPlsql_ExceptionhandlerPP(this);
		}
		protected internal override void p3_subnode()
		{
			// A one-statement body goes through p3_HandleProcSect at offset 0, which uses the
			// block or single-statement indent options. Otherwise the whole body is indented by
			// IndentLen.
			if (procsect.Stmts.Count() == 1)
				p3_HandleProcSect(procsect.Stmts, 0);
			else
				procsect.ppv3(this, true, lzbasetype.gFmtOpt.IndentLen);
		}
		#region Constructor
		public TLzPlsql_Exceptionhandler(TLzComponent AOwner) : base(AOwner)
		{
			this.Nodetype = TNodeTag.T_Plsql_Exceptionhandler;
			_exceptionnametype = 1;
			_ndNameExpr = null;
			_stmt_list = null;
			this.procsect = new TlzPlsql_ProcSect(null);
		}
		#endregion Constructor
		#region Static constructor
		static TLzPlsql_Exceptionhandler()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
		}
		#endregion Static constructor
		#region Methods
		public override void Dispose()
		{
			if(!this.Disposed_)
			{
				// Frees procsect once; the Disposed_ guard makes repeated calls do nothing.
				this.procsect.Free();
				base.Dispose();
				
				this.Disposed_ = true;
			}
		}
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// Depth is restored in finally. Exceptions are stored in CurrentException, then
			// cleared, and are not rethrown.
			if (!pVisitor.ContinueVisiting) return;
			pVisitor.Depth = pVisitor.Depth + 1;
			try
			{
				pVisitor.PreExecute(this);
				if (_exceptionnametype == 1) {
					RawTokens[0].Iterate(pVisitor);
					RawTokens[1].Iterate(pVisitor);
					RawTokens[2].Iterate(pVisitor);
					procsect.Iterate(pVisitor);
				}
				else {
					RawTokens[0].Iterate(pVisitor);
					_ndNameExpr .Iterate(pVisitor);
					RawTokens[1].Iterate(pVisitor);
					procsect.Iterate(pVisitor);
				}
				pVisitor.PostExecute(this);
			
			}
			catch (Exception e)
			{
				Borland.Delphi.Units.System.CurrentException = e;
				Borland.Delphi.Units.System.CurrentException = null;
			}
			finally
			{
				pVisitor.Depth = pVisitor.Depth - 1;
			}
		}
		#endregion Methods
	}
}
