/*
 * Syntax-tree node for a DB2 handler declaration, read by TDb2HandlerDeclaration for text,
 * visiting and line breaks. The constructor tags it T_Db2HandlerDeclaration. DoParseStatement
 * checks that tag before converting _ndSqlProcedureStatement into the handler body.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2HandlerDeclaration : _TDb2CustomStmt
	{

		public TSourceToken _stDeclare;

		public TSourceToken _stContinue;

		public TSourceToken _stHandler;

		public TSourceToken _stFor;

		/// <summary>
		/// Items are TLz_DummyNode values. The separator between two items is read as the later
		/// item's TokenBefore.
		/// </summary>
		public TLz_List _lstSpecificConditionValue;

		public TLz_Node _ndSqlProcedureStatement;

		/// <summary>
		/// Read as a TLz_DummyNode with token1 and an optional token2, and checked independently of
		/// the list.
		/// </summary>
		public TLz_Node _ndGeneralConditionValue;

		public _TDb2HandlerDeclaration(TLzComponent AOwner) : base(AOwner)
		{
			this.Nodetype = TNodeTag.T_Db2HandlerDeclaration;
        }

		/// <summary>
		/// The Disposed_ guard releases the base only once.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				base.Dispose();
				this.Disposed_ = true;
			}

		}

		static _TDb2HandlerDeclaration()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		/// <summary>
		/// Class reference linked to the _TDb2CustomStmt class reference. Its factory method
		/// creates a node for an owner.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class Meta_TDb2HandlerDeclaration : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static _TDb2HandlerDeclaration.Meta_TDb2HandlerDeclaration Instance = new _TDb2HandlerDeclaration.Meta_TDb2HandlerDeclaration();
			static Meta_TDb2HandlerDeclaration()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TDb2HandlerDeclaration).TypeHandle);
			}

			public Meta_TDb2HandlerDeclaration() 
			{
				var tmp0 = typeof(_TDb2HandlerDeclaration).TypeHandle;
				this.FInstanceTypeHandle = tmp0;

				var tmp1 = gudusoft.gsqlparser._TDb2CustomStmt._TDb2CustomStmtClass.Instance;
				this.FClassParent = tmp1;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new _TDb2HandlerDeclaration(AOwner);

				return result;
			}
		}
	}
}
