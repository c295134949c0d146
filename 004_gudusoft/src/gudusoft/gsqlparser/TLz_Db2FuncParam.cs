/*
 * Parse-tree node for one DB2 function parameter, made of an optional in/out token, an optional
 * name, a required type name, and optional AS and LOCATOR tokens. GetAsText, GetAsPrettyText and
 * Iterate all walk these parts in that same fixed order, skipping any that are null.
 * p3_collectaligntoken passes the type name's first token up to the parent node. _ndTypename is
 * used without a null check in all of these, so it must be set before they are called.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TLz_Db2FuncParam : TLz_Node
	{
		public TSourceToken _stparameter_name;
		public TSourceToken _stAs;
		public TSourceToken _stLocator;
		public TLz_TypeName _ndTypename;
		public TSourceToken _stInOut;
		
		protected internal override string GetAsText()
		{
			string result;
			// Starts empty, so without an in/out token the text begins with a DmChars separator.
			// For example, name "p" and type "INT" give separator, "p", separator, "INT".
			result = "";
			if (_stInOut != null)
			{
				// The in/out token is followed by a separator, and the name adds another before
				// itself, so two separators sit between them.
				result = _stInOut.AsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
			}
			if (_stparameter_name != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stparameter_name.AsText;
			}
			// The type name is always appended, even when every optional part is absent.
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndTypename.AsText;
			if (_stAs != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stAs.AsText;
			}
			if (_stLocator != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLocator.AsText;
			}
			return result;
		}
		
		protected internal override string GetAsPrettyText()
		{
			string result;
			// Follows the same order and separators as GetAsText, but uses each part's pretty
			// text.
			result = "";
			if (_stInOut != null)
			{
				result = _stInOut.AsPrettyText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
			}
			if (_stparameter_name != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stparameter_name.AsPrettyText;
			}
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndTypename.AsPrettyText;
			if (_stAs != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stAs.AsPrettyText;
			}
			if (_stLocator != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLocator.AsPrettyText;
			}
			return result;
		}
		
		protected internal override void p3_collectaligntoken()
		{
			// When Parameters_Style is asWrapped, nothing is collected for alignment.
			if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Parameters_Style != TAlignStyle.asWrapped)
			{
				upLevelNode.p3_aligntokens.Add(_ndTypename.StartToken);
			}
		}
		
		public TLz_Db2FuncParam(TLzComponent AOwner) : base(AOwner)
		{
			// The tag identifies this node kind to code that inspects Nodetype.
			Nodetype = TNodeTag.T_Db2FuncParam;
		}
		
		public override void Dispose()
		{
			// The Disposed_ flag makes a second Dispose call do nothing.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// If ContinueVisiting is false, this node and all its children are skipped.
			if (pVisitor.ContinueVisiting)
			{
				// The finally block undoes this increment, so Depth stays balanced even when a
				// child throws.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					{
						pVisitor.PreExecute(this);
						if (_stInOut != null)
						{
							_stInOut.Iterate(pVisitor);
						}
						if (_stparameter_name != null)
						{
							_stparameter_name.Iterate(pVisitor);
						}
						_ndTypename.Iterate(pVisitor);
						if (_stAs != null)
						{
							_stAs.Iterate(pVisitor);
						}
						if (_stLocator != null)
						{
							_stLocator.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
				}
				catch (Exception E)
				{
					Borland.Delphi.Units.System.CurrentException = E;
					Borland.Delphi.Units.System.CurrentException = null;
					// Any failure is rethrown as a new exception whose message is this class's
					// name plus " Iterate".
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as anm) + " Iterate");
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		static TLz_Db2FuncParam()
		{
			// Forces the db2sqlstatement unit's static constructor to run before this type is
			// used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
		[System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]
		public class anm : gudusoft.gsqlparser.TLz_Node.vp
		{
			public static anm ioo;
			
			public anm()
			{
				// Records this node type and its parent metaclass.
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLz_Db2FuncParam).TypeHandle;
				FClassParent = gudusoft.gsqlparser.TLz_Node.vp.hww;
			}
			
			static anm()
			{
				// ioo is created once, when the static constructor runs.
				ioo = new anm();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_Db2FuncParam).TypeHandle);
			}
			
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				System.Object result;
				// Creates a new node owned by AOwner.
				result = new TLz_Db2FuncParam(AOwner);
				return result;
			}
		}
	}
}
