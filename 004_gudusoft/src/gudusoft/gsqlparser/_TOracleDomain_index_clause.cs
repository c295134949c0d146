/*
 * Holds the tokens and child nodes of an Oracle domain index clause and turns them back into
 * formatted text or hands them to a visitor. GetAsPrettyText and Iterate take the parts in one
 * order: the index-type token, the optional local clause, the optional parallel clause, then the
 * optional parameters group. Nothing in this class assigns the fields. The parameters token alone
 * gates its group, so both parentheses and the parameter string must be set whenever it is. A
 * nested metaclass keeps one static instance and builds new nodes for a given owner.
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
	internal class _TOracleDomain_index_clause : _TOracleElement
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			/// <summary>
			/// Created by the static constructor below, which then also runs the outer class's
			/// static constructor.
			/// </summary>
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TOracleDomain_index_clause).TypeHandle;
				FClassParent = aag.ibk;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleDomain_index_clause).TypeHandle);
			}

			/// <summary>
			/// Returns a new node bound to the given owner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object val = new _TOracleDomain_index_clause(AOwner);
				return val;
			}
		}

		/// <summary>
		/// Read without a null check by both rendering and visiting, so it must be set before
		/// either runs.
		/// </summary>
		public TSourceToken _stIndextype;

		public TSourceToken _stParameters;

		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		public TSourceToken _stODCI_parameters;

		public TLz_Node _ndLocal_domain_index_clause;

		public TLz_Node _ndParallel_clause;

		protected internal override string GetAsPrettyText()
		{
			string val = _stIndextype.AsPrettyText;
			if (_ndLocal_domain_index_clause != null)
			{
				string val2 = val;
				// The local clause passes through AdjustPos with the printed length of the text so
				// far plus one for the separator character just added. For example, a prefix
				// printed 18 long gives 19.
				string val3 = val2 + DelphiSystem.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(_ndLocal_domain_index_clause.AsPrettyText, lzbasetype.GetPPLength(val) + 1);
				val = val3;
			}
			if (_ndParallel_clause != null)
			{
				string val4 = val;
				val = val4 + DelphiSystem.CharToString(lzbasetype.DmChars) + _ndParallel_clause.AsPrettyText;
			}
			if (_stParameters != null)
			{
				string val5 = val;
				string val6 = val5 + DelphiSystem.CharToString(lzbasetype.DmChars) + _stParameters.AsPrettyText;
				val = val6;
				// The parentheses and the parameter string follow the parameters keyword with no
				// separator between them.
				val += _stLparen.AsPrettyText;
				val += _stODCI_parameters.AsPrettyText;
				val += _stRparen.AsPrettyText;
			}
			return val;
		}

		public _TOracleDomain_index_clause(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleIndexProperties;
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
			// A visitor that has stopped gets no calls, and its depth is left unchanged.
			if (!pVisitor.ContinueVisiting)
			{
				return;
			}
			checked
			{
				// This block is checked, so a depth already at int.MaxValue throws
				// OverflowException rather than wrapping.
				int num = pVisitor.Depth + 1;
				pVisitor.Depth = num;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						_stIndextype.Iterate(pVisitor);
						if (_ndLocal_domain_index_clause != null)
						{
							_ndLocal_domain_index_clause.Iterate(pVisitor);
						}
						if (_ndParallel_clause != null)
						{
							_ndParallel_clause.Iterate(pVisitor);
						}
						if (_stParameters != null)
						{
							_stParameters.Iterate(pVisitor);
							_stLparen.Iterate(pVisitor);
							_stODCI_parameters.Iterate(pVisitor);
							_stRparen.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						DelphiSystem.CurrentException = ex;
						Exception ex2 = ex;
						// Any failure in this node or a child is replaced by a new Exception whose
						// message is the class name followed by " Iterate". CurrentException is
						// cleared before the throw.
						Exception ex3 = new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as MetaClass) + " Iterate");
						DelphiSystem.CurrentException = null;
						throw ex3;
					}
				}
				finally
				{
					// This runs on both success and failure, so the depth goes back to its value
					// before the call.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// Returns the base result unchanged and sets no fields.
		/// </summary>
		public override int DoParse(TCustomSqlStatement psql)
		{
			int num = base.DoParse(psql);
			return num;
		}

		/// <summary>
		/// Runs the oraclesqlstatement unit's static constructor when this type is first
		/// initialised.
		/// </summary>
		static _TOracleDomain_index_clause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}
	}
}
