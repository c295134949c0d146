/*
 * Builds the formatted text of a DB2 SET variable statement from its parsed node: the SET token
 * first, then a tail chosen by the node's kind, then the semicolon if there is one. The nested
 * class aoq records this printer's type handle and its parent, and creates printers for a given
 * owner. GetAsPrettyText parses the owner on demand and keeps the statement's InPrettyPrint flag
 * set while it builds the text.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;
using TLzComponent = gudusoft.gsqlparser.TLzComponent;
using TLzOwnerLocation = gudusoft.gsqlparser.TLzOwnerLocation;


namespace gudusoft.gsqlparser {

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2concretepp")]
	internal class TDb2SetVariableStatementPP : gudusoft.gsqlparser.TCustomPP
	{
		/// <summary>
		/// The static constructor makes the single instance ips and then forces the printer's own
		/// static constructor to run. __n44d8890f883820620ec58307 returns a new printer owned by
		/// AOwner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public  class aoq : gudusoft.gsqlparser.TCustomPP.CustomPPMeta
		{
			public static gudusoft.gsqlparser.TDb2SetVariableStatementPP.aoq ips;

			public  aoq ()
			{
				FInstanceTypeHandle = typeof(TDb2SetVariableStatementPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			static aoq ()
			{
				ips = new TDb2SetVariableStatementPP.aoq();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2SetVariableStatementPP).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307 (gudusoft.gsqlparser.TLzComponent AOwner)
			{
				object instance = new TDb2SetVariableStatementPP(AOwner);
				return instance;
			}

		}

		protected internal override string GetAsPrettyText ()
		{
			string result;
			if (!(Owner is gudusoft.gsqlparser.TDb2SetVariableStatement))
			{
				// An owner of the wrong type yields a message string rather than an exception, so
				// callers always get text back.
				result = string.Concat("Owner class should be TDb2SetVariableStatement, error classtype:", TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg));
			}
			else
			{
				TDb2SetVariableStatement statement = (TDb2SetVariableStatement)(object)Owner;
				// Parsing is lazy, and if IsParsed is still false after the attempt the result is
				// the empty string.
				if (!statement.IsParsed)
				{
					statement.ParseStatement(null, false);
				}
				if (!statement.IsParsed)
				{
					result = "";
				}
				else
				{
					statement.InPrettyPrint = true;
					result = "";
					_TDb2SetVariableStatement root = (_TDb2SetVariableStatement)statement.Root;
					statement.InPrettyPrint = true;
					result = root._stSet.AsPrettyText;
					// Kind 1 appends the formatted expression list after a DmChars. Kind 2 appends
					// each raw token, each after its own DmChars. Any other kind leaves only the
					// SET text.
					int kind = root._kind;
					switch (kind)
					{
						case 1:
						{
							result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), gudusoft.gsqlparser.Units.sqlstatement.ExprlistAsPrettyText(root._lstExprList, TLzOwnerLocation.elUnknown));
						}
						break;
						case 2:
						{
							int start = 0;
							// A token count of 3 gives end 2, which is raised to 3, so indexes 0,
							// 1 and 2 are visited. A count of 0 gives end -1, and the loop is
							// skipped.
							int end = root.RawTokens.Count() - 1;
							int index = start;
							if (end >= index)
							{
								end++;
								do
								{
									result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root.RawTokens[index].AsPrettyText);
									index++;
								} while (index != end);
							}
						}
						break;
					}
					if (statement._semicolon != null)
					{
						result += statement._semicolon.AsPrettyText;
					}
					// The flag is cleared only on this path, because the wrong-type and unparsed
					// paths never set it.
					statement.InPrettyPrint = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Forces the static constructor of the db2concretepp unit to run before this class is
		/// used.
		/// </summary>
		static TDb2SetVariableStatementPP ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}

		public TDb2SetVariableStatementPP (TLzComponent AOwner) : base(AOwner)
		{
		}

	}

}
