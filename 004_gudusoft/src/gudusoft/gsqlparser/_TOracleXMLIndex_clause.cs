/*
 * Holds an Oracle XMLIndex clause: an optional two-token prefix, the index token, optional local
 * and parallel child nodes, and an optional parameters group. GetAsPrettyText and Iterate walk
 * these parts in the same order. When present, the prefix is glued to the index token without
 * separators. Both child nodes are placed with AdjustPos after a separator. Nothing in this class
 * assigns the fields.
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
	internal class _TOracleXMLIndex_clause : _TOracleElement
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TOracleXMLIndex_clause).TypeHandle;
				FClassParent = aag.ibk;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleXMLIndex_clause).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object val = new _TOracleXMLIndex_clause(AOwner);
				return val;
			}
		}

		/// <summary>
		/// Read unconditionally by both methods, so it must always be set.
		/// </summary>
		public TSourceToken _stXMLIndex;

		public TSourceToken _stParameters;

		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		public TSourceToken _stXMLIndex_parameters;

		/// <summary>
		/// Gates the prefix. When it is set, _stDot must also be set.
		/// </summary>
		public TSourceToken _stXDB;

		public TSourceToken _stDot;

		public TLz_Node _ndLocal_XMLIndex_clause;

		public TLz_Node _ndParallel_clause;

		/// <summary>
		/// Starts from an empty string so the prefix can be added only when _stXDB is present.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string val = "";
			if (_stXDB != null)
			{
				val = _stXDB.AsPrettyText;
				val += _stDot.AsPrettyText;
			}
			val += _stXMLIndex.AsPrettyText;
			if (_ndLocal_XMLIndex_clause != null)
			{
				string val2 = val;
				// The child is adjusted by the printed length so far plus one for the separator
				// just appended. A prefix printed 12 long gives 13.
				string val3 = val2 + DelphiSystem.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(_ndLocal_XMLIndex_clause.AsPrettyText, lzbasetype.GetPPLength(val) + 1);
				val = val3;
			}
			if (_ndParallel_clause != null)
			{
				string val4 = val;
				// The parallel clause is adjusted in the same way. Its length therefore includes
				// any local clause text already added.
				string val5 = val4 + DelphiSystem.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(_ndParallel_clause.AsPrettyText, lzbasetype.GetPPLength(val) + 1);
				val = val5;
			}
			if (_stParameters != null)
			{
				// The parameters token alone gates this group, so both parentheses and
				// _stXMLIndex_parameters must be set with it.
				string val6 = val;
				string val7 = val6 + DelphiSystem.CharToString(lzbasetype.DmChars) + _stParameters.AsPrettyText;
				val = val7;
				val += _stLparen.AsPrettyText;
				val += _stXMLIndex_parameters.AsPrettyText;
				val += _stRparen.AsPrettyText;
			}
			return val;
		}

		public _TOracleXMLIndex_clause(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleXMLIndex_clause;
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
						// The prefix is visited first to match its printed position.
						if (_stXDB != null)
						{
							_stXDB.Iterate(pVisitor);
							_stDot.Iterate(pVisitor);
						}
						_stXMLIndex.Iterate(pVisitor);
						if (_ndLocal_XMLIndex_clause != null)
						{
							_ndLocal_XMLIndex_clause.Iterate(pVisitor);
						}
						if (_ndParallel_clause != null)
						{
							_ndParallel_clause.Iterate(pVisitor);
						}
						if (_stParameters != null)
						{
							_stParameters.Iterate(pVisitor);
							_stLparen.Iterate(pVisitor);
							_stXMLIndex_parameters.Iterate(pVisitor);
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
						// A failure in any child or token is rethrown under this class's name
						// followed by " Iterate".
						throw ex3;
					}
				}
				finally
				{
					// Restores the visitor's depth on both the normal and the exceptional path.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		public override int DoParse(TCustomSqlStatement psql)
		{
			// Returns the base result unchanged and sets no fields.
			int num = base.DoParse(psql);
			return num;
		}

		static _TOracleXMLIndex_clause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}
	}
}
