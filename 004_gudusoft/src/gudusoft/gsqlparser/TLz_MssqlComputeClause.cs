/*
 * Represents a list of TLz_MssqlCompute nodes held in _lstItems and passes each tree operation on
 * to the items in list order. Text output joins the items' text with a line break between them.
 * The formatting passes call ppv3 on each item and mark a line break before every item after the
 * first. A visitor walks the items between PreExecute and PostExecute, and DoParse parses each
 * item against the same statement. The nested ClassRef provides a metaclass singleton whose
 * factory method builds new instances for a given owner.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
	using mssqlsqlstatement = gudusoft.gsqlparser.Units.mssqlsqlstatement;
	using System_Runtime_CompilerServices = System.Runtime.CompilerServices;
	using System_Runtime_InteropServices = System.Runtime.InteropServices;

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TLz_MssqlComputeClause : _TMssqlElement
	{
		public TLz_MssqlComputeClause(TLzComponent AOwner) : base(AOwner)
		{
		}

		public override void Dispose()
		{
			// Dispose runs the base disposal once; after that Disposed_ makes further calls do
			// nothing.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Child nodes; every method casts each entry to TLz_MssqlCompute, so entries are expected
		/// to be of that type.
		/// </summary>
		public TLz_List _lstItems;

		protected internal override String GetAsText()
		{
			String Result = FAsText;
			// A non-empty cached FAsText is returned as is; the text is rebuilt from the items
			// only when FAsText is null or empty.
			if ((Result != null ? Result.Length : 0) > 0)
				Result = FAsText;
			else
			{
				Result = "";
				{
					// Count starts as the last index, so an empty list gives -1 and the loop is
					// skipped. Otherwise Count is raised to the item count and the do-while runs i
					// from 0 to Count-1. With 3 items, Count goes from 2 to 3 and i takes 0, 1 and
					// 2.
					int i = 0, Count = _lstItems.Count() - 1;
					if (Count >= i)
					{
						Count++;

						do
						{
							Result = Result + (_lstItems[i] as TLz_MssqlCompute).AsText;
							// A line break follows every item but the last, so 3 items give text1,
							// break, text2, break, text3.
							if (i != _lstItems.Count() - 1)
								Result = lzbasetype.PPAddLinebreak(Result);
							i++;
						} while (i != Count);
					}
				}
			}

			return Result;
		}

		protected internal override String GetAsPrettyText()
		{
			// Joins the items the same way as GetAsText, but uses each item's AsPrettyText and
			// never reads FAsText.
			String Result = "";
			{
				int i = 0, Count = _lstItems.Count() - 1;
				if (Count >= i)
				{
					Count++;

					do
					{
						Result = Result + (_lstItems[i] as TLz_MssqlCompute).AsPrettyText;
						if (i != _lstItems.Count() - 1)
							Result = lzbasetype.PPAddLinebreak(Result);
						i++;
					} while (i != Count);
				}
			}

			return Result;
		}

		/// <summary>
		/// Runs the ppv3 pass on each item with this clause as parent, passing false, zeros, null
		/// and elUnknown as the remaining arguments.
		/// </summary>
		protected internal override void p3_subnode()
		{
			{
				int i = 0, Count = _lstItems.Count() - 1;
				if (Count >= i)
				{
					Count++;

					do
					{
						(_lstItems[i] as TLz_MssqlCompute).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
						i++;
					} while (i != Count);
				}
			}
		}

		protected internal override void p3_linebreak()
		{
			{
				int i = 0, Count = _lstItems.Count() - 1;
				if (Count >= i)
				{
					Count++;

					do
					{
						// The first item keeps its start unchanged; each later item gets
						// pp_linebreakbefore = 1 on its StartToken, so every item after the first
						// is marked for a line break before it.
						if (i != 0)
							(_lstItems[i] as TLz_MssqlCompute).StartToken.pp_linebreakbefore = 1;
						i++;
					} while (i != Count);
				}
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// When the visitor has stopped visiting, nothing is walked and Depth is left
			// unchanged.
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised before the walk and lowered in finally, so it stays balanced
				// even when a child visit throws.
				pVisitor.Depth++;
				try
				{
					pVisitor.PreExecute(this);
					{
						int i = 0, Count = _lstItems.Count() - 1;
						if (Count >= i)
						{
							Count++;

							do
							{
								(_lstItems[i] as TLz_MssqlCompute).Iterate(pVisitor);
								i++;
							} while (i != Count);
						}
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception E)
				{
					Borland.Delphi.Units.System.CurrentException = E;
					Borland.Delphi.Units.System.CurrentException = null;
					// A failure anywhere in the walk comes out as a plain Exception whose message
					// is the class name followed by " Iterate"; the caught exception is not
					// attached to it.
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_MssqlComputeClause.ClassRef) + " Iterate");
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}

		protected internal override int DoParse(TCustomSqlStatement pSql)
		{
			// Parses each item against the same pSql; the items' results are ignored and the
			// clause always returns 0.
			int Result = 0;

			{
				int i = 0, Count = _lstItems.Count() - 1;
				if (Count >= i)
				{
					Count++;

					do
					{
						(_lstItems[i] as TLz_MssqlCompute).DoParse(pSql);
						i++;
					} while (i != Count);
				}
			}

			return Result;
		}

		[CLSCompliant(false)]
		[System_Runtime_InteropServices.ComVisible(false)]
		public class ClassRef : _TMssqlElement._TMssqlElementClass
		{
			/// <summary>
			/// Metaclass singleton, created by the static constructor below.
			/// </summary>
			public static TLz_MssqlComputeClause.ClassRef Instance;

			/// <summary>
			/// Records the type handle of the class this metaclass builds and links ElementClassRef
			/// as its parent metaclass.
			/// </summary>
			public ClassRef()
			{
				this.FInstanceTypeHandle = typeof(TLz_MssqlComputeClause).TypeHandle;
				this.FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			static ClassRef()
			{
				Instance = new TLz_MssqlComputeClause.ClassRef();
				// After creating Instance, forces the outer class's static constructor to run,
				// which in turn runs mssqlsqlstatement's.
				System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_MssqlComputeClause).TypeHandle);
			}

			/// <summary>
			/// Factory override: returns a new clause owned by AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				TLz_MssqlComputeClause Result = new TLz_MssqlComputeClause(AOwner);

				return Result;
			}
		}

		static TLz_MssqlComputeClause()
		{
			// Makes sure mssqlsqlstatement's static initialisation has run before this class is
			// used.
			System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
		}
	}
}
