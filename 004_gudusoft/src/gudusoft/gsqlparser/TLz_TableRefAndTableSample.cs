/*
 * Defines two parse-tree node types for a SQL parser: a table reference whose fields the parser
 * fills in, and a table-sampling clause that the reference links to through _ndTableSample.
 * TLz_TableSample rebuilds its source text and walks its tokens by database vendor, choosing an
 * Oracle, SQL Server or DB2 token layout from DBVendor. Any other vendor yields null text and
 * visits no children. Each node class has a nested Meta class whose static Instance records the
 * node's runtime type and a parent entry, and whose factory method builds a new node for a given
 * owner. Both nodes guard Dispose with Disposed_, so the base disposal runs at most once.
 */
using System;
namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
    class TLz_TableRef : TLz_Node
    {
        public TLz_Node name;
        public TLz_Attr alias;
        public bool IsTable;
        public TLz_List mshintlist;

	public TSourceToken _stLparen;
	public TSourceToken _stRparen;
	public TLz_List _funcparamslist;

	/// <summary>
	/// The constructor sets this to true while every other flag starts false, so code that never
	/// assigns it sees true.
	/// </summary>
	public bool _haswith;

        public bool _IsFunction;
        public TLz_AliasClause _newalias;
        /// <summary>
        /// Holds the TLz_TableSample node declared below, which renders and visits its own sampling
        /// tokens.
        /// </summary>
        public TLz_TableSample _ndTableSample;
        public TLz_Node _ndFlashbackClause;
        public TLz_Node _ndPxGranule;

		public TSourceToken _stOnlyOuter;

		public TLz_DataChangeTableRef _ndDctr;

		public TSourceToken _stTable;
		public TSourceToken _stTableLparen;
		public TSourceToken _stTableRparen;

		public TSourceToken _stInsertLparen;
		public TSourceToken _stInsertRparen;
		public TLz_List _lstInsertColumns;

		public TLz_Node _ndPivotTable;
		
		public TLz_List _lstMySQLHints;

		/// <summary>
		/// Sets the node tag to T_TableRef and resets only some fields explicitly. The fields not
		/// named here keep the CLR defaults of null and false.
		/// </summary>
		public TLz_TableRef(TLzComponent AOwner)
            : base(AOwner)
        {
            Nodetype = gudusoft.gsqlparser.TNodeTag.T_TableRef;
			name = null;
            alias = null;
            IsTable = false;
            mshintlist = null;
			_haswith = true; // default is true.
			_IsFunction = false;
			_funcparamslist = null;
			_ndPxGranule = null;
			_lstMySQLHints = null;
        } // Create

        /// <summary>
        /// Disposed_ makes a repeated call a no-op, so base.Dispose runs once for each node.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        } // Dispose

        /// <summary>
        /// Describes TLz_TableRef to the node framework: the type handle it creates and the parent
        /// entry taken from TLz_Node.vp.hww.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class Meta : TLz_Node.vp
        {

            /// <summary>
            /// Created once when Meta is first used and shared by all callers.
            /// </summary>
            public static Meta Instance = new Meta();

            // The C# class constructor
            public Meta()
            {
                FInstanceTypeHandle = typeof(TLz_TableRef).TypeHandle;
                FClassParent = TLz_Node.vp.hww;
            } // Meta

            /// <summary>
            /// Factory that returns a fresh TLz_TableRef owned by AOwner, typed as object.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object Result = null;
                Result = new TLz_TableRef(AOwner);
                return Result;
            }
        																		 
        }
        // Meta
    };
    /// <summary>
    /// Sampling clause whose tokens are laid out differently for each vendor. Which fields matter
    /// depends on DBVendor, and most tokens are optional only where the methods below check them
    /// for null.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
    class TLz_TableSample : TLz_Node
    {
        
		// for Oracle sample
		
		public TSourceToken _stSample;
		/// <summary>
		/// Oracle tokens: the constructor nulls these four, and the text and visit methods check
		/// each of them before use.
		/// </summary>
		public TSourceToken _stBlock;	//optional
		public TSourceToken _stPartition; //optional
		public TSourceToken _stBy; // optional

        public TSourceToken _stTableSample;
        public TSourceToken _stBernoulli;
        public TSourceToken _stSystem;
        public TSourceToken _stRepeatable;
        
        public TSourceToken _stSampleNumber;
        public TSourceToken _stPercentOrRows;
        
        public TSourceToken _stRepeatSeed;		

        /// <summary>
        /// Parenthesis pairs shared across vendors. Pair 1 wraps the first argument, pair 2 wraps
        /// the second (sample size in Oracle, repeat seed in SQL Server and DB2), and pair 3 is
        /// Oracle's SEED group.
        /// </summary>
        public TSourceToken _stLparen1;
        public TSourceToken _stLparen2;
        public TSourceToken _stRparen1;
        public TSourceToken _stRparen2;        

        /// <summary>
        /// Oracle reads _ndExpr1 inside the partition parentheses, _ndExpr2 inside the sample
        /// parentheses and _ndExpr3 inside the seed parentheses. DB2 uses only _ndExpr1 and
        /// _ndExpr2. SQL Server uses the number and seed tokens instead.
        /// </summary>
        public TLz_Node _ndExpr1;
        public TLz_Node _ndExpr2;
        public TLz_Node _ndExpr3;

		// Oracle
		public TSourceToken _stSeed;
		public TSourceToken _stLparen3;
		public TSourceToken _stRparen3;

        /// <summary>
        /// Concatenates the AsText of each token and node in source order, placing DmChars between
        /// most parts. Parts after a keyword that has been checked are read without null checks, so
        /// the parser must set them whenever that keyword is set.
        /// </summary>
        protected internal override string GetAsText()
        {
            string Result = null;
            switch (DBVendor)
            {
                case gudusoft.gsqlparser.TDbVendor.DbVOracle:
		// Oracle text is built in two parts, either of which may be absent: the partition group
		// first and the sample group second.
		if (_stPartition != null)
		{
			Result = _stPartition.AsText;
			if (_stBy!=null) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stBy.AsText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen1.AsText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndExpr1.AsText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen1.AsText;
		}
		if (_stSample!=null)
		{
			// The separator is added only when the partition group produced text, so the result
			// never starts with DmChars. With only a sample group, Result is still null, its
			// length is taken as 0, and the C# null-plus-string concatenation yields just the
			// keyword.
			if ((Result!=null?Result.Length:0)> 0) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
			Result = Result + _stSample.AsText;
			if (_stBlock!=null) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stBlock.AsText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen2.AsText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndExpr2.AsText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen2.AsText;
			// The seed group is emitted only inside the sample group, after its closing
			// parenthesis.
			if (_stSeed!=null)
			{
				Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stSeed.AsText;
				Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen3.AsText;
				Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndExpr3.AsText;
				Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen3.AsText;
			}
		}
				break;
                
                case gudusoft.gsqlparser.TDbVendor.DbVMssql:
		// SQL Server joins the parentheses, number and seed without a separator. Tokens
		// TABLESAMPLE, SYSTEM, (, 10, PERCENT, ) give TABLESAMPLE, DmChars, SYSTEM(10, DmChars,
		// PERCENT).
		Result = _stTableSample.AsText;
		if (_stSystem!=null) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stSystem.AsText;
		Result = Result + _stLparen1.AsText;
		Result = Result + _stSampleNumber.AsText;
		Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stPercentOrRows.AsText;
		Result = Result + _stRparen1.AsText;
		// Either the whole REPEATABLE(seed) group is emitted or none of it, keyed on the keyword
		// token.
		if (_stRepeatable!=null)
		{
		    Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRepeatable.AsText;
		    Result = Result + _stLparen2.AsText;
		    Result = Result + _stRepeatSeed.AsText;
		    Result = Result + _stRparen2.AsText;
		}
                break;
                
                case gudusoft.gsqlparser.TDbVendor.DbVDB2:
		// BERNOULLI and SYSTEM are checked independently; if both were set, both would be written.
		Result = _stTableSample.AsText;
		if (_stBernoulli!=null) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stBernoulli.AsText;
		if (_stSystem!=null) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stSystem.AsText;
		Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen1.AsText;
		Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndExpr1.AsText;
		Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen1.AsText;
		// In DB2 the repeatable group is keyed on _ndExpr2, not on _stRepeatable, so _stRepeatable
		// and both second-pair parentheses must be set whenever _ndExpr2 is.
		if (_ndExpr2!=null)
		{
		    Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRepeatable.AsText;
		    Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen2.AsText;
		    Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndExpr2.AsText;
		    Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen2.AsText;
		}
                break;
            }
            // Null for any vendor not listed above and for an Oracle node with neither a partition
            // nor a sample keyword.
            return Result;
        } // GetAsText

        /// <summary>
        /// Follows GetAsText step for step but uses AsPrettyText. The two methods must be changed
        /// together to keep the same token order and separators.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string Result = null;
            switch (DBVendor)
            {
                case gudusoft.gsqlparser.TDbVendor.DbVOracle:
		if (_stPartition != null)
		{
			Result = _stPartition.AsPrettyText;
			if (_stBy!=null) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stBy.AsPrettyText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen1.AsPrettyText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndExpr1.AsPrettyText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen1.AsPrettyText;
		}
		if (_stSample!=null)
		{
			if ((Result!=null?Result.Length:0)> 0) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
			Result = Result + _stSample.AsPrettyText;
			if (_stBlock!=null) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stBlock.AsPrettyText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen2.AsPrettyText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndExpr2.AsPrettyText;
			Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen2.AsPrettyText;
			if (_stSeed!=null)
			{
				Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stSeed.AsPrettyText;
				Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen3.AsPrettyText;
				Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndExpr3.AsPrettyText;
				Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen3.AsPrettyText;
			}
		}
                break;
                case gudusoft.gsqlparser.TDbVendor.DbVMssql:
		Result = _stTableSample.AsPrettyText;
		if (_stSystem!=null) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stSystem.AsPrettyText;
		Result = Result + _stLparen1.AsPrettyText;
		Result = Result + _stSampleNumber.AsPrettyText;
		Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stPercentOrRows.AsPrettyText;
		Result = Result + _stRparen1.AsPrettyText;
		if (_stRepeatable!=null)
		{
		    Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRepeatable.AsPrettyText;
		    Result = Result + _stLparen2.AsPrettyText;
		    Result = Result + _stRepeatSeed.AsPrettyText;
		    Result = Result + _stRparen2.AsPrettyText;
		}
                break;
                case gudusoft.gsqlparser.TDbVendor.DbVDB2:
		Result = _stTableSample.AsPrettyText;
		if (_stBernoulli!=null) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stBernoulli.AsPrettyText;
		if (_stSystem!=null) Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stSystem.AsPrettyText;
		Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen1.AsPrettyText;
		Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndExpr1.AsPrettyText;
		Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen1.AsPrettyText;
		if (_ndExpr2!=null)
		{
		    Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRepeatable.AsPrettyText;
		    Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen2.AsPrettyText;
		    Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndExpr2.AsPrettyText;
		    Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen2.AsPrettyText;
		}
                break;
            }
            return Result;
        } // GetAsPrettyText

        /// <summary>
        /// Tags the node T_TableSample and nulls the four optional Oracle tokens. The other fields
        /// keep their CLR default of null.
        /// </summary>
        public TLz_TableSample(TLzComponent AOwner)
            : base(AOwner)
        {
            Nodetype = gudusoft.gsqlparser.TNodeTag.T_TableSample;
			_stSample = null;
     		_stBlock = null;
			_stPartition = null;
			_stBy = null;
        } // Create

        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        } // Dispose

        /// <summary>
        /// Visits children in the same order and under the same conditions that GetAsText uses to
        /// write them, wrapped between PreExecute and PostExecute for this node.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // When the visitor has stopped, the node returns without calling the visitor or
            // changing Depth.
            if (pVisitor.ContinueVisiting)
            {
                // Depth rises before PreExecute, and the finally block lowers it again, so the
                // depth count stays balanced however the body ends.
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                      // PreExecute runs before any child token, so the visitor sees this node
                      // before its contents.
                      pVisitor.PreExecute(this);
    
                      // Vendor selection matches GetAsText: Oracle, SQL Server and DB2 only. Other
                      // vendors get PreExecute and PostExecute with no children.
                      switch (DBVendor)
                      {
                        case gudusoft.gsqlparser.TDbVendor.DbVOracle:
				if (_stPartition != null)
				{
					_stPartition.Iterate(pVisitor);
					if (_stBy!=null) _stBy.Iterate(pVisitor);
					_stLparen1.Iterate(pVisitor);
					_ndExpr1.Iterate(pVisitor);
					_stRparen1.Iterate(pVisitor);
				}
				if (_stSample!=null)
				{
					_stSample.Iterate(pVisitor);
					if (_stBlock!=null) _stBlock.Iterate(pVisitor);
					_stLparen2.Iterate(pVisitor);
					_ndExpr2.Iterate(pVisitor);
					_stRparen2.Iterate(pVisitor);
					// As in the text methods, the Oracle seed group is visited only within the
					// sample group.
					if (_stSeed!=null)
					{
						_stSeed.Iterate(pVisitor);
						_stLparen3.Iterate(pVisitor);
						_ndExpr3.Iterate(pVisitor);
						_stRparen3.Iterate(pVisitor);
					}
				}
                        break;
                        case gudusoft.gsqlparser.TDbVendor.DbVMssql:
				_stTableSample.Iterate(pVisitor);
				if (_stSystem!=null) _stSystem.Iterate(pVisitor);
				_stLparen1.Iterate(pVisitor);
				_stSampleNumber.Iterate(pVisitor);
				_stPercentOrRows.Iterate(pVisitor);
				_stRparen1.Iterate(pVisitor);
				if (_stRepeatable!=null)
				{
					_stRepeatable.Iterate(pVisitor);
					_stLparen2.Iterate(pVisitor);
					_stRepeatSeed.Iterate(pVisitor);
					_stRparen2.Iterate(pVisitor);
				}                        
                        break;
                        case gudusoft.gsqlparser.TDbVendor.DbVDB2:
			_stTableSample.Iterate(pVisitor);
			if (_stBernoulli!=null) _stBernoulli.Iterate(pVisitor);
			if (_stSystem!=null) _stSystem.Iterate(pVisitor);
			_stLparen1.Iterate(pVisitor);
			_ndExpr1.Iterate(pVisitor);
			_stRparen1.Iterate(pVisitor);
			// Keyed on _ndExpr2 as in GetAsText, so _stRepeatable must be set along with it.
			if (_ndExpr2!=null)
			{
				_stRepeatable.Iterate(pVisitor);
				_stLparen2.Iterate(pVisitor);
				_ndExpr2.Iterate(pVisitor);
				_stRparen2.Iterate(pVisitor);
			}
                        break;
                      }
                      // Reached only if no exception was thrown. If one is thrown, the empty catch
                      // discards it and PostExecute is skipped for this node.
                      pVisitor.PostExecute(this);
                    }
                    catch(System.Exception)
                    {
                    }
                }
                finally
                {
                    // Runs on both the normal and the exception path, restoring the depth held
                    // before this node was entered.
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Registers TLz_TableSample with the same parent entry that TLz_TableRef's Meta uses.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class Meta : TLz_Node.vp
        {
            public static Meta Instance = new Meta();

            // The C# class constructor
            public Meta()
            {
                FInstanceTypeHandle = typeof(TLz_TableSample).TypeHandle;
                FClassParent = TLz_Node.vp.hww;
            } // Meta

			/// <summary>
			/// Factory that returns a new TLz_TableSample owned by AOwner. Its vendor-specific
			/// tokens are empty until the parser assigns them.
			/// </summary>
			public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				Object Result = null;
				Result = new TLz_TableSample(AOwner);
				return Result;
			}
		}														 
    }; // TLz_TableSample
}
