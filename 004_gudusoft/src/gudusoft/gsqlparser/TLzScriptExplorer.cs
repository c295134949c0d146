/*
 * Builds a tree of database objects (servers, databases, schemas, then tables, views, indexes,
 * functions, triggers, sequences and packages, with fields under tables) from the tokens that
 * parsed SQL statements expose, and records each source token that mentions each object.
 * AnalyzeScript walks the statement list held in sqlstatements. For each statement, AnalyzeStmt
 * feeds its token lists into the Add... methods, which climb ParentToken chains and fill missing
 * levels with hand-made default placeholders. AnalyzeScript can then render the tree as XML.
 * FlattenDBList later copies the tree into per-kind lists and sorts them, and getObjectInfoInList
 * reports those lists as text, so it should run after FlattenDBList. The tree lives in
 * TopLevelDBObjectList, and CurrentDatabaseToken carries a USE statement's database from one
 * statement to the next.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi ;
using Borland.Delphi.System ;
using Borland.Vcl ;
using Borland.Vcl.Units ;
using gudusoft.gsqlparser ;
using gudusoft.gsqlparser.Units ;
namespace gudusoft.gsqlparser { 
/// <summary>
/// Owns eleven object lists: the tree root and ten flat per-kind lists, all created in the
/// constructor and freed in Dispose.
/// </summary>
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzdbobjects")]
internal class TLzScriptExplorer : TLzComponent
{
    #region Nested type: ClassMeta
    /// <summary>
    /// Per-class metadata object. Its static constructor builds the shared Instance and forces
    /// TLzScriptExplorer's static constructor to run, which in turn forces the lzdbobjects unit's
    /// static constructor, so that initialization is done before an instance is made through this
    /// metadata.
    /// </summary>
    [ComVisible(false), CLSCompliant(false)]
    public class ClassMeta : TLzComponent.vg
    {
        public static TLzScriptExplorer.ClassMeta Instance;

        static ClassMeta()
        {
            Instance = new TLzScriptExplorer.ClassMeta();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzScriptExplorer).TypeHandle);
        }
        /// <summary>
        /// Records TLzScriptExplorer's type handle and takes FClassParent from the base metadata.
        /// </summary>
        public ClassMeta()
        {
            FInstanceTypeHandle = typeof(TLzScriptExplorer).TypeHandle;
            FClassParent = TLzComponent.vg.hwn;
        }

        /// <summary>
        /// Creates an explorer owned by AOwner and returns it typed as object, so callers working
        /// through the metadata cast it back.
        /// </summary>
        public virtual object CreateInstance(TLzComponent AOwner)
        {
            object __result;
            __result = new TLzScriptExplorer(AOwner);
            return __result;
        }
    }
    #endregion

    static TLzScriptExplorer()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzdbobjects).TypeHandle);
    }

    /// <summary>
    /// Finds or creates the object of type pType named by pToken's text in pList and returns it, so
    /// repeated mentions of one name collapse into a single object. A new object takes pToken as
    /// ObjectToken. A token is appended to TokensInScript unless it is a tsAddbyHand placeholder,
    /// and, for an existing object, also unless it is already flagged tsAddedInTokensInScript. The
    /// flag is set on append, so a token reached twice (once from SchemaTokens and again as a table
    /// token's ParentToken) is recorded once.
    /// </summary>
    internal TLzDBObject AddTokenToDBObjectList(TSourceToken pToken, TLzDBObjectList pList, TDBObjType pType)
    {
        TLzDBObject tmpdbobject, tmpresult;
        tmpresult = null;
        // The lookup is per list, so the same name can exist once under each parent; for example,
        // two schemas can each hold a table t.
        tmpdbobject = pList.FindDBObjectByNameAndType(pToken.AsText, pType, false);
        if (tmpdbobject == null)
        {
            tmpdbobject = new TLzDBObject(this);
            tmpdbobject.ObjectType = pType;
            tmpdbobject.ObjectToken = pToken;
            pList.Add(tmpdbobject);
            // Placeholder tokens become ObjectToken but never appear in TokensInScript, which
            // keeps invented names out of the token reports.
            if (pToken.TokenStatus != TTokenStatus.tsAddbyHand)
            {
                pToken.TokenStatus = TTokenStatus.tsAddedInTokensInScript;
                tmpdbobject.TokensInScript.Add(pToken);
            }
        }
        else
        {
            if (pToken.TokenStatus != TTokenStatus.tsAddbyHand && pToken.TokenStatus != TTokenStatus.tsAddedInTokensInScript)
            {
                pToken.TokenStatus = TTokenStatus.tsAddedInTokensInScript;
                tmpdbobject.TokensInScript.Add(pToken);
            }
        }
        tmpresult = tmpdbobject;
        return tmpresult;
    }
    /// <summary>
    /// Places a database token under its server. The server comes from pToken.ParentToken when the
    /// name was qualified, and otherwise from a placeholder server named defaultServer. Because the
    /// lookup is by name, every unqualified database lands under the same defaultServer object.
    /// Each call still builds a fresh placeholder token, but only the first one becomes that
    /// object's ObjectToken.
    /// </summary>
    internal TLzDBObject AddDatabaseTokenToServer(TSourceToken pToken)
    {
        TLzDBObject tmpresult, tmpServer;
        TSourceToken tmpServerToken;
        if (pToken.ParentToken != null)
            tmpresult = AddTokenToDBObjectList(pToken.ParentToken, TopLevelDBObjectList, TDBObjType.ttobjServer);
        else
        {
            // add default server
            tmpServerToken = new TSourceToken(this);
            tmpServerToken.AsText = "defaultServer";
            // Marking the token tsAddbyHand keeps it out of TokensInScript and lets FlattenDBList
            // leave the server out of ServerList and the XML writer omit its tokens block.
            tmpServerToken.TokenStatus = TTokenStatus.tsAddbyHand;
            tmpresult = AddTokenToDBObjectList(tmpServerToken, TopLevelDBObjectList, TDBObjType.ttobjServer);
        }
        tmpServer = tmpresult;
        tmpresult = AddTokenToDBObjectList(pToken, tmpServer.ChildDBObjects, TDBObjType.ttobjDatabase);
        return tmpresult;
    }
    /// <summary>
    /// Same pattern one level down: recursing through AddDatabaseTokenToServer, with the parent
    /// token or a defaultDatabase placeholder, makes the server and database objects exist before
    /// the schema is added. Example: a schema token dbo whose parent db has no parent yields the
    /// chain defaultServer &gt; db &gt; dbo.
    /// </summary>
    internal TLzDBObject AddSchemaTokenToDatabase(TSourceToken pToken)
    {
        TLzDBObject tmpresult, tmpDatabase;
        TSourceToken tmpDatabaseToken;
        if (pToken.ParentToken != null)
            tmpresult = AddDatabaseTokenToServer(pToken.ParentToken);
        else
        {
            // add default database
            tmpDatabaseToken = new TSourceToken(this);
            tmpDatabaseToken.AsText = "defaultDatabase";
            tmpDatabaseToken.TokenStatus = TTokenStatus.tsAddbyHand;
            tmpresult = AddDatabaseTokenToServer(tmpDatabaseToken);
        }
        tmpDatabase = tmpresult;
        tmpresult = AddTokenToDBObjectList(pToken, tmpDatabase.ChildDBObjects, TDBObjType.ttobjSchema);
        return tmpresult;
    }
    /// <summary>
    /// Adds each token of pTokens as an object of kind pType under its schema, creating any missing
    /// schema, database and server on the way; for tables it also gathers related table tokens and
    /// field tokens.
    /// </summary>
    internal void AddDBObjectTokenToSchema(TSourceTokenList pTokens, TDBObjType pType)
    {
        int i;
        int stop;
        TLzDBObject tmpSchema, tmpDBObject;
        TSourceToken tmpDBObjectToken, tmpSchemaToken;
        stop = pTokens.Count()-1;
        for (i = 0; i <= stop; i++)
        {
            tmpDBObjectToken = pTokens[i];
            if (tmpDBObjectToken.ParentToken != null)
                tmpSchema = AddSchemaTokenToDatabase(tmpDBObjectToken.ParentToken);
            else
            {
                // add default schema
                tmpSchemaToken = new TSourceToken(this);
                tmpSchemaToken.AsText = "defaultSchema";
                tmpSchemaToken.TokenStatus = TTokenStatus.tsAddbyHand;
                // An unqualified object normally lands under defaultServer > defaultDatabase >
                // defaultSchema. After a USE statement, the placeholder schema is parented to that
                // database's token instead, giving defaultServer > usedDb > defaultSchema, or the
                // USE token's own server if it had one.
                if (CurrentDatabaseToken != null)
                    tmpSchemaToken.ParentToken = CurrentDatabaseToken;
                tmpSchema = AddSchemaTokenToDatabase(tmpSchemaToken);
            }
            tmpDBObject = AddTokenToDBObjectList(tmpDBObjectToken, tmpSchema.ChildDBObjects, pType);
            if (pType == TDBObjType.ttObjTable)
            {
                int j;
                int stop1;
                stop1 = tmpDBObjectToken.RelatedTokens.Count()-1;
                for (j = 0; j <= stop1; j++)
                {
                    // Related tokens of kind table or table CTE are appended directly to this
                    // table's TokensInScript rather than through AddTokenToDBObjectList, so their
                    // TokenStatus is not changed.
                    if (tmpDBObjectToken.RelatedTokens[j].DBObjType == TDBObjType.ttObjTable || tmpDBObjectToken.RelatedTokens[j].DBObjType
                        == TDBObjType.ttobjTableCTE)
                        tmpDBObject.TokensInScript.Add(tmpDBObjectToken.RelatedTokens[j]);
                }
                // Fields are collected only for tables; other kinds get no children here.
                AddFieldTokenToTable(tmpDBObjectToken, tmpDBObject);
            }
        }
    }
    /// <summary>
    /// Collects field objects for one table from four token sources, each added through
    /// AddTokenToDBObjectList so one field name yields one child however many sources mention it.
    /// The sources are the ChildToken of each related table-kind token, the field-kind tokens
    /// inside each related CTE token, the ChildToken of alias-kind tokens related to
    /// pTableToken.RelatedToken, and the field-kind tokens related directly to pTableToken.
    /// </summary>
    internal void AddFieldTokenToTable(TSourceToken pTableToken, TLzDBObject pTableObject)
    {
        int i;
        int stop;
        TSourceToken tmpToken;
        stop = pTableToken.RelatedTokens.Count()-1;
        for (i = 0; i <= stop; i++)
        {
            if (pTableToken.RelatedTokens[i].DBObjType == TDBObjType.ttObjTable && 
            pTableToken.RelatedTokens[i].ChildToken != null)
            {
                tmpToken = pTableToken.RelatedTokens[i].ChildToken;
                AddTokenToDBObjectList(tmpToken, pTableObject.ChildDBObjects, TDBObjType.ttObjField);
            }
            // For a CTE-kind related token, its own RelatedTokens are scanned and only the
            // field-kind ones are kept.
            if (pTableToken.RelatedTokens[i].DBObjType == TDBObjType.ttobjTableCTE && 
            pTableToken.RelatedTokens[i].RelatedTokens.Count() > 0)
            {
                int j;
                int stop1;
                stop1 = pTableToken.RelatedTokens[i].RelatedTokens.Count()-1;
                for (j = 0; j <= stop1; j++)
                {
                    if (pTableToken.RelatedTokens[i].RelatedTokens[j].DBObjType == TDBObjType.ttObjField)
                    {
                        tmpToken = pTableToken.RelatedTokens[i].RelatedTokens[j];
                        AddTokenToDBObjectList(tmpToken, pTableObject.ChildDBObjects, TDBObjType.ttObjField);
                    }
                }
            }
        }
        // RelatedToken (singular) is a separate link from the RelatedTokens list; when present,
        // its alias-kind related tokens that have a ChildToken contribute that child as a field.
        if (pTableToken.RelatedToken != null)
        {
            TSourceToken tmptok = pTableToken.RelatedToken;
            stop = tmptok.RelatedTokens.Count()-1;
            for (i = 0; i <= stop; i++)
            {
                if (tmptok.RelatedTokens[i].DBObjType == TDBObjType.ttObjTableAlias && 
                tmptok.RelatedTokens[i].ChildToken != null)
                {
                    tmpToken = tmptok.RelatedTokens[i].ChildToken;
                    AddTokenToDBObjectList(tmpToken, pTableObject.ChildDBObjects, TDBObjType.ttObjField);
                }
            }
        }
        // Last pass: field tokens attached directly to the table token.
        stop = pTableToken.RelatedTokens.Count()-1;
        for (i = 0; i <= stop; i++)
        {
            if (pTableToken.RelatedTokens[i].DBObjType == TDBObjType.ttObjField)
            {
                tmpToken = pTableToken.RelatedTokens[i];
                AddTokenToDBObjectList(tmpToken, pTableObject.ChildDBObjects, TDBObjType.ttObjField);
            }
        }
    }
    /// <summary>
    /// Holds the statement list to analyse; AnalyzeScript casts it to TLzStatementList and does
    /// nothing when it is null.
    /// </summary>
    public object sqlstatements = null;
    /// <summary>
    /// When true, AnalyzeScript rebuilds XML after analysis.
    /// </summary>
    public bool IsSaveXML = true;
    /// <summary>
    /// Output of AnalyzeScript; left unchanged when IsSaveXML is false or sqlstatements is null.
    /// </summary>
    public string XML = "";
    /// <summary>
    /// Root of the tree: server objects, each holding databases, then schemas, then schema-level
    /// objects, with fields under tables. The Add... methods write only into this tree.
    /// </summary>
    [Browsable(false)]
    public TLzDBObjectList TopLevelDBObjectList
    {
        get
        {
            TLzDBObjectList __result;
            __result = FTopLevelDBObjectList;
            return __result;
        }

        set
        {
            SetTopLevelDBObjectList(value);
        }

    }
    /// <summary>
    /// This and the following per-kind lists are filled only by FlattenDBList; until it runs they
    /// stay empty, and getObjectInfoInList then shows little more than the Tables and Fields
    /// headers.
    /// </summary>
    [Browsable(false)]
    public TLzDBObjectList ServerList
    {
        get
        {
            TLzDBObjectList __result;
            __result = FServerList;
            return __result;
        }

        set
        {
            SetServerList(value);
        }

    }
    [Browsable(false)]
    public TLzDBObjectList DatabaseList
    {
        get
        {
            TLzDBObjectList __result;
            __result = FDatabaseList;
            return __result;
        }

        set
        {
            SetDatabaseList(value);
        }

    }
    [Browsable(false)]
    public TLzDBObjectList SchemaList
    {
        get
        {
            TLzDBObjectList __result;
            __result = FSchemaList;
            return __result;
        }

        set
        {
            SetSchemaList(value);
        }

    }
    [Browsable(false)]
    public TLzDBObjectList TableList
    {
        get
        {
            TLzDBObjectList __result;
            __result = FTableList;
            return __result;
        }

        set
        {
            SetTableList(value);
        }

    }
    [Browsable(false)]
    public TLzDBObjectList IndexList
    {
        get
        {
            TLzDBObjectList __result;
            __result = FIndexList;
            return __result;
        }

        set
        {
            SetIndexList(value);
        }

    }
    [Browsable(false)]
    public TLzDBObjectList FunctionList
    {
        get
        {
            TLzDBObjectList __result;
            __result = FFunctionList;
            return __result;
        }

        set
        {
            SetFunctionList(value);
        }

    }
    [Browsable(false)]
    public TLzDBObjectList TriggerList
    {
        get
        {
            TLzDBObjectList __result;
            __result = FTriggerList;
            return __result;
        }

        set
        {
            SetTriggerList(value);
        }

    }
    [Browsable(false)]
    public TLzDBObjectList ViewList
    {
        get
        {
            TLzDBObjectList __result;
            __result = FViewList;
            return __result;
        }

        set
        {
            SetViewList(value);
        }

    }
    [Browsable(false)]
    public TLzDBObjectList SequenceList
    {
        get
        {
            TLzDBObjectList __result;
            __result = FSequenceList;
            return __result;
        }

        set
        {
            SetSequenceList(value);
        }

    }
    [Browsable(false)]
    public TLzDBObjectList PackageList
    {
        get
        {
            TLzDBObjectList __result;
            __result = FPackageList;
            return __result;
        }

        set
        {
            SetPackageList(value);
        }

    }
    /// <summary>
    /// Database token of the latest USE statement seen by AnalyzeStmt. It persists across
    /// statements, so it applies to unqualified objects in every statement analysed after the USE,
    /// in analysis order.
    /// </summary>
    internal TSourceToken CurrentDatabaseToken = null;
    internal TLzDBObjectList FFunctionList;
    internal TLzDBObjectList FPackageList;
    internal TLzDBObjectList FIndexList;
    internal TLzDBObjectList FTriggerList;
    internal TLzDBObjectList FServerList;
    internal TLzDBObjectList FSchemaList;
    internal TLzDBObjectList FTableList;
    internal TLzDBObjectList FDatabaseList;
    internal TLzDBObjectList FSequenceList;
    internal TLzDBObjectList FViewList;
    /// <summary>
    /// Backing field of TopLevelDBObjectList; the other F...List fields back the flat per-kind
    /// lists.
    /// </summary>
    internal TLzDBObjectList FTopLevelDBObjectList;
    /// <summary>
    /// These setters only replace the stored reference; nothing here frees the previous list.
    /// </summary>
    internal void SetDatabaseList([In] TLzDBObjectList Value)
    {
        FDatabaseList = Value;
    }

    internal void SetFunctionList([In] TLzDBObjectList Value)
    {
        FFunctionList = Value;
    }

    internal void SetIndexList([In] TLzDBObjectList Value)
    {
        FIndexList = Value;
    }

    internal void SetPackageList([In] TLzDBObjectList Value)
    {
        FPackageList = Value;
    }

    internal void SetSchemaList([In] TLzDBObjectList Value)
    {
        FSchemaList = Value;
    }

    internal void SetSequenceList([In] TLzDBObjectList Value)
    {
        FSequenceList = Value;
    }

    internal void SetServerList([In] TLzDBObjectList Value)
    {
        FServerList = Value;
    }

    internal void SetTableList([In] TLzDBObjectList Value)
    {
        FTableList = Value;
    }

    internal void SetTriggerList([In] TLzDBObjectList Value)
    {
        FTriggerList = Value;
    }

    internal void SetViewList([In] TLzDBObjectList Value)
    {
        FViewList = Value;
    }

    internal void SetTopLevelDBObjectList([In] TLzDBObjectList Value)
    {
        FTopLevelDBObjectList = Value;
    }

    /// <summary>
    /// Renders an object's TokensInScript as a tokens element whose num attribute is the count,
    /// with one token element per entry carrying its escaped text and XPosition/YPosition, each
    /// after return_code. Example: two tokens give the opening tag with num="2", two token lines
    /// and the closing tag. An empty list still yields num="0" and a closing tag.
    /// </summary>
    protected internal string tokensofdbobject_xml(TLzDBObject pdbobject)
    {
        string tmptext;
        int i;
        int stop;

        int tokenCount;
        string tokenCountText;

        tokenCount = pdbobject.TokensInScript.Count();
        tokenCountText = Convert.ToString(tokenCount);
        tmptext = "<tokens num=\"" + tokenCountText + "\">";
        stop = pdbobject.TokensInScript.Count()-1;
        for (i = 0; i <= stop; i++)
        {
            // Format uses Delphi-style %s and %d placeholders, filled in order from the object
            // array.
            tmptext += gudusoft.gsqlparser.Units.lzbasetype.return_code + SysUtils.Format("<token text=\"%s\" x=\"%d\" y=\"%d\"/>",
                new object[]{XmlAttrEscape(pdbobject.TokensInScript[i].AsText), pdbobject.TokensInScript[i].XPosition, pdbobject.TokensInScript[i].YPosition})
                ;
        }
        tmptext += gudusoft.gsqlparser.Units.lzbasetype.return_code + "</tokens>";
        return tmptext;
    }

    /// <summary>
    /// Sorts the ten flat lists in place; the tree root itself is not reordered, but sorting
    /// TableList recurses into each table's ChildDBObjects.
    /// </summary>
    protected internal void SortDBObjectList()
    {
        DoSortDBObjectList(ServerList);
        DoSortDBObjectList(DatabaseList);
        DoSortDBObjectList(SchemaList);
        DoSortDBObjectList(TableList);
        DoSortDBObjectList(FunctionList);
        DoSortDBObjectList(TriggerList);
        DoSortDBObjectList(ViewList);
        DoSortDBObjectList(IndexList);
        DoSortDBObjectList(SequenceList);
        DoSortDBObjectList(PackageList);
    }

    /// <summary>
    /// Orders a list by ObjectPrefix, then by ObjectName within each run of equal prefixes,
    /// comparing lower-cased text, and drops objects whose name repeats within a run. A field list
    /// (element 0 of kind field) skips the prefix step and is sorted and de-duplicated by name as
    /// one range. Example with prefix/name pairs dbo/b, sales/a, dbo/a: the prefix pass gives
    /// dbo/b, dbo/a, sales/a. The run 0..1 is then name-sorted to dbo/a, dbo/b, and the run 2..2 is
    /// left alone.
    /// </summary>
    protected internal void DoSortDBObjectList(TLzDBObjectList pdbObjectList)
    {
        SortFrame D;
        D.pdbObjectList = pdbObjectList;
        // Lists of zero or one entries need no ordering, though a single table still has its
        // fields sorted.
        if (D.pdbObjectList.Count() >= 2)
        {
            int i;
            int stop;
            int j, k, stop1;
            // Decided from element 0 only, so the whole list takes either the field path or the
            // prefix path.
            if (D.pdbObjectList[0].ObjectType != TDBObjType.ttObjField)
            {
                i = 0;
                stop = D.pdbObjectList.Count()-2;
                // Exchange sort: whenever a later prefix compares lower, it is swapped into slot i
                // and becomes the new value to beat, so slot i ends with the smallest prefix of
                // the remainder.
                for (i = 0; i <= stop; i++)
                {
                    string tmpcapt = D.pdbObjectList[i].ObjectPrefix;
                    stop1 = D.pdbObjectList.Count()-1;
                    for (j = i + 1; j <= stop1; j++)
                    {
                        string tmpwantcapt = D.pdbObjectList[j].ObjectPrefix;
                        if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(tmpcapt),
                            gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(tmpwantcapt)) > 0)
                        {
                            TLzDBObject tmpobject = D.pdbObjectList[j];
                            D.pdbObjectList[j] = D.pdbObjectList[i];
                            D.pdbObjectList[i] = tmpobject;
                            tmpcapt = tmpwantcapt;
                        }
                    }
                }

                // Walks the prefix-sorted list and, each time the prefix changes, sorts the
                // finished run k..i-1 by name; the last run is left for the call after the loop.
                k = 0;
                string tmpcapt1 = D.pdbObjectList[0].ObjectPrefix;
                stop = D.pdbObjectList.Count()-1;
                for (i = 1; i <= stop; i++)
                {
                    string tmpwantcapt = D.pdbObjectList[i].ObjectPrefix;
                    if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(tmpcapt1),
                        gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(tmpwantcapt)) != 0)
                    {
                        SortRangeByName(ref D, k, i - 1);
                        k = i;
                        tmpcapt1 = tmpwantcapt;
                    }
                }
            }
            else
                k = 0;
            // Sorts the final run, or the whole list when it holds fields (k is 0).
            SortRangeByName(ref D, k, D.pdbObjectList.Count()-1);

            // Removal runs backwards so deleting index i does not shift entries still to be
            // checked.
            for (i = D.pdbObjectList.Count()-1; i >= 0; i--)
            {
                if (D.pdbObjectList[i].isDeleted == true)
                    D.pdbObjectList.Remove(i);
            }

            // The kind is read again from element 0 after removals; for tables, each table's
            // ChildDBObjects is sorted by a recursive call, which takes the field path.
            if (D.pdbObjectList[0].ObjectType == TDBObjType.ttObjTable)
            {
                stop = D.pdbObjectList.Count()-1;
                for (i = 0; i <= stop; i++)
                    DoSortDBObjectList(D.pdbObjectList[i].ChildDBObjects);
            }
        }
        else
        {
            if (D.pdbObjectList.Count() == 1 && D.pdbObjectList[0].ObjectType == TDBObjType.ttObjTable)
                DoSortDBObjectList(D.pdbObjectList[0].ChildDBObjects);
        }
    }

    /// <summary>
    /// Carries the list being sorted so DoSortDBObjectList can hand it to SortRangeByName by
    /// reference.
    /// </summary>
    private struct SortFrame
    {
        public TLzDBObjectList pdbObjectList;
    }

    /// <summary>
    /// Exchange-sorts the inclusive range pstart..pend by lower-cased ObjectName, skipping entries
    /// already marked isDeleted. An entry whose name compares equal to the current slot's name is
    /// marked isDeleted instead of swapped, so only the first of each name survives the removal
    /// pass in DoSortDBObjectList. Example with names T, a, t: a sorts below T and swaps into slot
    /// 0. Then slot 1 holds T, t equals it, so t is marked deleted, leaving a, T.
    /// </summary>
    private static void SortRangeByName([In] ref SortFrame D, int pstart, int pend)
    {
        // A range of fewer than two entries is left unchanged.
        if ((pend - pstart) >= 1)
        {
            int i;
            int stop;
            String tmplower;
            int j;
            int stop1;
            i = pstart;
            stop = pend-1;
            for (i = pstart; i <= stop; i++)
            {
                if (D.pdbObjectList[i].isDeleted == false)
                {
                    tmplower = D.pdbObjectList[i].ObjectName;
                    stop1 = pend;
                    for (j = i + 1; j <= stop1; j++)
                    {
                        string tmpwantlower;
                        if (D.pdbObjectList[j].isDeleted == false)
                        {
                            tmpwantlower = D.pdbObjectList[j].ObjectName;
                            if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(tmplower),
                                gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(tmpwantlower)) == 0)
                                D.pdbObjectList[j].isDeleted = true;
                            else if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(tmplower),
                                gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(tmpwantlower)) > 0)
                            {
                                TLzDBObject tmpobject = D.pdbObjectList[j];
                                D.pdbObjectList[j] = D.pdbObjectList[i];
                                D.pdbObjectList[i] = tmpobject;
                                tmplower = tmpwantlower;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Creates all eleven lists through the property setters and resets sqlstatements,
    /// CurrentDatabaseToken, IsSaveXML and XML to their starting values.
    /// </summary>
    public TLzScriptExplorer(TLzComponent AOwner)
        : base(AOwner)
    {
        TopLevelDBObjectList = new TLzDBObjectList(false);
        ServerList = new TLzDBObjectList(false);
        DatabaseList = new TLzDBObjectList(false);
        SchemaList = new TLzDBObjectList(false);
        TableList = new TLzDBObjectList(false);
        IndexList = new TLzDBObjectList(false);
        FunctionList = new TLzDBObjectList(false);
        TriggerList = new TLzDBObjectList(false);
        ViewList = new TLzDBObjectList(false);
        SequenceList = new TLzDBObjectList(false);
        PackageList = new TLzDBObjectList(false);
        sqlstatements = null;
        CurrentDatabaseToken = null;
        IsSaveXML = true;
        XML = "";
    }

    /// <summary>
    /// Frees each list once; Disposed_ guards against a second call, and the base class is disposed
    /// before the flag is set.
    /// </summary>
    public override void Dispose()
    {
        if (!Disposed_)
        {
            TopLevelDBObjectList.Free();
            ServerList.Free();
            DatabaseList.Free();
            SchemaList.Free();
            TableList.Free();
            IndexList.Free();
            FunctionList.Free();
            TriggerList.Free();
            ViewList.Free();
            SequenceList.Free();
            PackageList.Free();
            base.Dispose();
            Disposed_ = true;
        }
    }

    /// <summary>
    /// Analyses each statement in list order, which matters because a USE statement changes where
    /// later unqualified objects are placed. Then, if IsSaveXML, writes the tree as nested servers,
    /// server, database, schema, dbobject and field elements into XML. Nothing here clears the
    /// tree, so a second call adds to the objects already found. Always returns 0.
    /// </summary>
    public int AnalyzeScript()
    {
        TLzStatementList lzstmt;
        int tmpi;
        
        if (sqlstatements != null)
        {
            lzstmt = (TLzStatementList)(sqlstatements);
            int stop;
            stop = lzstmt.Count()-1;
            for (tmpi = 0; tmpi <= stop; tmpi++)
                AnalyzeStmt(lzstmt[tmpi]);
            if (IsSaveXML)
            {
                XML = "<dbobjectlist>";
                string as1 = "<servers num=\"%d\">";
                object[] tmpobj = new object[1];
                string tmptext;
                int i;
                int stop1;
                // The servers count comes from the whole root list, so it includes placeholder
                // servers such as defaultServer.
                tmpobj[0] = TopLevelDBObjectList.Count();
                tmptext = SysUtils.Format(as1, tmpobj);
                stop1 = TopLevelDBObjectList.Count()-1;
                for (i = 0; i <= stop1; i++)
                {
                    TLzDBObject tmpserver, tmpdbobject;
                    tmpserver = TopLevelDBObjectList[i];
                    tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + "<server name=\"" + XmlAttrEscape(tmpserver.ObjectName) + "\">";
                    // Placeholder objects still get their element but no tokens block; database
                    // and schema levels follow the same rule, while schema-level objects and
                    // fields always write theirs.
                    if (tmpserver.ObjectToken.TokenStatus != TTokenStatus.tsAddbyHand)
                        tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + tokensofdbobject_xml(tmpserver);
                    {
                        int j;
                        int stopj;
                        stopj = tmpserver.ChildDBObjects.Count()-1;
                        for (j = 0; j <= stopj; j++)
                        {
                            TLzDBObject tmpdatabase;
                            tmpdatabase = tmpserver.ChildDBObjects[j];
                            tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + "<database name=\"" + XmlAttrEscape(tmpdatabase.ObjectName)
                                + "\">";
                            if (tmpdatabase.ObjectToken.TokenStatus != TTokenStatus.tsAddbyHand)
                                tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + tokensofdbobject_xml(tmpdatabase);
                            int k;
                            int stop2;
                            stop2 = tmpdatabase.ChildDBObjects.Count()-1;
                            for (k = 0; k <= stop2; k++)
                            {
                                TLzDBObject tmpschema = tmpdatabase.ChildDBObjects[k];
                                tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + "<schema name=\"" + XmlAttrEscape(tmpschema.ObjectName)
                                    + "\">";
                                if (tmpschema.ObjectToken.TokenStatus != TTokenStatus.tsAddbyHand)
                                    tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + tokensofdbobject_xml(tmpschema);
                                int l;
                                int stop3;
                                stop3 = tmpschema.ChildDBObjects.Count()-1;
                                for (l = 0; l <= stop3; l++)
                                {
                                    TLzDBObject tmpdbobject1 = tmpschema.ChildDBObjects[l];
                                    TDBObjType tmpobjtype = tmpdbobject1.ObjectType;
                                    string localvalue = null;
                                    // Kinds not listed, including ttObjUnknown, leave localvalue
                                    // null for the type attribute.
                                    switch (tmpobjtype)
                                    {
                                        case TDBObjType.ttObjTable: localvalue = "table"; break;
                                        case TDBObjType.ttObjView: localvalue = "view"; break;
                                        case TDBObjType.ttObjIndex: localvalue = "index"; break;
                                        case TDBObjType.ttObjFunction: localvalue = "function"; break;
                                        case TDBObjType.ttObjTrigger: localvalue = "trigger"; break;
                                        case TDBObjType.ttobjSequence: localvalue = "sequence"; break;
                                        case TDBObjType.ttobjPackage: localvalue = "package"; break;
                                        case TDBObjType.ttObjUnknown: break;
                                    }
                                    tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + SysUtils.Format("<dbobject name=\"%s\" type=\"%s\">",
                                        new object[]{XmlAttrEscape(tmpdbobject1.ObjectName), localvalue})
                                        ;
                                    tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + tokensofdbobject_xml(tmpdbobject1);
                                    string tmpsub = "";
                                    // Only tables carry field children; their field elements are
                                    // built in tmpsub and appended as one block.
                                    if (tmpdbobject1.ObjectType == TDBObjType.ttObjTable)
                                    {
                                        int l1;
                                        int stop4;
                                        stop4 = tmpdbobject1.ChildDBObjects.Count()-1;
                                        for (l1 = 0; l1 <= stop4; l1++)
                                        {
                                            tmpdbobject = tmpdbobject1.ChildDBObjects[l1];
                                            tmpsub = tmpsub + gudusoft.gsqlparser.Units.lzbasetype.return_code + "<field name=\"" + XmlAttrEscape(tmpdbobject.ObjectName)
                                                + "\">";
                                            tmpsub = tmpsub + gudusoft.gsqlparser.Units.lzbasetype.return_code + tokensofdbobject_xml(tmpdbobject);
                                            tmpsub = tmpsub + gudusoft.gsqlparser.Units.lzbasetype.return_code + "</field>";
                                        }
                                        tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + tmpsub;
                                    }
                                    tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + "</dbobject>";
                                }
                                tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + "</schema>";
                            }
                            tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + "</database>";
                        }
                    }
                    tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + "</server>";
                }
                tmptext = tmptext + gudusoft.gsqlparser.Units.lzbasetype.return_code + "</servers>";
                // The root tags are joined without return_code, so the text starts with the root
                // tag directly followed by the servers tag.
                XML = XML + tmptext + "</dbobjectlist>";
            }
        }
        return 0;
    }

    /// <summary>
    /// Adds one statement's tokens to the tree in a fixed order: servers, databases, schemas, then
    /// the seven object kinds. It recurses into child nodes that are themselves statements, so
    /// nested statements feed the same tree. ppstmt must be a TCustomSqlStatement, or the cast
    /// throws. Always returns 0.
    /// </summary>
    public int AnalyzeStmt(object ppstmt)
    {
        TCustomSqlStatement pstmt = (TCustomSqlStatement)ppstmt;
        // A USE statement sets CurrentDatabaseToken from its first database token before any
        // tokens are placed, so it expects at least one database token.
        if (pstmt.SqlStatementType == TSqlStatementType.sstMssqlUse)
        {
            CurrentDatabaseToken = pstmt.DatabaseTokens[0];
        }
        int i;
        int stop;
        stop = pstmt.ServerTokens.Count()-1;
        for (i = 0; i <= stop; i++)
            AddTokenToDBObjectList(pstmt.ServerTokens[i], TopLevelDBObjectList, TDBObjType.ttobjServer);
        int j;
        int stop1;
        stop1 = pstmt.DatabaseTokens.Count()-1;
        for (j = 0; j <= stop1; j++)
        {
            AddDatabaseTokenToServer(pstmt.DatabaseTokens[j]);
        }
        int k;
        int stop2;
        stop2 = pstmt.SchemaTokens.Count()-1;
        for (k = 0; k <= stop2; k++)
        {
            AddSchemaTokenToDatabase(pstmt.SchemaTokens[k]);
        }
        // Tables go first, and only the table call gathers fields.
        AddDBObjectTokenToSchema(pstmt.TableTokens, TDBObjType.ttObjTable);
        AddDBObjectTokenToSchema(pstmt.ViewTokens, TDBObjType.ttObjView);
        AddDBObjectTokenToSchema(pstmt.IndexTokens, TDBObjType.ttObjIndex);
        AddDBObjectTokenToSchema(pstmt.FunctionTokens, TDBObjType.ttObjFunction);
        AddDBObjectTokenToSchema(pstmt.TriggerTokens, TDBObjType.ttObjTrigger);
        AddDBObjectTokenToSchema(pstmt.SequenceTokens, TDBObjType.ttobjSequence);
        AddDBObjectTokenToSchema(pstmt.PackageTokens, TDBObjType.ttobjPackage);
        int l;
        int stop3;
        stop3 = pstmt.ChildNodes.Count()-1;
        for (l = 0; l <= stop3; l++)
        {
            if (pstmt.ChildNodes[l] is TCustomSqlStatement)
                AnalyzeStmt((TCustomSqlStatement)pstmt.ChildNodes[l]);
        }
        return 0;
    }

    /// <summary>
    /// Rebuilds the ten per-kind lists from the tree: clears them, walks server, database, schema
    /// and object levels, appends each object to the list for its kind, then sorts them all.
    /// Server, database and schema placeholders (tsAddbyHand) are walked through but not listed, so
    /// objects under defaultSchema still reach TableList and the others. Children whose ObjectType
    /// is not the expected level kind are skipped together with everything beneath them.
    /// </summary>
    public void FlattenDBList()
    {
        ServerList.Clear();
        DatabaseList.Clear();
        SchemaList.Clear();
        TableList.Clear();
        IndexList.Clear();
        ViewList.Clear();
        FunctionList.Clear();
        TriggerList.Clear();
        SequenceList.Clear();
        PackageList.Clear();
        int i;
        int stop;
        stop = TopLevelDBObjectList.Count()-1;
        for (i = 0; i <= stop; i++)
        {
            TLzDBObject tmpServer;
            tmpServer = TopLevelDBObjectList[i];
            if (tmpServer.ObjectToken.TokenStatus != TTokenStatus.tsAddbyHand)
                ServerList.Add(tmpServer);
            int j;
            int stop1;
            stop1 = tmpServer.ChildDBObjects.Count()-1;
            for (j = 0; j <= stop1; j++)
            {
                TLzDBObject tmpDatabase;
                tmpDatabase = tmpServer.ChildDBObjects[j];
                if (tmpDatabase.ObjectType == TDBObjType.ttobjDatabase)
                {
                    if (tmpDatabase.ObjectToken.TokenStatus != TTokenStatus.tsAddbyHand)
                        DatabaseList.Add(tmpDatabase);
                    int k;
                    int stop2;
                    stop2 = tmpDatabase.ChildDBObjects.Count()-1;
                    for (k = 0; k <= stop2; k++)
                    {
                        TLzDBObject tmpSchema;
                        tmpSchema = tmpDatabase.ChildDBObjects[k];
                        if (tmpSchema.ObjectType == TDBObjType.ttobjSchema)
                        {
                            if (tmpSchema.ObjectToken.TokenStatus != TTokenStatus.tsAddbyHand)
                                SchemaList.Add(tmpSchema);
                            int l;
                            int stop3;
                            stop3 = tmpSchema.ChildDBObjects.Count()-1;
                            for (l = 0; l <= stop3; l++)
                            {
                                TLzDBObject tmpSchildObject;
                                tmpSchildObject = tmpSchema.ChildDBObjects[l];
                                // Kinds without a list, such as ttObjUnknown, are ignored.
                                switch (tmpSchildObject.ObjectType)
                                {
                                    case TDBObjType.ttObjTable:
                                        TableList.Add(tmpSchildObject);
                                        break;
                                    case TDBObjType.ttObjIndex:
                                        IndexList.Add(tmpSchildObject);
                                        break;
                                    case TDBObjType.ttObjView:
                                        ViewList.Add(tmpSchildObject);
                                        break;
                                    case TDBObjType.ttObjFunction:
                                        FunctionList.Add(tmpSchildObject);
                                        break;
                                    case TDBObjType.ttObjTrigger:
                                        TriggerList.Add(tmpSchildObject);
                                        break;
                                    case TDBObjType.ttobjSequence:
                                        SequenceList.Add(tmpSchildObject);
                                        break;
                                    case TDBObjType.ttobjPackage:
                                        PackageList.Add(tmpSchildObject);
                                        break;
                                    case TDBObjType.ttObjUnknown:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        // Dropped schema-level duplicates leave only the flat list, marked isDeleted, while
        // duplicate fields are removed from the table's own ChildDBObjects.
        SortDBObjectList();
    }

    /// <summary>
    /// Replaces the characters that are special inside an XML attribute value with entities.
    /// </summary>
    private static string XmlAttrEscape(string s)
    {
        if (s == null)
            return s;
        // The ampersand is replaced first so the entities added afterwards are not escaped again;
        // for example, a<b becomes a&lt;b, not a&amp;lt;b. A null input comes back as null.
        return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
    }

    /// <summary>
    /// Joins the ObjectFullName of each entry with return_code between entries and none after the
    /// last. Three entries give a, return_code, b, return_code, c; an empty list gives an empty
    /// string.
    /// </summary>
    private static string JoinFullNames(TLzDBObjectList pdbobjectlist)
    {
        string tmpresult;

        string tmptext = "";
        int stop, i;
        stop = pdbobjectlist.Count()-1;
        for (i = 0; i <= stop; i++)
        {
            tmptext += pdbobjectlist[i].ObjectFullName;
            if (i != pdbobjectlist.Count()-1)
                tmptext += gudusoft.gsqlparser.Units.lzbasetype.return_code;
        }
        tmpresult = tmptext;
        return tmpresult;
    }

    /// <summary>
    /// Reports the flat lists as text, so FlattenDBList must run first. The Tables and Fields
    /// headers always appear, with each field written as the table's full name, a dot and the field
    /// name. Every other section appears only when its list is non-empty. The string list is freed
    /// in finally even if building the text throws.
    /// </summary>
    public string getObjectInfoInList()
    {
        Borland.Vcl.TStringList tmplist = new TStringList();
        try
        {
            tmplist.Add("Tables:");
            // One Add holds all table names joined by return_code, so a single list entry can span
            // several output lines.
            tmplist.Add(JoinFullNames(TableList));
            tmplist.Add("Fields:");
            int i;
            int stop;
            stop = TableList.Count()-1;
            for (i = 0; i <= stop; i++)
            {
                TLzDBObject tmpdbobject;
                tmpdbobject = TableList[i];
                int j;
                int stop1;
                stop1 = tmpdbobject.ChildDBObjects.Count()-1;
                for (j = 0; j <= stop1; j++)
                {
                    string tmpstr;
                    tmpstr = tmpdbobject.ObjectFullName + "." + tmpdbobject.ChildDBObjects[j].ObjectName;
                    tmplist.Add(tmpstr);
                }
            }
            if (ServerList.Count() > 0)
            {
                tmplist.Add("server:");
                tmplist.Add(JoinFullNames(ServerList));
            }
            if (DatabaseList.Count() > 0)
            {
                tmplist.Add("database:");
                tmplist.Add(JoinFullNames(DatabaseList));
            }
            if (SchemaList.Count() > 0)
            {
                tmplist.Add("schema:");
                tmplist.Add(JoinFullNames(SchemaList));
            }
            if (FunctionList.Count() > 0)
            {
                tmplist.Add("Functions:");
                tmplist.Add(JoinFullNames(FunctionList));
            }
            if (IndexList.Count() > 0)
            {
                tmplist.Add("index:");
                tmplist.Add(JoinFullNames(IndexList));
            }
            if (ViewList.Count() > 0)
            {
                tmplist.Add("view:");
                tmplist.Add(JoinFullNames(ViewList));
            }
            if (TriggerList.Count() > 0)
            {
                tmplist.Add("Triggers:");
                tmplist.Add(JoinFullNames(TriggerList));
            }
            if (SequenceList.Count() > 0)
            {
                tmplist.Add("Sequences:");
                tmplist.Add(JoinFullNames(SequenceList));
            }
            if (PackageList.Count() > 0)
            {
                tmplist.Add("Packages:");
                tmplist.Add(JoinFullNames(PackageList));
            }
            string tmpresult;
            tmpresult = tmplist.Text;
            return tmpresult;
        }
        finally
        {
            tmplist.Free();
        }
    }
}
}
