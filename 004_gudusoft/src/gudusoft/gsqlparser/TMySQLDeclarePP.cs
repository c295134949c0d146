/*
 * Produces the pretty-printed text of a MySQL DECLARE statement owned by a TMySQLDeclare.
 * GetAsPrettyText follows TMySQLDeclare.BuildSql form by form, but reads AsPrettyText from each
 * token and node and uses the owner's SelectStmt and _sqlstmt children, so the owner must already
 * be parsed. The owner's InPrettyPrint flag is set while the text is assembled and cleared once it
 * is done. A nested metaclass creates instances for a given owner component.
 */
using System;

using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Delphi.Classes;
using Borland.Delphi.Exceptions;
using Borland.Delphi.System;
using Borland.Delphi.System.Diagnostics;
using Borland.CSharpHeplerTypes;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
	/// <summary>
	/// <para>Provide generating of presented text of 'declare...' statement of MySQL.</para>
	/// 
	/// <para>gudusoft.gsqlparser.TMySQLDeclarePP makes pretty print of 'declare...' statement.</para>
	/// 
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
	internal class TMySQLDeclarePP : gudusoft.gsqlparser.TCustomPP 
	{
		/// <summary>
		/// Metaclass for TMySQLDeclarePP. Its single Instance is built in the static constructor,
		/// and its factory method returns a new printer for the given owner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class TMySQLDeclarePPClass 
			: TCustomPP.CustomPPMeta
		{
			public
			
			static TMySQLDeclarePPClass Instance;
			
			public TMySQLDeclarePPClass() 
				: base()
			{
				FInstanceTypeHandle = typeof(TMySQLDeclarePP).TypeHandle;
				// Ties this metaclass to TMySQLDeclarePP and to the CustomPPClass parent
				// metaclass.
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			static TMySQLDeclarePPClass()
			{
				Instance = new TMySQLDeclarePP.TMySQLDeclarePPClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMySQLDeclarePP).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = null;
				result = new TMySQLDeclarePP(AOwner);
				return result;
			}

		} // class TMySQLDeclarePP.TMySQLDeclarePPClass

		/// <summary>
		/// The text is built by switching on the root's _DeclareType and joining pieces with
		/// DmChars separators and PPAddLinebreak breaks, mirroring TMySQLDeclare.BuildSql.
		/// </summary>
		protected internal
		
		override string GetAsPrettyText()
		{
			string Result;
			// When the owner is not a TMySQLDeclare, the method does not throw. It returns a
			// message that includes the owner's class name.
			if (!(Owner is TMySQLDeclare))
			{
				Result = String.Concat("Owner class should be TMySQLCreateTrigger, error classtype:", TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg));
			}
			else
			{
				TMySQLDeclare OwnerSql = (gudusoft.gsqlparser.TMySQLDeclare)Owner;
				OwnerSql.InPrettyPrint = true;
				Result = "";
				_TMysqlDeclare mdc = OwnerSql.Root as _TMysqlDeclare;
				OwnerSql.InPrettyPrint = true;
				// The result starts with the pretty text of the DECLARE keyword.
				Result = mdc._stDeclare.AsPrettyText;
				int tv0 = mdc._DeclareType;
				switch (tv0)
				{
					case 1 :
						{
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + sqlstatement.NamelistAsPrettyText(mdc._lstName_list, false);
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._ndTypename.AsPrettyText;
							if (mdc._ndDefaultValue != null)
							{
								Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._ndDefaultValue.token1.AsPrettyText;
								Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._ndDefaultValue.node1.AsPrettyText;
							}

							break;
						}

					case 2 :
						{
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._stConditionName.AsPrettyText;
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._stCondition.AsPrettyText;
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._stFor.AsPrettyText;
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._ndNamedCondition.token1.AsPrettyText;
							if (mdc._ndNamedCondition.token2 != null)
							{
								Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._ndNamedCondition.token2.AsPrettyText;
							}

							if (mdc._ndNamedCondition.token3 != null)
							{
								Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._ndNamedCondition.token3.AsPrettyText;
							}

							break;
						}

					case 3 :
						{
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._stCursorName.AsPrettyText;
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._stCursor.AsPrettyText;
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._stFor.AsPrettyText;
							// The SELECT's pretty text goes to AdjustPos with its starting column:
							// the printed length so far plus one for the separator.
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(OwnerSql.SelectStmt.AsPrettyText, Units.lzbasetype.GetPPLength(Result) + 1);
							break;
						}

					case 4 :
						{
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._sthandlerType.AsPrettyText;
							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + mdc._stHandler.AsPrettyText;
							// A line break goes before FOR. For example, DECLARE CONTINUE HANDLER
							// and FOR condition-list end up on separate lines.
							Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + mdc._stFor.AsPrettyText;
							string lcn1 = "";
							int first = 0;
							// For an empty condition list, last is -1, the loop is skipped and
							// lcn1 stays empty.
							int last = mdc._lstHandlerConditions.Count()-1;
							int i = first;
							if (last >= i)
							{
								// last becomes an exclusive bound, so with 2 conditions i visits 0
								// and 1.
								last++;
								do
								{
									lcn1 += (mdc._lstHandlerConditions[i] as TLz_DummyNode).token1.AsPrettyText;
									if ((mdc._lstHandlerConditions[i] as TLz_DummyNode).token2 != null)
									{
										lcn1 += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + (mdc._lstHandlerConditions[i] as TLz_DummyNode).token2.AsPrettyText;
									}

									if ((mdc._lstHandlerConditions[i] as TLz_DummyNode).token3 != null)
									{
										lcn1 += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + (mdc._lstHandlerConditions[i] as TLz_DummyNode).token3.AsPrettyText;
									}

									if (i != mdc._lstHandlerConditions.Count()-1)
									{
										// Each condition except the last is followed by the next
										// condition's TokenBefore, which keeps the separator
										// between conditions.
										lcn1 += (mdc._lstHandlerConditions[i + 1] as TLz_DummyNode).TokenBefore.AsPrettyText;
									}

									i++;
								}
								while(i != last);
							}

							Result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcn1;
							// The handler body goes on its own line after two DmChars, and
							// AdjustPos gets the same offset of 2.
							Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(OwnerSql._sqlstmt.AsPrettyText, 2);
							break;
						}

				}

				if (OwnerSql._semicolon != null)
				{
					Result += OwnerSql._semicolon.AsPrettyText;
				}

				// The flag is cleared only on this path; the error-message path never sets it.
				OwnerSql.InPrettyPrint = false;
			}

			return Result;
		}

		public
		
		TMySQLDeclarePP(TLzComponent AOwner)
			: base(AOwner)
		{
		}

		static TMySQLDeclarePP()
		{
			// Runs the mysqlconcretepp unit initializer before TMySQLDeclarePP is first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlconcretepp).TypeHandle);
		}

	} // class TMySQLDeclarePP
}
