/*
 * Holds a local XMLIndex clause: a leading token and an optional parenthesised list of partition
 * parameter items. Its layout and traversal are the same as the local domain index clause. Items
 * are printed one per line, each followed by the next item's TokenBefore before the break.
 * GetAsPrettyText and Iterate visit the parts in the same order, and the list's presence decides
 * whether the parentheses appear.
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
	internal class _TOraclelocal_XMLIndex_clause : _TOracleElement
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TOraclelocal_XMLIndex_clause).TypeHandle;
				FClassParent = aag.ibk;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(_TOraclelocal_XMLIndex_clause).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object val = new _TOraclelocal_XMLIndex_clause(AOwner);
				return val;
			}
		}

		/// <summary>
		/// Read unconditionally, so it must be set even when there is no list.
		/// </summary>
		public TSourceToken _stLocal;

		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		/// <summary>
		/// Each element is cast to _TOraclePartition_parameters_item. A non-null list requires
		/// _stLparen and _stRparen.
		/// </summary>
		public TLz_List _lstParameters;

		protected internal override string GetAsPrettyText()
		{
			string val = _stLocal.AsPrettyText;
			if (_lstParameters != null)
			{
				val += _stLparen.AsPrettyText;
				string val2 = "";
				int num = 0;
				checked
				{
					// The bound is Count minus one, so an empty list skips the loop and leaves
					// val2 as "". The parentheses are still printed.
					int num2 = _lstParameters.Count() - 1;
					int i = num;
					if (num2 >= i)
					{
						num2++;
						do
						{
							val2 += (_lstParameters[i] as _TOraclePartition_parameters_item).AsPrettyText;
							if (i != _lstParameters.Count() - 1)
							{
								// Index i+1 is read only when i is not the last index. Three items
								// give item0, sep1, break, item1, sep2, break, item2.
								val2 += (_lstParameters[i + 1] as _TOraclePartition_parameters_item).TokenBefore.AsPrettyText;
								val2 = lzbasetype.PPAddLinebreak(val2);
							}
							i++;
						}
						while (i != num2);
					}
				}
				// The list text is adjusted by the printed length of the leading token and the
				// parenthesis. No extra one is added, because no separator character is inserted.
				val += lzbasetype.AdjustPos(val2, lzbasetype.GetPPLength(val));
				val += _stRparen.AsPrettyText;
			}
			return val;
		}

		public _TOraclelocal_XMLIndex_clause(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_Oraclelocal_XMLIndex_clause;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting)
			{
				return;
			}
			checked
			{
				int num = pVisitor.Depth + 1;
				pVisitor.Depth = num;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						_stLocal.Iterate(pVisitor);
						if (_lstParameters != null)
						{
							_stLparen.Iterate(pVisitor);
							int num2 = 0;
							int num3 = _lstParameters.Count() - 1;
							int i = num2;
							if (num3 >= i)
							{
								num3++;
								do
								{
									(_lstParameters[i] as _TOraclePartition_parameters_item).Iterate(pVisitor);
									// Visits the next item's TokenBefore between items, in the
									// order it is printed.
									if (i != _lstParameters.Count() - 1)
									{
										(_lstParameters[i + 1] as _TOraclePartition_parameters_item).TokenBefore.Iterate(pVisitor);
									}
									i++;
								}
								while (i != num3);
							}
							_stRparen.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						DelphiSystem.CurrentException = ex;
						Exception ex2 = ex;
						Exception ex3 = new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as MetaClass) + " Iterate");
						DelphiSystem.CurrentException = null;
						// The original exception is replaced by one naming this class plus "
						// Iterate".
						throw ex3;
					}
				}
				finally
				{
					// This runs even after the rethrow, so the depth stays balanced.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		public override int DoParse(TCustomSqlStatement psql)
		{
			int num = base.DoParse(psql);
			return num;
		}

		static _TOraclelocal_XMLIndex_clause()
		{
			// Runs the oraclesqlstatement unit's static constructor when this type is first
			// initialised.
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}
	}
}
