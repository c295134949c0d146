/*
 * Holds the tokens and the one sub-node of an XML query parameter, and rebuilds both its text and
 * its visit order from them. GetAsText and Iterate walk the fields in the same order: first the
 * query string, then the passing group when _stPassing is set, then the returning and content
 * tokens. Changing one of them therefore means changing the other to match. The three formatting
 * hooks only defer to the base node. The nested MetaClass creates instances for an owner
 * component.
 */
using System;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_XmlQueryParam : TLz_Node
	{
		public TSourceToken _stXQueryString;
		public TSourceToken _stReturning;
		public TSourceToken _stContent;
		public TSourceToken _stPassing;
		public TSourceToken _stBy;
		public TSourceToken _stValue;
		/// <summary>
		/// Expression node that follows the passing tokens; it is read only when _stPassing is set.
		/// </summary>
		public TLz_Node _ndExpr;

        /// <summary>
        /// Tokens are joined with single spaces: Q, P, B, V, E, R, C give "Q P B V E R C", and
        /// without a passing token "Q R C". _stXQueryString, _stReturning and _stContent are read
        /// without null checks, so a missing one throws NullReferenceException.
        /// </summary>
        protected internal override string GetAsText()
        {
            string fResult = "";
            fResult = _stXQueryString.AsText;
            if (_stPassing != null)
            {
                fResult = fResult + " " + _stPassing.AsText;
                // _stValue is only read inside this branch, so it needs to be set whenever _stBy
                // is.
                if (_stBy != null)
                {
                    fResult = fResult + " " + _stBy.AsText;
                    fResult = fResult + " " + _stValue.AsText;
                }
                // _ndExpr is added whenever _stPassing is set, whether or not the BY/VALUE pair is
                // present.
                fResult = fResult + " " + _ndExpr.AsText;
            }
            fResult = fResult + " " + _stReturning.AsText;
            fResult = fResult + " " + _stContent.AsText;
            return fResult;
        }

        protected internal override void p3_subnode()
		{
			base.p3_subnode();
		}
		protected internal override void p3_linebreak()
		{
			base.p3_linebreak();
		}
		protected internal override void p3_align()
		{
			base.p3_align();
		}
		public TLz_XmlQueryParam(TLzComponent AOwner) : base(AOwner)
		{
			// Nodetype tags the node kind, so code can tell it apart without a type check.
			Nodetype = TNodeTag.T_XmlQueryParam;
			
		}



		public override void Dispose()
		{
			if (!Disposed_)
			{
				// Holds no reference that needs clearing, so disposal only runs the base once,
				// guarded by Disposed_.
				base.Dispose();
				Disposed_ = true;
			}
		}



		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
                try{
				    try
				    {
					    // Visits the fields in the same order and under the same null conditions
					    // as GetAsText, so visitors see the tokens in text order.
					    pVisitor.PreExecute(this);
					    _stXQueryString.Iterate(pVisitor);
					    if (_stPassing != null)
					    {
						    _stPassing.Iterate(pVisitor);
						    if (_stBy != null)
						    {
							    _stBy.Iterate(pVisitor);
							    _stValue.Iterate(pVisitor);
						    }
						    _ndExpr.Iterate(pVisitor);
					    }
					    _stReturning.Iterate(pVisitor);
					    _stContent.Iterate(pVisitor);
					    pVisitor.PostExecute(this);
				    }
					catch (Exception e)
					{
                        Exception ex;
				        ex = e;
						// The rethrown exception names this class and keeps the original one as
						// its inner exception.
						ex = new Exception(TLzComponent.ClassName(this) + " Iterate", e);
						throw ex;
						
					}
                }
				finally
				{
					pVisitor.Depth--;
                }
			}
		}




		[ComVisible(false)]
        [CLSCompliant(false)]
		public class MetaClass : TLz_Node.vp
		{
			public static MetaClass Instance = new MetaClass();
			/// <summary>
			/// Factory override: returns a new TLz_XmlQueryParam owned by AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object fResult = default(object);
				fResult = new TLz_XmlQueryParam(AOwner);
				return fResult;
			}
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLz_XmlQueryParam).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}


			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_XmlQueryParam).TypeHandle);
			}
		}

		/// <summary>
		/// Forces the u_parsenodes unit type's static constructor to run before this class is first
		/// used.
		/// </summary>
		static TLz_XmlQueryParam()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
	}
}
