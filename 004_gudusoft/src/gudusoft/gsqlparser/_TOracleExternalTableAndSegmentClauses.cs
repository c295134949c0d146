/*
 * Builds syntax-tree nodes for external table clauses, their data properties, directory locations,
 * opaque format token runs, overflow clauses, segment attribute lists and logging clauses. Each
 * node's GetAsPrettyText joins its tokens with lzbasetype.DmChars, starts new lines with
 * PPAddLinebreak, and places nested node text with AdjustPos at a column taken from GetPPLength of
 * the text built so far. Each node's Iterate raises pVisitor.Depth, calls PreExecute, visits its
 * parts in the same order they are printed, calls PostExecute, and restores Depth in a finally
 * block. A nested class factory per node links the node's type handle to the _TOracleElement
 * factory and creates instances for an owner. _TOracleExternal_data_properties also parses an
 * embedded query into its own TSelectSqlStatement during DoParse and frees it on reparse or
 * dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser {
	#region _TOracleIndex_org_overflow_clause
	/// <summary>
	/// Node for an overflow clause, optionally preceded by an including-column pair and followed by
	/// segment attributes.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleIndex_org_overflow_clause : _TOracleElement {
		/// <summary>
		/// Always printed and visited, so it must be set before GetAsPrettyText or Iterate runs.
		/// </summary>
		public TSourceToken _stOverflow;
		/// <summary>
		/// When set, both this token and _stColumnName are printed and visited, so _stColumnName
		/// must be set too.
		/// </summary>
		public TSourceToken _stIncluding;
		public TSourceToken _stColumnName;
		/// <summary>
		/// Optional nested segment attributes, printed after the overflow token on the same line.
		/// </summary>
		public TLz_Node _ndSegment_attributes_clause;

		/// <summary>
		/// Prints the including part before the overflow token. For example, with the including
		/// pair and segment attributes set, the result is the including token, DmChars, the column,
		/// DmChars, the overflow token, DmChars, and then the segment text. The segment text is
		/// passed to AdjustPos at one more than the printed width so far.
		/// </summary>
		protected internal override string GetAsPrettyText() {
			string _Result = "";
			if ( _stIncluding != null ) {
				_Result = _stIncluding.AsPrettyText;
				_Result += lzbasetype.DmChars + _stColumnName.AsPrettyText + lzbasetype.DmChars;
			}
			_Result += _stOverflow.AsPrettyText;
			if ( _ndSegment_attributes_clause != null ) {
				// The +1 accounts for the DmChars added just before the nested text.
				_Result += lzbasetype.DmChars + lzbasetype.AdjustPos( _ndSegment_attributes_clause.AsPrettyText, lzbasetype.GetPPLength( _Result ) + 1 );
			}
			return _Result;
		}

		/// <summary>
		/// Nodetype tags the node kind for code that inspects nodes by tag rather than by class.
		/// </summary>
		public _TOracleIndex_org_overflow_clause( TLzComponent AOwner ) : base( AOwner ) {
			Nodetype = TNodeTag.T_OracleIndex_org_overflow_clause;
		}

		#region Destroy
		/// <summary>
		/// The Disposed_ guard makes every call after the first a no-op, so base.Dispose runs only
		/// once.
		/// </summary>
		public override void Dispose() {
			if ( !Disposed_ ) {
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion

		#region Iterate
		/// <summary>
		/// Visit order matches print order: the including pair, then the overflow token, then the
		/// optional segment node.
		/// </summary>
		public override void Iterate( TLzVisitorAbs pVisitor ) {
			// When ContinueVisiting is false, the whole subtree is skipped, including PreExecute
			// and PostExecute for this node.
			if ( pVisitor.ContinueVisiting ) {
				pVisitor.Depth = pVisitor.Depth + 1;
				try {
					pVisitor.PreExecute(this);
					if ( _stIncluding != null ) {
						_stIncluding.Iterate( pVisitor );
						_stColumnName.Iterate( pVisitor );
					}
					_stOverflow.Iterate( pVisitor );
					if ( _ndSegment_attributes_clause != null ) {
						_ndSegment_attributes_clause.Iterate( pVisitor );
					}
					pVisitor.PostExecute(this);
				}
				catch ( Exception e ) {
					string e1 = TLzComponent.ClassName(this as _TOracleIndex_org_overflow_clause) + " Iterate";
				}
				finally {
					// Restoring Depth in finally keeps it balanced even when a child throws.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		#endregion

		#region class _TOracleIndex_org_overflow_clause : TClassFactory
		/// <summary>
		/// Factory that lets the framework create this node type from its registered type handle.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class _TOracleIndex_org_overflow_clause_ClassFactory : _TOracleElement_ClassFactory {
			/// <summary>
			/// Shared factory instance, created when the factory class is first used.
			/// </summary>
			public static _TOracleIndex_org_overflow_clause_ClassFactory Instance = new _TOracleIndex_org_overflow_clause_ClassFactory();

			public _TOracleIndex_org_overflow_clause_ClassFactory() {
				FInstanceTypeHandle = typeof (_TOracleIndex_org_overflow_clause).TypeHandle;
				// Links this factory to the parent factory, mirroring the node's base class.
				FClassParent        = _TOracleElement_ClassFactory.Instance;
			} // TClassFactory.Create - constructor

			static _TOracleIndex_org_overflow_clause_ClassFactory() {
				// Forces the node class's static constructor to run, which in turn runs the
				// oraclesqlstatement class constructor.
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleIndex_org_overflow_clause).TypeHandle);
			}

			#region __n44d8890f883820620ec58307
			/// <summary>
			/// Returns a new node owned by AOwner; callers receive it as object and must cast it.
			/// </summary>
			public override object __n44d8890f883820620ec58307( TLzComponent AOwner ) {
				return new _TOracleIndex_org_overflow_clause( AOwner );
			}// TClassFactory.__n44d8890f883820620ec58307
			#endregion

			

		}// TClassFactory class
		#endregion
		/// <summary>
		/// Runs the oraclesqlstatement class constructor before this node type is first used.
		/// </summary>
		static _TOracleIndex_org_overflow_clause(){
    	    RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
    	}
	} //#_TOracleIndex_org_overflow_clause
	#endregion



	#region _TOracleExternal_table_clause
	/// <summary>
	/// Node for an external table clause: parenthesised type and data properties, then an optional
	/// reject-limit part.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleExternal_table_clause : _TOracleElement {
		/// <summary>
		/// Required; GetAsPrettyText and Iterate both use it without a null check.
		/// </summary>
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		/// <summary>
		/// When set, _stAccess_driver_type must also be set, since the two are printed and visited
		/// together.
		/// </summary>
		public TSourceToken _stType;
		/// <summary>
		/// When set, _stLimit and _stIconstAndUnlimited must also be set.
		/// </summary>
		public TSourceToken _stReject;
		public TSourceToken _stLimit;
		public TSourceToken _stIconstAndUnlimited;
		public TSourceToken _stAccess_driver_type;
		/// <summary>
		/// Required nested data properties; they are always printed on their own line.
		/// </summary>
		public TLz_Node _ndExternal_data_properties;

		/// <summary>
		/// Lays the clause out over several lines. The opening paren and optional type pair share
		/// the first line. The data properties start a new line after one DmChars and are passed to
		/// AdjustPos at column 1. The closing paren takes its own line, and the reject-limit
		/// tokens, when present, follow on a further line separated by DmChars.
		/// </summary>
		protected internal override string GetAsPrettyText() {
			string _Result = _stLparen.AsPrettyText;
			if ( _stType != null ) {
				_Result += _stType.AsPrettyText;
				_Result += lzbasetype.DmChars + _stAccess_driver_type.AsPrettyText;
			}
			// EXTERNAL DIRECTORY LOCATION
			_Result = lzbasetype.PPAddLinebreak( _Result ) + lzbasetype.DmChars + lzbasetype.AdjustPos( _ndExternal_data_properties.AsPrettyText, 1 ); 

			// The closing paren always gets its own line, even when no type pair was printed.
			_Result = lzbasetype.PPAddLinebreak( _Result ) + _stRparen.AsPrettyText;

			if ( _stReject != null ) {
				_Result = lzbasetype.PPAddLinebreak( _Result ) + _stReject.AsPrettyText;
				_Result += lzbasetype.DmChars + _stLimit.AsPrettyText;
				_Result += lzbasetype.DmChars + _stIconstAndUnlimited.AsPrettyText;
			}

			return _Result;
		}

		/// <summary>
		/// Nodetype tags the node kind for code that inspects nodes by tag.
		/// </summary>
		public _TOracleExternal_table_clause( TLzComponent AOwner ) : base( AOwner ) {
			Nodetype = TNodeTag.T_OracleExternal_table_clause;
		}

		#region Destroy
		/// <summary>
		/// Guarded so repeated Dispose calls reach base.Dispose only once.
		/// </summary>
		public override void Dispose() {
			if ( !Disposed_ ) {
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion

		#region Iterate
		/// <summary>
		/// Visit order: open paren, type pair, data properties, close paren, reject-limit tokens,
		/// matching print order.
		/// </summary>
		public override void Iterate( TLzVisitorAbs pVisitor ) {
			if ( pVisitor.ContinueVisiting ) {
				pVisitor.Depth = pVisitor.Depth + 1;
				try {
					pVisitor.PreExecute(this);
					_stLparen.Iterate( pVisitor );
					if ( _stType != null ) {
						_stType.Iterate( pVisitor );
						_stAccess_driver_type.Iterate( pVisitor );
					}
					_ndExternal_data_properties.Iterate( pVisitor );
					_stRparen.Iterate( pVisitor );
					if ( _stReject != null ) {
						_stReject.Iterate( pVisitor );
						_stLimit.Iterate( pVisitor );
						_stIconstAndUnlimited.Iterate( pVisitor );
					}
					pVisitor.PostExecute(this);
				}
				catch ( Exception e ) {
					string e1 = TLzComponent.ClassName(this as _TOracleExternal_table_clause) + " Iterate";
				}
				finally {
					// Depth is restored even if a child's Iterate throws.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		#endregion

		#region class _TOracleExternal_table_clause : TClassFactory
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class _TOracleExternal_table_clause_ClassFactory : _TOracleElement_ClassFactory {
			/// <summary>
			/// Shared factory instance for creating external table clause nodes.
			/// </summary>
			public static _TOracleExternal_table_clause_ClassFactory Instance = new _TOracleExternal_table_clause_ClassFactory();

			public _TOracleExternal_table_clause_ClassFactory() {
				FInstanceTypeHandle = typeof (_TOracleExternal_table_clause).TypeHandle;
				FClassParent        = _TOracleElement_ClassFactory.Instance;
			} // TClassFactory.Create - constructor

			static _TOracleExternal_table_clause_ClassFactory() {
				// Forces the node class's static constructor, which runs the oraclesqlstatement
				// class constructor.
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleExternal_table_clause).TypeHandle);
			}

			#region __n44d8890f883820620ec58307
			/// <summary>
			/// Creates a new external table clause node owned by AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307( TLzComponent AOwner ) {
				return new _TOracleExternal_table_clause( AOwner );
			}// TClassFactory.__n44d8890f883820620ec58307
			#endregion

			

		}// TClassFactory class
		#endregion
		static _TOracleExternal_table_clause(){
    	    // Runs the oraclesqlstatement class constructor before this node type is used.
    	    RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
    	}
	} //#_TOracleExternal_table_clause
	#endregion



	#region _TOracleExternal_data_properties
	/// <summary>
	/// Node for external data properties: default directory, optional access parameters, optional
	/// using pair, optional embedded query and opaque spec, and a location list.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleExternal_data_properties : _TOracleElement {
		/// <summary>
		/// The default, directory and directory-name tokens are always printed and visited, so all
		/// three must be set.
		/// </summary>
		public TSourceToken _stDefault;
		public TSourceToken _stDirectory;
		public TSourceToken _stDirectoryName;
		public TSourceToken _stLocation;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		/// <summary>
		/// Second paren pair, printed only around _ndOpaque_format_spec.
		/// </summary>
		public TSourceToken _stLparen2;
		public TSourceToken _stRparen2;
		public TSourceToken _stAccess;
		public TSourceToken _stParameters;
		public TSourceToken _stUsing;
		public TSourceToken _stCLob;
		/// <summary>
		/// Raw query node; DoParse wraps it in SelectStmt, and only SelectStmt is printed and
		/// visited.
		/// </summary>
		public TLz_Node _ndQuery;
		public TLz_Node _ndOpaque_format_spec;
		/// <summary>
		/// Not created by the constructor, so it must be assigned before printing or visiting.
		/// Every item must be a _TOracleDirectory_location, because the as-casts give null
		/// otherwise.
		/// </summary>
		public TLz_List _lstDirectory_location_list;
		/// <summary>
		/// Owned by this node. It is null until DoParse sees a query, and it is freed by DoParse on
		/// reparse and by Dispose.
		/// </summary>
		public TSelectSqlStatement SelectStmt;

		/// <summary>
		/// The directory tokens share one line. The access pair, the using pair, the opening paren
		/// of the opaque spec and its closing paren each start a new line. SelectStmt text stays on
		/// the current line after DmChars.
		/// </summary>
		protected internal override string GetAsPrettyText() {
			string _Result = _stDefault.AsPrettyText;
			_Result += lzbasetype.DmChars + _stDirectory.AsPrettyText;
			_Result += lzbasetype.DmChars + _stDirectoryName.AsPrettyText;
			if ( _stAccess != null ) {
				_Result = lzbasetype.PPAddLinebreak( _Result ) + _stAccess.AsPrettyText;
				_Result += lzbasetype.DmChars + _stParameters.AsPrettyText;
			}
			if ( _stUsing != null ) {
				_Result = lzbasetype.PPAddLinebreak( _Result ) + _stUsing.AsPrettyText;
				_Result += lzbasetype.DmChars + _stCLob.AsPrettyText;
			}
			if ( SelectStmt != null ) {
				_Result += lzbasetype.DmChars + lzbasetype.AdjustPos( SelectStmt.AsPrettyText, lzbasetype.GetPPLength( _Result ) + 1 );
			}
			// The opaque spec sits between _stLparen2 and _stRparen2, and the closing paren takes
			// a line of its own.
			if ( _ndOpaque_format_spec != null ) {
				_Result = lzbasetype.PPAddLinebreak( _Result ) + _stLparen2.AsPrettyText;
				_Result += lzbasetype.DmChars + lzbasetype.AdjustPos( _ndOpaque_format_spec.AsPrettyText, lzbasetype.GetPPLength( _Result ) + 1 );
				_Result = lzbasetype.PPAddLinebreak( _Result ) + _stRparen2.AsPrettyText;
			}
			// The location token always starts a new line, and the opening paren follows it
			// directly with no DmChars.
			_Result = lzbasetype.PPAddLinebreak( _Result ) + _stLocation.AsPrettyText;
			_Result += _stLparen.AsPrettyText;
			// Joins location entries with a line break between entries but not after the last one.
			// With entries a and b this builds a, a line break, then b. An empty list leaves al
			// empty, so the output is just the two parens.
			string al = "";
			for ( int i = 0; i <= _lstDirectory_location_list.Count() - 1; i++ ) {
				al += (_lstDirectory_location_list[i] as _TOracleDirectory_location).AsPrettyText;
				if ( i != _lstDirectory_location_list.Count() - 1 ) {
					al = lzbasetype.PPAddLinebreak( al );
				}
			}
			// Unlike the other nested parts, no +1 is added here, because no DmChars precedes the
			// list.
			_Result += lzbasetype.AdjustPos( al, lzbasetype.GetPPLength( _Result ) );
			_Result += _stRparen.AsPrettyText;
			return _Result;
		}

		/// <summary>
		/// SelectStmt starts null so Dispose and DoParse know there is no parsed query to free yet.
		/// </summary>
		public _TOracleExternal_data_properties( TLzComponent AOwner ) : base( AOwner ) {
			Nodetype = TNodeTag.T_OracleExternal_data_properties;
			SelectStmt = null;
		}

		#region Destroy
		public override void Dispose() {
			if ( !Disposed_ ) {
				// Frees the owned query statement before the base cleanup and clears the
				// reference.
				if ( SelectStmt != null ) {
					SelectStmt.Free(); SelectStmt = null;
				}
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion

		#region Iterate
		/// <summary>
		/// Visits parts in print order, with SelectStmt in place of the raw _ndQuery node.
		/// </summary>
		public override void Iterate( TLzVisitorAbs pVisitor ) {
			if ( pVisitor.ContinueVisiting ) {
				pVisitor.Depth = pVisitor.Depth + 1;
				try {
					pVisitor.PreExecute(this);
					_stDefault.Iterate( pVisitor );
					_stDirectory.Iterate( pVisitor );
					_stDirectoryName.Iterate( pVisitor );
					if ( _stAccess != null ) {
						_stAccess.Iterate( pVisitor );
						_stParameters.Iterate( pVisitor );
					}
					if ( _stUsing != null ) {
						_stUsing.Iterate( pVisitor );
						_stCLob.Iterate( pVisitor );
					}
					if ( SelectStmt != null ) {
						SelectStmt.Iterate( pVisitor );
					}
					if ( _ndOpaque_format_spec != null ) {
						_stLparen2.Iterate( pVisitor );
						_ndOpaque_format_spec.Iterate( pVisitor );
						_stRparen2.Iterate( pVisitor );
					}
					_stLocation.Iterate( pVisitor );
					_stLparen.Iterate( pVisitor );
					// Each location entry is visited in list order between the two parens.
					for ( int i = 0; i <= _lstDirectory_location_list.Count() - 1; i++ ) {
						(_lstDirectory_location_list[i] as _TOracleDirectory_location).Iterate( pVisitor );
					}
					_stRparen.Iterate( pVisitor );
					pVisitor.PostExecute(this);
				}
				catch ( Exception e ) {
					string e1 = TLzComponent.ClassName(this as _TOracleExternal_data_properties) + " Iterate";
				}
				finally {
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		#endregion

		#region DoParse
		/// <summary>
		/// Runs the base parse first. When a query node exists, it builds a fresh SelectStmt rooted
		/// at that node and returns that statement's parse result instead of the base result.
		/// </summary>
		public override int DoParse( TCustomSqlStatement psql ) {
			int _Result = base.DoParse( psql );
			if ( _ndQuery != null ) {
				// Frees any statement from an earlier DoParse so only one owned statement exists
				// at a time.
				if ( SelectStmt != null ) {
					SelectStmt.Free(); SelectStmt = null;
				}
				SelectStmt = new TSelectSqlStatement( TDbVendor.DbVOracle );
				SelectStmt.Root = _ndQuery;
				// Copies the table and field token callbacks from the outer statement, so tokens
				// found in the nested query reach the same handlers.
				SelectStmt.OnTableToken = psql.OnTableToken;
				SelectStmt.OnFieldToken = psql.OnFieldToken;
				_Result = SelectStmt.DoParseStatement( psql );
			}
			return _Result;
		}
		#endregion

		#region class _TOracleExternal_data_properties : TClassFactory
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class _TOracleExternal_data_properties_ClassFactory : _TOracleElement_ClassFactory {
			public static _TOracleExternal_data_properties_ClassFactory Instance = new _TOracleExternal_data_properties_ClassFactory();

			public _TOracleExternal_data_properties_ClassFactory() {
				FInstanceTypeHandle = typeof (_TOracleExternal_data_properties).TypeHandle;
				FClassParent        = _TOracleElement_ClassFactory.Instance;
			} // TClassFactory.Create - constructor

			static _TOracleExternal_data_properties_ClassFactory() {
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleExternal_data_properties).TypeHandle);
			}

			#region __n44d8890f883820620ec58307
			public override object __n44d8890f883820620ec58307( TLzComponent AOwner ) {
				// Creates a new data properties node owned by AOwner, with SelectStmt null.
				return new _TOracleExternal_data_properties( AOwner );
			}// TClassFactory.__n44d8890f883820620ec58307
			#endregion

			

		}// TClassFactory class
		#endregion
		static _TOracleExternal_data_properties(){
    	    // Runs the oraclesqlstatement class constructor before this node type is used.
    	    RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
    	}
	} //#_TOracleExternal_data_properties
	#endregion



	#region _TOracleDirectory_location
	/// <summary>
	/// Node for one location entry: an optional directory name and colon, then the location
	/// specifier.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleDirectory_location : _TOracleElement {
		/// <summary>
		/// When set, _stColon must also be set, because the two are printed and visited together.
		/// </summary>
		public TSourceToken _stDirectoryName;
		public TSourceToken _stColon;
		/// <summary>
		/// Always printed and visited, so it must be set.
		/// </summary>
		public TSourceToken _stLocation_specifier;

		/// <summary>
		/// Concatenates the parts with no DmChars between them. For example, a directory token,
		/// colon and specifier print as dir, then the colon, then the specifier, with spacing only
		/// from each token's own AsPrettyText.
		/// </summary>
		protected internal override string GetAsPrettyText() {
			string _Result = "";
			if ( _stDirectoryName != null ) {
				_Result = _stDirectoryName.AsPrettyText;
				_Result += _stColon.AsPrettyText;
			}
			_Result += _stLocation_specifier.AsPrettyText;
			return _Result;
		}

		public _TOracleDirectory_location( TLzComponent AOwner ) : base( AOwner ) {
			Nodetype = TNodeTag.T_OracleDirectory_location;
		}

		#region Destroy
		public override void Dispose() {
			if ( !Disposed_ ) {
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion

		#region Iterate
		/// <summary>
		/// Visits the optional directory pair, then the specifier, in print order.
		/// </summary>
		public override void Iterate( TLzVisitorAbs pVisitor ) {
			if ( pVisitor.ContinueVisiting ) {
				pVisitor.Depth = pVisitor.Depth + 1;
				try {
					pVisitor.PreExecute(this);
					if ( _stDirectoryName != null ) {
						_stDirectoryName.Iterate( pVisitor );
						_stColon.Iterate( pVisitor );
					}
					_stLocation_specifier.Iterate( pVisitor );
					pVisitor.PostExecute(this);
				}
				catch ( Exception e ) {
					string e1 = TLzComponent.ClassName(this as _TOracleDirectory_location) + " Iterate";
				}
				finally {
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		#endregion

		#region class _TOracleDirectory_location : TClassFactory
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class _TOracleDirectory_location_ClassFactory : _TOracleElement_ClassFactory {
			public static _TOracleDirectory_location_ClassFactory Instance = new _TOracleDirectory_location_ClassFactory();

			public _TOracleDirectory_location_ClassFactory() {
				FInstanceTypeHandle = typeof (_TOracleDirectory_location).TypeHandle;
				FClassParent        = _TOracleElement_ClassFactory.Instance;
			} // TClassFactory.Create - constructor

			static _TOracleDirectory_location_ClassFactory() {
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleDirectory_location).TypeHandle);
			}

			#region __n44d8890f883820620ec58307
			public override object __n44d8890f883820620ec58307( TLzComponent AOwner ) {
				// Creates a new directory location node owned by AOwner.
				return new _TOracleDirectory_location( AOwner );
			}// TClassFactory.__n44d8890f883820620ec58307
			#endregion

			

		}// TClassFactory class
		#endregion
		static _TOracleDirectory_location(){
    	    RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
    	}
	} //#_TOracleDirectory_location
	#endregion


	#region _TOracleOpaque_format_spec
	/// <summary>
	/// Node that keeps a run of tokens as they appeared, without further structure.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleOpaque_format_spec : _TOracleElement {
		/// <summary>
		/// Created in the constructor and freed in Dispose, so this node owns the list object.
		/// </summary>
		public TSourceTokenList _lstTokens;

		/// <summary>
		/// Concatenates every token's pretty text in order with no DmChars, so an empty list prints
		/// as an empty string.
		/// </summary>
		protected internal override string GetAsPrettyText() {
			string _Result = "";
			for ( int i = 0; i <= _lstTokens.Count() - 1; i++ ) {
				_Result += _lstTokens[i].AsPrettyText;
			}
			return _Result;
		}

		public _TOracleOpaque_format_spec( TLzComponent AOwner ) : base( AOwner ) {
			Nodetype = TNodeTag.T_OracleOpaque_format_spec;
			// Created here so GetAsPrettyText and Iterate never see a null list.
			_lstTokens = new TSourceTokenList( false );
		}

		#region Destroy
		public override void Dispose() {
			if ( !Disposed_ ) {
				// Frees the list created in the constructor before the base cleanup.
				_lstTokens.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion

		#region Iterate
		public override void Iterate( TLzVisitorAbs pVisitor ) {
			if ( pVisitor.ContinueVisiting ) {
				pVisitor.Depth = pVisitor.Depth + 1;
				try {
					pVisitor.PreExecute(this);
					// Visits every token in list order; no child nodes are visited.
					for ( int i = 0; i <= _lstTokens.Count() - 1; i++ ) {
						_lstTokens[i].Iterate( pVisitor );
					}
					pVisitor.PostExecute(this);
				}
				catch ( Exception e ) {
					string e1 = TLzComponent.ClassName(this as _TOracleOpaque_format_spec) + " Iterate";
				}
				finally {
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		#endregion

		#region class _TOracleOpaque_format_spec : TClassFactory
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class _TOracleOpaque_format_spec_ClassFactory : _TOracleElement_ClassFactory {
			public static _TOracleOpaque_format_spec_ClassFactory Instance = new _TOracleOpaque_format_spec_ClassFactory();

			public _TOracleOpaque_format_spec_ClassFactory() {
				FInstanceTypeHandle = typeof (_TOracleOpaque_format_spec).TypeHandle;
				FClassParent        = _TOracleElement_ClassFactory.Instance;
			} // TClassFactory.Create - constructor

			static _TOracleOpaque_format_spec_ClassFactory() {
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleOpaque_format_spec).TypeHandle);
			}

			#region __n44d8890f883820620ec58307
			public override object __n44d8890f883820620ec58307( TLzComponent AOwner ) {
				// Creates a new opaque format node owned by AOwner, with an empty token list.
				return new _TOracleOpaque_format_spec( AOwner );
			}// TClassFactory.__n44d8890f883820620ec58307
			#endregion

			
		}// TClassFactory class
		#endregion
		static _TOracleOpaque_format_spec(){
    	    RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
    	}
	} //#_TOracleOpaque_format_spec
	#endregion


	#region _TOracleSegment_attributes_clause
	/// <summary>
	/// Node holding a list of segment attribute items, printed one per line.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleSegment_attributes_clause : _TOracleElement {
		/// <summary>
		/// Not created by the constructor, so it must be assigned before use. Every item must be a
		/// _TOracleSegment_attributes_clause_item.
		/// </summary>
		public TLz_List _lstItems;

		/// <summary>
		/// Puts a line break between items but not after the last. Three items give three lines,
		/// and an empty list gives an empty string.
		/// </summary>
		protected internal override string GetAsPrettyText() {
			string _Result = "";
			for ( int i = 0; i <= _lstItems.Count() - 1; i++ ) {
				_Result += (_lstItems[i] as _TOracleSegment_attributes_clause_item).AsPrettyText;
				if ( i != _lstItems.Count() - 1 ) {
					_Result = lzbasetype.PPAddLinebreak( _Result );
				}
			}
			return _Result;
		}

		/// <summary>
		/// Passes each item to ppv3 with this node as owner and true as the second argument; the
		/// items then handle their own sub-clauses in their p3_subnode.
		/// </summary>
		protected internal override void p3_subnode() {
			for ( int i = 0; i <= _lstItems.Count() - 1; i++ ) {
				(_lstItems[i] as _TOracleSegment_attributes_clause_item).ppv3( this, true, 0,0, null, TLzOwnerLocation.elUnknown );
			}
		}
		
		/// <summary>
		/// Nodetype tags the node kind; the item list is left unassigned here.
		/// </summary>
		public _TOracleSegment_attributes_clause( TLzComponent AOwner ) : base( AOwner ) {
			Nodetype = TNodeTag.T_OracleSegment_attributes_clause;
		}

		#region Destroy
		public override void Dispose() {
			if ( !Disposed_ ) {
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion

		#region Iterate
		public override void Iterate( TLzVisitorAbs pVisitor ) {
			if ( pVisitor.ContinueVisiting ) {
				pVisitor.Depth = pVisitor.Depth + 1;
				try {
					pVisitor.PreExecute(this);
					// Visits each item in list order.
					for ( int i = 0; i <= _lstItems.Count() - 1; i++ ) {
						(_lstItems[i] as _TOracleSegment_attributes_clause_item).Iterate( pVisitor );
					}
					pVisitor.PostExecute(this);
				}
				catch ( Exception e ) {
					string e1 = TLzComponent.ClassName(this as _TOracleSegment_attributes_clause) + " Iterate";
				}
				finally {
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		#endregion

		#region class _TOracleSegment_attributes_clause : TClassFactory
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class _TOracleSegment_attributes_clause_ClassFactory : _TOracleElement_ClassFactory {
			public static _TOracleSegment_attributes_clause_ClassFactory Instance = new _TOracleSegment_attributes_clause_ClassFactory();
			public _TOracleSegment_attributes_clause_ClassFactory() {
				FInstanceTypeHandle = typeof (_TOracleSegment_attributes_clause).TypeHandle;
				FClassParent        = _TOracleElement_ClassFactory.Instance;
			} // TClassFactory.Create - constructor

			static _TOracleSegment_attributes_clause_ClassFactory() {
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleSegment_attributes_clause).TypeHandle);
			}

			#region __n44d8890f883820620ec58307
			public override object __n44d8890f883820620ec58307( TLzComponent AOwner ) {
				// Creates a new segment attributes node owned by AOwner.
				return new _TOracleSegment_attributes_clause( AOwner );
			}// TClassFactory.__n44d8890f883820620ec58307
			#endregion

			
		}// TClassFactory class
		#endregion
		static _TOracleSegment_attributes_clause(){
    	    RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
    	}
	} //#_TOracleSegment_attributes_clause
	#endregion



	#region _TOracleSegment_attributes_clause_item
	/// <summary>
	/// Node for one segment attribute, holding at most the parts that its printing and visiting
	/// check for.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleSegment_attributes_clause_item : _TOracleElement {
		/// <summary>
		/// When set, _stTablespaceName must also be set.
		/// </summary>
		public TSourceToken _stTablespace;
		public TSourceToken _stTablespaceName;
		public _TOracleLoggingClause _ndLogging_clause;
		public _TOraclePhysical_attributes_clause _ndPhysical_attributes_clause;
		public _TOracleKey_table_compression _ndCompress;

		/// <summary>
		/// Each branch replaces the result rather than appending to it. If several parts are set,
		/// only the last one printed is kept: the logging clause, then the tablespace, then the
		/// physical attributes, then the table compression.
		/// </summary>
		protected internal override string GetAsPrettyText() {
			string _Result = "";
			if ( _ndCompress != null ) {
				_Result = _ndCompress.AsPrettyText;
			}
			if ( _ndPhysical_attributes_clause != null ) {
				_Result = _ndPhysical_attributes_clause.AsPrettyText;
			}
			if ( _stTablespace != null ) {
				_Result = _stTablespace.AsPrettyText;
				_Result += lzbasetype.DmChars + _stTablespaceName.AsPrettyText;
			}
			if ( _ndLogging_clause != null ) {
				_Result = _ndLogging_clause.AsPrettyText;
			}
			return _Result;
		}

		/// <summary>
		/// Only the physical attributes and logging sub-nodes go through ppv3, both with false as
		/// the second argument. The tablespace tokens and the compression node are not passed on.
		/// </summary>
		protected internal override void p3_subnode() {
			if ( _ndPhysical_attributes_clause != null ) {
				_ndPhysical_attributes_clause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
			}
			if ( _ndLogging_clause != null ) {
				_ndLogging_clause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
			}
		}

		public _TOracleSegment_attributes_clause_item( TLzComponent AOwner ) : base( AOwner ) {
			Nodetype = TNodeTag.T_OracleSegment_attributes_clause_item;
		}

		#region Destroy
		public override void Dispose() {
			if ( !Disposed_ ) {
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion

		#region Iterate
		public override void Iterate( TLzVisitorAbs pVisitor ) {
			if ( pVisitor.ContinueVisiting ) {
				pVisitor.Depth = pVisitor.Depth + 1;
				try {
					pVisitor.PreExecute(this);
					// Visit order is physical attributes, tablespace pair, logging, then
					// compression, which is not the order the print method checks them in.
					if ( _ndPhysical_attributes_clause != null ) {
						_ndPhysical_attributes_clause.Iterate( pVisitor );
					}
					if ( _stTablespace != null ) {
						_stTablespace.Iterate( pVisitor );
						_stTablespaceName.Iterate( pVisitor );
					}
					if ( _ndLogging_clause != null ) {
						_ndLogging_clause.Iterate( pVisitor );
					}
					if(_ndCompress != null){
						_ndCompress.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch ( Exception e ) {
					string e1 = TLzComponent.ClassName(this as _TOracleSegment_attributes_clause_item) + " Iterate";
				}
				finally {
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		#endregion

		#region class _TOracleSegment_attributes_clause_item : TClassFactory
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class _TOracleSegment_attributes_clause_item_ClassFactory : _TOracleElement_ClassFactory {
			public static _TOracleSegment_attributes_clause_item_ClassFactory Instance = new _TOracleSegment_attributes_clause_item_ClassFactory();
			public _TOracleSegment_attributes_clause_item_ClassFactory() {
				FInstanceTypeHandle = typeof (_TOracleSegment_attributes_clause_item).TypeHandle;
				FClassParent        = _TOracleElement_ClassFactory.Instance;
			} // TClassFactory.Create - constructor

			static _TOracleSegment_attributes_clause_item_ClassFactory() {
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleSegment_attributes_clause_item).TypeHandle);
			}

			#region __n44d8890f883820620ec58307
			public override object __n44d8890f883820620ec58307( TLzComponent AOwner ) {
				// Creates a new segment attribute item owned by AOwner.
				return new _TOracleSegment_attributes_clause_item( AOwner );
			}// TClassFactory.__n44d8890f883820620ec58307
			#endregion

			

		}// TClassFactory class
		#endregion
		static _TOracleSegment_attributes_clause_item(){
    	    RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
    	}
	} //#_TOracleSegment_attributes_clause_item
	#endregion



	#region _TOracleLoggingClause
	/// <summary>
	/// Node for a logging clause made of a single token.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleLoggingClause : _TOracleElement {
		/// <summary>
		/// The only part of this node. It is always printed and visited, so it must be set.
		/// </summary>
		public TSourceToken _stLogging;
		protected internal override string GetAsPrettyText() {
			string _Result = _stLogging.AsPrettyText;
			return _Result;
		}

		public _TOracleLoggingClause( TLzComponent AOwner ) : base( AOwner ) {
			Nodetype = TNodeTag.T_OracleLoggingClause;
		}

		#region Destroy
		public override void Dispose() {
			if ( !Disposed_ ) {
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion

		#region Iterate
		public override void Iterate( TLzVisitorAbs pVisitor ) {
			if ( pVisitor.ContinueVisiting ) {
				pVisitor.Depth = pVisitor.Depth + 1;
				try {
					pVisitor.PreExecute(this);
					// Visits the single logging token between PreExecute and PostExecute.
					_stLogging.Iterate( pVisitor );
					pVisitor.PostExecute(this);
				}
				catch ( Exception e ) {
					string e1 = TLzComponent.ClassName(this as _TOracleLoggingClause) + " Iterate";
				}
				finally {
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		#endregion

		#region class _TOracleLoggingClause : TClassFactory
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class _TOracleLoggingClause_ClassFactory : _TOracleElement_ClassFactory {
			public static _TOracleLoggingClause_ClassFactory Instance = new _TOracleLoggingClause_ClassFactory();
			public _TOracleLoggingClause_ClassFactory() {
				FInstanceTypeHandle = typeof (_TOracleLoggingClause).TypeHandle;
				FClassParent        = _TOracleElement_ClassFactory.Instance;
			} // TClassFactory.Create - constructor

			static _TOracleLoggingClause_ClassFactory() {
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleLoggingClause).TypeHandle);
			}
		
			#region __n44d8890f883820620ec58307
			public override object __n44d8890f883820620ec58307( TLzComponent AOwner ) {
				// Creates a new logging clause node owned by AOwner.
				return new _TOracleLoggingClause( AOwner );
			}// TClassFactory.__n44d8890f883820620ec58307
			#endregion

			

		}// TClassFactory class
		#endregion
		static _TOracleLoggingClause(){
    	    // Runs the oraclesqlstatement class constructor before this node type is used.
    	    RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
    	}
	} //#_TOracleLoggingClause
	#endregion


} //namespace gudusoft.gsqlparser
