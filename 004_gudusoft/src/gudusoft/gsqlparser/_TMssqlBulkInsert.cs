/*
 * Holds the parts of a BULK INSERT statement as a node: the BULK, INSERT, FROM and WITH keywords,
 * the data-file token, the parentheses around the option list, the target table name and the list
 * of options. Rendering and visiting are not overridden here, so they come from _TMssqlElement or
 * its ancestors. The constructor only sets the node tag.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlBulkInsert : _TMssqlElement
	{
        
		public TSourceToken _kwBulk;
        
		public TSourceToken _kwInsert;
        
		public TSourceToken _kwFrom;
        
		public TSourceToken _kwDatafile;
        
		public TSourceToken _kwWith;
        
		public TSourceToken _Lparen;
        
		public TSourceToken _Rparen;
        
		public TLz_Attr _ndTableName;
        
		public TLz_List _ndOptions;
		
		public _TMssqlBulkInsert(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlBulkInsert;
		} //constructor Create
		
		public override void Dispose()
		{
			// Disposed_ makes repeated Dispose calls run the base cleanup only once.
			if(!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		} //procedure Dispose
		
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class comparerclass : _TMssqlElement.comparerclass
		{
			public static new _TMssqlBulkInsert.comparerclass instance;
            
			public comparerclass()
			{
				FInstanceTypeHandle = typeof(_TMssqlBulkInsert).TypeHandle;
				FClassParent = _TMssqlElement.comparerclass.instance;
			}
			
			static comparerclass()
			{
				instance = new _TMssqlBulkInsert.comparerclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMssqlBulkInsert).TypeHandle);
			}
			
			public override object ClassCreate(TLzComponent AOwner)
			{
				object Result;
				Result = new _TMssqlBulkInsert(AOwner);
				return Result;
			} //function comparerclass.ClassCreate
		} //comparerclass
		
		static _TMssqlBulkInsert()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
	}
} //namespace gudusoft.gsqlparser
