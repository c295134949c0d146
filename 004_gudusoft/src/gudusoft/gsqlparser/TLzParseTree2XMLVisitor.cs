/*
 * Turns a parse tree into XML-like text in XmlStr. Convert resets wellformed and calls DoConvert.
 * DoConvert either copies the AsXmlText of a select, delete, insert, update or SQL*Plus statement
 * directly, or iterates the tree with this visitor. During iteration, PreExecute and PostExecute
 * emit tags named after each node's class and depth, and Execute appends token text. When a
 * supported statement is reached, its AsXmlText is used and wellformed suppresses token output
 * until PostExecute of that node.
 */
using System;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    using unitptr = System.Int32;
    using Borland.Delphi;

   #region TLzParseTree2XMLVisitor
    internal class TLzParseTree2XMLVisitor : TLzVisitorAbs
    {
        
        /// <summary>
        /// While true, AcceptVisitor returns false, so Execute adds no token text that the
        /// statement's own XML already covers.
        /// </summary>
        protected internal bool wellformed;
        public TLz_Node ParseTree;
        public string XmlStr;
        /// <summary>
        /// When true, the statement shortcut is disabled, and every node is emitted as
        /// class-and-depth tags with raw token text.
        /// </summary>
        public bool isRawTree;
        protected internal int DoConvert()
        {
            // On the direct path XmlStr is overwritten. On the iterate path, output is appended to
            // whatever XmlStr already holds, since Convert does not clear it.
            if((ParseTree is TSelectSqlStatement || ParseTree is TDeleteSqlStatement || ParseTree is TInsertSqlStatement || ParseTree is TUpdateSqlStatement || ParseTree is TSqlplusCmdStatement) && !isRawTree)
            {
                wellformed=true;
                XmlStr=ParseTree.AsXmlText;
            }
            else
            {
                ParseTree.Iterate(this);
            }
            return 0;
        }
        
        protected internal override bool AcceptVisitor()
        {
            bool result;
            result=!wellformed;
            return result;
        }
        public TLzParseTree2XMLVisitor()
        {
            XmlStr="";
            isRawTree=false;
        }
        public int Convert()
        {
            int result;
            result=0;
            if(ParseTree!=null)
            {
                wellformed=false;
                result=DoConvert();
            }
            return result;
        }
        
        public override void Execute([System.Runtime.InteropServices.In] TLzVisitedAbs pVisited)
        {
            base.Execute(pVisited);
            if(AcceptVisitor()&&pVisited is TSourceToken)
            {
                string SourceTokenXMltext;
                SourceTokenXMltext= ((TSourceToken)(pVisited)).PrepareAsTextForXml();
                // Each token's XML text is preceded by one space.
                XmlStr=XmlStr + " " + SourceTokenXMltext;
            }
        }
        
        public override void PreExecute([System.Runtime.InteropServices.In] TLzVisitedAbs pVisited)
        {
            if((pVisited is TSelectSqlStatement || pVisited is TDeleteSqlStatement || pVisited is TInsertSqlStatement || pVisited is TUpdateSqlStatement || pVisited is TSqlplusCmdStatement) && !isRawTree)
            {
                wellformed=true;
                // Takes over the statement subtree: its AsXmlText is appended on a new line, and
                // the flag blocks token output beneath it.
                XmlStr=XmlStr + lzbasetype.return_code + ((TLz_Node)(pVisited)).AsXmlText;
            }
            else
            {
                int deep;
                string str;
                deep=Depth;
                str=System.Convert.ToString(deep);
                // The tag is the node's class name plus "_" plus Depth. For example, a node of
                // class X at depth 2 opens "<X_2>".
                XmlStr=XmlStr  + lzbasetype.return_code + "<" + TLzVisitedAbs.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(pVisited) as TLzVisitedAbs.vi) + "_" + str + ">";
            }
        }
        
        public override void PostExecute([System.Runtime.InteropServices.In] TLzVisitedAbs pVisited)
        {
            if((pVisited is TSelectSqlStatement || pVisited is TDeleteSqlStatement || pVisited is TInsertSqlStatement || pVisited is TUpdateSqlStatement || pVisited is TSqlplusCmdStatement) && !isRawTree)
            {
                // Clearing the flag lets tokens after the statement be emitted again.
                wellformed=false;
            }
            else
            {
                int deep;
                string str;
                deep=Depth;
                str=System.Convert.ToString(deep);
                // The closing tag reads Depth again, so it matches the opening tag only if Depth
                // is the same here as it was in PreExecute.
                XmlStr=XmlStr + lzbasetype.return_code + "</" + TLzVisitedAbs.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(pVisited) as TLzVisitedAbs.vi) + "_" + str + ">";
            }
        }
    }
    #endregion
}
