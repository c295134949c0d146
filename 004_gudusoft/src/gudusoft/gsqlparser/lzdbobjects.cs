/*
 * Models named database objects found in parsed SQL and keeps them in lists that can be searched
 * by name and type. A TLzDBObject that has a source token takes its name from that token's text
 * and its dotted prefix from the token's ParentToken chain. Without a token, it falls back to the
 * strings stored through the setters. TLzDBObjectList wraps a Borland TObjectList, creates objects
 * with itself as owner, and finds them by comparing names with removequotefromstring and
 * MyCompareText. TLzDBObjectEnumerator walks a list by index so that foreach works over it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using gudusoft.gsqlparser.Units;
using Borland.Delphi.System;
using Borland.Delphi;
using Borland.Vcl.Units;
namespace gudusoft.gsqlparser
{
    /// <summary>
    /// One database object referenced in a script, together with its type, alias, related node,
    /// linked objects and child objects.
    /// </summary>
    internal class TLzDBObject : TLz_Node
    {
        internal TDBObjType FObjectType;
        internal string FObjectPrefix;
        internal string FObjectAlias;
        internal string FObjectName;
        internal TLz_List FLinkedObjects;
        internal TSourceToken FObjectToken;
        internal TLz_Node FObjectNode;
        internal TLzDBObjectList FChildDBObjects;
        internal TSourceTokenList FTokensInScript;
        public bool isDeleted;

        internal void SetObjectType(TDBObjType Value)
        {
            FObjectType = Value;
        }

        internal void SetLinkedObjects(TLz_List Value)
        {
            FLinkedObjects = Value;
        }

        internal void SetObjectAlias(string Value)
        {
            FObjectAlias = Value;
        }

        internal void SetObjectName(string Value)
        {
            FObjectName = Value;
        }

        internal void SetObjectPrefix(string Value)
        {
            FObjectPrefix = Value;
        }

        internal void SetObjectToken(TSourceToken Value)
        {
            FObjectToken = Value;
        }

        internal void SetObjectNode(TLz_Node Value)
        {
            FObjectNode = Value;
        }

        internal void SetChildDBObjects(TLzDBObjectList Value)
        {
            FChildDBObjects = Value;
        }

        internal void SetTokensInScript(TSourceTokenList Value)
        {
            FTokensInScript = Value;
        }

        /// <summary>
        /// The token's text takes priority over FObjectName, so setting ObjectName has no visible
        /// effect while ObjectToken is set.
        /// </summary>
        internal string GetObjectName()
        {
            if (ObjectToken != null)
                return ObjectToken.AsText;
            return FObjectName;
        }

        /// <summary>
        /// Builds the qualifier from the token's ancestors, nearest first. For example, token "col"
        /// with parent "t" and grandparent "s" yields "s.t". A token with no parent yields ""
        /// rather than FObjectPrefix.
        /// </summary>
        internal string GetObjectPrefix()
        {
            if (ObjectToken == null)
                return FObjectPrefix;

            string prefix = "";
            TSourceToken parent = ObjectToken.ParentToken;
            if (parent != null)
            {
                // The nearest parent is taken without a dot so the result never ends with a
                // separator.
                prefix = parent.AsText;
                parent = parent.ParentToken;
            }
            while (parent != null)
            {
                prefix = parent.AsText + "." + prefix;
                parent = parent.ParentToken;
            }
            return prefix;
        }

        /// <summary>
        /// Joins prefix and name with a dot only when the prefix is non-empty, so "s.t" and "col"
        /// give "s.t.col", while an empty prefix gives just "col".
        /// </summary>
        internal string GetObjectFullName()
        {
            string prefix = ObjectPrefix;
            if (!string.IsNullOrEmpty(prefix))
                return ObjectPrefix + "." + ObjectName;
            return ObjectName;
        }

        /// <summary>
        /// The token and child lists are created with false, so clearing or freeing them here is
        /// not meant to free the tokens or child objects they hold.
        /// </summary>
        public TLzDBObject(TLzComponent AOwner) : base(AOwner)
        {
            FLinkedObjects = new TLz_List(null);
            FObjectToken = null;
            FObjectNode = null;
            isDeleted = false;
            FTokensInScript = new TSourceTokenList(false);
            FChildDBObjects = new TLzDBObjectList(false);
        }

        /// <summary>
        /// Runs the base constructor first, so the lists exist before the type and token are set.
        /// </summary>
        public TLzDBObject(TLzComponent AOwner, TSourceToken pObjectToken, TDBObjType pType) : this(AOwner)
        {
            FObjectType = pType;
            FObjectToken = pObjectToken;
        }

        /// <summary>
        /// The Disposed_ check makes repeated calls do nothing after the first.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                FLinkedObjects.Clear();
                FLinkedObjects.Free();
                FLinkedObjects = null;
                FTokensInScript.Clear();
                FTokensInScript.Free();
                FChildDBObjects.Clear();
                FChildDBObjects.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public TDBObjType ObjectType
        {
            get { return FObjectType; }
            set { SetObjectType(value); }
        }

        [System.ComponentModel.Browsable(false)]
        public string ObjectName
        {
            get { return GetObjectName(); }
            set { SetObjectName(value); }
        }

        [System.ComponentModel.Browsable(false)]
        public string ObjectFullName
        {
            get { return GetObjectFullName(); }
        }

        [System.ComponentModel.Browsable(false)]
        public TSourceToken ObjectToken
        {
            get { return FObjectToken; }
            set { SetObjectToken(value); }
        }

        [System.ComponentModel.Browsable(false)]
        public string ObjectPrefix
        {
            get { return GetObjectPrefix(); }
            set { SetObjectPrefix(value); }
        }

        [System.ComponentModel.Browsable(false)]
        public string ObjectAlias
        {
            get { return FObjectAlias; }
            set { SetObjectAlias(value); }
        }

        [System.ComponentModel.Browsable(false)]
        public TLz_Node ObjectNode
        {
            get { return FObjectNode; }
            set { SetObjectNode(value); }
        }

        [System.ComponentModel.Browsable(false)]
        public TLz_List LinkedObjects
        {
            get { return FLinkedObjects; }
            set { SetLinkedObjects(value); }
        }

        [System.ComponentModel.Browsable(false)]
        public TLzDBObjectList ChildDBObjects
        {
            get { return FChildDBObjects; }
            set { SetChildDBObjects(value); }
        }

        [System.ComponentModel.Browsable(false)]
        public TSourceTokenList TokensInScript
        {
            get { return FTokensInScript; }
            set { SetTokensInScript(value); }
        }
    }

    /// <summary>
    /// Ordered collection of TLzDBObject items that also acts as the owner node of the objects it
    /// creates.
    /// </summary>
    internal class TLzDBObjectList : TLz_Node
    {
        /// <summary>
        /// Whether this list owns its items depends on the flag passed to the constructor.
        /// </summary>
        internal Borland.Vcl.TObjectList fcList;

        internal TLzDBObject GetDBObject(int piIndex)
        {
            return (TLzDBObject)fcList[piIndex];
        }

        internal void SetDBObject(int piIndex, TLzDBObject Value)
        {
            fcList[piIndex] = Value;
        }

        /// <summary>
        /// By default the inner TObjectList owns its items. Passing false, as TLzDBObject does for
        /// its child list, makes it hold references only.
        /// </summary>
        public TLzDBObjectList(bool IsOwnsObjects = true) : base(null)
        {
            fcList = new Borland.Vcl.TObjectList(IsOwnsObjects);
        }

        public override void Dispose()
        {
            if (!Disposed_)
            {
                fcList.Clear();
                fcList.Free();
                fcList = null;
                base.Dispose();
                Disposed_ = true;
            }
        }

        public TLzDBObjectEnumerator GetEnumerator()
        {
            return new TLzDBObjectEnumerator(this);
        }

        /// <summary>
        /// Returns 0 after Dispose has set fcList to null, so the search loops end at once.
        /// </summary>
        public int Count()
        {
            if (fcList == null)
                return 0;
            return fcList.Count;
        }

        public void Clear()
        {
            fcList.Clear();
        }

        public void Add(TLzDBObject pDBObject)
        {
            fcList.Add(pDBObject);
        }

        /// <summary>
        /// Passes this list as AOwner, then appends the new object at the end.
        /// </summary>
        public TLzDBObject AddDBObject(TSourceToken pObjectToken, TDBObjType pType)
        {
            TLzDBObject dbObject = new TLzDBObject(this, pObjectToken, pType);
            fcList.Add(dbObject);
            return dbObject;
        }

        /// <summary>
        /// Returns the first item that has the same type and the same unquoted name. For any type
        /// other than ttObjField, the parent chains must also match at every level and have the
        /// same length. For example, searching for "a.b" does not match item "c.b", because "a" and
        /// "c" differ. It also does not match item "b", because that item's chain ends first. Every
        /// item must have an ObjectToken.
        /// </summary>
        public TLzDBObject DBObjectInList(TSourceToken pObjectToken, TDBObjType pType)
        {
            int count = Count();
            for (int i = 0; i < count; i++)
            {
                TLzDBObject item = this[i];
                if (item.ObjectType != pType)
                    continue;

                TSourceToken itemToken = item.ObjectToken;
                if (lzbasetype.MyCompareText(lzbasetype.removequotefromstring(itemToken.AsText), lzbasetype.removequotefromstring(pObjectToken.AsText)) != 0)
                    continue;

                // A field is matched on its own name alone, so "t1.x" and "t2.x" resolve to the
                // same field entry.
                if (pType == TDBObjType.ttObjField)
                    return item;

                TSourceToken itemParent = itemToken.ParentToken;
                TSourceToken searchParent = pObjectToken.ParentToken;
                while (itemParent != null && searchParent != null)
                {
                    if (lzbasetype.MyCompareText(lzbasetype.removequotefromstring(itemParent.AsText), lzbasetype.removequotefromstring(searchParent.AsText)) != 0)
                        break;
                    itemParent = itemParent.ParentToken;
                    searchParent = searchParent.ParentToken;
                }

                // Reaching null on both chains together is the only way a qualified name counts as
                // a match.
                if (itemParent == null && searchParent == null)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Ignores type and qualifiers and returns the first item in list order whose unquoted
        /// token text equals pName, or null if none does.
        /// </summary>
        public TLzDBObject FindDBObjectByName(string pName)
        {
            int count = Count();
            for (int i = 0; i < count; i++)
            {
                TSourceToken token = this[i].ObjectToken;
                if (lzbasetype.MyCompareText(lzbasetype.removequotefromstring(token.AsText), lzbasetype.removequotefromstring(pName)) == 0)
                    return this[i];
            }
            return null;
        }

        /// <summary>
        /// With pRemoveQuote false, only surrounding whitespace is trimmed, so a quoted name and an
        /// unquoted name do not match.
        /// </summary>
        public TLzDBObject FindDBObjectByNameAndType(string pName, TDBObjType pType, bool pRemoveQuote)
        {
            int count = Count();
            for (int i = 0; i < count; i++)
            {
                if (this[i].ObjectType != pType)
                    continue;

                TSourceToken token = this[i].ObjectToken;
                if (pRemoveQuote)
                {
                    if (lzbasetype.MyCompareText(lzbasetype.removequotefromstring(token.AsText), lzbasetype.removequotefromstring(pName)) == 0)
                        return this[i];
                }
                else if (lzbasetype.MyCompareText(SysUtils.Trim(token.AsText), SysUtils.Trim(pName)) == 0)
                {
                    return this[i];
                }
            }
            return null;
        }

        public void Insert(int pPos, TLzDBObject pcDBObject)
        {
            fcList.Insert(pPos, pcDBObject);
        }

        /// <summary>
        /// Fetches the item by index and then removes it by reference, so an out-of-range index
        /// fails at the lookup.
        /// </summary>
        public void Remove(int piIndex)
        {
            TLzDBObject dbObject = this[piIndex];
            fcList.Remove(dbObject);
        }

        /// <summary>
        /// Exposed as "Items" to other .NET languages. The casting getter expects every element to
        /// be a TLzDBObject.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Items")]
        [System.ComponentModel.Browsable(false)]
        public TLzDBObject this[int piIndex]
        {
            get { return GetDBObject(piIndex); }
            set { SetDBObject(piIndex, value); }
        }
    }

    /// <summary>
    /// Index-based cursor over a TLzDBObjectList. It reads Count on every step, so it sees items
    /// added during a walk.
    /// </summary>
    internal class TLzDBObjectEnumerator
    {
        public int lcIndex;
        public TLzDBObjectList lcList;

        public TLzDBObjectEnumerator(TLzDBObjectList pList)
        {
            // Starts before the first item, so MoveNext must be called before Current is read.
            lcIndex = -1;
            lcList = pList;
        }

        public TLzDBObject GetCurrent()
        {
            return lcList[lcIndex];
        }

        public bool MoveNext()
        {
            // Advances only while another index exists. With a count of 3, the index goes 0, 1, 2,
            // and at 2 the test 2 < 2 fails and iteration ends. An empty list returns false at
            // once.
            bool hasNext = lcIndex < lcList.Count() - 1;
            if (hasNext)
                lcIndex++;
            return hasNext;
        }

        [System.ComponentModel.Browsable(false)]
        public TLzDBObject Current
        {
            get { return GetCurrent(); }
        }
    }
}
