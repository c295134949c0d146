/*
 * Represents a PL/SQL procedure or function specification. The node holds optional map/order and
 * member/static keyword tokens, the keyword in RawTokens[0], the name, an optional parameter list
 * with its parenthesis node, and, for functions, the return token, datatype, optional hint tokens
 * and a pipelined token. GetAsText and Iterate go through these parts in the same order. CreatePP
 * attaches TLzPlsql_ProcedureSpecStmtPP to produce pretty text. The p3_ methods indent the
 * parameters, break the line before the return token and format the commas between parameters.
 */
using System;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;
using Borland.Delphi.Units;
using Borland.Delphi;
using gudusoft.gsqlparser;
using TLzComponent = gudusoft.gsqlparser.TLzComponent;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_ProcedureSpecStmt : TLzPlsql_Stmt
	{
		/// <summary>
		/// Backing field for _procedure_name. Writes through the property go through
		/// SetProcedureName, which also tags the name's last token.
		/// </summary>
		internal TLz_Attr _fprocedure_name;
		[System.ComponentModel.Browsable(false)]
		public TLz_Attr _procedure_name
		{
			get
			{
				TLz_Attr Result;
				Result = _fprocedure_name;
				return Result;
			}
			set
			{
				SetProcedureName(value);
			}
		}

		//Optional
		public TLz_List _parameters;
		//Optional
		public TLz_DummyNode _parametersnode;
		//Optional, for function,value is 'true'
		public bool _isFunction;
		//Optional
		public TLz_TypeName _plsql_datatype;

		/// <summary>
		/// Read only when _isFunction is true. GetAsText, p3_linebreak and Iterate then dereference
		/// it, so it must be set for every function.
		/// </summary>
		public TSourceToken _tokenreturn;
		public TSourceToken _stMember_or_static;
		public TSourceToken _stMap_or_order;
		public TSourceToken _stPipelined;
		//Optional
		public TLz_DummyNode _opt_funchint;

		/// <summary>
		/// Tags the name's last token as a function or a procedure according to _isFunction at the
		/// moment of the call. Changing _isFunction afterwards does not retag it, so the flag
		/// should be set before the name is assigned. A null value is stored without tagging
		/// anything.
		/// </summary>
		internal void SetProcedureName([In] TLz_Attr Value)
		{
			_fprocedure_name = Value;
			if (_fprocedure_name != null)
			{
				if (_isFunction)
					_fprocedure_name.LastToken.DBObjType = TDBObjType.ttObjFunction;
				else
					_fprocedure_name.LastToken.DBObjType = TDBObjType.ttObjProcedure;
			}
		}

		protected internal override string GetAsText()
		{
			string Result;

			Result = "";
			//member, map, static and operater can only exist in function
			if (this._stMap_or_order != null)
			{
				// The map/order token comes first and member/static second, each followed by
				// DmChars, before the keyword in RawTokens[0].
				Result = _stMap_or_order.AsText + lzbasetype.DmChars;
			}
			if (this._stMember_or_static != null)
			{
				Result = Result + _stMember_or_static.AsText + lzbasetype.DmChars;
			}

			//procedure keyword excist always
			Result = Result + this.RawTokens[0].AsText + lzbasetype.DmChars;
			//  procedure_name
			Result = Result + _procedure_name.AsText;

			// When _parameters is non-null, _parametersnode must be set as well, because its
			// RawTokens[0] and RawTokens[1] supply the parentheses around the list.
			if (this._parameters != null)
			{
				//(
				Result = Result + _parametersnode.RawTokens[0].AsText;

				string sTemp = "";
				for (int i = 0; i <= this._parameters.Count() - 1; i++)
				{
					// Each separator is taken from the TokenBefore of the next parameter. For
					// parameters p1, p2 and p3 this gives p1, sep2, p2, sep3, p3, and the last
					// parameter gets no trailing separator.
					sTemp = sTemp + (this._parameters[i] as TLzPlsql_ParameterDecl).AsText;
					//if not the last one
					if (i != this._parameters.Count() - 1)
					{
						sTemp = sTemp + (this._parameters[i + 1] as TLzPlsql_ParameterDecl).TokenBefore.AsText;
					}
				}
				//  parameter_list
				Result = Result + lzbasetype.AdjustPos(sTemp,
					lzbasetype.GetPPLength(Result) + 1);

				//)
				Result = Result + _parametersnode.RawTokens[1].AsText;
			}

			// For functions, the return token and the datatype are each preceded by a single
			// space, each hint token by DmChars, and the pipelined token by a space.
			if (this._isFunction)
			{
				//return
				Result = Result + " " + this._tokenreturn.AsText;
				//  datatype_specification
				Result = Result + " " + this._plsql_datatype.AsText;

				if (this._opt_funchint != null)
				{
					for (int i = 0; i <= this._opt_funchint.RawTokens.Count() - 1; i++)
					{
						Result = Result + lzbasetype.DmChars + this._opt_funchint.RawTokens[i].AsText;
					}
				}

				if (this._stPipelined != null)
					Result = Result + " " + this._stPipelined.AsText;
			}

			//;
			if (this._semicolon != null)
			{
				Result = Result + this._semicolon.AsText;
			}
			return Result;
		}

		protected internal override int DoClear()
		{
			int Result;
			// Resets the name, parameters, function flag and datatype. The modifier tokens,
			// _parametersnode, _tokenreturn and _opt_funchint are not reset here.
			_procedure_name = null;
			_parameters = null;
			this._isFunction = false;
			this._plsql_datatype = null;
			Result = base.DoClear();
			return Result;
		}

		protected internal override void CreatePP()
		{
			if (fPP == null)
				fPP = new TLzPlsql_ProcedureSpecStmtPP(this);
		}

		protected internal override void p3_subnode()
		{
			// A non-null parameter list is expected to hold at least one entry, because element 0
			// and the last element are read to find the span to indent.
			if (this._parameters != null)
			{
				for (int i = 0; i <= this._parameters.Count() - 1; i++)
				{
					(this._parameters[i] as TLzPlsql_ParameterDecl).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
				}
				// After each parameter is laid out, the whole span from the first parameter's
				// start token to the last parameter's end token is indented by the configured
				// IndentLen.
				p3_adjustOffsetWithStartEndToken(((TLzPlsql_ParameterDecl)this._parameters[0]).StartToken,
					((TLzPlsql_ParameterDecl)this._parameters[_parameters.Count() - 1]).EndToken, true,
					lzbasetype.gFmtOpt.IndentLen, 0, true);
			}
		}

		protected internal override void p3_linebreak()
		{
			if (this._isFunction)
			{
				// For functions, the return token always starts on a new line.
				_tokenreturn.pp_linebreakbefore = 1;
			}

			// Parameter commas reuse the create-table field-list alignment and comma options.
			TAlignStyle align1 = lzbasetype.gFmtOpt.Createtable_Fieldlist_Style;
			TLinefeedsCommaOption style3 = lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option;

			if (this._parameters != null)
			{
				//,
				for (int i = 0; i <= this._parameters.Count() - 1; i++)
				{
					// A comma is formatted before every parameter except the first. With three
					// parameters, the tokens before p2 and p3 are formatted.
					if ((i != (this._parameters.Count() - 1)))
						p3_formatlfcomma((_parameters[i + 1] as TLzPlsql_ParameterDecl).TokenBefore, align1, style3, 0);
				}
			}
		}

		/// <summary>
		/// Sets the node tag and statement type for a procedure spec. The name, parameters and
		/// datatype start as null, and the node starts as a procedure.
		/// </summary>
		public TLzPlsql_ProcedureSpecStmt([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
			: base(pDbVendor)
		{
			this.Nodetype = TNodeTag.T_Plsql_ProcedureSpec;
			this.SqlStatementType = TSqlStatementType.sstPlsql_ProcedureSpec;
			_procedure_name = null;
			this._parameters = null;
			this._isFunction = false;
			this._plsql_datatype = null;
			this._parametersnode = null;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Parses nothing beyond what the base statement parse does.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result;
			Result = base.DoParseStatement(pSql);

			return Result;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						// Visits the tokens and nodes in the same order and under the same null
						// checks as GetAsText, so visitors see them in printed order.
						if (this._stMap_or_order != null)
						{
							_stMap_or_order.Iterate(pVisitor);
						}
						if (this._stMember_or_static != null)
						{
							_stMember_or_static.Iterate(pVisitor);
						}
						//procedure keyword excist always
						RawTokens[0].Iterate(pVisitor);
						_procedure_name.Iterate(pVisitor);
						if (this._parameters != null)
						{
							//(
							_parametersnode.RawTokens[0].Iterate(pVisitor);

							for (int i = 0; i <= this._parameters.Count() - 1; i++)
							{
								(this._parameters[i] as TLzPlsql_ParameterDecl).Iterate(pVisitor);
								//if not the last one
								if (i != this._parameters.Count() - 1)
								{
									(this._parameters[i + 1] as TLzPlsql_ParameterDecl).TokenBefore.Iterate(pVisitor);
								}
							}
							//)
							_parametersnode.RawTokens[1].Iterate(pVisitor);
						}
						if (this._isFunction)
						{
							//return
							_tokenreturn.Iterate(pVisitor);
							_plsql_datatype.Iterate(pVisitor);
							if (this._opt_funchint != null)
							{
								for (int i = 0; i <= this._opt_funchint.RawTokens.Count() - 1; i++)
								{
									this._opt_funchint.RawTokens[i].Iterate(pVisitor);
								}
							}
							if (this._stPipelined != null)
								_stPipelined.Iterate(pVisitor);
						}
						//;
						if (_semicolon != null)
						{
							_semicolon.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception _ex)
					{
						// The replacement exception, whose message is the class name followed by "
						// Iterate", is created before ExceptObject is cleared and is then thrown
						// to the caller.
						Borland.Delphi.Units.System.ExceptObject = _ex;
						System.Exception _iterEx = new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaFromObject(this) as TLzPlsql_ProcedureSpecStmt.FactoryDynMethods) +
							" Iterate");
						Borland.Delphi.Units.System.ExceptObject = null;
						throw _iterEx;
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		[ComVisible(false), CLSCompliant(false)]
		public class FactoryDynMethods : TLzPlsql_Stmt.FactoryDynMethods
		{
			/// <summary>
			/// Shared factory that records this node's type handle and links to the parent
			/// statement factory. __createobject builds a new spec node for the given vendor.
			/// </summary>
			public static FactoryDynMethods FactoryDynMethodsObj = new FactoryDynMethods();

			public FactoryDynMethods()
				: base()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_ProcedureSpecStmt).TypeHandle;
				this.FClassParent = TLzPlsql_Stmt.FactoryDynMethods.FactoryDynMethodsObj;
			}
			public override object __createobject([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result = new TLzPlsql_ProcedureSpecStmt(pDbVendor);
				return Result;
			}
		}

	}
}
