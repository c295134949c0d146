/*
 * Holds a list of index attributes and renders them one per line. Iterate visits them in the same
 * list order between this node's PreExecute and PostExecute.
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
	internal class _TOracleIndexAttributes : _TOracleElement
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TOracleIndexAttributes).TypeHandle;
				FClassParent = aag.ibk;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleIndexAttributes).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object val = new _TOracleIndexAttributes(AOwner);
				return val;
			}
		}

		/// <summary>
		/// Every element must be a _TOracleIndexAttribute. Both loops cast each element with as and
		/// use the result at once.
		/// </summary>
		public TLz_List _lstItems;

		/// <summary>
		/// Adds a line break after every item except the last. Three items give a, break, b, break,
		/// c.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string val = "";
			int num = 0;
			checked
			{
				// The upper bound is Count minus one, then raised to Count, so i runs from 0 to
				// Count-1. An empty list gives -1, the loop is skipped, and "" is returned.
				int num2 = _lstItems.Count() - 1;
				int i = num;
				if (num2 >= i)
				{
					num2++;
					do
					{
						val += (_lstItems[i] as _TOracleIndexAttribute).AsPrettyText;
						// Count() is evaluated again on each pass to spot the last index.
						if (i != _lstItems.Count() - 1)
						{
							val = lzbasetype.PPAddLinebreak(val);
						}
						i++;
					}
					while (i != num2);
				}
			}
			return val;
		}

		public _TOracleIndexAttributes(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleIndexAttributes;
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
						int num2 = 0;
						// Uses the same bounds as the rendering loop, so an empty list yields only
						// PreExecute and PostExecute.
						int num3 = _lstItems.Count() - 1;
						int i = num2;
						if (num3 >= i)
						{
							num3++;
							do
							{
								(_lstItems[i] as _TOracleIndexAttribute).Iterate(pVisitor);
								i++;
							}
							while (i != num3);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						DelphiSystem.CurrentException = ex;
						Exception ex2 = ex;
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

		static _TOracleIndexAttributes()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}
	}
}
