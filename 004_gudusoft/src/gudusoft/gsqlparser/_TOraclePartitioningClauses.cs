/*
 * Defines parse-tree nodes for Oracle partitioning and storage clauses, each able to rebuild its
 * SQL text and to walk a visitor over its tokens and child nodes. GetAsPrettyText joins the tokens
 * and child texts in source order, using lzbasetype helpers for separators, line breaks and
 * alignment. Iterate calls PreExecute, then visits the children in that same order, then calls
 * PostExecute, keeping the visitor's Depth balanced even when a child throws. Container nodes hold
 * TLz_List items whose TokenBefore tokens are emitted between neighbours, and each node has a
 * nested Meta class-reference type that can create instances given an owner.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Types;
using Borland.Delphi.Classes;
using Borland.Delphi.Constraints;
using gudusoft.gsqlparser.Units;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
/// <summary>
/// Node for an overflow keyword followed by a store-in-tablespace child; both fields are read
/// without null checks, so both must be set before printing or visiting.
/// </summary>
[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
 	internal class _TOracleOverflowstoreintablespace : _TOracleElement
	{
	    /// <summary>
	    /// The overflow keyword token, printed and visited first.
	    /// </summary>
	    public TSourceToken _stOverflow;
	    /// <summary>
	    /// Child node printed after the keyword, separated by lzbasetype.DmChars.
	    /// </summary>
	    public _TOracleStoreintablespace _ndStoreintablespace;	
	    
		/// <summary>
		/// Builds the text as keyword, DmChars, then the child's own pretty text; a null field
		/// raises a NullReferenceException here.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string _rresult;
			_rresult = _stOverflow.AsPrettyText;
			_rresult = _rresult + lzbasetype.DmChars + _ndStoreintablespace.AsPrettyText;
 		    return _rresult;
		}

	    /// <summary>
	    /// Sets Nodetype so code that switches on the tag can recognise this node without a type
	    /// test.
	    /// </summary>
	    public _TOracleOverflowstoreintablespace(TLzComponent AOwner) : base(AOwner)
		{
		   Nodetype = TNodeTag.T_OracleOverflowstoreintablespace;
		}

	    /// <summary>
	    /// The Disposed_ flag makes repeated calls harmless, so base.Dispose runs at most once per
	    /// instance.
	    /// </summary>
	    public override void Dispose()
		{
		  if( ! Disposed_)
		  {
		  base.Dispose();
		  Disposed_= true;
		  }
		}

	    /// <summary>
	    /// Visits the keyword before the child so visitors see tokens in source order between
	    /// PreExecute and PostExecute.
	    /// </summary>
	    public override void Iterate(TLzVisitorAbs pVisitor)
		{
		  // A visitor that has set ContinueVisiting to false stops the walk here, and nothing
		  // below, including Depth, is touched.
		  if (pVisitor.ContinueVisiting)
		  {
		    // Depth goes up before any callback and is taken back down in the finally block, so a
		    // nested node entered at depth 2 is seen at 3 and the parent is back at 2 afterwards,
		    // even on failure.
		    pVisitor.Depth = pVisitor.Depth + 1; 
		    try
		    {
		      try
		      {
		      	pVisitor.PreExecute(this);
		        _stOverflow.Iterate(pVisitor);
				_ndStoreintablespace.Iterate(pVisitor);
		      	pVisitor.PostExecute(this);
		      }// try
		      catch(Exception e)
		      {
		        // Wraps any failure with this node's class name plus " Iterate" and keeps the
		        // original as the inner exception, so a failure deep in the tree yields a chain of
		        // wrappers naming each node on the path.
		        throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as _TOracleOverflowstoreintablespace.Meta ) + " Iterate", e);
		      }// catch
		    }// try
		    finally
		    { pVisitor.Depth = pVisitor.Depth - 1; }
		  }// if
		}

	    /// <summary>
	    /// Forces the static constructor of oraclesqlstatement to run before this type is first
	    /// used.
	    /// </summary>
	    static _TOracleOverflowstoreintablespace()
		{
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
		}

	/// <summary>
	/// Class-reference object for this node type. Its parent is the shared _TOracleElement.Meta_TOracleElement.Instance
	/// class reference.
	/// </summary>
	[ComVisible(false)][CLSCompliant(false)]public class Meta : _TOracleElement.Meta_TOracleElement
	{
	   public static _TOracleOverflowstoreintablespace.Meta Instance;
	    /// <summary>
	    /// Records this node's type handle and links the parent class reference to the shared
	    /// _TOracleElement one.
	    /// </summary>
	    public Meta() 
		{
		   FInstanceTypeHandle = typeof(_TOracleOverflowstoreintablespace).TypeHandle;
		   FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
		  } 
  	   
	    /// <summary>
	    /// Creates the single Instance first, then runs the node class's static constructor, so
	    /// Instance exists before that constructor chains to oraclesqlstatement.
	    /// </summary>
	    static Meta()
		{
		   Instance = new _TOracleOverflowstoreintablespace.Meta(); 
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleOverflowstoreintablespace).TypeHandle);
		}
	
	    /// <summary>
	    /// Returns a new node of this type owned by AOwner; the result is typed as Object, so
	    /// callers must cast it.
	    /// </summary>
	    public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
		   object _rresult;
		   _rresult = new _TOracleOverflowstoreintablespace(AOwner);
		   return _rresult;
		}
	}
  }
/// <summary>
/// Node for a partition bound in the form partition, optional name, values less than, a literal
/// list and an optional segment attributes clause.
/// </summary>
[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
 	internal class _TOracleIndex_partitioning_clause : _TOracleElement
	{
	    public TSourceToken _stPartition;
	    /// <summary>
	    /// Optional; when null neither the printed text nor the visit includes a partition name.
	    /// </summary>
	    public TSourceToken _stPartitionName;
	    public TSourceToken _stValues;
	    public TSourceToken _stLess;
	    public TSourceToken _stThan;
	    /// <summary>
	    /// Items are read as TLz_Const; an item of another type becomes null through the as cast
	    /// and fails when used.
	    /// </summary>
	    public TLz_List _lstLiteralList;
	    /// <summary>
	    /// Optional child printed on a new line after the literal list.
	    /// </summary>
	    public TLz_Node _ndSegment_attributes_clause;	
	    
		/// <summary>
		/// Keyword tokens other than the name are required and joined with DmChars; the literal
		/// list is built separately and then aligned against the prefix before it is appended.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string _rresult;
			_rresult = _stPartition.AsPrettyText;
			if (_stPartitionName != null) {
				_rresult = _rresult + lzbasetype.DmChars + _stPartitionName.AsPrettyText;
			}
			_rresult = _rresult + lzbasetype.DmChars + _stValues.AsPrettyText;
            _rresult = _rresult + lzbasetype.DmChars + _stLess.AsPrettyText;
            _rresult = _rresult + lzbasetype.DmChars + _stThan.AsPrettyText;
			// Starts empty, so an empty list adds only DmChars plus whatever AdjustPos returns for
			// an empty string.
			string _strLiteralList = "";
			{int _toVar0 = _lstLiteralList.Count() - 1; for (int i=0;i<=_toVar0;i++) {
				// Each literal is followed by the token stored as TokenBefore on the next literal;
				// for three literals this yields L0 T1 L1 T2 L2, with nothing after the last.
				_strLiteralList = _strLiteralList + (_lstLiteralList[i] as TLz_Const).AsPrettyText;
				// The last index is Count()-1, which also keeps the i+1 lookup inside the list.
				if (i != _lstLiteralList.Count()-1)
				{
					_strLiteralList += (_lstLiteralList[i+1] as TLz_Const).TokenBefore.AsPrettyText;
				}
			}}
			// Passes the printed length of the text built so far plus one, so a prefix measuring
			// 20 gives 21 as the position for the list text.
			_strLiteralList = lzbasetype.AdjustPos(_strLiteralList, lzbasetype.GetPPLength(_rresult) + 1);
			_rresult = _rresult + lzbasetype.DmChars + _strLiteralList;
			if (_ndSegment_attributes_clause != null) {
				// PPAddLinebreak is applied to the text so far before the child is appended,
				// putting the segment attributes on a following line.
				_rresult = lzbasetype.PPAddLinebreak(_rresult) + _ndSegment_attributes_clause.AsPrettyText;
			}
			return _rresult;
		}

	    public _TOracleIndex_partitioning_clause(TLzComponent AOwner) : base(AOwner)
		{
		   Nodetype = TNodeTag.T_OracleIndex_partitioning_clause;
		}

	    public override void Dispose()
		{
		  if( ! Disposed_)
		  {
		  base.Dispose();
		  Disposed_= true;
		  }
		}

	    /// <summary>
	    /// Visits tokens in the same order as GetAsPrettyText so a visitor sees exactly the printed
	    /// sequence.
	    /// </summary>
	    public override void Iterate(TLzVisitorAbs pVisitor)
		{
		  if (pVisitor.ContinueVisiting)
		  {
		    pVisitor.Depth = pVisitor.Depth + 1; 
		    try
		    {
		      try
		      {
		      	pVisitor.PreExecute(this);
		        _stPartition.Iterate(pVisitor);
				// The optional name is skipped when absent, matching the printed text.
				if (_stPartitionName != null)
				{
                  _stPartitionName.Iterate(pVisitor);
				}
		        _stValues.Iterate(pVisitor);
                _stLess.Iterate(pVisitor);
                _stThan.Iterate(pVisitor);
                {int _toVar1 = _lstLiteralList.Count() - 1; for (int i=0;i<=_toVar1;i++) {
					(_lstLiteralList[i] as TLz_Const).Iterate(pVisitor);
					// Visits the separator held on the next literal right after the current one,
					// reproducing the L0 T1 L1 order from printing.
					if (i != _lstLiteralList.Count()-1)
					{
						(_lstLiteralList[i+1] as TLz_Const).TokenBefore.Iterate(pVisitor);
					}
				}}
				// The segment attributes child is optional and visited last, just before
				// PostExecute.
				if (_ndSegment_attributes_clause != null)
				{
					_ndSegment_attributes_clause.Iterate(pVisitor);
				}
		      	pVisitor.PostExecute(this);
		      }// try
		      catch(Exception e)
		      {
		        // Same wrapping as the other nodes: class name plus " Iterate", original kept as
		        // inner exception.
		        throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as _TOracleIndex_partitioning_clause.Meta ) + " Iterate", e);
		      }// catch
		    }// try
		    finally
		    { pVisitor.Depth = pVisitor.Depth - 1; }
		  }// if
		}

	    /// <summary>
	    /// Forces oraclesqlstatement's static constructor to run before this node type is first
	    /// used.
	    /// </summary>
	    static _TOracleIndex_partitioning_clause()
		{
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
		}

	/// <summary>
	/// Class reference for this node type, parented to the shared _TOracleElement class reference.
	/// </summary>
	[ComVisible(false)][CLSCompliant(false)]public class Meta : _TOracleElement.Meta_TOracleElement
	{
	   public static _TOracleIndex_partitioning_clause.Meta Instance;
	    public Meta() 
		{
		   FInstanceTypeHandle = typeof(_TOracleIndex_partitioning_clause).TypeHandle;
		   FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
		  } 
  	   
	    /// <summary>
	    /// Instance is assigned before the node type's static constructor is run.
	    /// </summary>
	    static Meta()
		{
		   Instance = new _TOracleIndex_partitioning_clause.Meta(); 
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleIndex_partitioning_clause).TypeHandle);
		}
	
	    /// <summary>
	    /// Returns a new node owned by AOwner, typed as Object.
	    /// </summary>
	    public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
		   object _rresult;
		   _rresult = new _TOracleIndex_partitioning_clause(AOwner);
		   return _rresult;
		}
	}
  }
/// <summary>
/// Node for a parenthesised list of individual hash partition items; both parentheses are required.
/// </summary>
[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
 	internal class _TOracleIndividual_hash_partitions : _TOracleElement
	{
	    public TSourceToken _stLparen;
	    public TSourceToken _stRparen;
	    /// <summary>
	    /// Items are read as _TOracleIndividual_hash_partition_item; each item after the first
	    /// supplies the separator through its TokenBefore.
	    /// </summary>
	    public TLz_List _lstItems;	
	    
		/// <summary>
		/// Places the parentheses directly around the item text with no DmChars, and puts each
		/// separator at the end of a line.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string _rresult;
			_rresult = _stLparen.AsPrettyText;
			// Stays empty for an empty list, giving just the two parenthesis tokens.
			string _strArguments = "";
			{int _toVar2 = _lstItems.Count()-1; for (int i=0;i<=_toVar2;i++)
			{
				_strArguments += (_lstItems[i] as _TOracleIndividual_hash_partition_item).AsPrettyText;
				if (i != (_lstItems.Count()-1))
				{
					// Appends the separator carried by the next item, then breaks the line, so
					// each later item starts on its own line after the preceding separator.
					_strArguments += (_lstItems[i+1] as _TOracleIndividual_hash_partition_item).TokenBefore.AsPrettyText;
                    _strArguments = lzbasetype.PPAddLinebreak(_strArguments);					
				}
			}}
			// Uses a fixed position of 1 instead of the prefix length, unlike the literal list in
			// the partitioning clause.
			_strArguments = lzbasetype.AdjustPos(_strArguments, 1);
			_rresult += _strArguments;
			_rresult = _rresult + _stRparen.AsPrettyText;
			return _rresult;
		}

	    public _TOracleIndividual_hash_partitions(TLzComponent AOwner) : base(AOwner)
		{
		   Nodetype = TNodeTag.T_OracleIndividual_hash_partitions;
		}

	    public override void Dispose()
		{
		  if( ! Disposed_)
		  {
		  base.Dispose();
		  Disposed_= true;
		  }
		}

	    /// <summary>
	    /// Visits the opening parenthesis, items interleaved with their separators, then the
	    /// closing parenthesis, matching the printed order.
	    /// </summary>
	    public override void Iterate(TLzVisitorAbs pVisitor)
		{
		  if (pVisitor.ContinueVisiting)
		  {
		    pVisitor.Depth = pVisitor.Depth + 1; 
		    try
		    {
		      try
		      {
		      	pVisitor.PreExecute(this);
		        _stLparen.Iterate(pVisitor);
                {int _toVar3 = _lstItems.Count()-1; for (int i=0;i<=_toVar3;i++)
                {
					(_lstItems[i] as _TOracleIndividual_hash_partition_item).Iterate(pVisitor);
					// Guard keeps the i+1 lookup in range; the last item has no following
					// separator.
					if (i != (_lstItems.Count()-1))
					{
						(_lstItems[i+1] as _TOracleIndividual_hash_partition_item).TokenBefore.Iterate(pVisitor);
					}
				}}
				_stRparen.Iterate(pVisitor);
		      	pVisitor.PostExecute(this);
		      }// try
		      catch(Exception e)
		      {
		        // Failures are rethrown with the class name and " Iterate", original as inner
		        // exception.
		        throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as _TOracleIndividual_hash_partitions.Meta ) + " Iterate", e);
		      }// catch
		    }// try
		    finally
		    { pVisitor.Depth = pVisitor.Depth - 1; }
		  }// if
		}

	    /// <summary>
	    /// Forces oraclesqlstatement's static constructor to run before this node type is first
	    /// used.
	    /// </summary>
	    static _TOracleIndividual_hash_partitions()
		{
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
		}

	/// <summary>
	/// Class reference for the hash partition list node, parented to the _TOracleElement class
	/// reference.
	/// </summary>
	[ComVisible(false)][CLSCompliant(false)]public class Meta : _TOracleElement.Meta_TOracleElement
	{
	   public static _TOracleIndividual_hash_partitions.Meta Instance;
	    public Meta() 
		{
		   FInstanceTypeHandle = typeof(_TOracleIndividual_hash_partitions).TypeHandle;
		   FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
		  } 
  	   
	    static Meta()
		{
		   Instance = new _TOracleIndividual_hash_partitions.Meta(); 
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleIndividual_hash_partitions).TypeHandle);
		}
	
	    /// <summary>
	    /// Returns a new list node owned by AOwner.
	    /// </summary>
	    public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
		   object _rresult;
		   _rresult = new _TOracleIndividual_hash_partitions(AOwner);
		   return _rresult;
		}
	}
  }
/// <summary>
/// Single hash partition entry: the partition keyword, an optional name and an optional storage
/// clause.
/// </summary>
[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
 	internal class _TOracleIndividual_hash_partition_item : _TOracleElement
	{
	    public TSourceToken _stPartition;
	    public TSourceToken _stPartitionName;
	    public TLz_Node _ndPartitioning_storage_clause;	
	    
		/// <summary>
		/// Adds each optional part with DmChars only when present, so with neither part the result
		/// is just the keyword text.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string _rresult;
			_rresult = _stPartition.AsPrettyText;
			if (_stPartitionName != null)
			{
				_rresult = _rresult + lzbasetype.DmChars + _stPartitionName.AsPrettyText;
			}
			if (_ndPartitioning_storage_clause != null)
			{
				// The storage clause text is aligned using the length of what precedes it plus
				// one, so its later lines can be placed relative to this prefix.
				_rresult = _rresult + lzbasetype.DmChars + lzbasetype.AdjustPos(_ndPartitioning_storage_clause.AsPrettyText, lzbasetype.GetPPLength(_rresult) + 1);
			}	
			return _rresult;
		}

	    public _TOracleIndividual_hash_partition_item(TLzComponent AOwner) : base(AOwner)
		{
		   Nodetype = TNodeTag.T_OracleIndividual_hash_partition_item;
		}

	    public override void Dispose()
		{
		  if( ! Disposed_)
		  {
		  base.Dispose();
		  Disposed_= true;
		  }
		}

	    /// <summary>
	    /// Uses one try with catch and finally rather than nested blocks; Depth is still restored
	    /// whether the walk succeeds or fails.
	    /// </summary>
	    public override void Iterate(TLzVisitorAbs pVisitor)
		{
		  if (pVisitor.ContinueVisiting)
		  {
		    pVisitor.Depth = pVisitor.Depth + 1; 
		    try
		    {
		      pVisitor.PreExecute(this);
			  _stPartition.Iterate(pVisitor);
			  // Optional parts are visited only when present, in the same order they are printed.
			  if (_stPartitionName != null)
			  {
				_stPartitionName.Iterate(pVisitor);
			  }
			  if (_ndPartitioning_storage_clause != null)
			  {
				_ndPartitioning_storage_clause.Iterate(pVisitor);
			  }
		      pVisitor.PostExecute(this);
		    }// try
		    catch(Exception e)
		    {
		      // Wraps failures with the class name and " Iterate", original kept as inner
		      // exception.
		      throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as _TOracleIndividual_hash_partition_item.Meta ) + " Iterate", e);
		    }// catch
		    finally
		    { pVisitor.Depth = pVisitor.Depth - 1; }
		  }// if
		}

	    /// <summary>
	    /// Forces oraclesqlstatement's static constructor to run before this node type is first
	    /// used.
	    /// </summary>
	    static _TOracleIndividual_hash_partition_item()
		{
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
		}

	/// <summary>
	/// Class reference for the hash partition item, parented to the _TOracleElement class
	/// reference.
	/// </summary>
	[ComVisible(false)][CLSCompliant(false)]public class Meta : _TOracleElement.Meta_TOracleElement
	{
	   public static _TOracleIndividual_hash_partition_item.Meta Instance;
	    public Meta() 
		{
		   FInstanceTypeHandle = typeof(_TOracleIndividual_hash_partition_item).TypeHandle;
		   FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
		  } 
  	   
	    static Meta()
		{
		   Instance = new _TOracleIndividual_hash_partition_item.Meta(); 
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleIndividual_hash_partition_item).TypeHandle);
		}
	
	    /// <summary>
	    /// Returns a new item node owned by AOwner.
	    /// </summary>
	    public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
		   object _rresult;
		   _rresult = new _TOracleIndividual_hash_partition_item(AOwner);
		   return _rresult;
		}
	}
  }
/// <summary>
/// Node holding a list of storage clause items printed one per line with no separator tokens
/// between them.
/// </summary>
[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
 	internal class _TOraclePartitioning_storage_clause : _TOracleElement
	{
	    public TLz_List _lstItems;
	    
		/// <summary>
		/// Joins the items' texts with PPAddLinebreak after every item but the last; an empty list
		/// returns an empty string.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string _rresult;
			string _strItems = "";
			{int _toVar4 = _lstItems.Count() - 1; for (int i=0;i<=_toVar4;i++)
			{
				// Items are cast to _TOraclePartitioning_storage_clause_item; an item of another
				// type becomes null and fails here.
				_strItems += (_lstItems[i] as _TOraclePartitioning_storage_clause_item).AsPrettyText;
				if (i != (_lstItems.Count()-1))
				{
                   _strItems = lzbasetype.PPAddLinebreak(_strItems);					
				}
			}}
			_rresult = _strItems;
			return _rresult;
		}

	    public _TOraclePartitioning_storage_clause(TLzComponent AOwner) : base(AOwner)
		{
		   Nodetype = TNodeTag.T_OraclePartitioning_storage_clause;
		}

	    public override void Dispose()
		{
		  if( ! Disposed_)
		  {
		  base.Dispose();
		  Disposed_= true;
		  }
		}

	    /// <summary>
	    /// Visits each item in list order between PreExecute and PostExecute; there are no
	    /// separator tokens to visit.
	    /// </summary>
	    public override void Iterate(TLzVisitorAbs pVisitor)
		{
		  if (pVisitor.ContinueVisiting)
		  {
		    pVisitor.Depth = pVisitor.Depth + 1; 
		    try
		    {
		      try
		      {
		      	pVisitor.PreExecute(this);
                {int _toVar5 = _lstItems.Count() - 1; for (int i=0;i<=_toVar5;i++)
                {
					(_lstItems[i] as _TOraclePartitioning_storage_clause_item).Iterate(pVisitor);
				}}
		      	pVisitor.PostExecute(this);
		      }// try
		      catch(Exception e)
		      {
		        // Wraps failures with the class name and " Iterate", original kept as inner
		        // exception.
		        throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as _TOraclePartitioning_storage_clause.Meta ) + " Iterate", e);
		      }// catch
		    }// try
		    finally
		    { pVisitor.Depth = pVisitor.Depth - 1; }
		  }// if
		}

	    /// <summary>
	    /// Forces oraclesqlstatement's static constructor to run before this node type is first
	    /// used.
	    /// </summary>
	    static _TOraclePartitioning_storage_clause()
		{
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
		}

	/// <summary>
	/// Class reference for the storage clause list, parented to the _TOracleElement class
	/// reference.
	/// </summary>
	[ComVisible(false)][CLSCompliant(false)]public class Meta : _TOracleElement.Meta_TOracleElement
	{
	   public static _TOraclePartitioning_storage_clause.Meta Instance;
	    public Meta() 
		{
		   FInstanceTypeHandle = typeof(_TOraclePartitioning_storage_clause).TypeHandle;
		   FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
		  } 
  	   
	    static Meta()
		{
		   Instance = new _TOraclePartitioning_storage_clause.Meta(); 
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOraclePartitioning_storage_clause).TypeHandle);
		}
	
	    /// <summary>
	    /// Returns a new storage clause node owned by AOwner.
	    /// </summary>
	    public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
		   object _rresult;
		   _rresult = new _TOraclePartitioning_storage_clause(AOwner);
		   return _rresult;
		}
	}
  }
/// <summary>
/// One storage clause item; which fields are set decides which branches of printing and visiting
/// run.
/// </summary>
[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
 	internal class _TOraclePartitioning_storage_clause_item : _TOracleElement
	{
	    /// <summary>
	    /// When set, _stTablespaceName is also read without a check, so both must be set together.
	    /// </summary>
	    public TSourceToken _stTablespace;
	    public TSourceToken _stTablespaceName;
	    public TSourceToken _stOverflow;
	    /// <summary>
	    /// When set, every remaining token of the varray form, from _stVarray_item to
	    /// _stLobSegname, is read without null checks and must be set too.
	    /// </summary>
	    public TSourceToken _stVarray;
	    public TSourceToken _stVarray_item;
	    public TSourceToken _stStore;
	    public TSourceToken _stAs;
	    public TSourceToken _stLob;
	    public TSourceToken _stLobSegname;
	    public TSourceToken _stLobstorefile;
	    public TLz_Node _ndKey_table_compression;
	    public TLz_Node _ndLOB_partitioning_storage;	
	    
		/// <summary>
		/// Starts from an empty string, so an item with no part set prints as empty text.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string _rresult;
			_rresult = "";
			if (_stOverflow != null) {
				// The overflow keyword is followed by DmChars so a tablespace part can be appended
				// straight after it.
				_rresult = _stOverflow.AsPrettyText + lzbasetype.DmChars;
			}			
			if (_stTablespace != null) {
				_rresult += _stTablespace.AsPrettyText;
				_rresult = _rresult + lzbasetype.DmChars + _stTablespaceName.AsPrettyText;
			}
			if (_ndKey_table_compression != null) {
				// When set, the result becomes this child's text alone rather than being appended.
				_rresult = _ndKey_table_compression.AsPrettyText;
			}
			if (_ndLOB_partitioning_storage != null) {
				// When set, the result becomes this child's text alone rather than being appended.
				_rresult = _ndLOB_partitioning_storage.AsPrettyText;
			}
			if (_stVarray != null) {
				// The varray branch also starts the result over from this token.
				_rresult = _stVarray.AsPrettyText;
				_rresult = _rresult + lzbasetype.DmChars + _stVarray_item.AsPrettyText;
				_rresult = _rresult + lzbasetype.DmChars + _stStore.AsPrettyText;
				_rresult = _rresult + lzbasetype.DmChars + _stAs.AsPrettyText;
				// Within this branch the store-as token is followed by _stLobstorefile, and only
				// then by the _stLob and _stLobSegname tokens.
				_rresult = _rresult + lzbasetype.DmChars + _stLobstorefile.AsPrettyText;
				_rresult = _rresult + lzbasetype.DmChars + _stLob.AsPrettyText;
				_rresult = _rresult + lzbasetype.DmChars + _stLobSegname.AsPrettyText;
			}
			return _rresult;
		}

	    public _TOraclePartitioning_storage_clause_item(TLzComponent AOwner) : base(AOwner)
		{
		   Nodetype = TNodeTag.T_OraclePartitioning_storage_clause_item;
		}

	    public override void Dispose()
		{
		  if( ! Disposed_)
		  {
		  base.Dispose();
		  Disposed_= true;
		  }
		}

	    /// <summary>
	    /// Visits every part that is set, in field-check order, adding each to the walk rather than
	    /// replacing it.
	    /// </summary>
	    public override void Iterate(TLzVisitorAbs pVisitor)
		{
		  if (pVisitor.ContinueVisiting)
		  {
		    pVisitor.Depth = pVisitor.Depth + 1; 
		    try
		    {
		      try
		      {
		      	pVisitor.PreExecute(this);
				if (_stOverflow != null) {
					_stOverflow.Iterate(pVisitor);
				}			
				if (_stTablespace != null) {
					_stTablespace.Iterate(pVisitor);
					_stTablespaceName.Iterate(pVisitor);
				}
				if (_ndKey_table_compression != null) {
					_ndKey_table_compression.Iterate(pVisitor);
				}
				if (_ndLOB_partitioning_storage != null) {
					_ndLOB_partitioning_storage.Iterate(pVisitor);
				}
				// The varray tokens are visited in the same order as the varray branch prints
				// them.
				if (_stVarray != null) {
					_stVarray.Iterate(pVisitor);
					_stVarray_item.Iterate(pVisitor);
					_stStore.Iterate(pVisitor);
					_stAs.Iterate(pVisitor);
					_stLobstorefile.Iterate(pVisitor);
					_stLob.Iterate(pVisitor);
					_stLobSegname.Iterate(pVisitor);
				}
		      	pVisitor.PostExecute(this);
		      }// try
		      catch(Exception e)
		      {
		        // Wraps failures with the class name and " Iterate", original kept as inner
		        // exception.
		        throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as _TOraclePartitioning_storage_clause_item.Meta ) + " Iterate", e);
		      }// catch
		    }// try
		    finally
		    { pVisitor.Depth = pVisitor.Depth - 1; }
		  }// if
		}

	    /// <summary>
	    /// Forces oraclesqlstatement's static constructor to run before this node type is first
	    /// used.
	    /// </summary>
	    static _TOraclePartitioning_storage_clause_item()
		{
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
		}

	/// <summary>
	/// Class reference for the storage clause item, parented to the _TOracleElement class
	/// reference.
	/// </summary>
	[ComVisible(false)][CLSCompliant(false)]public class Meta : _TOracleElement.Meta_TOracleElement
	{
	   public static _TOraclePartitioning_storage_clause_item.Meta Instance;
	    public Meta() 
		{
		   FInstanceTypeHandle = typeof(_TOraclePartitioning_storage_clause_item).TypeHandle;
		   FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
		  } 
  	   
	    static Meta()
		{
		   Instance = new _TOraclePartitioning_storage_clause_item.Meta(); 
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOraclePartitioning_storage_clause_item).TypeHandle);
		}
	
	    /// <summary>
	    /// Returns a new storage clause item owned by AOwner.
	    /// </summary>
	    public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
		   object _rresult;
		   _rresult = new _TOraclePartitioning_storage_clause_item(AOwner);
		   return _rresult;
		}
	}
  }
/// <summary>
/// Node for a LOB storage clause: a required parenthesised LOB item and store-as tokens, then an
/// optional file token, segment name and parenthesised tablespace part.
/// </summary>
[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
 	internal class _TOracleLOB_partitioning_storage : _TOracleElement
	{
	    public TSourceToken _stLob;
	    public TSourceToken _stLparen;
	    public TSourceToken _stLobItem;
	    public TSourceToken _stRparen;
	    public TSourceToken _stStore;
	    public TSourceToken _stAs;
	    /// <summary>
	    /// Second parenthesis pair, read only when _stTablespace is set and then required along
	    /// with _stTablespaceName.
	    /// </summary>
	    public TSourceToken _stLparen2;
	    public TSourceToken _stRparen2;
	    public TSourceToken _stTablespace;
	    public TSourceToken _stTablespaceName;
	    public TSourceToken _stLob_segname;
	    public TSourceToken _stLobstorefile;	
	    
		/// <summary>
		/// The LOB keyword, parentheses and item are concatenated with no DmChars, while store and
		/// as are each preceded by it.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string _rresult = _stLob.AsPrettyText;
			_rresult = _rresult + _stLparen.AsPrettyText;
			_rresult = _rresult + _stLobItem.AsPrettyText;
			_rresult = _rresult + _stRparen.AsPrettyText;
			_rresult = _rresult + lzbasetype.DmChars + _stStore.AsPrettyText;
			_rresult = _rresult + lzbasetype.DmChars + _stAs.AsPrettyText;
			if (_stLobstorefile != null) {
				_rresult = _rresult + lzbasetype.DmChars + _stLobstorefile.AsPrettyText;
			}
			if (_stLob_segname != null) {
				_rresult = _rresult + lzbasetype.DmChars + _stLob_segname.AsPrettyText;
			}
			if (_stTablespace != null) {
				// The opening parenthesis gets DmChars before it but the tablespace keyword
				// follows it directly, as does the closing parenthesis after the name.
				_rresult = _rresult + lzbasetype.DmChars + _stLparen2.AsPrettyText;
				_rresult = _rresult + _stTablespace.AsPrettyText;
				_rresult = _rresult + lzbasetype.DmChars + _stTablespaceName.AsPrettyText;
				_rresult += _stRparen2.AsPrettyText;
			}		
			return _rresult;
		}

	    public _TOracleLOB_partitioning_storage(TLzComponent AOwner) : base(AOwner)
		{
		   Nodetype = TNodeTag.T_OracleLOB_partitioning_storage;
		}

	    public override void Dispose()
		{
		  if( ! Disposed_)
		  {
		  base.Dispose();
		  Disposed_= true;
		  }
		}

	    /// <summary>
	    /// Visits the tokens in the order GetAsPrettyText prints them, including the optional file
	    /// token and segment name.
	    /// </summary>
	    public override void Iterate(TLzVisitorAbs pVisitor)
		{
		  if (pVisitor.ContinueVisiting)
		  {
		    pVisitor.Depth = pVisitor.Depth + 1; 
		    try
		    {
		      try
		      {
		      	pVisitor.PreExecute(this);
				_stLob.Iterate(pVisitor);
				_stLparen.Iterate(pVisitor);
				_stLobItem.Iterate(pVisitor);
				_stRparen.Iterate(pVisitor);
				_stStore.Iterate(pVisitor);
				_stAs.Iterate(pVisitor);
				if (_stLobstorefile != null) {
					_stLobstorefile.Iterate(pVisitor);
				}
				if (_stLob_segname != null) {
					_stLob_segname.Iterate(pVisitor);
				}
				// The tablespace group is visited as a whole, parentheses included, only when
				// _stTablespace is set.
				if (_stTablespace != null) {
					_stLparen2.Iterate(pVisitor);
					_stTablespace.Iterate(pVisitor);
					_stTablespaceName.Iterate(pVisitor);
					_stRparen2.Iterate(pVisitor);
				}		
		      	pVisitor.PostExecute(this);
		      }// try
		      catch(Exception e)
		      {
		        // Wraps failures with the class name and " Iterate", original kept as inner
		        // exception.
		        throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as _TOracleLOB_partitioning_storage.Meta ) + " Iterate", e);
		      }// catch
		    }// try
		    finally
		    { pVisitor.Depth = pVisitor.Depth - 1; }
		  }// if
		}

	    /// <summary>
	    /// Forces oraclesqlstatement's static constructor to run before this node type is first
	    /// used.
	    /// </summary>
	    static _TOracleLOB_partitioning_storage()
		{
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
		}

	/// <summary>
	/// Class reference for the LOB storage node, parented to the _TOracleElement class reference.
	/// </summary>
	[ComVisible(false)][CLSCompliant(false)]public class Meta : _TOracleElement.Meta_TOracleElement
	{
	   public static _TOracleLOB_partitioning_storage.Meta Instance;
	    public Meta() 
		{
		   FInstanceTypeHandle = typeof(_TOracleLOB_partitioning_storage).TypeHandle;
		   FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
		  } 
  	   
	    /// <summary>
	    /// Instance is created before the node type's static constructor runs.
	    /// </summary>
	    static Meta()
		{
		   Instance = new _TOracleLOB_partitioning_storage.Meta(); 
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleLOB_partitioning_storage).TypeHandle);
		}
	
	    /// <summary>
	    /// Returns a new LOB storage node owned by AOwner, typed as Object.
	    /// </summary>
	    public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
		   object _rresult;
		   _rresult = new _TOracleLOB_partitioning_storage(AOwner);
		   return _rresult;
		}
	}
  }
}
