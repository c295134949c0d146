/*
 * Defines syntax-tree nodes for parts of Oracle table DDL: the LOB storage clause and its
 * parameter items, physical properties, the index-organized table clause and its items, and the
 * mapping table clause. Each node stores the source tokens it was parsed from, plus child nodes or
 * lists. A text method (GetAsText or GetAsPrettyText) rebuilds the SQL from those parts, and
 * Iterate walks a visitor over them in the same order. Some lists are cast to a fixed item type:
 * the storage-parameters item holds _TOracleLob_parameters_item elements, and the index-organized
 * clause holds _TOracleIndex_org_table_clause_item elements. Each constructor tags the node's
 * Nodetype, and each Dispose is guarded by the Disposed_ flag.
 */
using System;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// _TOracleLob_storage_clause ::= 
	//     LOB ( lob_item [, lob_item ]...) STORE AS [ LOB_segname ] [ ( LOB_storage_parameters ) ]
    /// LOB_storage_parameters ::= 
	//     { TABLESPACE tablespace_name | storage_clause }...
    /// storage_clause ::=  
	//      {  [ ENABLE | DISABLE ] STORAGE IN ROW
    /// | CHUNK integer
	/// | PCTVERSION integer
	/// | FREEPOOLS integer
	/// | [ NOCACHE | CACHE | CACHE READS [ LOGGING | NOLOGGING ] ]
	/// | { LOGGING | NOLOGGING }
    /// } ...
    /// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleLob_storage_clause:  _TOracleElement
	{
	
		
		/// <summary>
		/// LOB keyword token; GetAsText and Iterate dereference it without a null check, so every
		/// built node must have it set, as with the first parenthesis pair, STORE and AS.
		/// </summary>
		public  TSourceToken _stLob;
		
		public  TSourceToken _stLparen;
		
		/// <summary>
		/// Second parenthesis pair wrapping the storage parameters; read only when
		/// _ndLob_storage_parameters is non-null, so both tokens must be set whenever that node is.
		/// </summary>
		public  TSourceToken _stLparen2;
		
		public  TSourceToken _stRparen;
		
		public  TSourceToken _stRparen2;
		
		public  TSourceToken _stStore;
		
		public  TSourceToken _stAs;
		
		/// <summary>
		/// LOB item names rendered by u_nodes.GetNameListStr and visited through
		/// sqlstatement.VisitNamelist.
		/// </summary>
		public  TLz_List _lstLob_items;
		
		public  TLz_Node _ndLob_storage_parameters;
		
		/// <summary>
		/// Optional segment name token; null when the clause has no name after STORE AS.
		/// </summary>
		public  TSourceToken _stLob_segname;
		
		/// <summary>
		/// Builds the clause by plain concatenation: the LOB keyword, parenthesis and item names
		/// are joined with no separator, while STORE, AS and the segment name each get a DmChars
		/// separator first, giving e.g. LOB(a,b) + DmChars + STORE + DmChars + AS.
		/// </summary>
		protected internal override string GetAsText ( )
		{
			string Result = "";
			
			Result = _stLob.AsText;
			Result += _stLparen.AsText;
			Result += u_nodes.GetNameListStr(_lstLob_items);
			Result += _stRparen.AsText;
			
			Result = Result + lzbasetype.DmChars + _stStore.AsText;
			Result = Result + lzbasetype.DmChars + _stAs.AsText;
			if( _stLob_segname != null )
			{
				Result = Result + lzbasetype.DmChars + _stLob_segname.AsText;
			}
			
			// The parenthesised parameter block is emitted only when a parameters node exists; the
			// inner parentheses are appended directly with no separator.
			if( _ndLob_storage_parameters != null )
			{
				Result += _stLparen2.AsText;
				Result += _ndLob_storage_parameters.AsText;
				Result += _stRparen2.AsText;
			} // *if 
		
			return Result;
		
		}
	
		/// <summary>
		/// Sets the node tag that identifies this node kind for the rest of the tree code.
		/// </summary>
		public  _TOracleLob_storage_clause ( TLzComponent AOwner ) : base ( AOwner )
		{
		
			Nodetype = TNodeTag.T_OracleLob_storage_clause;
		
		}
	
	    /// <summary>
	    /// The Disposed_ flag makes a second call do nothing, so the base Dispose runs only once.
	    /// </summary>
	    public override void  Dispose ( )
		{
			if( !Disposed_ )
			{
				base.Dispose ( );
					Disposed_ = true;
			} // *if 
		
		}
	
	    /// <summary>
	    /// Visits this node and its tokens in source order, bracketed by PreExecute and
	    /// PostExecute, with the visitor's Depth one deeper for the whole walk.
	    /// </summary>
	    public override  void Iterate ( TLzVisitorAbs pVisitor )
		{
			// When the visitor has stopped, the whole subtree is skipped, including PreExecute and
			// PostExecute for this node.
			if( pVisitor.ContinueVisiting )
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				
				try
				{
					pVisitor.PreExecute(this);
					_stLob.Iterate(pVisitor);
					_stLparen.Iterate(pVisitor);
					// Item names are visited after the opening parenthesis and before the closing
					// one, so visitors see them in text order.
					sqlstatement.VisitNamelist(_lstLob_items,pVisitor);
					_stRparen.Iterate(pVisitor);
					_stStore.Iterate(pVisitor);
					_stAs.Iterate(pVisitor);
					if( _stLob_segname != null )
					{
						_stLob_segname.Iterate(pVisitor);
					} // *if 
					
					// Same condition as in GetAsText: the second parenthesis pair is visited only
					// together with the parameters node.
					if( _ndLob_storage_parameters != null )
					{
						_stLparen2.Iterate(pVisitor);
						_ndLob_storage_parameters.Iterate(pVisitor);
						_stRparen2.Iterate(pVisitor);
					} // *if 
					
					pVisitor.PostExecute(this);
				}
				catch( Exception )
				{
					// Any exception from a child is replaced by one whose message is only this
					// node's type name plus " Iterate"; the inner exception is not attached.
					throw new Exception ( GetType().Name + " Iterate" );
				}
				
				finally
				{
					// Runs on success and on failure alike, so Depth returns to its value on
					// entry.
					pVisitor.Depth = pVisitor.Depth - 1;
				} // *finally 
			} // *if 
		
		}
	
	} // *_TOracleLob_storage_clause


	/// <summary>
	/// LOB_storage_parameter :: =
	/// { TABLESPACE tablespace_name | storage_clause }...
	/// storage_clause ::=  
	/// {  [ ENABLE | DISABLE ] STORAGE IN ROW
    /// | CHUNK integer
	/// | PCTVERSION integer
	/// | FREEPOOLS integer
	/// | [ NOCACHE | CACHE | CACHE READS [ LOGGING | NOLOGGING ] ]
	/// | { LOGGING | NOLOGGING }
    /// } ...
    /// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleLob_Storage_parameters_item:  _TOracleElement
	{
	
		
		/// <summary>
		/// Set to 0 by the constructor; GetAsText and Iterate of this class choose their output
		/// from which fields are non-null, not from this value.
		/// </summary>
		public  int itemtype ;
		
		public  TSourceToken _stTableSpace ;
		
		public  TSourceToken _stTableSpaceName ;
		
		public  TLz_List _lstLob_parameters ;
		
		public  TLz_Node _ndStorage_clause ;
		
		/// <summary>
		/// Joins up to three optional parts in order: TABLESPACE with its name, then each LOB
		/// parameter item, then the storage clause node.
		/// </summary>
		protected internal override string GetAsText ( )
		{
			string Result = "" ;
			
			// The tablespace name is read whenever the TABLESPACE token is present, so the two
			// must be set together.
			if( _stTableSpace != null )
			{
				Result = _stTableSpace.AsText;
				
				Result = Result + lzbasetype.DmChars + _stTableSpaceName.AsText;
			} // *_stTableSpace != null 
			
			// Each parameter item is prefixed with DmChars; with no TABLESPACE part and two items
			// the result is DmChars + item1 + DmChars + item2.
			if( _lstLob_parameters != null )
			{
				for( int i = 0, loopTo = ( _lstLob_parameters.Count() - 1 ); i <= loopTo; i++ )
				{
					// The as cast gives null for an element of another type, so the list is
					// expected to hold only _TOracleLob_parameters_item nodes.
					Result = Result + lzbasetype.DmChars + ( _lstLob_parameters[i] as _TOracleLob_parameters_item ).AsText;
				} // *for 
			} // *_lstLob_parameters != null 
			
			// The storage clause also gets a leading DmChars even when it is the first part
			// written.
			if( _ndStorage_clause != null )
			{
				Result = Result + lzbasetype.DmChars + _ndStorage_clause.AsText;
			} // *_ndStorage_clause != null 
		
			return Result ;
		
		}
	
		public  _TOracleLob_Storage_parameters_item ( TLzComponent AOwner ) : base ( AOwner )
		{
		
			Nodetype = TNodeTag.T_OracleLob_Storage_parameters_item;
			
			itemtype = 0;
		
		}
	
	    public override void  Dispose ( )
		{
			if( !Disposed_ )
			{
				base.Dispose ( );
					Disposed_ = true;
			} // *if 
		
		}
	
	    /// <summary>
	    /// Visits the same parts in the same order as GetAsText, each guarded by the same null
	    /// check.
	    /// </summary>
	    public override  void Iterate ( TLzVisitorAbs pVisitor )
		{
			if( pVisitor.ContinueVisiting )
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				
				try
				{
					pVisitor.PreExecute(this);
					if( _stTableSpace != null )
					{
						_stTableSpace.Iterate(pVisitor);
						_stTableSpaceName.Iterate(pVisitor);
					} // *if 
					
					if( _lstLob_parameters != null )
					{
						for( int i = 0, loopTo = ( _lstLob_parameters.Count() - 1 ); i <= loopTo; i++ )
						{
							( _lstLob_parameters[i] as _TOracleLob_parameters_item ).Iterate(pVisitor);
						} // *for 
					} // *_lstLob_parameters != null 
					
					if( _ndStorage_clause != null )
					{
						_ndStorage_clause.Iterate(pVisitor);
					} // *_ndStorage_clause != null 
					
					pVisitor.PostExecute(this);
				}
				catch( Exception )
				{
					throw new Exception ( GetType().Name + " Iterate" );
				}
				
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				} // *finally 
			} // *if 
		
		}
	
	} // *_TOracleLob_Storage_parameters_item


	/// <summary>
	/// lob_parameters :: =
	/// { [ ENABLE | DISABLE ] STORAGE IN ROW
    /// | CHUNK integer
	/// | PCTVERSION integer
	/// | FREEPOOLS integer
	/// | [ NOCACHE | CACHE | CACHE READS [ LOGGING | NOLOGGING ] ]
	/// }
    /// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleLob_parameters_item:  _TOracleElement
	{
	
		
		/// <summary>
		/// Selects which single option this item holds: 1 ENABLE and 2 DISABLE STORAGE IN ROW, 3
		/// CHUNK, 4 PCTVERSION, 5 FREEPOOLS with their values, 6 NOCACHE, 7 CACHE; 0, set by the
		/// constructor, means none.
		/// </summary>
		public  int itemtype ;
		
		public  TSourceToken _stEnable ;
		
		public  TSourceToken _stDisable ;
		
		public  TSourceToken _stStorage ;
		
		public  TSourceToken _stIn ;
		
		public  TSourceToken _stRow ;
		
		public  TSourceToken _stChunk ;
		
		public  TSourceToken _stChunkValue  ;
		
		public  TSourceToken _stPctversion ;
		
		public  TSourceToken _stPctversionValue ;
		
		public  TSourceToken _stFreepools ;
		
		public  TSourceToken _stFreepoolsValue ;
		
		public  TSourceToken _stNocache ;
		
		public  TSourceToken _stCache ;
		
		/// <summary>
		/// Renders only the tokens that belong to the option chosen by itemtype; tokens of other
		/// options are ignored even if set.
		/// </summary>
		protected internal override string GetAsText ( )
		{
			string Result = "" ;
			
			switch( itemtype )
			{
				case 1 :
				{
					
					// Case 1 and case 2 share _stStorage, _stIn and _stRow and differ only in the
					// leading ENABLE or DISABLE token.
					Result = _stEnable.AsText;
					Result = Result + lzbasetype.DmChars + _stStorage.AsText;
					Result = Result + lzbasetype.DmChars + _stIn.AsText;
					Result = Result + lzbasetype.DmChars + _stRow.AsText;
				} 
				break;
				
				case 2 :
				{
					
					
					Result = _stDisable.AsText;
					Result = Result + lzbasetype.DmChars + _stStorage.AsText;
					Result = Result + lzbasetype.DmChars + _stIn.AsText;
					Result = Result + lzbasetype.DmChars + _stRow.AsText;
				} 
				break;
				
				case 3 :
				{
					
					// For CHUNK 8192 the result is CHUNK + DmChars + 8192; PCTVERSION and
					// FREEPOOLS follow the same keyword-and-value pattern.
					Result = _stChunk.AsText;
					Result = Result + lzbasetype.DmChars + _stChunkValue.AsText;
				} 
				break;
				
				case 4 :
				{
					
					Result = _stPctversion.AsText;
					Result = Result + lzbasetype.DmChars + _stPctversionValue.AsText;
				} 
				break;
				
				case 5 :
				{
					
					Result = _stFreepools.AsText;
					Result = Result + lzbasetype.DmChars + _stFreepoolsValue.AsText;
				} 
				break;
				
				case 6 :
				{
					
					Result = _stNocache.AsText;
				} 
				break;
				
				case 7 :
				{
					
					Result = _stCache.AsText;
				} 
				break;
				
				// 0 leaves the result empty; any value outside 0 to 7 matches no case and also
				// returns an empty string.
				case 0 :
				{
				} 
				break;
			} // *switch case 
			
			
		
			return Result ;
		
		}
	
		public  _TOracleLob_parameters_item ( TLzComponent AOwner ) : base ( AOwner )
		{
		
			Nodetype = TNodeTag.T_OracleLob_parameters_item;
			
			itemtype = 0;
		
		}
	
	    public override void  Dispose ( )
		{
			if( !Disposed_ )
			{
				base.Dispose ( );
					Disposed_ = true;
			} // *if 
		
		}
	
	    /// <summary>
	    /// Walks the same tokens chosen by itemtype as GetAsText, so the two methods must be kept
	    /// in step when a case is added.
	    /// </summary>
	    public override  void Iterate ( TLzVisitorAbs pVisitor )
		{
			if( pVisitor.ContinueVisiting )
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				
				try
				{
					pVisitor.PreExecute(this);
					switch( itemtype )
					{
						case 1 :
						{
							
							_stEnable.Iterate(pVisitor);
							_stStorage.Iterate(pVisitor);
							_stIn.Iterate(pVisitor);
							_stRow.Iterate(pVisitor);
						} 
						break;
						
						case 2 :
						{
							
							
							_stDisable.Iterate(pVisitor);
							_stStorage.Iterate(pVisitor);
							_stIn.Iterate(pVisitor);
							_stRow.Iterate(pVisitor);
						} 
						break;
						
						case 3 :
						{
							
							_stChunk.Iterate(pVisitor);
							_stChunkValue.Iterate(pVisitor);
						} 
						break;
						
						case 4 :
						{
							
							_stPctversion.Iterate(pVisitor);
							_stPctversionValue.Iterate(pVisitor);
						} 
						break;
						
						case 5 :
						{
							
							_stFreepools.Iterate(pVisitor);
							_stFreepoolsValue.Iterate(pVisitor);
						} 
						break;
						
						case 6 :
						{
							
							_stNocache.Iterate(pVisitor);
						} 
						break;
						
						case 7 :
						{
							
							_stCache.Iterate(pVisitor);
						} 
						break;
						
						// With itemtype 0 or an unknown value no tokens are visited, but
						// PreExecute and PostExecute still run for this node.
						case 0 :
						{
						} 
						break;
					} // *switch case 
					
					
					pVisitor.PostExecute(this);
				}
				catch( Exception )
				{
					throw new Exception ( GetType().Name + " Iterate" );
				}
				
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				} // *finally 
			} // *if 
		
		}
	
	} // *_TOracleLob_parameters_item


	/// <summary>
	/// physical_properties ::=
    /// [ORGANIZATION {HEAP | INDEX | EXTERNAL} ]
    /// [ segment_attributes_clause ] 
    /// [ table_compression ] 
    /// [ index_org_table_clause ] 
    /// [ EXTERNAL external_table_clause ] 
    /// [ CLUSTER cluster_name (column [, column ]...) ]
    /// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOraclePhysical_properties:  _TOracleElement
	{
	
		
		public  TSourceToken _stOrganization ;
		
		public  TSourceToken _stHeap ;
		
		public  TSourceToken _stIndex ;
		
		public  TSourceToken _stExternal ;
		
		public  TSourceToken _stCluster ;
		
		public  TSourceToken _stClusterName ;
		
		public  TSourceToken _stLparen ;
		
		public  TSourceToken _stRparen ;
		
		/// <summary>
		/// Column names of the CLUSTER part, visited through u_nodes.IterateNamelist and rendered
		/// through sqlstatement.NamelistAsPrettyText.
		/// </summary>
		public  TLz_List _lstColumnList ;
		
		public  TLz_Node _ndSegment_attributes_clause ;
		
		public  TLz_Node _ndTable_compression ;
		
		public  TLz_Node _ndExternal_table_clause ;
		
		public  TLz_Node _ndIndex_org_table_clause ;
		
		/// <summary>
		/// Builds pretty text in grammar order: ORGANIZATION with HEAP or INDEX, segment
		/// attributes, compression, index-organized clause, EXTERNAL with its clause, then CLUSTER.
		/// </summary>
		protected internal override string GetAsPrettyText ( )
		{
			string Result ;
			
			Result = "";
			if( _stOrganization != null )
			{
				Result = _stOrganization.AsPrettyText;
			} // *if 
			
			if( _stHeap != null )
			{
				Result = Result + lzbasetype.DmChars + _stHeap.AsPrettyText;
			} // *if 
			
			if( _stIndex != null )
			{
				Result = Result + lzbasetype.DmChars + _stIndex.AsPrettyText;
			} // *if 
			
			// A sub-clause's pretty text is passed to AdjustPos with the printed length of the
			// text built so far as its offset.
			if( _ndSegment_attributes_clause != null )
			{
				// When text precedes it, a DmChars separator is added and the offset grows by one
				// to cover it; when nothing precedes it, no separator is written and the offset is
				// GetPPLength of the empty result.
				if( ( Result?.Length ?? 0 ) > 0 )
				{
					Result = Result + lzbasetype.DmChars + lzbasetype.AdjustPos ( _ndSegment_attributes_clause.AsPrettyText ,lzbasetype.GetPPLength(Result) + 1 );
					
				}
				else
				{
					Result = Result + lzbasetype.AdjustPos ( _ndSegment_attributes_clause.AsPrettyText ,lzbasetype.GetPPLength(Result) );
					
				} // *if 
			} // *_ndSegment_attributes_clause != null 
			
			// Compression and the index-organized clause always get the separator and the
			// length-plus-one offset, even when they come first.
			if( _ndTable_compression != null )
			{
				Result = Result + lzbasetype.DmChars + lzbasetype.AdjustPos ( _ndTable_compression.AsPrettyText ,lzbasetype.GetPPLength(Result) + 1 );
				
			} // *_ndTable_compression != null 
			
			if( _ndIndex_org_table_clause != null )
			{
				Result = Result + lzbasetype.DmChars + lzbasetype.AdjustPos ( _ndIndex_org_table_clause.AsPrettyText ,lzbasetype.GetPPLength(Result) + 1 );
				
			} // *_ndIndex_org_table_clause != null 
			
			// The external table clause node is dereferenced whenever the EXTERNAL token is set,
			// so both must be assigned together.
			if( _stExternal != null )
			{
				Result = Result + lzbasetype.DmChars + _stExternal.AsPrettyText;
				Result = Result + lzbasetype.DmChars + lzbasetype.AdjustPos ( _ndExternal_table_clause.AsPrettyText ,lzbasetype.GetPPLength(Result) + 1 );
				
			} // *_stExternal != null 
			
			if( _stCluster != null )
			{
				
				Result = _stCluster.AsPrettyText;
				Result = Result + lzbasetype.DmChars + _stClusterName.AsPrettyText;
				// The parentheses and column names are appended directly with no separators.
				Result += _stLparen.AsPrettyText;
				Result += sqlstatement.NamelistAsPrettyText ( _lstColumnList ,false );
				Result += _stRparen.AsPrettyText;
			} // *_stCluster != null 
		
			return Result;
		
		}
	
		/// <summary>
		/// Calls ppv3 on the segment-attributes, index-organized and external-table children that
		/// are present, passing this node and its StartToken.
		/// </summary>
		protected internal override void p3_subnode ( )
		{
			if( _ndSegment_attributes_clause != null )
			{
				_ndSegment_attributes_clause.ppv3(this,false,0,0,StartToken,TLzOwnerLocation.elUnknown);
			} // *_ndSegment_attributes_clause != null 
			
			if( _ndIndex_org_table_clause != null )
			{
				_ndIndex_org_table_clause.ppv3(this,false,0,0,StartToken,TLzOwnerLocation.elUnknown);
			} // *_ndIndex_org_table_clause != null 
			
			// Guarded by the EXTERNAL token rather than the node itself, matching GetAsPrettyText
			// and Iterate.
			if( _stExternal != null )
			{
				_ndExternal_table_clause.ppv3(this,false,0,0,StartToken,TLzOwnerLocation.elUnknown);
			} // *_stExternal != null 
		
		}
	
		public  _TOraclePhysical_properties ( TLzComponent AOwner ) : base ( AOwner )
		{
		
			Nodetype = TNodeTag.T_OraclePhysical_properties;
			
		}
	
	    public override void  Dispose ( )
		{
			if( !Disposed_ )
			{
				base.Dispose ( );
					Disposed_ = true;
			} // *if 
		
		}
	
	    /// <summary>
	    /// Visits tokens and child nodes in the same order that GetAsPrettyText writes them.
	    /// </summary>
	    public override  void Iterate ( TLzVisitorAbs pVisitor )
		{
			if( pVisitor.ContinueVisiting )
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				
				try
				{
					pVisitor.PreExecute(this);
					if( _stOrganization != null )
					{
						_stOrganization.Iterate(pVisitor);
					} // *if 
					
					
					if( _stHeap != null )
					{
						_stHeap.Iterate(pVisitor);
					} // *if 
					
					if( _stIndex != null )
					{
						_stIndex.Iterate(pVisitor);
					} // *if 
					
					if( _ndSegment_attributes_clause != null )
					{
						_ndSegment_attributes_clause.Iterate(pVisitor);
					} // *_ndSegment_attributes_clause != null 
					
					if( _ndTable_compression != null )
					{
						_ndTable_compression.Iterate(pVisitor);
					} // *_ndTable_compression != null 
					
					if( _ndIndex_org_table_clause != null )
					{
						_ndIndex_org_table_clause.Iterate(pVisitor);
					} // *_ndIndex_org_table_clause != null 
					
					if( _stExternal != null )
					{
						_stExternal.Iterate(pVisitor);
						_ndExternal_table_clause.Iterate(pVisitor);
					} // *_stExternal != null 
					
					if( _stCluster != null )
					{
						_stCluster.Iterate(pVisitor);
						_stClusterName.Iterate(pVisitor);
						_stLparen.Iterate(pVisitor);
						// Column names are visited between the parentheses, so visitors meet them
						// in source order.
						u_nodes.IterateNamelist(_lstColumnList,pVisitor,true);
						_stRparen.Iterate(pVisitor);
					} // *_stCluster != null 
					
					pVisitor.PostExecute(this);
				}
				catch( Exception )
				{
					throw new Exception ( GetType().Name + " Iterate" );
				}
				
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				} // *finally 
			} // *if 
		
		}
	
	} // *_TOraclePhysical_properties


	/// <summary>
	///  index_org_table_clause ::=
	/// [ index_org_table_clause_item ]...
	/// </summary>
	/// 
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleIndex_org_table_clause:  _TOracleElement
	{
	
		/// <summary>
		/// Items of the clause; every method here dereferences it without a null check, so it must
		/// be assigned before use, though an empty list is fine.
		/// </summary>
		public  TLz_List _lstItems ;
		
		/// <summary>
		/// Joins items with a line break between neighbours but none after the last: three items
		/// give item0, break, item1, break, item2; an empty list gives an empty string.
		/// </summary>
		protected internal override string GetAsPrettyText ( )
		{
			string Result ;
			
			Result = "";
			
			for( int i = 0, loopTo = ( _lstItems.Count() - 1 ); i <= loopTo; i++ )
			{
				Result = Result + ( _lstItems[i] as _TOracleIndex_org_table_clause_item ).AsPrettyText;
				if( i != _lstItems.Count() - 1 )
				{
					Result = lzbasetype.PPAddLinebreak ( Result  );
				} // *if 
			} // *for 
		
			return Result;
		
		}
	
		/// <summary>
		/// Calls ppv3 on each item in list order with this node as owner, passing true and a null
		/// start token.
		/// </summary>
		protected internal override void p3_subnode ( )
		{
			for( int i = 0, loopTo = ( _lstItems.Count() - 1 ); i <= loopTo; i++ )
			{
				( _lstItems[i] as _TOracleIndex_org_table_clause_item ).ppv3(this,true,0,0,null,TLzOwnerLocation.elUnknown);
			} // *for 
		
		}
	
		public  _TOracleIndex_org_table_clause ( TLzComponent AOwner ) : base ( AOwner )
		{
		
			Nodetype = TNodeTag.T_OracleIndex_org_table_clause;
			
		}
	
	    public override void  Dispose ( )
		{
			if( !Disposed_ )
			{
				base.Dispose ( );
					Disposed_ = true;
			} // *if 
		
		}
	
	    /// <summary>
	    /// Visits each item in list order; the as cast means the list must hold only
	    /// _TOracleIndex_org_table_clause_item nodes.
	    /// </summary>
	    public override  void Iterate ( TLzVisitorAbs pVisitor )
		{
			if( pVisitor.ContinueVisiting )
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				
				try
				{
					pVisitor.PreExecute(this);
					for( int i = 0, loopTo = ( _lstItems.Count() - 1 ); i <= loopTo; i++ )
					{
						( _lstItems[i] as _TOracleIndex_org_table_clause_item ).Iterate(pVisitor);
					} // *for 
					
					pVisitor.PostExecute(this);
				}
				catch( Exception )
				{
					throw new Exception ( GetType().Name + " Iterate" );
				}
				
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				} // *finally 
			} // *if 
		
		}
	
	} // *_TOracleIndex_org_table_clause


	/// <summary>
	/// index_org_table_clause_item ::=
    /// [ PCTTHRESHOLD integer ] 
    /// [ key_compression ] 
    /// [ mapping_table_clause ] 
    /// [ index_org_overflow_clause ]
    /// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleIndex_org_table_clause_item:  _TOracleElement
	{
	
		
		public  TSourceToken _stPctThreshold;
		
		public  TSourceToken _stValue;
		
		public  TLz_Node _ndMapping_table_clause;
		
		public  TLz_Node _ndKey_compression;
		
		public  TLz_Node _ndIndex_org_overflow_clause;
		
		/// <summary>
		/// Writes PCTTHRESHOLD with its value, then key compression, mapping table and overflow
		/// clauses, each only when present.
		/// </summary>
		protected internal override string GetAsPrettyText ( )
		{
			string Result ;
			
			Result = "";
			if( _stPctThreshold != null )
			{
				Result = _stPctThreshold.AsPrettyText;
				// The trailing DmChars separates the value from whatever follows; e.g.
				// PCTTHRESHOLD 20 then key compression gives PCTTHRESHOLD + DmChars + 20 + DmChars
				// + key compression text.
				Result = Result + lzbasetype.DmChars + _stValue.AsPrettyText + lzbasetype.DmChars;
			} // *if 
			
			// The three child clauses are appended with +=, so no separator is written between
			// them.
			if( _ndKey_compression != null )
			{
				Result += _ndKey_compression.AsPrettyText;
			} // *if 
			
			if( _ndMapping_table_clause != null )
			{
				Result += _ndMapping_table_clause.AsPrettyText;
			} // *if 
			
			if( _ndIndex_org_overflow_clause != null )
			{
				Result += _ndIndex_org_overflow_clause.AsPrettyText;
				
			} // *if 
		
			return Result;
		
		}
	
		public  _TOracleIndex_org_table_clause_item ( TLzComponent AOwner ) : base ( AOwner )
		{
		
			Nodetype = TNodeTag.T_OracleIndex_org_table_clause_item;
			
		}
	
	    public override void  Dispose ( )
		{
			if( !Disposed_ )
			{
				base.Dispose ( );
					Disposed_ = true;
			} // *if 
		
		}
	
	    /// <summary>
	    /// Visits parts in the same order GetAsPrettyText writes them; the value token is visited
	    /// whenever the PCTTHRESHOLD token is present.
	    /// </summary>
	    public override  void Iterate ( TLzVisitorAbs pVisitor )
		{
			if( pVisitor.ContinueVisiting )
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				
				try
				{
					pVisitor.PreExecute(this);
					
					if( _stPctThreshold != null )
					{
						_stPctThreshold.Iterate(pVisitor);
						_stValue.Iterate(pVisitor);
					} // *if 
					
					if( _ndKey_compression != null )
					{
						_ndKey_compression.Iterate(pVisitor);
					} // *if 
					
					if( _ndMapping_table_clause != null )
					{
						_ndMapping_table_clause.Iterate(pVisitor);
					} // *if 
					
					if( _ndIndex_org_overflow_clause != null )
					{
						_ndIndex_org_overflow_clause.Iterate(pVisitor);
					} // *if 
					
					pVisitor.PostExecute(this);
				}
				catch( Exception )
				{
					throw new Exception ( GetType().Name + " Iterate" );
				}
				
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				} // *finally 
			} // *if 
		
		}
	
	} // *_TOracleIndex_org_table_clause_item


	/// <summary>
	/// mapping_table_clause ::= 
    /// MAPPING TABLE
    /// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleMapping_table_clause:  _TOracleElement
	{
	
		
		public  TSourceToken _stMapping ;
		
		public  TSourceToken _stTable ;
		
		/// <summary>
		/// MAPPING is required and read without a check; TABLE is added after a DmChars separator
		/// only when its token is set.
		/// </summary>
		protected internal override string GetAsPrettyText ( )
		{
			string Result = _stMapping.AsPrettyText;
			if( _stTable != null )
			{
				Result = Result + lzbasetype.DmChars + _stTable.AsPrettyText;
			} // *if _stTable != null 
		
			return Result ;
		
		}
	
		public  _TOracleMapping_table_clause ( TLzComponent AOwner ) : base ( AOwner )
		{
		
			Nodetype = TNodeTag.T_OracleMapping_table_clause;
			
		}
	
	    public override void  Dispose ( )
		{
			if( !Disposed_ )
			{
				base.Dispose ( );
					Disposed_ = true;
			} // *if 
		
		}
	
	    /// <summary>
	    /// Visits MAPPING and then TABLE if present, matching the order of the pretty text.
	    /// </summary>
	    public override  void Iterate ( TLzVisitorAbs pVisitor )
		{
			if( pVisitor.ContinueVisiting )
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				
				try
				{
					pVisitor.PreExecute(this);
					_stMapping.Iterate(pVisitor);
					if( _stTable != null )
					{
						_stTable.Iterate(pVisitor);
					} // *if 
					
					pVisitor.PostExecute(this);
				}
				catch( Exception )
				{
					throw new Exception ( GetType().Name + " Iterate" );
				}
				
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				} // *finally 
			} // *if 
		
		}
	
	} // *_TOracleMapping_table_clause

	
} // *namespace gudusoft.gsqlparser
