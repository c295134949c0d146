/*
 * Holds a local domain index clause: a leading token and an optional parenthesised list of
 * partition parameter items. The list's presence controls whether the parentheses and the items
 * appear at all. Between items, the clause emits the following item's TokenBefore and then a line
 * break. GetAsPrettyText and Iterate traverse these parts in the same order.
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
	internal class _TOracleLocal_domain_index_clause : _TOracleElement
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TOracleLocal_domain_index_clause).TypeHandle;
				FClassParent = aag.ibk;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleLocal_domain_index_clause).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object val = new _TOracleLocal_domain_index_clause(AOwner);
				return val;
			}
		}

		/// <summary>
		/// Read unconditionally by both methods.
		/// </summary>
		public TSourceToken _stLocal;

		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		/// <summary>
		/// Elements must be _TOraclePartition_parameters_item. When this is non-null, _stLparen and
		/// _stRparen must be set too.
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
					int num2 = _lstParameters.Count() - 1;
					int i = num;
					if (num2 >= i)
					{
						num2++;
						do
						{
							// Index i+1 is read only when i is not the last index, so the
							// lookahead never goes past the end.
							val2 += (_lstParameters[i] as _TOraclePartition_parameters_item).AsPrettyText;
							if (i != _lstParameters.Count() - 1)
							{
								// With two items, val2 becomes item0, item1's TokenBefore, a line
								// break, then item1.
								val2 += (_lstParameters[i + 1] as _TOraclePartition_parameters_item).TokenBefore.AsPrettyText;
								val2 = lzbasetype.PPAddLinebreak(val2);
							}
							i++;
						}
						while (i != num2);
					}
				}
				// The list text is adjusted by the printed length of the leading token plus the
				// parenthesis. No extra one is added, because no separator character comes in
				// between.
				val += lzbasetype.AdjustPos(val2, lzbasetype.GetPPLength(val));
				val += _stRparen.AsPrettyText;
			}
			return val;
		}

		public _TOracleLocal_domain_index_clause(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleLocal_domain_index_clause;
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
									if (i != _lstParameters.Count() - 1)
									{
										(_lstParameters[i + 1] as _TOraclePartition_parameters_item).TokenBefore.Iterate(pVisitor);
									}
									i++;
								}
								while (i != num3);
							}
							// A non-null list that is empty still produces both parentheses, both
							// in text and in the visit.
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
						// Any failure is rethrown as a new Exception naming this class plus "
						// Iterate".
						throw ex3;
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		public override int DoParse(TCustomSqlStatement psql)
		{
			int num = base.DoParse(psql);
			return num;
		}

		static _TOracleLocal_domain_index_clause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}
	}
}
