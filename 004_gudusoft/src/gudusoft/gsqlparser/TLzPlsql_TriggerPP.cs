/*
 * Builds the formatted text of a trigger node (an owner of type TLzPlsql_Trigger) by reading its
 * parts and joining their pretty-printed text in a fixed order: the create clause, the trigger
 * keyword and name, the timing clause, the event clause, the optional WHEN condition, then the
 * body or call statement and the semicolon. Words are joined with the DmChars separator. Each
 * clause that starts a new line gets PPAddLinebreak plus IndentLen copies of DmChars from gFmtOpt.
 * The event clause is built in a scratch string whose layout depends on the int1 value of its
 * dummy node. The nested metaclass keeps one shared Default and creates printers for a given
 * owner.
 */
using System;
using System.Reflection.Emit;
using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;
namespace gudusoft.gsqlparser
{
	using gudusoft.gsqlparser.Units;
	using Borland.Vcl.Units.Types;
	using Borland.Vcl.Units;
	using Borland.Vcl.Resources;
	using Borland.Delphi.Units;
	using Borland.Delphi.Classes;
	using Borland.Delphi;
	
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
	internal class TLzPlsql_TriggerPP : TCustomPP
	{
		/// <summary>
		/// When Owner is not a TLzPlsql_Trigger this returns an error message in place of formatted
		/// text, so the caller gets a string in both cases rather than a cast exception.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{ 
			string Result = "";
			if (!(Owner is TLzPlsql_Trigger))
			{
				Result = "Owner class should be TLzPlsql_trigger, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
			}
			else
			{
				TLzPlsql_Trigger ndde_01 = (TLzPlsql_Trigger)(TLzComponent)Owner;
				//create trigger
				if (ndde_01._CreateNode != null)
				{
					Result = ndde_01._CreateNode.AsPrettyText;
				}
				else
				{
					Result = "";
				}
				// The separator is added only when a create clause was printed; with no create
				// node the text starts directly with the trigger keyword.
				if (!string.IsNullOrEmpty(Result))
				{
					Result = Result + lzbasetype.DmChars;
				}
				//TRIGGER
				Result = Result + ndde_01._kwTrigger.AsPrettyText;
				//trigger name
				Result = Result + lzbasetype.DmChars + ndde_01._ndTriggername.AsPrettyText;
				string sql_text1 = "";
				//before_after_instraedof_clause
				TLz_DummyNode ndde_02 = (TLz_DummyNode)(TLzComponent)ndde_01._ndBefore_after_insteadof_clause;
				sql_text1 = ndde_02.token1.AsPrettyText;
				if (ndde_02.token2 != null)
				{
					sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token2.AsText;
				}
				// With IndentLen 4, for example, the clause starts a fresh line with four DmChars
				// before the token1 text.
				Result = lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + sql_text1;
				//dml_ddl_database_event_clause
				sql_text1 = "";
				ndde_02 = (TLz_DummyNode)(TLzComponent)ndde_01._ndDml_ddl_database_event_clause;
				int ndde_11;
				// int1 selects the event layout. Case 1 lets items carry a name list and is
				// followed by optional nested nodes. Cases 2 and 3 end with two fixed tokens. Any
				// other value leaves sql_text1 empty, so only a separator is added after the
				// switch.
				switch (ndde_02.int1)
				{
					case 1: ndde_11= 0;
						// merge,insert,update,delete                
						TLz_DummyNode ndde_03;
						// Each item appends its token1, then its optional token2 and name list. If
						// the item is not the last one, the next item's TokenBefore is appended as
						// well. For items [A, B] where B has TokenBefore T, the text is A, T, B
						// with DmChars before each word. The index check stops the last item from
						// looking past the end of the list.
						for (int ndde_12 = ndde_02.list1.Count()-1, ndde_01__0 = ndde_11; ndde_01__0 <= ndde_12; ndde_01__0 = ndde_01__0 + 1)
						{
							ndde_03 = (TLz_DummyNode)ndde_02.list1[ndde_01__0];
							sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_03.token1.AsPrettyText;
							if (ndde_03.token2 != null)
							{
								sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_03.token2.AsPrettyText;
							}
							if (ndde_03.list1 != null)
							{
								sql_text1 = sql_text1 + lzbasetype.DmChars + sqlstatement.NamelistAsPrettyText(ndde_03.list1, false);
							}
							if (ndde_01__0 != (ndde_02.list1.Count()-1))
							{
								if (((TLz_DummyNode)(TLzComponent)ndde_02.list1[ndde_01__0+1]).TokenBefore != null)
								{
									sql_text1 = sql_text1 + lzbasetype.DmChars + ((TLz_DummyNode)(TLzComponent)ndde_02.list1[ndde_01__0+1]).TokenBefore.AsPrettyText;
								}
							}
						}
						// After the list come the clause's own tokens. token3 through token5 are
						// read only when token2 is present, and node1 is always printed.
						sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token1.AsPrettyText;
						if (ndde_02.token2 != null)
						{
							sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token2.AsPrettyText;
							sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token3.AsPrettyText;
							sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token4.AsPrettyText;
							sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token5.AsPrettyText;
						}
						sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.node1.AsPrettyText;
						// node2 and node3 each start their own indented line; node3 is a dummy
						// node whose three tokens are printed in order.
						if (ndde_02.node2 != null)
						{
							sql_text1 = lzbasetype.PPAddLinebreak(sql_text1) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + ndde_02.node2.AsPrettyText;
						}
						if (ndde_02.node3 != null)
						{
							var ndde_031 = (TLz_DummyNode)(TLzComponent)ndde_02.node3;
							sql_text1 = lzbasetype.PPAddLinebreak(sql_text1) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) +ndde_031.token1.AsPrettyText;
							sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_031.token2.AsPrettyText;
							sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_031.token3.AsPrettyText;
						}
						break;
					case 2: ndde_11= 0;
						// alter, analyze,associate_statistics , audit_statement,
						//comment,create,grant,rename,revoke,truncate
						for (int ndde_12 = ndde_02.list1.Count()-1, ndde_01__0 = ndde_11; ndde_01__0 <= ndde_12; ndde_01__0 = ndde_01__0 + 1)
						{
							ndde_03 = (TLz_DummyNode)ndde_02.list1[ndde_01__0];
							sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_03.token1.AsPrettyText;
							if (ndde_03.token2 != null)
							{
								sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_03.token2.AsPrettyText;
							}
							if (ndde_01__0 != (ndde_02.list1.Count()-1))
							{
								if (((TLz_DummyNode)(TLzComponent)ndde_02.list1[ndde_01__0+1]).TokenBefore != null)
								{
									sql_text1 = sql_text1 + lzbasetype.DmChars + ((TLz_DummyNode)(TLzComponent)ndde_02.list1[ndde_01__0+1]).TokenBefore.AsPrettyText;
								}
							}
						}
						// The tail of case 2 appends token3 and token4 with no separator in front
						// of them, and only when token3 is set.
						sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token1.AsPrettyText;
						sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token2.AsPrettyText;
						if (ndde_02.token3 != null)
						{
							sql_text1 = sql_text1 + ndde_02.token3.AsPrettyText;
							sql_text1 = sql_text1 + ndde_02.token4.AsPrettyText;
						}
						break;
					case 3: ndde_11= 0;
						// ddl
						for (int ndde_12 = ndde_02.list1.Count()-1, ndde_01__0 = ndde_11; ndde_01__0 <= ndde_12; ndde_01__0 = ndde_01__0 + 1)
						{
							// In case 3 each item prints only its token1, unlike case 2, where an
							// item may add a token2.
							ndde_03 = (TLz_DummyNode)ndde_02.list1[ndde_01__0];
							sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_03.token1.AsPrettyText;
							if (ndde_01__0 != (ndde_02.list1.Count()-1))
							{
								if (((TLz_DummyNode)(TLzComponent)ndde_02.list1[ndde_01__0+1]).TokenBefore != null)
								{
									sql_text1 = sql_text1 + lzbasetype.DmChars + ((TLz_DummyNode)(TLzComponent)ndde_02.list1[ndde_01__0+1]).TokenBefore.AsPrettyText;
								}
							}

						}
						sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token1.AsPrettyText;
						sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token2.AsPrettyText;
						if (ndde_02.token3 != null)
						{
							sql_text1 = sql_text1 + ndde_02.token3.AsPrettyText;
							sql_text1 = sql_text1 + ndde_02.token4.AsPrettyText;
						}
						break;
				}
				// The collected event text starts with a separator from its first item; Trim
				// strips its ends before it is joined to the result on the current line.
				Result = Result + lzbasetype.DmChars + SysUtils.Trim(sql_text1);
				//opt_when_conditions
				if ((TLzComponent)ndde_01._ndOpt_whenCondition != null)
				{
					ndde_02 = (TLz_DummyNode)(TLzComponent)ndde_01._ndOpt_whenCondition;
					sql_text1 = ndde_02.token1.AsPrettyText;
					sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token2.AsPrettyText;
					// AdjustPos gets one past the printed length of the text before the condition
					// node; a prefix 12 long gives position 13.
					sql_text1 = sql_text1 + lzbasetype.DmChars + lzbasetype.AdjustPos(ndde_02.node1.AsPrettyText, lzbasetype.GetPPLength(sql_text1) + 1);
					sql_text1 = sql_text1 + lzbasetype.DmChars + ndde_02.token3.AsPrettyText;
					Result = lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + sql_text1;
				}
				//plsql_block
				if ((TLzComponent)ndde_01._plsql_block != null)
				{
					Result = lzbasetype.PPAddLinebreak(Result) + ndde_01._plsql_block.AsPrettyText;
				}
				//call_statement
				if ((TLzComponent)ndde_01._ndCallStmt != null)
				{
					Result = lzbasetype.PPAddLinebreak(Result) + ndde_01._ndCallStmt.AsPrettyText;
				}
				//semicolon
				if ((TLzComponent)ndde_01._semicolon != null)
				{
					Result = Result + ndde_01._semicolon.AsPrettyText;
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Forces the class constructor of the oracleconcretepp unit type to run before this class
		/// is first used.
		/// </summary>
		static TLzPlsql_TriggerPP()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
		}
		
		public TLzPlsql_TriggerPP(TLzComponent AOwner):base(AOwner){}
		
		/// <summary>
		/// This is the metaclass for the printer. Its static constructor creates the shared
		/// Default, and its constructor records the instance type and the parent metaclass. The
		/// override below builds a new TLzPlsql_TriggerPP for the given owner.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class TriggerPPClass : TCustomPP.CustomPPMeta
		{
			public static TLzPlsql_TriggerPP.TriggerPPClass Default;
			
			public TriggerPPClass() : base()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_TriggerPP).TypeHandle;
				
				this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			
			static TriggerPPClass()
			{
				// Default is assigned before the outer class constructor is forced, so it exists
				// as soon as the metaclass type is initialized.
				TLzPlsql_TriggerPP.TriggerPPClass.Default = new TLzPlsql_TriggerPP.TriggerPPClass();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_TriggerPP).TypeHandle);
			}
			
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Instance = new TLzPlsql_TriggerPP(AOwner);
				return (object)Instance;
			}
		}
	}
}
