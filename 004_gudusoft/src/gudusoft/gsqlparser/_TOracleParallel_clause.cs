/*
 * Represents an Oracle parallel clause as a required leading token and an optional value token
 * joined by the DmChars separator character. Plain and pretty text are the same string, and
 * Iterate visits the tokens in the order they are printed.
 */
#pragma warning disable 109


using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleParallel_clause : _TOracleElement
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TOracleParallel_clause).TypeHandle;
				FClassParent = aag.ibk;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleParallel_clause).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object val = new _TOracleParallel_clause(AOwner);
				return val;
			}
		}

		/// <summary>
		/// Used without a null check by rendering and visiting, so it must be set.
		/// </summary>
		public TSourceToken _stParallel;

		public TSourceToken _stValue;

		/// <summary>
		/// Returns AsPrettyText, so this node has no separate plain-text form.
		/// </summary>
		protected internal override string GetAsText()
		{
			string val = AsPrettyText;
			return val;
		}

		protected internal override string GetAsPrettyText()
		{
			string val = _stParallel.AsPrettyText;
			// Without a value, only the leading token is printed and no separator is added.
			if (_stValue != null)
			{
				string val2 = val;
				string val3 = val2 + DelphiSystem.CharToString(lzbasetype.DmChars) + _stValue.AsPrettyText;
				val = val3;
			}
			return val;
		}

		public _TOracleParallel_clause(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleParallel_clause;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting)
			{
				return;
			}
			// Checked depth arithmetic throws on overflow. The finally below undoes the increment
			// however the try block ends.
			checked
			{
				int num = pVisitor.Depth + 1;
				pVisitor.Depth = num;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						_stParallel.Iterate(pVisitor);
						if (_stValue != null)
						{
							_stValue.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						DelphiSystem.CurrentException = ex;
						Exception ex2 = ex;
						// The message holds only the class name and " Iterate".
						Exception ex3 = new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as MetaClass) + " Iterate");
						DelphiSystem.CurrentException = null;
						throw ex3;
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static _TOracleParallel_clause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}
	}
}
