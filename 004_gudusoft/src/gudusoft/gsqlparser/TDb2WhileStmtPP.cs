/*
 * Builds the formatted text of a DB2 WHILE loop with the same layout as TDb2WhileStmt.BuildSql,
 * but from each part's AsPrettyText. GetAsPrettyText checks the owner's type, parses on demand,
 * and keeps the statement's InPrettyPrint flag set while it builds the text. The body statements
 * come from the owner's SqlStatements, not from the node's raw _lstStmt list.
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
	internal class TDb2WhileStmtPP : gudusoft.gsqlparser.TCustomPP
	{
		/// <summary>
		/// The static constructor creates the single instance ipy and forces the printer's static
		/// constructor to run. __n44d8890f883820620ec58307 returns a new printer owned by AOwner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public  class aow : gudusoft.gsqlparser.TCustomPP.CustomPPMeta
		{
			public static gudusoft.gsqlparser.TDb2WhileStmtPP.aow ipy;

			public  aow ()
			{
				FInstanceTypeHandle = typeof(TDb2WhileStmtPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			static aow ()
			{
				ipy = new TDb2WhileStmtPP.aow();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2WhileStmtPP).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307 (gudusoft.gsqlparser.TLzComponent AOwner)
			{
				object instance = new TDb2WhileStmtPP(AOwner);
				return instance;
			}

		}

		protected internal override string GetAsPrettyText ()
		{
			string result;
			// An owner of another type produces an error message string instead of an exception.
			if (!(Owner is gudusoft.gsqlparser.TDb2WhileStmt))
			{
				result = string.Concat("Owner class should be TDb2WhileStmt, error classtype:", TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg));
			}
			else
			{
				TDb2WhileStmt statement = (TDb2WhileStmt)(object)Owner;
				// Parsing is lazy, and if IsParsed is still false afterwards the result is the
				// empty string.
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
					_TDb2WhileStmt root = (_TDb2WhileStmt)statement.Root;
					statement.InPrettyPrint = true;
					if (root._stdb2label != null)
					{
						// A label starts the text and is followed by a DmChars; without a label
						// the text begins at WHILE.
						result = string.Concat(root._stdb2label.AsPrettyText, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					}
					result += root._stWhile.AsPrettyText;
					// The column offset for the condition is the printed width of the text so far
					// plus one. With "WHILE" at width 5, AdjustPos receives 6.
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(root._ndSearchCondition.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(result) + 1));
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stDo.AsPrettyText);
					string body = "";
					int start = 0;
					// A line break follows every body statement except the last. With 2
					// statements, only index 0 is followed by a break.
					int end = statement.SqlStatements.Count() - 1;
					int index = start;
					if (end >= index)
					{
						end++;
						do
						{
							body += statement.SqlStatements[index].AsPrettyText;
							if (index != statement.SqlStatements.Count() - 1)
							{
								body = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(body);
							}
							index++;
						} while (index != end);
					}
					// The body goes on a new line after IndentLen DmChars, and AdjustPos receives
					// that same IndentLen for the body's further lines.
					result = string.Concat(gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result), Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen), gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(body, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen));
					result = string.Concat(gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result), root._stEnd.AsPrettyText);
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stEndWhile.AsPrettyText);
					if (root._stlabelname != null)
					{
						result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stlabelname.AsPrettyText);
					}
					if (statement._semicolon != null)
					{
						result += statement._semicolon.AsPrettyText;
					}
					// Cleared only on this path, because the earlier paths never set the flag.
					statement.InPrettyPrint = false;
				}
			}
			return result;
		}

		static TDb2WhileStmtPP ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}

		public TDb2WhileStmtPP (TLzComponent AOwner) : base(AOwner)
		{
		}

	}

}
