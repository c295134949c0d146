/*
 * Represents one partition parameters item: a partition token and name, optionally followed by a
 * parameters token, a left parenthesis, a parameter string and a right parenthesis. Unlike the
 * clause classes, each optional token is tested on its own, so any subset may appear. The two
 * local clause classes list these items and read each one's TokenBefore as the separator between
 * items. Iterate follows the rendering order.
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
	internal class _TOraclePartition_parameters_item : _TOracleElement
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TOraclePartition_parameters_item).TypeHandle;
				FClassParent = aag.ibk;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(_TOraclePartition_parameters_item).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object val = new _TOraclePartition_parameters_item(AOwner);
				return val;
			}
		}

		/// <summary>
		/// This token and _stPartitionName are read unconditionally and must both be set.
		/// </summary>
		public TSourceToken _stPartition;

		public TSourceToken _stPartitionName;

		public TSourceToken _stParameters;

		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		public TSourceToken _stXMLIndex_parameters;

		/// <summary>
		/// Puts the separator character before the parameters token and before the left
		/// parenthesis, but not before the parameter string or the right parenthesis.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string val = _stPartition.AsPrettyText;
			string val2 = val;
			string val3 = val2 + DelphiSystem.CharToString(lzbasetype.DmChars) + _stPartitionName.AsPrettyText;
			val = val3;
			if (_stParameters != null)
			{
				string val4 = val;
				string val5 = val4 + DelphiSystem.CharToString(lzbasetype.DmChars) + _stParameters.AsPrettyText;
				val = val5;
			}
			if (_stLparen != null)
			{
				string val6 = val;
				string val7 = val6 + DelphiSystem.CharToString(lzbasetype.DmChars) + _stLparen.AsPrettyText;
				val = val7;
			}
			if (_stXMLIndex_parameters != null)
			{
				// The parameter string is adjusted by the printed length of everything before it.
				// The left parenthesis is already included in that length and no separator follows
				// it, so no extra one is added.
				val += lzbasetype.AdjustPos(_stXMLIndex_parameters.AsPrettyText, lzbasetype.GetPPLength(val));
			}
			if (_stRparen != null)
			{
				val += _stRparen.AsPrettyText;
			}
			return val;
		}

		public _TOraclePartition_parameters_item(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_OraclePartition_parameters_item;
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
						// Visits the tokens in the same order and with the same null checks as the
						// rendering.
						_stPartition.Iterate(pVisitor);
						_stPartitionName.Iterate(pVisitor);
						if (_stParameters != null)
						{
							_stParameters.Iterate(pVisitor);
						}
						if (_stLparen != null)
						{
							_stLparen.Iterate(pVisitor);
						}
						if (_stXMLIndex_parameters != null)
						{
							_stXMLIndex_parameters.Iterate(pVisitor);
						}
						if (_stRparen != null)
						{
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
						// The original exception is replaced by one whose message is this class
						// name and " Iterate".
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
			// Returns the base result unchanged and assigns none of the fields.
			int num = base.DoParse(psql);
			return num;
		}

		static _TOraclePartition_parameters_item()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}
	}
}
