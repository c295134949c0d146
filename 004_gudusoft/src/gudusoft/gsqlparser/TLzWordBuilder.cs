/*
 * Splits a run-together lowercase string into dictionary words by greedy longest-prefix matching.
 * LoadDictionary reads a word list from the file named in dictionaryfile into Dictionary and
 * records in DicIndex where each two-letter starting pair first appears. GetRange turns a pair
 * into an index range from that table, and includeStr compares one entry against the input.
 * DoSplitWords recurses over the input and appends each matched word, or each single unmatched
 * character, to splitWords. The remaining naming, ownership, streaming and object members forward
 * to TComponentHelper, TPersistentHelper or TObjectHelper.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;

using TComponent = System.ComponentModel.Component;
using TMarshalByRefObject = System.MarshalByRefObject;

namespace gudusoft.gsqlparser
{

  /// <summary>
  /// Loading, range lookup and splitting share the public fields below, so all three work on the
  /// state of one instance; DoSplitWords loads the dictionary itself when it finds it empty.
  /// </summary>
  [TUnitName("gudusoft.gsqlparser.lzbasetype")]
  internal class TLzWordBuilder : TComponent, IDisposable, Borland.Vcl.bq, Borland.Vcl.bv
  {
      /// <summary>
      /// Entries in file order, with empty lines and lines starting with "--" left out; DicIndex
      /// values and GetRange bounds are positions in this list.
      /// </summary>
      public TStringList Dictionary;
      /// <summary>
      /// Output of DoSplitWords: pieces are appended and never removed there, so successive calls
      /// pile up their results until LoadDictionary clears the list.
      /// </summary>
      public TStringList splitWords;
      /// <summary>
      /// Path read by LoadDictionary; it is empty after construction, and a path that does not
      /// exist leaves the dictionary empty.
      /// </summary>
      public string dictionaryfile;
      /// <summary>
      /// Set once Dispose has run, so a second Dispose call frees nothing.
      /// </summary>
      protected internal bool Disposed_;
      /// <summary>
      /// Compares dictionary entry substr with the start of s, one character at a time. It returns
      /// 0 when they are equal and 1 when substr is a proper prefix of s. It returns 2 when s ends
      /// first or substr's first differing character is greater, and -1 when substr is empty or its
      /// differing character is smaller. With s = "select": "sel" gives 1, "select" 0, "selects" 2,
      /// "sz" 2 ('z' &gt; 'e') and "sa" -1. Null is treated as empty.
      /// </summary>
      protected internal int includeStr(string substr, string s)
      {
          int aa = -1;
          int substrLength = ((substr == null) ? 0 : substr.Length);
          int sLength = ((s == null) ? 0 : s.Length);
          // An empty entry can match nothing; -1 makes DoSplitWords pass over it and keep
          // scanning.
          if (substrLength < 1)
          {
              return aa;
          }
          int a = 1;
          int c = 1;
          // a and c are 1-based positions in substr and s, hence the - 1 on each index.
          while ((a <= substrLength) && (c <= sLength))
          {
              if (substr[a - 1] == s[c - 1])
              {
                  a = checked(a + 1);
                  c = checked(c + 1);
                  continue;
              }
              // The first differing character decides the order; since the loop stops here,
              // neither string is exhausted and the tests below fall through to return aa.
              if (substr[a - 1] > s[c - 1])
              {
                  aa = 2;
              }
              else
              {
                  aa = -1;
              }
              break;
          }
          // Both strings consumed together means they are identical.
          if ((a > substrLength) && (c > sLength))
          {
              return 0;
          }
          if (a > substrLength)
          {
              return 1;
          }
          if (c > sLength)
          {
              return 2;
          }
          return aa;
      }

      /// <summary>
      /// Rows are the first letter and columns the second, each as character code minus 97 ('a' is
      /// 0). Each cell holds the Dictionary index of the first entry starting with that pair, or -1
      /// when none was loaded. For "select" the cell is [18, 4].
      /// </summary>
      public int[,] DicIndex = new int[26, 26],
              UserDicIndex = new int[26, 26];
      public TLzWordBuilder(TComponent AOwner)
      {
          TComponentHelper.Create(this, AOwner);
          Dictionary = new TStringList();
          splitWords = new TStringList();
          dictionaryfile = "";
          // Every cell of both tables starts at -1, which GetRange reads as no entry for that
          // pair.
          int a = 1;
          do
          {
              int c = 1;
              do
              {
                  DicIndex[a - 1, c - 1] = -1;
                  UserDicIndex[a - 1, c - 1] = -1;
                  c = checked(c + 1);
              }
              while (c != 27);
              a = checked(a + 1);
          }
          while (a != 27);
      }
      /// <summary>
      /// Frees both lists and calls the base Dispose only on the first call.
      /// </summary>
      public virtual void Dispose()
      {
          if (!(Disposed_))
          {
              Dictionary.Free();
              splitWords.Free();
              base.Dispose();
              Disposed_ = true;
          }
      }

      /// <summary>
      /// Does nothing when the file is missing; otherwise it clears Dictionary and splitWords and
      /// refills Dictionary from the file. j is the index the next added entry receives, so it
      /// always equals that entry's position in Dictionary.
      /// </summary>
      public void LoadDictionary()
      {
          Text L_f = default(Text);
          string d = dictionaryfile;
          if (Borland.Vcl.Units.SysUtils.FileExists(d))
          {
              int j = 0;
              Dictionary.Clear();
              splitWords.Clear();
              Borland.Delphi.Units.System.AssignFile(ref L_f, d);
              Borland.Delphi.Units.System.fbq(L_f);
              Borland.Delphi.Units.System.fbp();
              // Eof is tested before the first read, so an empty file adds nothing.
              bool flag = L_f.Eof();
              Borland.Delphi.Units.System.fbp();
              while (!flag)
              {
                  // Reads the text of the current line, then ReadLn moves past its end.
                  string s = L_f.ReadWideString();
                  L_f.ReadLn();
                  Borland.Delphi.Units.System.fbp();
                  // Pos is 1-based, so a result of 1 means the line begins with "--"; such lines
                  // and empty lines are skipped without using up an index.
                  if ((s != null) && (s.Length > 0) && (Borland.Delphi.Units.System.Pos("--", s) != 1))
                  {
                      Dictionary.Add(s);
                      // Every added entry advances j, but only entries of two or more characters can
                      // set a pair start.
                      if (s.Length != 1)
                      {
                          AnsiChar L_a = (AnsiChar)(byte)s[0];
                          // Only the first entry with a given pair sets the cell, since later ones
                          // find it no longer -1. Ranges derived from these starts are right only
                          // when the file lists entries grouped by their first two letters in
                          // alphabetical order.
                          if (((byte)L_a >= 97) && (((byte)L_a < 123) && ((s[1] >= 97) && ((s[1] < 123) && (DicIndex[checked(s[0] - 96 - 1), checked(s[1] - 96 - 1)] == -1)))))
                          {
                              DicIndex[checked(s[0] - 96 - 1), checked(s[1] - 96 - 1)] = j;
                          }
                      }
                      j = checked(j + 1);
                  }
                  flag = L_f.Eof();
                  Borland.Delphi.Units.System.fbp();
              }
              Borland.Delphi.Units.System.fbo(L_f);
              Borland.Delphi.Units.System.fbp();
          }
      }
      public void LoadUserDictionary(string aFile)
      {
      }

      /// <summary>
      /// Gives the Dictionary index range [s, e] of entries starting with the pair sch, ech. It
      /// returns false, leaving s and e untouched, when either character is outside 'a'..'z' or no
      /// entry starts with the pair. s is the pair's own cell; e is one before the next filled cell
      /// in table order, found by scanning the rest of the pair's row and then each later row from
      /// its first column.
      /// </summary>
      public bool GetRange(char sch, char ech, ref int s, ref int e)
      {
          int i = new int();
          bool j = new bool();
          AnsiChar L_c = (AnsiChar)(byte)sch;
          if ((sch >= 97) && (sch < 123))
          {
              L_c = (AnsiChar)(byte)ech;
              if ((ech >= 97) && (ech < 123))
              {
                  j = DicIndex[checked(sch - 96 - 1), checked(ech - 96 - 1)] > -1;
                  if (j)
                  {
                      // For example, if the pair's cell holds 40 and the next filled cell holds
                      // 55, the result is s = 40, e = 54.
                      s = DicIndex[checked(sch - 96 - 1), checked(ech - 96 - 1)];
                      e = s;
                      bool d = false;
                      int h = checked(sch - 96);
                      if (h <= 26)
                      {
                          do
                          {
                              int a;
                              // Only the pair's own row resumes just after the pair's column;
                              // later rows start at column 1, since a = 0 gives i = 1.
                              if (h == checked(sch - 96))
                              {
                                  a = checked(ech - 96);
                              }
                              else
                              {
                                  a = 0;
                              }
                              i = checked(a + 1);
                              if (i <= 26)
                              {
                                  do
                                  {
                                      if (DicIndex[h - 1, i - 1] > -1)
                                      {
                                          e = checked(DicIndex[h - 1, i - 1] - 1);
                                          d = true;
                                          break;
                                      }
                                      i = checked(i + 1);
                                  }
                                  while (i != 27);
                              }
                              // d ends the row loop once a later start is found; otherwise h moves
                              // on to the next row.
                              if (!(d))
                              {
                                  h = checked(h + 1);
                                  continue;
                              }
                              break;
                          }
                          while (h != 27);
                      }
                      // When no later filled cell exists, both loops ran to 27 and e is still s,
                      // so the range runs to the last entry; with 120 entries and "zy" as the last
                      // filled pair, e = 119.
                      if ((h == 27) && ((i == 27) && (e == s)))
                      {
                          e = checked(Dictionary.Count - 1);
                      }
                  }
              }
              else
              {
                  j = false;
              }
          }
          else
          {
              j = false;
          }
          return j;
      }
      /// <summary>
      /// Splits s into pieces appended to splitWords and returns how many pieces were dictionary
      /// words; characters added alone because nothing matched are not counted. It loads the
      /// dictionary on first use and narrows the search with GetRange on the first two characters.
      /// It takes the longest entry in that range that is a prefix of s and recurses on the rest,
      /// so recursion depth grows with the number of pieces.
      /// </summary>
      public int DoSplitWords(string s)
      {
          int H = new int();
          int L = new int();
          int l = 0;
          // LoadDictionary also clears splitWords, so pieces from earlier calls are dropped when
          // the dictionary loads here.
          if (Dictionary.Count == 0)
          {
              LoadDictionary();
              if (Dictionary.Count == 0)
              {
                  return l;
              }
          }
          string str = s;
          int n = ((str == null) ? 0 : str.Length);
          if (n == 0)
          {
              return l;
          }
          // A lone remaining character is added as it is and not counted, even when it is a
          // dictionary word.
          if (n == 1)
          {
              splitWords.Add(s);
              return l;
          }
          // No entry starts with this pair, so the first character becomes a piece of its own and
          // splitting resumes one character later.
          if (!GetRange(s[0], s[1], ref H, ref L))
          {
              splitWords.Add(s[0].ToString());
              l = DoSplitWords(s.Substring(1));
          }
          else
          {
              int i = -1;
              int d = H;
              checked
              {
                  int j = L;
                  int c = d;
                  // Scans the range in order. An exact match ends the scan, each prefix match
                  // replaces i so the latest wins, and a result of 2 ends it because later entries
                  // sort after s. For s = "selectall" over "sel", "select", "selection" the
                  // results are 1, 1, 2, so "select" is taken and "all" is split next.
                  if (j >= c)
                  {
                      do
                      {
                          if (c > Dictionary.Count)
                          {
                              // Throws with the offending index rather than reading further once
                              // the scan passes Count.
                              throw new Exception("out of range:" + Convert.ToString(c));
                          }
                          int num = includeStr(Dictionary.get_Strings(c), s);
                          if (num >= 0)
                          {
                              if (num == 0)
                              {
                                  i = c;
                                  break;
                              }
                              if (num == 1)
                              {
                                  i = c;
                              }
                              else if (num > 1)
                              {
                                  break;
                              }
                          }
                          c = (c + 1);
                      }
                      while (c <= j);
                  }
                  if (i > -1)
                  {
                      if (i > Dictionary.Count)
                      {
                          throw new Exception("out of range:" + Convert.ToString(i));
                      }
                      splitWords.Add(Dictionary.get_Strings(i));
                      // The rest of s after the matched entry is split next, and the match adds
                      // one to the count.
                      l = 1 + DoSplitWords(s.Substring(Dictionary.get_Strings(i).Length, s.Length - Dictionary.get_Strings(i).Length));
                  }
                  else
                  {
                      // No entry in the range is a prefix of s, so one character is taken alone
                      // and not counted.
                      splitWords.Add(s[0].ToString());
                      l = DoSplitWords(s.Substring(1));
                  }
              }
          }
          return l;
      }
      /// <summary>
      /// Name, Tag and the component members below hold no state of their own; each passes this
      /// instance to TComponentHelper.
      /// </summary>
      [return: TComponentName()]
      protected internal string GetName()
      {
          return TComponentHelper.GetName(this);
      }
      [return: TComponentName()]
      public string get_Name()
      {
          return GetName();
      }
      
      /// <summary>
      /// The explicit interface implementations in this group call the class's own virtual methods,
      /// so a subclass override is reached through either path.
      /// </summary>
      protected internal virtual void SetName([In][TComponentName()]string NewName)
      {
          TComponentHelper.SetName(this, NewName);
      }
      void Borland.Vcl.bq.SetName(string NewName)
      {
          this.SetName(NewName);
      }
      public void set_Name([In][TComponentName()]string NewName)
      {
          SetName(NewName);
      }

      public bool stored_Name()
      {
          return TComponentHelper.stored_Name(this);
      }
      [return: Variant()]
      protected internal object GetTag()
      {
          return TComponentHelper.GetTag(this);
      }
      /// <summary>
      /// Reads and writes go through GetTag and SetTag, which forward to TComponentHelper.
      /// </summary>
      [Variant()]
      [Browsable(true)]
      public object Tag
      {
          [return: Variant()]
          get
          {
              return GetTag();
          }
          [param: Variant()]
          set
          {
              SetTag(value);
          }
      }

      protected internal void SetTag([Variant()]object Value)
      {
          TComponentHelper.SetTag(this, Value);
      }

      protected internal void ChangeName([In][TComponentName()]string NewName)
      {
          TComponentHelper.ChangeName(this, NewName);
      }
      protected internal virtual void DefineProperties(TFiler Filer)
      {
          TComponentHelper.DefineProperties(this, Filer);
      }
      void Borland.Vcl.bv.DefineProperties(TFiler Filer)
      {
          this.DefineProperties(Filer);
      }

      protected internal virtual void GetChildren(TGetChildProc Proc, TComponent Root)
      {
          TComponentHelper.GetChildren(this, Proc, Root);
      }
      void Borland.Vcl.bq.GetChildren(TGetChildProc Proc, TComponent Root)
      {
          this.GetChildren(Proc, Root);
      }

      protected internal virtual TComponent GetChildOwner()
      {
          return TComponentHelper.GetChildOwner(this);
      }
      TComponent Borland.Vcl.bq.GetChildOwner()
      {
          return this.GetChildOwner();
      }
      protected internal virtual TComponent GetChildParent()
      {
          return TComponentHelper.GetChildParent(this);
      }
      TComponent Borland.Vcl.bq.GetChildParent()
      {
          return this.GetChildParent();
      }
      protected internal virtual TMarshalByRefObject GetOwner()
      {
          return TComponentHelper.GetOwner(this);
      }
      TMarshalByRefObject Borland.Vcl.bv.GetOwner()
      {
          return this.GetOwner();
      }

      protected internal TComponentSite GetSiteObject()
      {
          return TComponentHelper.GetSiteObject(this);
      }

      protected internal void HandleDisposed(object Sender, System.EventArgs Args)
      {
          TComponentHelper.HandleDisposed(this, Sender, Args);
      }
      protected internal virtual void Loaded()
      {
          TComponentHelper.Loaded(this);
      }
      void Borland.Vcl.bq.Loaded()
      {
          this.Loaded();
      }

      protected internal virtual void Notification(TComponent AComponent, TOperation Operation)
      {
          TComponentHelper.Notification(this, AComponent, Operation);
      }
      void Borland.Vcl.bq.Notification(TComponent AComponent, TOperation Operation)
      {
          this.Notification(AComponent, Operation);
      }

      protected internal virtual void PaletteCreated()
      {
          TComponentHelper.PaletteCreated(this);
      }
      void Borland.Vcl.bq.PaletteCreated()
      {
          this.PaletteCreated();
      }

      protected internal virtual void ReadState(TReader Reader)
      {
          TComponentHelper.ReadState(this, Reader);
      }
      void Borland.Vcl.bq.ReadState(TReader Reader)
      {
          this.ReadState(Reader);
      }

      protected internal void SetAncestor(bool Value)
      {
          TComponentHelper.SetAncestor(this, Value);
      }
      protected internal void SetDesigning(bool Value, [DefaultParameterValue(true)]bool SetChildren)
      {
          TComponentHelper.SetDesigning(this, Value, SetChildren);
      }

      protected internal void SetInline(bool Value)
      {
          TComponentHelper.SetInline(this, Value);
      }

      protected internal void SetDesignInstance(bool Value)
      {
          TComponentHelper.SetDesignInstance(this, Value);
      }
      protected internal virtual void SetChildOrder(TComponent Child, int Order)
      {
          TComponentHelper.SetChildOrder(this, Child, Order);
      }
      void Borland.Vcl.bq.SetChildOrder(TComponent Child, int Order)
      {
          this.SetChildOrder(Child, Order);
      }
      protected internal virtual void Updating()
      {
          TComponentHelper.Updating(this);
      }
      void Borland.Vcl.bq.Updating()
      {
          this.Updating();
      }
      protected internal virtual void Updated()
      {
          TComponentHelper.Updated(this);
      }
      void Borland.Vcl.bq.Updated()
      {
          this.Updated();
      }

      protected internal virtual void ValidateRename(TComponent AComponent, [In]string CurName, [In]string NewName)
      {
          TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
      }
      void Borland.Vcl.bq.ValidateRename(TComponent AComponent, String CurName, String NewName)
      {
          this.ValidateRename(AComponent, CurName, NewName);
      }
      protected internal virtual void ValidateContainer(TComponent AComponent)
      {
          TComponentHelper.ValidateContainer(this, AComponent);
      }
      void Borland.Vcl.bq.ValidateContainer(TComponent AComponent)
      {
          this.ValidateContainer(AComponent);
      }
      protected internal virtual void ValidateInsert(TComponent AComponent)
      {
          TComponentHelper.ValidateInsert(this, AComponent);
      }
      void Borland.Vcl.bq.ValidateInsert(TComponent AComponent)
      {
          this.ValidateInsert(AComponent);
      }
      protected internal virtual void WriteState(TWriter Writer)
      {
          TComponentHelper.WriteState(this, Writer);
      }
      void Borland.Vcl.bq.WriteState(TWriter Writer)
      {
          this.WriteState(Writer);
      }
      /// <summary>
      /// From here to SetComponentParent, each member passes this instance, or the given Instance
      /// for the static ones, to TComponentHelper and returns its result unchanged.
      /// </summary>
      public void DestroyComponents()
      {
          TComponentHelper.DestroyComponents(this);
      }
      public void Destroying()
      {
          TComponentHelper.Destroying(this);
      }
      public virtual bool ExecuteAction(TBasicAction Action)
      {
          return TComponentHelper.ExecuteAction(this, Action);
      }
      public TComponent FindComponent([In]string AName)
      {
          return TComponentHelper.FindComponent(this,AName);
      }
      public void FreeNotification(TComponent AComponent)
      {
          TComponentHelper.FreeNotification(this, AComponent);
      }
      public void RemoveFreeNotification(TComponent AComponent)
      {
          TComponentHelper.RemoveFreeNotification(this, AComponent);
      }
      public TComponentEnumerator GetEnumerator()
      {
          return TComponentHelper.GetEnumerator(this);
      }
      public virtual TComponent GetParentComponent()
      {
          return TComponentHelper.GetParentComponent(this);
      }
      public virtual string GetNamePath()
      {
          return TComponentHelper.GetNamePath(this);
      }
      public virtual bool HasParent()
      {
          return TComponentHelper.HasParent(this);
      }
      public void InsertComponent(TComponent AComponent)
      {
          TComponentHelper.InsertComponent(this, AComponent);
      }
      public void RemoveComponent(TComponent AComponent)
      {
          TComponentHelper.RemoveComponent(this, AComponent);
      }
      public virtual void SetParentComponent(TComponent Value)
      {
          TComponentHelper.SetParentComponent(this, Value);
      }
      public void SetSubComponent(bool IsSubComponent)
      {
          TComponentHelper.SetSubComponent(this, IsSubComponent);
      }
      public virtual bool UpdateAction(TBasicAction Action)
      {
          return TComponentHelper.UpdateAction(this, Action);
      }
      public bool IsImplementorOf([In][IInterface()]object I)
      {
          return TComponentHelper.IsImplementorOf(this, I);
      }
      public bool ReferenceInterface([In][IInterface()]Object I, TOperation Operation)
      {
          return TComponentHelper.ReferenceInterface(this, I, Operation);
      }
      public static void ChangeComponentName(TComponent Instance, [In]string NewName)
      {
          TComponentHelper.ChangeComponentName(Instance, NewName);
      }
      public static void SetComponentParent(TComponent Instance, TComponent Parent)
      {
          TComponentHelper.SetComponentParent(Instance, Parent);
      }
      /// <summary>
      /// AssignTo, Assign and GetRootDesigner forward to TPersistentHelper, while Free, ClassType
      /// and the members after vm forward to TObjectHelper.
      /// </summary>
      protected internal virtual void AssignTo(TMarshalByRefObject Dest)
      {
          TPersistentHelper.AssignTo(this, Dest);
      }
      void Borland.Vcl.bv.AssignTo(TMarshalByRefObject Dest)
      {
          this.AssignTo(Dest);
      }
      
      public virtual void Assign(TMarshalByRefObject Source)
      {
          TPersistentHelper.Assign(this, Source);
      }
      public virtual IDesignerNotify GetRootDesigner()
      {
          return TPersistentHelper.GetRootDesigner(this);
      }

      public void Free()
      {
          TObjectHelper.Free(this);
      }
      [return: TAliasType(typeof(Borland.Delphi.ap))]
      public Borland.Delphi.ap ClassType()
      {
          return TObjectHelper.ClassType(this);
      }

      /// <summary>
      /// Its constructor records TLzWordBuilder's type handle in FInstanceTypeHandle, and its
      /// long-named method builds a new TLzWordBuilder for the given owner and returns it as
      /// object; hwt is one shared instance created with the class.
      /// </summary>
      [ComVisible(false),CLSCompliant(false)]
      public class vm : Borland.Delphi.ap
      {
          public static vm hwt = new vm();
          public vm()
          {
              this.FInstanceTypeHandle = typeof(TLzWordBuilder).TypeHandle;
          }
          public virtual object __n44d8890f883820620ec58307(TComponent AOwner) 
          {
              object obj1 = new TLzWordBuilder(AOwner);
              return obj1;
          }
          protected internal virtual void UpdateRegistry(bool Register, [In]string ClassID, [In]string ProgID)
          {
              TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);
          }
      }
      /// <summary>
      /// These static methods take a vm in place of this and pass it to the matching TObjectHelper
      /// method.
      /// </summary>
      [TMethodAttribute(4u)]
      public static string ClassName(TLzWordBuilder.vm Self)
      {
          return TObjectHelper.ClassName(Self);
      }
      [TMethodAttribute(4u)]
      public static bool ClassNameIs(TLzWordBuilder.vm Self, [In]string Name)
      {
          return TObjectHelper.ClassNameIs(Self, Name);
      }
      [TMethodAttribute(4u)]
      [return: TAliasType(typeof(Borland.Delphi.ap))]
      public static Borland.Delphi.ap ClassParent(TLzWordBuilder.vm Self)
      {
          return TObjectHelper.ClassParent(Self);
      }
      [TMethodAttribute(4u)]
      public static Type ClassInfo(TLzWordBuilder.vm Self)
      {
          return TObjectHelper.ClassInfo(Self);
      }
      [TMethodAttribute(4u)]
      public static bool InheritsFrom(TLzWordBuilder.vm Self, Borland.Delphi.ap AClass)
      {
          return TObjectHelper.InheritsFrom(Self, AClass);
      }
      [TMethodAttribute(4u)]
      public static System.Reflection.MemberInfo MethodAddress(TLzWordBuilder.vm Self, [In]string AName)
      {
          return TObjectHelper.MethodAddress(Self, AName);
      }
      [TMethodAttribute(4u)]
      public static string MethodName(TLzWordBuilder.vm Self, System.Reflection.MemberInfo ACode)
      {
          return TObjectHelper.MethodName(Self, ACode);
      }
      /// <summary>
      /// FieldAddress and Dispatch pass this instance to TObjectHelper; Message goes by reference,
      /// so the helper can replace it.
      /// </summary>
      public object FieldAddress([In]string AName)
      {
          return TObjectHelper.FieldAddress(this, AName);
      }
      public void Dispatch(ref object Message)
      {
          TObjectHelper.Dispatch(this, ref Message);
      }
  }
}
