/*
 * Represents one Oracle index attribute that carries a single alternative. GetAsPrettyText and
 * Iterate test the fields in the same fixed precedence: option token, physical attributes,
 * logging, tablespace pair, key compression, parallel. Each uses only the first non-null field and
 * ignores the rest. When no field is set, the text is empty and the visitor receives only
 * PreExecute and PostExecute. _TOracleIndexAttributes holds a list of these and renders them one
 * per line.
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
	internal class _TOracleIndexAttribute : _TOracleElement
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TOracleIndexAttribute).TypeHandle;
				FClassParent = aag.ibk;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleIndexAttribute).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object val = new _TOracleIndexAttribute(AOwner);
				return val;
			}
		}

		/// <summary>
		/// Acts as the gate for the tablespace alternative. When it is set, _stTablespaceName must
		/// be set as well, because both are used without a further check.
		/// </summary>
		public TSourceToken _stTablespace;

		public TSourceToken _stTablespaceName;

		public TSourceToken _stOption;

		public TLz_Node _ndPhysical_attributes_clause;

		public TLz_Node _ndLogging_clause;

		public TLz_Node _ndKey_compression;

		public TLz_Node _ndParallel_clause;

		/// <summary>
		/// The if/else chain makes precedence matter. If, for example, both _stOption and
		/// _stTablespace are set, only the option text is returned.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string val = "";
			if (_stOption != null)
			{
				val = _stOption.AsPrettyText;
			}
			else if (_ndPhysical_attributes_clause != null)
			{
				val = _ndPhysical_attributes_clause.AsPrettyText;
			}
			else if (_ndLogging_clause != null)
			{
				val = _ndLogging_clause.AsPrettyText;
			}
			else if (_stTablespace != null)
			{
				val = _stTablespace.AsPrettyText;
				string val2 = val;
				// The keyword and the name are joined by the DmChars separator character, so this
				// alternative is the only one that yields two parts.
				string val3 = val2 + DelphiSystem.CharToString(lzbasetype.DmChars) + _stTablespaceName.AsPrettyText;
				val = val3;
			}
			else if (_ndKey_compression != null)
			{
				val = _ndKey_compression.AsPrettyText;
			}
			else if (_ndParallel_clause != null)
			{
				val = _ndParallel_clause.AsPrettyText;
			}
			// An empty string comes back when no alternative is set.
			return val;
		}

		public _TOracleIndexAttribute(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleIndexAttribute;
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
						// This uses the same precedence as GetAsPrettyText, so the visitor sees
						// exactly the tokens that are rendered.
						if (_stOption != null)
						{
							_stOption.Iterate(pVisitor);
						}
						else if (_ndPhysical_attributes_clause != null)
						{
							_ndPhysical_attributes_clause.Iterate(pVisitor);
						}
						else if (_ndLogging_clause != null)
						{
							_ndLogging_clause.Iterate(pVisitor);
						}
						else if (_stTablespace != null)
						{
							_stTablespace.Iterate(pVisitor);
							_stTablespaceName.Iterate(pVisitor);
						}
						else if (_ndKey_compression != null)
						{
							_ndKey_compression.Iterate(pVisitor);
						}
						else if (_ndParallel_clause != null)
						{
							_ndParallel_clause.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						DelphiSystem.CurrentException = ex;
						Exception ex2 = ex;
						// The original exception is replaced by one naming this class and "
						// Iterate". If a child's Iterate threw the same kind of exception, its
						// message is replaced again here.
						Exception ex3 = new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as MetaClass) + " Iterate");
						DelphiSystem.CurrentException = null;
						throw ex3;
					}
				}
				finally
				{
					// Restores the depth whether the children succeeded or threw.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static _TOracleIndexAttribute()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}
	}
}
