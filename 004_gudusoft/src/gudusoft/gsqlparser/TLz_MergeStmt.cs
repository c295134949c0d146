/*
 * Holds the parts of a MERGE statement as a parse-tree node: keyword tokens, the target and source
 * table references, the join condition, the WHEN clause lists, and optional top, output and hint
 * clauses. The constructor fills in the two WHEN placeholders so that they are not null on a new
 * node. Every other reference field stays null until the parser assigns it. A nested comparerclass
 * acts as a factory that creates instances for a given owner.
 */
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_MergeStmt : TLz_Node
	{
        
		public TSourceToken _kwMerge;
        
		public TSourceToken _kwInto;
        
		public TSourceToken _kwUsing;
        
		public TSourceToken _kwOn;
        
		public TLz_DummyNode _NdWhenMatchedThan;
        
		public TLz_DummyNode _NdWhenNotMatchedThen;
        
		public TLz_Attr _NdUsingName;
        
		public TLz_Node _NdUsingQuery;
        
		public TLz_AliasClause _AlsUsingAlias;
        
		public TLz_Node _ndTableRef1;
        
		public TLz_Node _ndTableRef2;
        
		public TLz_Node _NdConditionExpr;
        
		public TLz_List _ndMergeWhenClauses;
        
		public TLz_DummyNode _ndElseIgnore;
        
		public bool isMatchFirst;
        
		public TLz_List _lstMergeClause;
        
		public TLz_Node _ndTopClause;
        
		public TLz_Node _ndOutputClause;
        
		public TLz_Node _ndQueryHint;
		
		public TLz_MergeStmt(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MergeStmt;
			// Both WHEN placeholders are owned by this node, so code that reads them can skip a
			// null check even when the statement has no such clause.
			_NdWhenMatchedThan = new TLz_DummyNode(this);
			_NdWhenNotMatchedThen = new TLz_DummyNode(this);
			isMatchFirst = true;
		} //constructor Create
		
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class comparerclass : TLz_Node.comparerclass
		{
			public static new TLz_MergeStmt.comparerclass instance;
            
			public comparerclass()
			{
				FInstanceTypeHandle = typeof(TLz_MergeStmt).TypeHandle;
				FClassParent = TLz_Node.comparerclass.instance;
			}
			
			static comparerclass()
			{
				instance = new TLz_MergeStmt.comparerclass();
				// Running TLz_MergeStmt's class constructor here means that creating the factory
				// also runs the u_parsenodes unit type's class constructor.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_MergeStmt).TypeHandle);
			}
			
			public override object ClassCreate(TLzComponent AOwner)
			{
				object Result;
				Result = new TLz_MergeStmt(AOwner);
				return Result;
			} //function comparerclass.ClassCreate
		} //comparerclass
		
		static TLz_MergeStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
	}
} //namespace gudusoft.gsqlparser
