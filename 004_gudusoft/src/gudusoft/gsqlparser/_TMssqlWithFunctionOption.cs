/*
 * Renders and visits an option list made of a leading token _stWith followed by the option nodes
 * in _lstOptions. Each option is a TLz_DummyNode whose RawTokens make up the option and whose
 * TokenBefore holds the token that comes before it. GetAsText and GetAsPrettyText build the same
 * layout, one from AsText and one from AsPrettyText. Iterate visits the tokens in that same order,
 * so output and traversal stay in step.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
	using mssqlsqlstatement = gudusoft.gsqlparser.Units.mssqlsqlstatement;
	using System_Runtime_CompilerServices = System.Runtime.CompilerServices;
	using System_Runtime_InteropServices = System.Runtime.InteropServices;

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlWithFunctionOption : _TMssqlElement
	{
		public _TMssqlWithFunctionOption(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlWithFunctionOption;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public TSourceToken _stWith;
		/// <summary>
		/// Each entry is cast directly to TLz_DummyNode, so an entry of another type throws
		/// InvalidCastException.
		/// </summary>
		public TLz_List _lstOptions;

		protected internal override String GetAsText()
		{
			String Result;

			// The output always begins with _stWith and one DmChars separator, even when
			// _lstOptions is empty.
			Result = _stWith.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			{
				int i = 0, Count = _lstOptions.Count() - 1;
				if (Count >= i)
				{
					Count++;

					do
					{
						TLz_DummyNode node = (TLz_DummyNode)_lstOptions[i];
						String txt = "";
						// The inner loop joins one option's raw tokens with DmChars; an option
						// with no tokens adds an empty string.
						int j = 0, jCount = node.RawTokens.Count() - 1;
						if (jCount >= j)
						{
							jCount++;

							do
							{
								txt = txt + node.RawTokens[j].AsText;
								if (j != node.RawTokens.Count() - 1)
									txt = txt + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
								j++;
							} while (j != jCount);
						}
						Result = Result + txt;
						// Between two options the next option's TokenBefore is inserted with no
						// separator on either side. For example, options [A B] and [C] give
						// _stWith, sep, A, sep, B, the second option's TokenBefore, C.
						if (i != _lstOptions.Count() - 1)
							Result = Result + ((TLz_DummyNode)_lstOptions[i + 1]).TokenBefore.AsText;
						i++;
					} while (i != Count);
				}
			}

			return Result;
		}

		protected internal override String GetAsPrettyText()
		{
			String Result;

			// Same layout as GetAsText, built from AsPrettyText of every token.
			Result = _stWith.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			{
				int i = 0, Count = _lstOptions.Count() - 1;
				if (Count >= i)
				{
					Count++;

					do
					{
						TLz_DummyNode node = (TLz_DummyNode)_lstOptions[i];
						String txt = "";
						int j = 0, jCount = node.RawTokens.Count() - 1;
						if (jCount >= j)
						{
							jCount++;

							do
							{
								txt = txt + node.RawTokens[j].AsPrettyText;
								if (j != node.RawTokens.Count() - 1)
									txt = txt + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
								j++;
							} while (j != jCount);
						}
						Result = Result + txt;
						if (i != _lstOptions.Count() - 1)
							Result = Result + ((TLz_DummyNode)_lstOptions[i + 1]).TokenBefore.AsPrettyText;
						i++;
					} while (i != Count);
				}
			}

			return Result;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
				try
				{
					pVisitor.PreExecute(this);
					// Visit order matches the text order: _stWith, then each option's raw tokens,
					// then the next option's TokenBefore.
					_stWith.Iterate(pVisitor);
					{
						int i = 0, Count = _lstOptions.Count() - 1;
						if (Count >= i)
						{
							Count++;

							do
							{
								TLz_DummyNode node = (TLz_DummyNode)_lstOptions[i];
								int j = 0, jCount = node.RawTokens.Count() - 1;
								if (jCount >= j)
								{
									jCount++;

									do
									{
										node.RawTokens[j].Iterate(pVisitor);
										j++;
									} while (j != jCount);
								}

								// The first option's TokenBefore is never visited, just as the
								// text leaves it out.
								if (i != _lstOptions.Count() - 1)
									((TLz_DummyNode)_lstOptions[i + 1]).TokenBefore.Iterate(pVisitor);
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
					// An error from any token visit becomes a new Exception naming this class plus
					// " Iterate"; finally still restores Depth.
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as _TMssqlWithFunctionOption.ClassRef) + " Iterate");
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}

		[CLSCompliant(false)]
		[System_Runtime_InteropServices.ComVisible(false)]
		public class ClassRef : _TMssqlElement._TMssqlElementClass
		{
			public static _TMssqlWithFunctionOption.ClassRef Instance;

			public ClassRef()
			{
				this.FInstanceTypeHandle = typeof(_TMssqlWithFunctionOption).TypeHandle;
				this.FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			static ClassRef()
			{
				Instance = new _TMssqlWithFunctionOption.ClassRef();
				// Creates the singleton, then forces this class's static constructor, which runs
				// mssqlsqlstatement's.
				System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMssqlWithFunctionOption).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				_TMssqlWithFunctionOption Result = new _TMssqlWithFunctionOption(AOwner);

				return Result;
			}
		}

		static _TMssqlWithFunctionOption()
		{
			System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
		}
	}
}
