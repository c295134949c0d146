/*
 * Finds one source token in a parse tree by walking it with this visitor. FindToken clears
 * ResultToken and hands the visitor to ParseTree.Iterate, which calls Execute for each visited
 * node. Execute only acts on tokens that have a Container, and TokenPos decides which of them ends
 * up in ResultToken. Callers read ResultToken after the call, because FindToken always returns 0.
 */
using System;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
    using unitptr = System.Int32;
    using Borland.Delphi;

   #region TLzGetTokenVisitor
    internal class TLzGetTokenVisitor : TLzVisitorAbs
    {
        
        public TSourceToken ResultToken;
        public TLz_Node ParseTree;
        /// <summary>
        /// Selects which token is kept. It defaults to 1 in the constructor.
        /// </summary>
        public int TokenPos;
        protected internal override bool AcceptVisitor()
        {
            bool result;
            result= FVisited is TSourceToken;
            return result;
        }
        public TLzGetTokenVisitor()
        {
            TokenPos=1;
        }
        /// <summary>
        /// If ParseTree is null, or is a TCustomSqlStatement whose IsParsed is false, nothing is
        /// iterated and ResultToken stays null.
        /// </summary>
        public int FindToken()
        {
            int result;
            result=0;
            ResultToken=null;
            if(ParseTree!=null)
            {
                if(!(ParseTree is TCustomSqlStatement) || ((TCustomSqlStatement)(ParseTree)).IsParsed)
                {
                    ParseTree.Iterate(this);
                }
            }
            return result;
        }
        
        public override void Execute([System.Runtime.InteropServices.In] TLzVisitedAbs pVisited)
        {
            base.Execute(pVisited);
            if(pVisited is TSourceToken)
            {
                // Tokens whose Container is null are skipped entirely, so they can never become
                // the result.
                if(pVisited is TSourceToken && ((TSourceToken)(pVisited)).Container!=null )
                {
                    // The first contained token is always recorded, so mode 2 falls back to it
                    // when no later token is solid.
                    if(ResultToken==null)
                    {
                        ResultToken=(TSourceToken)(pVisited);
                    }
                    // With TokenPos 1 the first contained token is the answer, so ContinueVisiting
                    // is turned off.
                    if(TokenPos==1 )
                    {
                        ContinueVisiting=false;
                    }
                    // With TokenPos 2 each solid token overwrites the result, leaving the last
                    // solid token reached. Any other value keeps the first token and lets visiting
                    // continue.
                    if(TokenPos==2 )
                    {
                        if(((TSourceToken)(pVisited)).IsSolidToken())
                        {
                            ResultToken=(TSourceToken)(pVisited);
                        }
                    }
                }
            }
        }
    }
    #endregion
}
