/*
 * Models an Oracle using-index clause as a parse-tree node. The node holds the keyword tokens, an
 * optional index attribute, an optional nested create-index subtree and optional index properties.
 * DoParse turns that subtree into a TCreateIndexSqlStatement owned by this node. GetAsPrettyText
 * and Iterate use that statement rather than the raw node, so DoParse must run before either of
 * them whenever _ndCreateIndexStmt is set. Dispose frees the statement.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using Borland.Delphi;
	using Borland.Delphi.System;
	using Borland.Delphi.Classes;
	using gudusoft.gsqlparser;
	using gudusoft.gsqlparser.Units;

	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	class _TOracleUsingIndexClause:_TOracleElement
	{
		public TSourceToken _stUsing;
		public TSourceToken _stNo;
		public TSourceToken _stIndex;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		public TLz_Attr _ndIndex;
		public _TOracleIndexProperties _ndIndexProperties;
		/// <summary>
		/// _ndCreateIndexStmt is the raw subtree. CreateIndexStmt is built from it in DoParse, and
		/// this node owns it.
		/// </summary>
		public TLz_Node _ndCreateIndexStmt;
		public TCreateIndexSqlStatement CreateIndexStmt;
		#region 代码
		protected internal override string GetAsPrettyText()
		{
			string result;
			result = _stUsing.AsPrettyText;

			if(_stNo != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stNo.AsPrettyText;
			}

			result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stIndex.AsPrettyText;

			if(_ndIndex != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _ndIndex.AsPrettyText;
			}

			if(_ndCreateIndexStmt != null)
			{
				result = result + _stLparen.AsPrettyText;
				// No separator surrounds the parentheses, so AdjustPos gets GetPPLength of the
				// text so far without the +1 used where a separator comes before nested text.
				result = result + lzbasetype.AdjustPos(CreateIndexStmt.AsPrettyText, lzbasetype.GetPPLength(result));
				result = result + _stRparen.AsPrettyText;
			}

			if(_ndIndexProperties != null)
			{
				// Index properties always come last, appended to the text returned by
				// PPAddLinebreak.
				result = lzbasetype.PPAddLinebreak(result) + _ndIndexProperties.AsPrettyText;
			}

			return result;
		}

		public _TOracleUsingIndexClause(TLzComponent AOwner)
				: base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleUsingIndexClause;
			// Null means no statement has been built yet, which Dispose and DoParse both test for.
			CreateIndexStmt = null;
		}

		public override void Dispose()
		{
			if ( Disposed_ == false )
			{
				if(CreateIndexStmt != null)
				{
					// The owned statement is freed before base disposal, and setting it to null
					// keeps it from being freed twice.
					CreateIndexStmt.Free();
					CreateIndexStmt = null;
				}

				base.Dispose();
				Disposed_ = true;	// 将无法再次释放。
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if(pVisitor.ContinueVisiting)
			{
				++ pVisitor.Depth;
				try
				{
					pVisitor.PreExecute(this);
										
					_stUsing.Iterate(pVisitor);
					if(_stNo != null)
					{
						_stNo.Iterate(pVisitor);
					}

					_stIndex.Iterate(pVisitor);

					if(_ndIndex != null)
					{
						_ndIndex.Iterate(pVisitor);
					}

					// Visits the built CreateIndexStmt rather than _ndCreateIndexStmt, matching
					// GetAsPrettyText.
					if(_ndCreateIndexStmt != null)
					{
						_stLparen.Iterate(pVisitor);
						CreateIndexStmt.Iterate(pVisitor);
						_stRparen.Iterate(pVisitor);
					}

					if(_ndIndexProperties != null)
					{
						_ndIndexProperties.Iterate(pVisitor);
					}

					pVisitor.PostExecute(this);
				}
				catch(System.Exception E)
				{
					System.Exception LzException = E;
					System.Exception S1 = new Exception(TLzComponent.ClassName(this) + " Iterate");
					throw S1;
				}
				finally
				{
					-- pVisitor.Depth;
				}
			}
		}

		public override int DoParse(TCustomSqlStatement psql)
		{
			int result;
			result = base.DoParse( psql);
			// Only the nested create-index form is parsed further. In that case the value returned
			// is ParseStatement's, and the base result is dropped.
			if(_ndCreateIndexStmt != null)
			{
				if(CreateIndexStmt != null)
				{
					// Frees a statement left by an earlier DoParse so that parsing again does not
					// keep two.
					CreateIndexStmt.Free();
					CreateIndexStmt = null;
				}

				// The statement is built for the Oracle vendor with its Root set to the stored
				// subtree, then parsed with false as the second argument.
				CreateIndexStmt = new TCreateIndexSqlStatement(TDbVendor.DbVOracle);
				CreateIndexStmt.Root = _ndCreateIndexStmt;
				result = CreateIndexStmt.ParseStatement(psql, false);
			}
			return result; 
		}

		#endregion 代码

		static _TOracleUsingIndexClause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
		}
		/// <summary>
		/// aia records this type's handle and parent meta object, keeps one shared instance in ija,
		/// and creates new nodes for an owner.
		/// </summary>
		[CLSCompliant(false)] [ComVisible(false)]
		public class aia : _TOracleElement.Meta_TOracleElement
		{
			public static _TOracleUsingIndexClause.aia ija;

			public aia()
			{
				FInstanceTypeHandle = typeof(_TOracleUsingIndexClause).TypeHandle;
				FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
			}

			static aia()
			{
				ija = new _TOracleUsingIndexClause.aia();
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleUsingIndexClause).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TOracleUsingIndexClause(AOwner);
				return result;
			}

		}

	}
}
