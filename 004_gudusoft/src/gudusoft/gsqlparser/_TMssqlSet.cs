/*
 * Holds the parsed parts of a SQL Server SET statement as one node. These are its keyword tokens,
 * an optional function call, a variable, an expression, a cursor subquery with up to four option
 * tokens, and a set type.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
namespace gudusoft.gsqlparser{
	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlSet : _TMssqlElement
	{
		static _TMssqlSet()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
		public TSourceToken _kwset;
		public TSourceToken _kwEqual;
		public TSourceToken _kwCursor;
		public TSourceToken _kwfor;
		public TSourceToken _stLocalGlobal;
		public TLz_FuncCall _ndFunc;
		public TLzCustomExpression _ndExpr;
		public TLz_Node _ndSubquery;
		public TSourceToken _ndOpt1;
		public TSourceToken _ndOpt2;
		public TSourceToken _ndOpt3;
		public TSourceToken _ndOpt4;
		public TLzMssqlSetType _setType;
		public TLz_Attr _ndVar;
		/// <summary>
		/// Tags the node as T_MssqlSet and starts it with no function call, no local/global token
		/// and an unknown set type.
		/// </summary>
		public _TMssqlSet(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlSet;
			_ndFunc = null;
			_setType = TLzMssqlSetType.mstUnknown;
			_stLocalGlobal = null;
		}

		/// <summary>
		/// Disposes the base once; later calls find Disposed_ set and do nothing.
		/// </summary>
		public override void Dispose()
		{
			if ( !Disposed_ ) 
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Class reference whose parent is the element class; __n44d8890f883820620ec58307 builds a
		/// new _TMssqlSet for an owner.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class Meta : _TMssqlElement._TMssqlElementClass
		{
			public static Meta Instance;
			public Meta()
			{
				FInstanceTypeHandle = typeof(_TMssqlSet).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}
			static Meta()
			{
				Instance = new _TMssqlSet.Meta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMssqlSet).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object a;
				a = new _TMssqlSet(AOwner);
				return a;
			}
		}
	}
}
