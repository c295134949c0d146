/*
 * Produces the formatted text of a DB2 SIGNAL statement. It lays the text out the same way as
 * TDb2SignalStatement.BuildSql, but takes each part's AsPrettyText. GetAsPrettyText checks the
 * owner's type, parses the owner if needed, marks the statement as in pretty print while building,
 * and clears that flag before returning.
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
	internal class TDb2SignalStatementPP : gudusoft.gsqlparser.TCustomPP
	{
		/// <summary>
		/// The static constructor creates the single instance ipv and forces the printer's static
		/// constructor to run. __n44d8890f883820620ec58307 returns a new printer owned by AOwner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public  class aot : gudusoft.gsqlparser.TCustomPP.CustomPPMeta
		{
			public static gudusoft.gsqlparser.TDb2SignalStatementPP.aot ipv;

			public  aot ()
			{
				FInstanceTypeHandle = typeof(TDb2SignalStatementPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			static aot ()
			{
				ipv = new TDb2SignalStatementPP.aot();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2SignalStatementPP).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307 (gudusoft.gsqlparser.TLzComponent AOwner)
			{
				object instance = new TDb2SignalStatementPP(AOwner);
				return instance;
			}

		}

		protected internal override string GetAsPrettyText ()
		{
			string result;
			// An owner of another type produces an error message string instead of an exception.
			if (!(Owner is gudusoft.gsqlparser.TDb2SignalStatement))
			{
				result = string.Concat("Owner class should be TDb2SignalStatement, error classtype:", TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg));
			}
			else
			{
				TDb2SignalStatement statement = (TDb2SignalStatement)(object)Owner;
				// Parsing happens only when needed, and if IsParsed stays false the result is the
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
					_TDb2SignalStatement root = (_TDb2SignalStatement)statement.Root;
					statement.InPrettyPrint = true;
					result = root._stSignal.AsPrettyText;
					// As in BuildSql, _stSqlStateValue is used only inside the _stSqlState branch,
					// and every part except the semicolon is preceded by DmChars.
					if (root._stSqlState != null)
					{
						result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stSqlState.AsPrettyText);
						if (root._stValue != null)
						{
							result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stValue.AsPrettyText);
						}
						result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stSqlStateValue.AsPrettyText);
					}
					if (root._stConditionName != null)
					{
						result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stConditionName.AsPrettyText);
					}
					// Signal information adds token1, token2, token3 and node1, in that order.
					if (root._ndSignalInformation != null)
					{
						result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._ndSignalInformation.token1.AsPrettyText);
						result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._ndSignalInformation.token2.AsPrettyText);
						result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._ndSignalInformation.token3.AsPrettyText);
						result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._ndSignalInformation.node1.AsPrettyText);
					}
					if (statement._semicolon != null)
					{
						result += statement._semicolon.AsPrettyText;
					}
					// Reset only here, because the wrong-type and unparsed paths never set the
					// flag.
					statement.InPrettyPrint = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Forces the static constructor of the db2concretepp unit to run before this class is
		/// used.
		/// </summary>
		static TDb2SignalStatementPP ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}

		public TDb2SignalStatementPP (TLzComponent AOwner) : base(AOwner)
		{
		}

	}

}
