/*
 * Models a PL/SQL block as a statement: optional declarations, an opening token, a body, optional
 * exception handlers, a closing token, an optional label and a semicolon. The grammar fills the
 * underscore fields. DoParseStatement then parses the declarations, hands the body list to the
 * reusable procsect, and parses each handler with this block as owner. GetAsText rebuilds the
 * text, p3_linebreak and p3_subnode drive layout, and Iterate visits the same pieces in the same
 * order as the text. DoClear empties the fields, and Dispose frees procsect.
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
	internal class TLzPlsql_Block : TLzPlsql_Stmt
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TLzPlsql_BlockClass : TLzPlsql_Stmt.TLzPlsql_StmtClass
		{
			/// <summary>
			/// Shared class object whose __n44d8890f883820620ec58307 builds a new TLzPlsql_Block
			/// for the given vendor.
			/// </summary>
			public static new TLzPlsql_BlockClass Instance = new TLzPlsql_BlockClass();
			#region Constructor
			public TLzPlsql_BlockClass()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_Block).TypeHandle;
				this.FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
			}
			#endregion Constructor
			#region Static constructor
			static TLzPlsql_BlockClass()
			{
				// Forces TLzPlsql_Block's static constructor to run before this class object is
				// used.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_Block).TypeHandle);
			}
			#endregion Static constructor
			#region Methods
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				return new TLzPlsql_Block(pDbVendor);
			}
			#endregion Methods
		}

		/// <summary>
		/// Filled by DoParseStatement from the declaration section's label, and read through
		/// BlockLabelToken.
		/// </summary>
		internal TSourceToken FBlockLabelToken = null;
		public TLz_Node _declSect = null;
		public TLz_List _procSect = null;
		public TLz_List _exception_handler = null;
		public TSourceToken _labelname = null;
		public TSourceToken _tokenexception = null;
		/// <summary>
		/// Created once in the constructor and reused. DoParseStatement points its _stmt_list at
		/// _procSect, DoClear detaches that list, and Dispose frees the object.
		/// </summary>
		public TlzPlsql_ProcSect procsect;
		internal void SetBlockLabelToken([In] TSourceToken Value)
		{
			FBlockLabelToken = Value;
		}
		protected internal override string GetAsText()
		{
			string vrst = "";
			string vrsb = "";
			// The declaration text gets a line break after it only when it is non-empty, so a
			// block without declarations starts directly with the opening token.
			vrst = _declSect.AsText;
			string arg00 = "";
			if (!string.IsNullOrEmpty(vrst))
			{
				vrst = vrst + lzbasetype.return_code;
			}
			vrst = vrst + RawTokens[0].AsText;
			vrsb = procsect.AsText;
			// The body gets IndentLen spaces before its first line, and AdjustPos receives the
			// same width for the rest. With IndentLen 2, a body "x := 1;" is emitted as "  x :=
			// 1;".
			vrst = lzbasetype.PPAddLinebreak(vrst) + "".PadRight(lzbasetype.gFmtOpt.IndentLen, ' ') + 
				lzbasetype.AdjustPos(vrsb, lzbasetype.gFmtOpt.IndentLen);
			string arg01 = "";
			if (_exception_handler != null)
			{
				arg00 = _tokenexception.AsText;
				int i00, step00;
				// Handlers are joined with return_code between them but not after the last. Two
				// handlers give h1 + return_code + h2.
				for (i00 = 0, step00 = 1; i00 <= (this._exception_handler.Count() - 1); i00 += step00)
				{
					arg01 += (this._exception_handler[i00] as TLzPlsql_Exceptionhandler).AsText;
					if (i00 != _exception_handler.Count() - 1)
					{
						arg01 += lzbasetype.return_code;
					}
				}
				// The exception token goes on its own line, and the joined handlers are indented
				// by IndentLen in the same way as the body.
				arg01 = (arg00 + lzbasetype.return_code) +
					"".PadRight(lzbasetype.gFmtOpt.IndentLen, ' ') +
					lzbasetype.AdjustPos(arg01, lzbasetype.gFmtOpt.IndentLen);
				vrst = vrst + lzbasetype.return_code + arg01;
			}
			// The closing token starts a new line. A label follows it after one space, and the
			// semicolon is appended with no space.
			vrst = vrst + lzbasetype.return_code + RawTokens[1].AsText;
			if (_labelname != null)
			{
				vrst = vrst + " " + _labelname.AsText;
			}
			if (_semicolon != null)
			{
				vrst = vrst + _semicolon.AsText;
			}
			return vrst;
		}
		protected internal override int DoClear()
		{
			_declSect = null;
			_procSect = null;
			_exception_handler = null;
			_labelname = null;
			// Only the list is detached, because procsect itself stays alive for reuse until
			// Dispose frees it.
			procsect._stmt_list = null;
			int result = base.DoClear();
			return result;
		}

		protected internal override void CreatePP()
		{
			// Creates the formatter helper once; later calls keep the existing one.
			if(fPP == null) fPP = new TLzPlsql_BlockPP(this);
		}

		protected internal override void p3_subnode()
		{
			// Declarations are laid out without a new line. The body and each handler are indented
			// by BEStyle_BlockIndentSize. The span from the first handler's start token to the
			// last handler's end token is then shifted by that same size.
			this._declSect.ppv3(this, false); 
			procsect.ppv3(this, true, lzbasetype.gFmtOpt.BEStyle_BlockIndentSize);
			if (_exception_handler != null)
			{
				int i00, step00;
				for (i00 = 0, step00 = 1; i00 <= (this._exception_handler.Count() - 1); i00 += step00)
				{
					(_exception_handler[i00] as TLzPlsql_Exceptionhandler).ppv3(this, true);
				}
				p3_adjustOffsetWithStartEndToken((_exception_handler[0] as TLzPlsql_Exceptionhandler).StartToken, (_exception_handler[_exception_handler.Count() - 1] as TLzPlsql_Exceptionhandler).EndToken, true, lzbasetype.gFmtOpt.BEStyle_BlockIndentSize, 0, true);
			}
		}

		protected internal override void p3_linebreak()
		{
			// Both the opening and closing tokens get a line break before them. The opening
			// token's break is removed when SetContains on locations holds and
			// BEStyle_Block_leftBEOnNewline is off.
			RawTokens[0].pp_linebreakbefore = 1;
			if (Borland.Delphi.Units.System.SetContains(locations, 71, 10) && !lzbasetype.gFmtOpt.BEStyle_Block_leftBEOnNewline) RawTokens[0].pp_linebreakbefore = 0;
			if (_exception_handler != null) {
				_tokenexception.pp_linebreakbefore = 1;
			}
			RawTokens[1].pp_linebreakbefore = 1;
		}
		#region Constructor
		public TLzPlsql_Block([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			this.Nodetype = TNodeTag.T_Plsql_Block;
			this.SqlStatementType = TSqlStatementType.sstplsql_block;
			_declSect = null;
			_procSect = null;
			_exception_handler = null;
			_labelname = null;
			FBlockLabelToken = null;
			// procsect is built with a null owner; the block passes itself as owner when it calls
			// procsect's parse, layout and visit methods.
			this.procsect = new TlzPlsql_ProcSect(null);
		}
		#endregion Constructor
		#region Static constructor
		static TLzPlsql_Block()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
		}
		#endregion Static constructor
		#region Methods
		public override void Dispose()
		{
			if(!this.Disposed_)
			{
				// The Disposed_ guard makes repeated Dispose calls do nothing; procsect is freed
				// before the base cleanup.
				this.procsect.Free();
				base.Dispose();
				this.Disposed_ = true;
			}
		}
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			// The base parse runs first; after it, the declaration section's label becomes this
			// block's BlockLabelToken.
			base.DoParseStatement(pSql);
			if (_declSect != null)
			{
				if (_declSect is TLzPlsql_Decl)
				{
					BlockLabelToken = (_declSect as TLzPlsql_Decl)._labelname;
				}
				(_declSect as TLzPlsql_Decl).DoParse(this);
			}
			if (_procSect != null)
			{
				// _stmt_list must be assigned before procsect.DoParse, because procsect parses
				// only the list it holds.
				procsect._stmt_list = _procSect;
				procsect.DoParse(this);
			}
			if (_exception_handler != null)
			{
				int i00, step00;
				for (i00 = 0, step00 = 1; i00 <= (this._exception_handler.Count() - 1); i00 += step00)
				{
					(_exception_handler[i00] as TLzPlsql_Exceptionhandler).DoParse(this);
				}
			}
			// The result is always 0, whatever the parts report.
			int result = 0;
			return result;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// Depth rises on entry and is restored in finally. An exception raised while visiting
			// is stored in CurrentException, then cleared, and is not rethrown.
			if (!pVisitor.ContinueVisiting) return;
			pVisitor.Depth = pVisitor.Depth + 1;
			try
			{
				pVisitor.PreExecute(this);
				(_declSect as TLzPlsql_Decl).Iterate(pVisitor);
				RawTokens[0].Iterate(pVisitor);
				// The body is visited only when the grammar set _procSect, even though procsect
				// always exists.
				if (_procSect != null) {
					procsect.Iterate(pVisitor);
				}
				if (_exception_handler != null) {
					_tokenexception.Iterate(pVisitor);

					int i00, step00;
					for (i00 = 0, step00 = 1; i00 <= (this._exception_handler.Count() - 1); i00 += step00)
					{
						(_exception_handler[i00] as TLzPlsql_Exceptionhandler).Iterate(pVisitor);
					}
				}
				RawTokens[1].Iterate(pVisitor);
				if (_labelname != null) _labelname.Iterate(pVisitor);
				if (_semicolon != null) {
					_semicolon.Iterate(pVisitor);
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
		#region Properties
		[Browsable(false)]
		public TSourceToken BlockLabelToken
		{
			get
			{
				TSourceToken result = FBlockLabelToken;
				return result;
			}
			[param: In]
			set
			{
				SetBlockLabelToken(value);
			}
		}
		#endregion Properties
	}
}
