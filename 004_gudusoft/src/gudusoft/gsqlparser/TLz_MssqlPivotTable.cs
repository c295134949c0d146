/*
 * Represents a PIVOT applied to a table: the PIVOT keyword, a pivot clause node and an optional
 * alias. Besides text, pretty-text and XML rendering and visitor traversal, DoParse resolves the
 * column names used inside the pivot clause against the table being pivoted. It reports each one
 * through the statement's field-token events. It relies on _ndPivotclause being a
 * TLz_MssqlPivotClause with its pivot column set, and on psql and ptable being a
 * TCustomSqlStatement and a TLzTable; the casts throw otherwise.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_MssqlPivotTable : TLz_Node
	{
        
		public TLz_AliasClause _ndAlias;
        
		public TSourceToken _stPivot;
        
		public TLz_Node _ndPivotclause;
		
		protected internal override string GetAsText()
		{
			string Result;
			Result = _stPivot.AsText;
			// _ndPivotclause is used without a null check, so it must be set before any rendering;
			// only the alias is optional.
			Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(((string) (Result))) + _ndPivotclause.AsText;
			if(_ndAlias != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndAlias.AsText;
			}
			return Result;
		} //function GetAsText
		
		protected internal override string GetAsPrettyText()
		{
			string Result;
			Result = _stPivot.AsPrettyText;
			Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(((string) (Result))) + _ndPivotclause.AsPrettyText;
			if(_ndAlias != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndAlias.AsPrettyText;
			}
			return Result;
		} //function GetAsPrettyText
		
		protected internal override string GetAsXmlText()
		{
			string Result;
			object[] temp_1 = new object[1];
			temp_1[0] = _stPivot.AsText;
			// The XML start tag puts the PIVOT token's plain text into a pivottype attribute
			// through Format with a %s placeholder.
			Result = Borland.Vcl.Units.SysUtils.Format("<pivottable pivottype=\"%s\">", temp_1);
			Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(((string) (Result))) + _ndPivotclause.AsXmlText;
			if(_ndAlias != null)
			{
				// Unlike the text forms, the alias XML is appended with no DmChars separator.
				Result += _ndAlias.AsXmlText;
			}
			Result += "</pivottable>";
			return Result;
		} //function GetAsXmlText
		
		public TLz_MssqlPivotTable(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlPivotTable;
		} //constructor Create
		
		public override void Dispose()
		{
			if(!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		} //procedure Dispose
		
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if(pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						_stPivot.Iterate(pVisitor);
						_ndPivotclause.Iterate(pVisitor);
						if(_ndAlias != null)
						{
							_ndAlias.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception E)
					{
						Borland.Delphi.Units.System.CurrentException = E;
						Borland.Delphi.Units.System.CurrentException = null;
						// The rethrown exception keeps the caught one as its InnerException; its
						// message is the class name followed by " Iterate".
						throw new System.Exception(TLzComponent.ClassName((Borland.Delphi.Units.System.GetMetaClass(this) as TLz_MssqlPivotTable.comparerclass)) + " Iterate", E);
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		} //procedure Iterate
		
		public void DoParse(object psql, object ptable)
		{
			TCustomSqlStatement lsql;
			TLzTable ltable;
			TLzCustomExpression lex = default(TLzCustomExpression);
			// All resolution happens only when the pivot clause has an aggregate call; without
			// one, the method does nothing.
			if(((TLz_MssqlPivotClause) (_ndPivotclause))._ndFunc != null)
			{
				((TLz_FuncCall) (((TLz_MssqlPivotClause) (_ndPivotclause))._ndFunc)).doParse(psql, null, TLzOwnerLocation.elpivottable);
				lsql = ((TCustomSqlStatement) (psql));
				ltable = ((TLzTable) (ptable));
				TSourceToken ltoken;
				TSourceToken ltoken2;
				// Only a non-null first argument is resolved. Its left expression is cast to
				// TLz_Attr, and that attribute's last token is treated as the column name.
				if(((TLz_FuncCall) (((TLz_MssqlPivotClause) (_ndPivotclause))._ndFunc)).args[0] != null)
				{
					lex = ((TLzCustomExpression) (((TLz_FuncCall) (((TLz_MssqlPivotClause) (_ndPivotclause))._ndFunc)).args[0]));
					ltoken = ((TLz_Attr) (((TLzCustomExpression) (lex)).lexpr)).LastToken;
					ltoken.DBObjType = TDBObjType.ttObjField;
					// For a subquery source, the column is looked up among the subquery's fields.
					// A link is reported, with true, only when a match that has a ParentToken is
					// found.
					if(ltable.TableType == TLzTableType.lttSubquery)
					{
						ltoken2 = ((TSelectSqlStatement) (ltable.SubQuery)).isFieldInFields(ltoken, false);
						if(ltoken2 != null && ltoken2.ParentToken != null)
						{
							ltoken.Location = TLzOwnerLocation.eltable;
							lsql.DoOnFieldTokenEvent(ptable, ltoken, ltoken2.ParentToken, true);
						}
					} //if ltable.TableType = TLzTableType.lttSubquery 
					else
					{
						// For a named table, the column is linked to the last token of the table
						// name and reported with false. Other table types get the field mark but
						// no link.
						if(ltable.TableType == TLzTableType.lttAttr)
						{
							ltoken.Location = TLzOwnerLocation.eltable;
							lsql.DoOnFieldTokenEvent(ptable, ltoken, ltable.TableAttr.LastToken, false);
						} //if ltable.TableType = TLzTableType.lttAttr 
					} //if ltable.TableType = TLzTableType.lttSubquery 
					// When the ancestor statement's OnFieldToken callback is assigned, it is
					// called with the attribute node, the token and this statement, whether or not
					// a table link was made.
					if(((TCustomSqlStatement) (lsql.AncestorStmt)).get_OnFieldToken() != null)
					{
						((TCustomSqlStatement) (lsql.AncestorStmt)).get_OnFieldToken()(((TLz_Attr) (((TLzCustomExpression) (lex)).lexpr)), ltoken, lsql);
					}
				} //if assigned (TLz_FuncCall (_ndPivotclause._ndFunc).args[0] 
				// The pivot column after FOR goes through the same marking, lookup and callback
				// steps as the function argument.
				ltoken = ((TLz_MssqlPivotClause) (_ndPivotclause))._stPivotColumn.LastToken;
				ltoken.DBObjType = TDBObjType.ttObjField;
				if(ltable.TableType == TLzTableType.lttSubquery)
				{
					ltoken2 = ((TSelectSqlStatement) (ltable.SubQuery)).isFieldInFields(ltoken, false);
					if(ltoken2 != null && ltoken2.ParentToken != null)
					{
						ltoken.Location = TLzOwnerLocation.eltable;
						lsql.DoOnFieldTokenEvent(ptable, ltoken, ltoken2.ParentToken, true);
					}
				} //if ltable.TableType = TLzTableType.lttSubquery 
				else
				{
					if(ltable.TableType == TLzTableType.lttAttr)
					{
						ltoken.Location = TLzOwnerLocation.eltable;
						lsql.DoOnFieldTokenEvent(ptable, ltoken, ltable.TableAttr.LastToken, false);
					} //if ltable.TableType = TLzTableType.lttAttr 
				} //if ltable.TableType = TLzTableType.lttSubquery 
				if(((TCustomSqlStatement) (lsql.AncestorStmt)).get_OnFieldToken() != null)
				{
					((TCustomSqlStatement) (lsql.AncestorStmt)).get_OnFieldToken()(((TLz_Attr) (((TLz_MssqlPivotClause) (_ndPivotclause))._stPivotColumn)), ltoken, lsql);
				}
			} //if assigned (TLz_MssqlPivotClause (_ndPivotclause)._ndFunc 
		} //procedure DoParse
		
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class comparerclass : TLz_Node.comparerclass
		{
			public static new TLz_MssqlPivotTable.comparerclass instance;
            
			public comparerclass()
			{
				FInstanceTypeHandle = typeof(TLz_MssqlPivotTable).TypeHandle;
				FClassParent = TLz_Node.comparerclass.instance;
			}
			
			static comparerclass()
			{
				instance = new TLz_MssqlPivotTable.comparerclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_MssqlPivotTable).TypeHandle);
			}
			
			public override object ClassCreate(TLzComponent AOwner)
			{
				object Result;
				Result = new TLz_MssqlPivotTable(AOwner);
				return Result;
			} //function comparerclass.ClassCreate
		} //comparerclass
		
		static TLz_MssqlPivotTable()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
	}
} //namespace gudusoft.gsqlparser
