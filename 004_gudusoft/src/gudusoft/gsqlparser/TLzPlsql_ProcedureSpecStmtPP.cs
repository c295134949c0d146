/*
 * Formats a TLzPlsql_ProcedureSpecStmt by reading its token and child fields directly and joining
 * their pretty text. An owner of any other class yields a message naming that class instead of
 * formatted text. The nested factory creates a printer bound to a given owner.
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
	/// <summary>
	/// Pretty printer for procedure and function specs. It mirrors GetAsText, including the function
	/// hint tokens.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
	internal class TLzPlsql_ProcedureSpecStmtPP : TCustomPP
	{

		protected internal override string GetAsPrettyText()
		{
			string Result;

			Result = "";

			// A wrong owner produces this message as the returned text, with no exception.
			if (!(Owner is TLzPlsql_ProcedureSpecStmt))
				Result = "Owner class should be TLzPlsql_ProcedureSpecStmt, error " +
					"classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaFromObject(Owner) as TLzComponent.FactoryDynMethods);
			else
			{
				TLzPlsql_ProcedureSpecStmt node = (TLzPlsql_ProcedureSpecStmt)Owner;

				//member, map, static and operater can only exist in function
				if (node._stMap_or_order != null)
					Result = node._stMap_or_order.AsPrettyText + lzbasetype.DmChars;
				if (node._stMember_or_static != null)
					Result = Result + node._stMember_or_static.AsPrettyText + lzbasetype.DmChars;

				//procedure keyword excist always
				Result = Result + node.RawTokens[0].AsPrettyText + lzbasetype.DmChars;
				//  procedure_name
				Result = Result + node._procedure_name.AsPrettyText;

				// The parenthesis tokens come from _parametersnode, which must be non-null
				// whenever _parameters is.
				if (node._parameters != null)
				{
					//(
					Result = Result + node._parametersnode.RawTokens[0].AsPrettyText;

					string sTemp = "";
					for (int i = 0; i <= node._parameters.Count() - 1; i++)
					{
						// Separators between parameters come from the TokenBefore of the following
						// parameter, so none is added after the last one.
						sTemp = sTemp + (node._parameters[i] as TLzPlsql_ParameterDecl).AsPrettyText;
						//if not the last one
						if (i != node._parameters.Count() - 1)
						{
							sTemp = sTemp + (node._parameters[i + 1] as TLzPlsql_ParameterDecl).TokenBefore.AsPrettyText;
						}
					}
					//  parameter_list
					Result = Result + lzbasetype.AdjustPos(sTemp,
						lzbasetype.GetPPLength(Result) + 1);

					//)
					Result = Result + node._parametersnode.RawTokens[1].AsPrettyText;
				}

				// The return clause is emitted only for functions, and _tokenreturn and
				// _plsql_datatype must both be set then.
				if (node._isFunction)
				{
					//return
					Result = Result + " " + node._tokenreturn.AsPrettyText;
					//  datatype_specification
					Result = Result + " " + node._plsql_datatype.AsPrettyText;

					// Each hint token is emitted with DmChars before it, in raw-token order.
					if (node._opt_funchint != null)
					{
						for (int i = 0; i <= node._opt_funchint.RawTokens.Count() - 1; i++)
						{
							Result = Result + lzbasetype.DmChars + node._opt_funchint.RawTokens[i].AsPrettyText;
						}
					}

					if (node._stPipelined != null)
						Result = Result + " " + node._stPipelined.AsText;
				}

				//;
				if (node._semicolon != null)
				{
					// The semicolon is optional and is appended last when present.
					Result = Result + node._semicolon.AsPrettyText;
				}
			}
			return Result;
		}

		public TLzPlsql_ProcedureSpecStmtPP(TLzComponent AOwner)
			: base(AOwner)
		{
		}

		[ComVisible(false), CLSCompliant(false)]
		public new class FactoryDynMethods : TCustomPP.FactoryDynMethods
		{
			/// <summary>
			/// Shared factory that records this printer's type handle and links to the base printer
			/// factory.
			/// </summary>
			public static FactoryDynMethods FactoryDynMethodsObj = new FactoryDynMethods();

			public FactoryDynMethods()
				: base()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_ProcedureSpecStmtPP).TypeHandle;
				this.FClassParent = TCustomPP.FactoryDynMethods.FactoryDynMethodsObj;
			}
			public override object __createobject(TLzComponent AOwner)
			{
				object Result = new TLzPlsql_ProcedureSpecStmtPP(AOwner);
				return Result;
			}
		}
	}
}
