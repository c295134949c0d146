/*
 * Models a PL/SQL package specification or body as a parse-tree node and can turn it back into
 * text. The parser fills the public fields: name, optional authid pair, the is/as token, a list of
 * definitions, an optional statement section and optional exception handlers. DoParseStatement
 * parses each definition, then hands _proc_sect to the owned procsect wrapper and parses it, then
 * parses each handler. GetAsText, p3_subnode and Iterate read the statement section through
 * procsect, so they rely on DoParseStatement having run first. The constructor creates procsect
 * and Dispose frees it.
 */
using System;
namespace gudusoft.gsqlparser {
	[Borland.Delphi.TUnitName(@"gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_Package : gsqlparser.TLzPlsql_Stmt {
		/// <summary>
		/// Backing field for _package_name; writes go through setPackageName so that the name's
		/// token gets tagged.
		/// </summary>
		internal gsqlparser.TLz_Attr _fpackage_name;
		/// <summary>
		/// Set to 2 by both the constructor and DoClear; nothing else in this class reads it.
		/// </summary>
		public int _isCreate;
		public gsqlparser.TLz_Node _CreateNode;
		public gsqlparser.TSourceToken _isas;
		public gsqlparser.TLz_Node _opt_authid;
		public gsqlparser.TLz_List _definitions;
		public bool _isBody;
		public gsqlparser.TLz_List _proc_sect;
		public gsqlparser.TLz_List _opt_exception_clause;
		public gsqlparser.TSourceToken _opt_labelname;
		public gsqlparser.TSourceToken _tokenexception;
		public gsqlparser.TSourceToken _stBegin;
		public gsqlparser.TSourceToken _stEnd;
		/// <summary>
		/// Owned wrapper around the statement section; its _stmt_list is only a reference to
		/// _proc_sect, assigned in DoParseStatement and cleared in DoClear.
		/// </summary>
		public gsqlparser.TlzPlsql_ProcSect procsect;
		
		/// <summary>
		/// Forces the plsqlstatement unit's static initializer to run before this type is used.
		/// </summary>
		static TLzPlsql_Package() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gsqlparser.Units.plsqlstatement).TypeHandle);
		}
		
		[System.ComponentModel.Browsable(false)]
		public gsqlparser.TLz_Attr _package_name {
			get {
				return _fpackage_name;
			}
			[param: System.Runtime.InteropServices.In]
			set {
				setPackageName(value);
			}
		}
		
		/// <summary>
		/// Only the last token of the name is tagged as a package object, so for a qualified name
		/// such as a.b only the token b is marked; a null value is stored without tagging.
		/// </summary>
		internal void setPackageName([System.Runtime.InteropServices.In]  gsqlparser.TLz_Attr Value) {
			_fpackage_name = Value;
			if (_fpackage_name != null) {
				_fpackage_name.LastToken.DBObjType = TDBObjType.ttobjPackage;
			}
			
		}
		
		/// <summary>
		/// Rebuilds the source in order: create node, RawTokens[0], RawTokens[2] for a body, the
		/// name, authid, is/as, the indented definitions, RawTokens[3] with the statement section,
		/// the exception block, RawTokens[1], label and semicolon.
		/// </summary>
		protected internal override string GetAsText() {
			string result = null;
			result = "";
			if (_CreateNode != null) {
				result = _CreateNode.AsText;
			}
			
			// The DmChars separator is added even when there is no create node, so the text can
			// then begin with it.
			result = @"" + result + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars) + @"" + RawTokens[0].AsText;
			if (_isBody) {
				result = @"" + result + @"" + " " + @"" + RawTokens[2].AsText;
			}
			
			result = @"" + result + @"" + " " + @"" + _package_name.AsText;
			if (_opt_authid != null) {
				// The authid clause goes on its own line, with its two tokens joined by DmChars.
				result = gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + @"" + (_opt_authid as gsqlparser.TLz_DummyNode).token1.AsText + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars) + @"" + (_opt_authid as gsqlparser.TLz_DummyNode).token2.AsText;
			}
			
			result = gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + @"" + _isas.AsText;
			string defjoin = "";
			{
				// Between definitions it adds PPAddLinebreak plus return_code, and nothing after
				// the last one; three definitions give two separators.
				int i_stop = _definitions.Count() - 1;
				int i_step = 1;
				for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
					defjoin = @"" + defjoin + @"" + ((gsqlparser.TLzPlsql_Stmt) _definitions[i_]).AsText;
					if (i_ != _definitions.Count() - 1) {
						defjoin = @"" + gsqlparser.Units.lzbasetype.PPAddLinebreak(defjoin) + @"" + gsqlparser.Units.lzbasetype.return_code;
					}
					
				}
			}
			// The definitions block starts on a new line, indented by IndentLen spaces, and
			// AdjustPos receives the same indent. Nothing is added when there are no definitions.
			if ((!(string.IsNullOrEmpty(defjoin))) && (defjoin.Length > 0)) {
				result = @"" + result + @"" + gsqlparser.Units.lzbasetype.return_code + @"" + Borland.Delphi.Units.System.StringOfChar(' ', gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + @"" + gsqlparser.Units.lzbasetype.AdjustPos(defjoin, gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
			}
			
			if (_proc_sect != null) {
				// Reads procsect rather than _proc_sect, so the output depends on
				// procsect._stmt_list having been set by DoParseStatement.
				result = @"" + result + @"" + gsqlparser.Units.lzbasetype.return_code + @"" + RawTokens[3].AsText + @"" + gsqlparser.Units.lzbasetype.return_code + @"" + gsqlparser.Units.lzbasetype.AdjustPos(procsect.AsText, gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
			}
			
			defjoin = "";
			if (_opt_exception_clause != null) {
				string t1 = _tokenexception.AsText;
				{
					int i_stop = _opt_exception_clause.Count() - 1;
					int i_step = 1;
					for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
						// Unlike the definitions, handlers are separated by return_code alone,
						// without PPAddLinebreak.
						defjoin = @"" + defjoin + @"" + ((gsqlparser.TLzPlsql_Exceptionhandler) _opt_exception_clause[i_]).AsText;
						if (i_ != _opt_exception_clause.Count() - 1) {
							defjoin = @"" + defjoin + @"" + gsqlparser.Units.lzbasetype.return_code;
						}
						
					}
				}
				// The exception token goes first, then a new line and the handler block indented
				// by IndentLen.
				defjoin = @"" + t1 + @"" + gsqlparser.Units.lzbasetype.return_code + @"" + Borland.Delphi.Units.System.StringOfChar(' ', gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + @"" + gsqlparser.Units.lzbasetype.AdjustPos(defjoin, gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
				result = @"" + result + @"" + gsqlparser.Units.lzbasetype.return_code + @"" + defjoin;
			}
			
			// RawTokens[1] closes the statement, followed by the optional label and semicolon.
			result = @"" + gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + @"" + RawTokens[1].AsText;
			if (_tailer_label_name != null) {
				result = @"" + result + @"" + " " + @"" + _tailer_label_name.AsText;
			}
			
			if (_semicolon != null) {
				result = @"" + result + @"" + _semicolon.AsText;
			}
			
			return result;
		}
		
		/// <summary>
		/// Puts the node back to its constructor state. It also detaches procsect from the old
		/// statement list; procsect itself stays alive until Dispose.
		/// </summary>
		protected internal override int DoClear() {
			int result = 0;
			result = base.DoClear();
			_package_name = null;
			_isCreate = 2;
			_opt_authid = null;
			_isas = null;
			_definitions = null;
			_isBody = false;
			_proc_sect = null;
			_opt_exception_clause = null;
			_tailer_label_name = null;
			procsect._stmt_list = null;
			return result;
		}
		
		/// <summary>
		/// Creates the pretty printer lazily, at most once per node.
		/// </summary>
		protected internal override void CreatePP() {
			if (fPP == null) {
				fPP = new gsqlparser.TLzPlsql_PackagePP(this);
			}
			
		}
		
		/// <summary>
		/// Runs the layout pass on each definition, the statement section and each handler, all at
		/// an indent of IndentLen under this node.
		/// </summary>
		protected internal override void p3_subnode() {
			{
				int i_stop = _definitions.Count() - 1;
				int i_step = 1;
				for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
					(_definitions[i_] as gsqlparser.TLzPlsql_Stmt).ppv3(this, true, gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
				}
			}
			if (_proc_sect != null) {
				procsect.ppv3(this, true, gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
			}
			
			if (_opt_exception_clause != null) {
				{
					int i_stop = _opt_exception_clause.Count() - 1;
					int i_step = 1;
					for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
						(_opt_exception_clause[i_] as gsqlparser.TLzPlsql_Exceptionhandler).ppv3(this, true, gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
					}
				}
			}
			
		}
		
		/// <summary>
		/// Marks the tokens that must begin a new line when printed: the authid start, is/as, the
		/// exception token, the begin token if present, and the end token.
		/// </summary>
		protected internal override void p3_linebreak() {
			if (_opt_authid != null) {
				(_opt_authid as gsqlparser.TLz_DummyNode).token1.pp_linebreakbefore = 1;
			}
			
			_isas.pp_linebreakbefore = 1;
			if (_opt_exception_clause != null) {
				_tokenexception.pp_linebreakbefore = 1;
			}
			
			if (_stBegin != null) {
				_stBegin.pp_linebreakbefore = 1;
			}
			
			_stEnd.pp_linebreakbefore = 1;
		}
		
		/// <summary>
		/// Starts with every optional part empty and creates the owned procsect wrapper with a null
		/// owner argument.
		/// </summary>
		public TLzPlsql_Package([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] gsqlparser.TDbVendor pDbVendor) : base(pDbVendor) {
			Nodetype = TNodeTag.T_Plsql_Package;
			SqlStatementType = TSqlStatementType.sstplsql_createpackage;
			_package_name = null;
			_isCreate = 2;
			_opt_authid = null;
			_isas = null;
			_definitions = null;
			_isBody = false;
			_proc_sect = null;
			_opt_exception_clause = null;
			procsect = new gsqlparser.TlzPlsql_ProcSect(null);
		}
		
		/// <summary>
		/// Disposed_ guards against freeing procsect twice when Dispose is called again.
		/// </summary>
		public override void Dispose() {
			if (!Disposed_) {
				procsect.Free();
				base.Dispose();
				Disposed_ = true;
			}
			
		}
		
		/// <summary>
		/// Any nonzero child code replaces the result, so the last failing child wins: child codes
		/// 0, 3, 0, 5 return 5, whatever the base result was.
		/// </summary>
		public override int DoParseStatement(gsqlparser.TCustomSqlStatement pSql) {
			int result = 0;
			result = base.DoParseStatement(pSql);
			if (_definitions != null) {
				{
					int i_stop = _definitions.Count() - 1;
					int i_step = 1;
					for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
						int dl = (_definitions[i_] as gsqlparser.TCustomSqlStatement).DoParseStatement(this);
						if (dl != 0) {
							result = dl;
						}
						
					}
				}
			}
			
			if (_proc_sect != null) {
				// The wrapper must receive the list before DoParse, because it parses its own
				// _stmt_list.
				procsect._stmt_list = _proc_sect;
				procsect.DoParse(this);
			}
			
			if (_opt_exception_clause != null) {
				{
					int i_stop = _opt_exception_clause.Count() - 1;
					int i_step = 1;
					for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
						(_opt_exception_clause[i_] as gsqlparser.TLzPlsql_Exceptionhandler).DoParse(this);
					}
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Visits the children in the same order GetAsText prints them, between PreExecute and
		/// PostExecute. Depth is raised on entry and restored in finally, even when an error
		/// occurs.
		/// </summary>
		public override void Iterate(gsqlparser.TLzVisitorAbs pVisitor) {
			if (pVisitor.ContinueVisiting) {
				pVisitor.Depth = pVisitor.Depth + 1;
				try {
					pVisitor.PreExecute(this);
					if (_CreateNode != null) {
						_CreateNode.Iterate(pVisitor);
					}
					
					RawTokens[0].Iterate(pVisitor);
					if (_isBody) {
						RawTokens[2].Iterate(pVisitor);
					}
					
					_package_name.Iterate(pVisitor);
					if (_opt_authid != null) {
						(_opt_authid as gsqlparser.TLz_DummyNode).token1.Iterate(pVisitor);
						(_opt_authid as gsqlparser.TLz_DummyNode).token2.Iterate(pVisitor);
					}
					
					_isas.Iterate(pVisitor);
					if (_definitions != null) {
						{
							int i_stop = _definitions.Count() - 1;
							int i_step = 1;
							for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
								((gsqlparser.TLzPlsql_Stmt) _definitions[i_]).Iterate(pVisitor);
							}
						}
					}
					
					if (_proc_sect != null) {
						RawTokens[3].Iterate(pVisitor);
						procsect.Iterate(pVisitor);
					}
					
					if (_opt_exception_clause != null) {
						_tokenexception.Iterate(pVisitor);
						{
							int i_stop = _opt_exception_clause.Count() - 1;
							int i_step = 1;
							for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
								(_opt_exception_clause[i_] as gsqlparser.TLzPlsql_Exceptionhandler).Iterate(pVisitor);
							}
						}
					}
					
					RawTokens[1].Iterate(pVisitor);
					if (_tailer_label_name != null) {
						_tailer_label_name.Iterate(pVisitor);
					}
					
					if (_semicolon != null) {
						_semicolon.Iterate(pVisitor);
					}
					
					pVisitor.PostExecute(this);
				}
				catch (System.Exception)
				{
					// Any failure during the visit is rethrown as a new exception whose message
					// holds only the class name and " Iterate".
					throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as gsqlparser.TLzPlsql_Package.MetaClass) + @" Iterate");
				}
				finally { pVisitor.Depth = pVisitor.Depth - 1; }
				
			}
			
		}
		
		
		/// <summary>
		/// Class-reference object for this node type: its factory method builds a TLzPlsql_Package
		/// for a vendor, Instance is the shared object, and FClassParent links it to the parent
		/// statement class.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class MetaClass : gsqlparser.TLzPlsql_Stmt.TLzPlsql_StmtClass {
			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] gsqlparser.TDbVendor pDbVendor) {
				object result = new gsqlparser.TLzPlsql_Package(pDbVendor);
				return result;
			}
			
			
			public static gsqlparser.TLzPlsql_Package.MetaClass Instance;
			static MetaClass() {
				Instance = new gsqlparser.TLzPlsql_Package.MetaClass();
				// Creating the shared Instance also forces the outer class's static initializer to
				// run.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gsqlparser.TLzPlsql_Package).TypeHandle);
			}
			
			
			public MetaClass() : base() {
				FInstanceTypeHandle = typeof(gsqlparser.TLzPlsql_Package).TypeHandle;
				FClassParent = gsqlparser.TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
			}
			
		}
		
	}
}
