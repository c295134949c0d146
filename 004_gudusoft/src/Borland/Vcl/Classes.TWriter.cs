/*
 * Serializes components into a binary stream through a write buffer inherited from TFiler, tagging
 * every value with a one-byte TValueType followed by its payload, with integers written
 * little-endian. WriteRootComponent and WriteDescendent write a signature and call WriteComponent,
 * which calls the component's WriteState with this writer. WriteData writes a header, the stored
 * properties and two list-end markers, and passes each child back to WriteComponent. When an
 * ancestor is set, properties equal to the ancestor's values are skipped and children are matched
 * to the ancestor's children by name. Ancestor, FRootAncestor, FAncestorList and FPropPath are
 * saved and restored around each nested step. Dispose flushes whatever is still buffered.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Borland.Vcl
{
  /// <summary>
  /// Bytes go into FBuffer at FBufPos and reach FStream only through WriteBuffer, so Position,
  /// SetPosition and every Write overload depend on the stream sitting at the start of the buffered
  /// bytes.
  /// </summary>
  [TUnitName("Borland.Vcl.Classes")]
  internal class TWriter : TFiler, IDisposable
  {
    /// <summary>
    /// The ancestor root that children are compared against; WriteData switches it to an inline
    /// ancestor while writing children and restores it afterwards.
    /// </summary>
    internal Component FRootAncestor;
    /// <summary>
    /// Prefix added to every property name written, such as "Font." while the properties of a
    /// nested object are written; it is empty at the top level and inside collections.
    /// </summary>
    internal string FPropPath;
    /// <summary>
    /// Children of the current ancestor, filled by AddAncestor; when it is null, no per-child
    /// ancestor lookup or child-position flag is done.
    /// </summary>
    internal TList FAncestorList;
    /// <summary>
    /// Index into FAncestorList of the next expected ancestor child; WriteData advances it only
    /// when an ancestor was found.
    /// </summary>
    internal int FAncestorPos;
    /// <summary>
    /// Running child index, written after the prefix byte when ffChildPos is set.
    /// </summary>
    internal int FChildPos;
    internal TFindAncestorEvent FOnFindAncestor;
    internal TFindMethodNameEvent FOnFindMethodName;
    internal bool FUseQualifiedNames;
    /// <summary>
    /// Set by Dispose so that a second call does not flush again.
    /// </summary>
    protected internal bool Disposed_;

    /// <summary>
    /// Callback handed to GetChildren so that each child of the ancestor is collected in order into
    /// FAncestorList.
    /// </summary>
    internal void AddAncestor(Component Component)
    {
      this.FAncestorList.Add(Component);
    }

    /// <summary>
    /// Flushes the whole buffer when Amount more bytes would not fit; the buffer is never enlarged.
    /// Example: length 4096, FBufPos 4094, Amount 4 gives 4098 &gt; 4096, so the buffer is written
    /// out and FBufPos restarts at 0.
    /// </summary>
    internal void EnsureAtLeast(int Amount)
    {
      int num1 = this.FBufPos + Amount;
      byte[] array = this.FBuffer;
      int num2 = array != null ? array.Length : 0;
      if (num1 <= num2)
        return;
      this.WriteBuffer();
    }

    internal int GetPosition()
    {
      // Logical offset counts the bytes already in the stream plus the bytes still buffered.
      int num = (int) (this.FStream.Position + (long) this.FBufPos);
      return num;
    }

    /// <summary>
    /// A target inside the buffered span only moves FBufPos, which discards the buffered bytes
    /// after it. Example: stream at 1000 with FBufPos 50; Value 1020 sets FBufPos to 20. Any target
    /// outside 1000..1050 flushes first and then seeks the stream.
    /// </summary>
    internal void SetPosition(int Value)
    {
      int position = (int) this.FStream.Position;
      if (Value < position || Value > position + this.FBufPos)
      {
        this.WriteBuffer();
        this.FStream.Position = (long) Value;
      }
      else
        this.FBufPos = Value - position;
    }

    /// <summary>
    /// Writes the first FBufPos bytes of the buffer to the stream and empties the buffer.
    /// </summary>
    internal void WriteBuffer()
    {
      this.FStream.WriteBuffer(this.FBuffer, this.FBufPos);
      this.FBufPos = 0;
    }

    /// <summary>
    /// Writes one component entry: an optional prefix, the class name, the name, the properties, a
    /// list end, the children and a second list end. Example of the size check: class "TButton" (7)
    /// and name "Button1" (7) give 7+7+1+5+3 = 23, and the buffer is flushed when fewer bytes are
    /// free.
    /// </summary>
    internal virtual void WriteData(Component Instance)
    {
      byte[] array = this.FBuffer;
      int num1 = (array != null ? array.Length : 0) - this.FBufPos;
      string str = TObjectHelper.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Instance));
      int num2 = str != null ? str.Length : 0;
      string name = TComponentHelper.get_Name(Instance);
      int num3 = name != null ? name.Length : 0;
      int num4 = num2 + num3 + 1 + 5 + 3;
      if (num1 < num4)
        this.WriteBuffer();
      // Start of the entry, kept so that an empty inherited entry can be rewound at the end.
      int position1 = this.Position;
      TFilerFlags Flags = default(TFilerFlags);
      // Inline components are flagged inherited only when an ancestor exists, the instance is
      // itself marked csAncestor and an ancestor list is active; otherwise they are flagged
      // inline. Non-inline components are flagged inherited whenever an ancestor is set.
      if ((TComponentHelper.get_ComponentState(Instance) & TComponentState.csInline) != 0)
      {
        if (this.Ancestor != null && (TComponentHelper.get_ComponentState(Instance) & TComponentState.csAncestor) != 0 && this.FAncestorList != null)
          Flags |= TFilerFlags.ffInherited;
        else
          Flags |= TFilerFlags.ffInline;
      }
      else if (this.Ancestor != null)
        Flags |= TFilerFlags.ffInherited;
      // ffChildPos is added when this child is out of step with the ancestor list, meaning there
      // is no ancestor or the ancestor is not the next expected one, so the reader needs the
      // explicit position.
      if (this.FAncestorList != null && (long) this.FAncestorPos < (long) this.FAncestorList.Count && (this.Ancestor == null || !object.Equals(this.FAncestorList[this.FAncestorPos], (object) this.Ancestor)))
        Flags |= TFilerFlags.ffChildPos;
      this.WritePrefix(Flags, this.FChildPos);
      // Qualified names prefix the class name with the unit name from the type data, separated by
      // a dot.
      if (this.UseQualifiedNames)
        this.WriteStr(Borland.Vcl.Units.TypInfo.GetTypeData(TObjectHelper.ClassInfo(TObjectHelper.ClassType(Instance))).UnitName() + "." + TObjectHelper.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Instance)));
      else
        this.WriteStr(TObjectHelper.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Instance)));
      this.WriteStr(TComponentHelper.get_Name(Instance));
      // End of the header; the empty-entry check below compares against this offset.
      int position2 = this.Position;
      if (this.FAncestorList != null && (long) this.FAncestorPos < (long) this.FAncestorList.Count)
      {
        if (this.Ancestor != null)
          ++this.FAncestorPos;
        ++this.FChildPos;
      }
      // Stored properties come first; the list end that follows closes the property section before
      // the children start.
      this.WriteProperties(Instance);
      this.WriteListEnd();
      // The ancestor bookkeeping, root and root ancestor belong to this level, so they are saved
      // here and restored in the finally block after the children have been written.
      TList ancestorList = this.FAncestorList;
      int ancestorPos = this.FAncestorPos;
      int childPos = this.FChildPos;
      Component root = this.FRoot;
      Component ancestor = this.FRootAncestor;
      try
      {
        this.FAncestorList = (TList) null;
        this.FAncestorPos = 0;
        this.FChildPos = 0;
        // With IgnoreChildren set, no children are written, but the closing list end is still
        // written below.
        if (!this.IgnoreChildren)
        {
          try
          {
            // When the current ancestor is a component, its children become the new FAncestorList
            // so that WriteComponent can match each child by name; an inline ancestor also becomes
            // the root ancestor for that lookup.
            if (this.FAncestor != null && (object) this.FAncestor is Component)
            {
              if ((object) this.FAncestor is Component && (TComponentHelper.get_ComponentState((object) this.FAncestor as Component) & TComponentState.csInline) != 0)
                this.FRootAncestor = (object) this.FAncestor as Component;
              this.FAncestorList = new TList();
              (Borland.Delphi.Units.System.fbz((object) this.FAncestor as Component, typeof (TComponentHelper)) as bq).GetChildren(new TGetChildProc(this.AddAncestor), this.FRootAncestor);
            }
            // An inline instance becomes the root for its own children.
            if ((TComponentHelper.get_ComponentState(Instance) & TComponentState.csInline) != 0)
              this.FRoot = Instance;
            (Borland.Delphi.Units.System.fbz(Instance, typeof (TComponentHelper)) as bq).GetChildren(new TGetChildProc(this.WriteComponent), this.FRoot);
          }
          finally
          {
            // The child-level list is released here, before the outer finally puts back the
            // caller's list.
            this.FAncestorList.Free();
          }
        }
      }
      finally
      {
        this.FAncestorList = ancestorList;
        this.FAncestorPos = ancestorPos;
        this.FChildPos = childPos;
        this.FRoot = root;
        this.FRootAncestor = ancestor;
      }
      this.WriteListEnd();
      // An inherited, non-root entry with nothing after its header but the two one-byte list ends
      // adds nothing to the ancestor, so Position is moved back to erase it. Example: header ends
      // at 120 and Position is 122, so Position returns to position1. The entry is kept if Flags
      // holds anything other than ffInherited alone.
      if (object.Equals((object) Instance, (object) this.Root) || Flags != TFilerFlags.ffInherited || this.Position != position2 + 2)
        return;
      this.Position = position1;
    }

    /// <summary>
    /// Chooses the shortest encoding. When the ANSI and UTF-8 bytes are identical, it writes
    /// vaString with a one-byte length up to 255 bytes, or vaLString with a four-byte length above
    /// that. Otherwise it writes UTF-8 unless that takes more than two bytes per character.
    /// Example: "é" is 2 UTF-8 bytes for 1 char, and 2 is not greater than 2, so it is written as
    /// UTF-8. Three-byte UTF-8 characters switch to UTF-16, whose length is stored in characters
    /// (byte count / 2).
    /// </summary>
    internal void WriteMinStr([In] string Value)
    {
      byte[] bytes1 = Borland.Delphi.Units.System.AnsiEncoding.GetBytes(Value);
      byte[] bytes2 = Encoding.UTF8.GetBytes(Value);
      int num;
      if (!TWriter.BytesEqual(bytes1, bytes2))
      {
        num = bytes2 != null ? bytes2.Length : 0;
        if (num > (Value != null ? Value.Length : 0) << 1)
        {
          this.WriteValue(TValueType.vaWString);
          bytes2 = Borland.Delphi.Units.System.WideBytesOf(Value);
          num = bytes2 != null ? bytes2.Length : 0;
          this.Write(num / 2, 4);
        }
        else
        {
          this.WriteValue(TValueType.vaUTF8String);
          this.Write(num, 4);
        }
        this.Write(bytes2, num);
      }
      else
      {
        num = bytes1 != null ? bytes1.Length : 0;
        if (num <= 0xFF)
        {
          this.WriteValue(TValueType.vaString);
          this.Write(num, 1);
        }
        else
        {
          this.WriteValue(TValueType.vaLString);
          this.Write(num, 4);
        }
        this.Write(bytes1, num);
      }
    }

    /// <summary>
    /// Callback for IsDefaultPropertyValue that reports the writer's current ancestor, root, lookup
    /// root and root ancestor through its ref parameters.
    /// </summary>
    internal void GetLookupInfo(ref MarshalByRefObject Ancestor, ref Component Root, ref Component LookupRoot, ref Component RootAncestor)
    {
      Ancestor = this.Ancestor;
      Root = this.Root;
      LookupRoot = this.LookupRoot;
      RootAncestor = this.FRootAncestor;
    }

    /// <summary>
    /// A non-empty name from the OnFindMethodName handler wins; otherwise the name is looked up by
    /// code address on the lookup root's class.
    /// </summary>
    protected internal virtual string FindMethodName(TMethod Method)
    {
      string Name = "";
      if (this.FOnFindMethodName != null)
        this.FOnFindMethodName(this, Method, ref Name);
      if (string.IsNullOrEmpty(Name))
        Name = TObjectHelper.MethodName(Borland.Delphi.Units.System.GetMetaClassOf(this.FLookupRoot), Method.Code);
      return Name;
    }

    /// <summary>
    /// The lookup root follows every root change, so component references and method names resolve
    /// against the new root.
    /// </summary>
    protected internal override void SetRoot(Component Value)
    {
      base.SetRoot(Value);
      this.FLookupRoot = Value;
    }

    /// <summary>
    /// The callback's output is buffered in memory first because the four-byte size has to be
    /// written before the data. The memory stream is freed even if the callback throws.
    /// </summary>
    protected internal void WriteBinary(TStreamProc WriteData)
    {
      TMemoryStream tmemoryStream = new TMemoryStream();
      try
      {
        WriteData((TStream) tmemoryStream);
        this.WriteValue(TValueType.vaBinary);
        int Value = (int) tmemoryStream.Size;
        this.Write(Value, 4);
        this.Write(tmemoryStream.Memory, Value);
      }
      finally
      {
        tmemoryStream.Free();
      }
    }

    /// <summary>
    /// Writes nothing when no flag is set. Otherwise it writes a single byte with the high four
    /// bits set and the flags in the low bits, followed by the child position as a sized integer
    /// when ffChildPos is present.
    /// </summary>
    protected internal void WritePrefix(TFilerFlags Flags, int AChildPos)
    {
      if (Flags == default(TFilerFlags))
        return;
      byte num = (byte) (0xF0U | (uint) Flags);
      this.Write((byte) num, 1);
      if ((Flags & TFilerFlags.ffChildPos) == TFilerFlags.ffChildPos)
        this.WriteInteger(AChildPos);
    }

    /// <summary>
    /// Writes one published property, or nothing. Properties that cannot be read are skipped.
    /// Read-only properties are skipped unless they hold a component with the csSubComponent style,
    /// whose own properties are then written. Values equal to the default or ancestor value are
    /// skipped as well.
    /// </summary>
    protected internal void WriteProperty(MarshalByRefObject Instance, MemberInfo PropInfo)
    {
      TWritePropData PropData = new TWritePropData();
      PropData.PropInfo = PropInfo;
      PropData.Instance = Instance;
      if (!Borland.Vcl.Units.TypInfo.CanRead(PropData.PropInfo))
        return;
      if (!Borland.Vcl.Units.TypInfo.CanWrite(PropData.PropInfo) && !(TTypeInfoHelper.Kind(TPropInfoHelper.PropType(PropData.PropInfo)) == TTypeKind.tkClass && Borland.Vcl.Units.TypInfo.GetObjectProp((object) PropData.Instance, PropData.PropInfo, null) is Component && (TComponentHelper.get_ComponentStyle(Borland.Vcl.Units.TypInfo.GetObjectProp((object) PropData.Instance, PropData.PropInfo, null) as Component) & TComponentStyle.csSubComponent) != 0))
        return;
      if (Borland.Vcl.Units.Classes.IsDefaultPropertyValue(PropData.Instance, PropData.PropInfo, new TGetLookupInfoEvent(this.GetLookupInfo), (TFiler) this, this.FOnFindMethodName))
        return;
      // AncestorValid tells the object writer whether the ancestor's value of the same property
      // can be used for nested comparison.
      PropData.AncestorValid = Borland.Vcl.Units.Classes.AncestorIsValid(this.Ancestor, this.Root, this.RootAncestor);
      PropData.PropType = TPropInfoHelper.PropType(PropData.PropInfo);
      switch (TTypeInfoHelper.Kind(PropData.PropType))
      {
        // An unknown kind writes nothing, not even the property name.
        case TTypeKind.tkUnknown:
          break;
        case TTypeKind.tkInteger:
        case TTypeKind.tkChar:
        case TTypeKind.tkEnumeration:
        case TTypeKind.tkSet:
        case TTypeKind.tkWChar:
          TWriter.WriteOrdProp(this, ref PropData);
          break;
        case TTypeKind.tkFloat:
          TWriter.WriteFloatProp(this, ref PropData);
          break;
        case TTypeKind.tkString:
        case TTypeKind.tkLString:
        case TTypeKind.tkWString:
          TWriter.WriteStrProp(this, ref PropData);
          break;
        case TTypeKind.tkClass:
          TWriter.WriteObjectProp(this, ref PropData);
          break;
        case TTypeKind.tkMethod:
          TWriter.WriteMethodProp(this, ref PropData);
          break;
        case TTypeKind.tkVariant:
          TWriter.WriteVariantProp(this, ref PropData);
          break;
        case TTypeKind.tkInt64:
          TWriter.WriteInt64Prop(this, ref PropData);
          break;
        case TTypeKind.tkInterface:
          TWriter.WriteInterfaceProp(this, ref PropData);
          break;
      }
    }

    /// <summary>
    /// The loop stops at the first null entry in the property list and writes only properties that
    /// IsStoredProp accepts. DefineProperties is called afterwards even when the list is null.
    /// </summary>
    protected internal void WriteProperties(MarshalByRefObject Instance)
    {
      MemberInfo[] propList = Borland.Vcl.Units.TypInfo.GetPropList((object) Instance);
      if (propList != null)
      {
        foreach (MemberInfo PropInfo in propList)
        {
          if ((object) PropInfo == null)
            break;
          if (Borland.Vcl.Units.TypInfo.IsStoredProp((object) Instance, PropInfo))
            this.WriteProperty(Instance, PropInfo);
        }
      }
      (Borland.Delphi.Units.System.fbz(Instance, typeof (TPersistentHelper)) as bv).DefineProperties((TFiler) this);
    }

    /// <summary>
    /// Example: with FPropPath "Font." and PropName "Size", the name written is "Font.Size".
    /// </summary>
    protected internal void WritePropName([In] string PropName)
    {
      this.WriteStr(this.FPropPath + PropName);
    }

    protected internal void WriteValue(TValueType Value)
    {
      this.Write((byte) Value, 1);
    }

    /// <summary>
    /// Any buffered bytes are flushed once; later calls do nothing.
    /// </summary>
    public virtual void Dispose()
    {
      if (this.Disposed_)
        return;
      this.WriteBuffer();
      this.Disposed_ = true;
    }

    /// <summary>
    /// Nothing is written when HasData is false or no writer callback is given, so the name never
    /// appears without a value. Otherwise the name comes first and the callback then writes its own
    /// tagged value.
    /// </summary>
    public override void DefineProperty([In] string Name, TReaderProc ReadData, TWriterProc WriteData, bool HasData)
    {
      if (!HasData || WriteData == null)
        return;
      this.WritePropName(Name);
      WriteData((TWriter) this);
    }

    /// <summary>
    /// Same rule as DefineProperty, with the value wrapped by WriteBinary as vaBinary, a size and
    /// the raw bytes.
    /// </summary>
    public override void DefineBinaryProperty([In] string Name, TStreamProc ReadData, TStreamProc WriteData, bool HasData)
    {
      if (!HasData || WriteData == null)
        return;
      this.WritePropName(Name);
      this.WriteBinary(WriteData);
    }

    public override void FlushBuffer()
    {
      this.WriteBuffer();
    }

    /// <summary>
    /// Copies Count bytes from Offset in chunks, flushing the buffer whenever it is full. Any
    /// requested bytes past the end of the source array are written as zeros. Example: array length
    /// 4, Offset 2, Count 5 copies 2 bytes and then writes 3 zero bytes.
    /// </summary>
    public void Write([In] byte[] Buffer, int Offset, int Count)
    {
      int index = Offset;
      int count;
      int num1;
      if (Offset + Count > (Buffer != null ? Buffer.Length : 0) - 1 + 1)
      {
        int num2 = (Buffer != null ? Buffer.Length : 0) - 1;
        count = num2 - Offset + 1;
        num1 = Count - count;
        Count = count;
      }
      else
        num1 = 0;
      // Each pass copies at most the free space left in the buffer and flushes the buffer when no
      // space remains.
      if (Count > 0)
      {
        do
        {
          byte[] array = this.FBuffer;
          int num2 = (array != null ? array.Length : 0) - this.FBufPos;
          if (num2 <= 0)
          {
            this.WriteBuffer();
            byte[] fbuffer = this.FBuffer;
            num2 = fbuffer != null ? fbuffer.Length : 0;
          }
          if (num2 > Count)
            num2 = Count;
          System.Array.Copy((System.Array) Buffer, index, (System.Array) this.FBuffer, this.FBufPos, num2);
          index += num2;
          this.FBufPos += num2;
          Count -= num2;
        }
        while (Count > 0);
      }
      // Zero padding follows the same chunking as the copy above.
      if (num1 <= 0)
        return;
      do
      {
        byte[] array = this.FBuffer;
        int num2 = (array != null ? array.Length : 0) - this.FBufPos;
        if (num2 <= 0)
        {
          this.WriteBuffer();
          byte[] fbuffer = this.FBuffer;
          num2 = fbuffer != null ? fbuffer.Length : 0;
        }
        if (num2 > num1)
          num2 = num1;
        int index1 = 0;
        int num3 = num2 - 1;
        int index2 = index1;
        if (num3 >= index2)
        {
          int num4 = num3 + 1;
          do
          {
            this.FBuffer[this.FBufPos + index2] = (byte) 0;
            ++index2;
          }
          while (index2 != num4);
        }
        this.FBufPos += num2;
        num1 -= num2;
      }
      while (num1 > 0);
    }

    public void Write([In] byte[] Buffer, int Count)
    {
      this.Write(Buffer, 0, Count);
    }

    /// <summary>
    /// Writes the low Count bytes of Buffer little-endian after making room for them. For Count
    /// above 4, the four value bytes are followed by Count - 4 zero bytes through a recursive call.
    /// Example: 300 with Count 2 gives bytes 0x2C 0x01.
    /// </summary>
    public void Write([In] int Buffer, int Count)
    {
      this.EnsureAtLeast(Count);
      this.FBuffer[this.FBufPos] = (byte) ((uint) Buffer & (uint) byte.MaxValue);
      if (Count > 1)
      {
        this.FBuffer[this.FBufPos + 1] = (byte) ((uint) Buffer >> 8);
        if (Count > 2)
        {
          this.FBuffer[this.FBufPos + 2] = (byte) ((uint) Buffer >> 16 & (uint) byte.MaxValue);
          if (Count > 3)
          {
            this.FBuffer[this.FBufPos + 3] = (byte) ((uint) Buffer >> 24 & (uint) byte.MaxValue);
            if (Count > 4)
            {
              this.FBufPos += 4;
              this.Write(0, Count - 4);
              return;
            }
          }
        }
      }
      this.FBufPos += Count;
    }

    /// <summary>
    /// Stores a single byte but advances FBufPos by Count, so callers pass 1.
    /// </summary>
    public void Write([In] byte Buffer, int Count)
    {
      this.EnsureAtLeast(1);
      this.FBuffer[this.FBufPos] = Buffer;
      this.FBufPos += Count;
    }

    /// <summary>
    /// Like the int overload, except that room is reserved for four bytes whatever the Count.
    /// </summary>
    public void Write([In] uint Buffer, int Count)
    {
      this.EnsureAtLeast(4);
      this.FBuffer[this.FBufPos] = (byte) ((uint) Buffer & (uint) byte.MaxValue);
      if (Count > 1)
      {
        this.FBuffer[this.FBufPos + 1] = (byte) ((uint) Buffer >> 8 & (uint) byte.MaxValue);
        if (Count > 2)
        {
          this.FBuffer[this.FBufPos + 2] = (byte) ((uint) Buffer >> 16 & (uint) byte.MaxValue);
          if (Count > 3)
          {
            this.FBuffer[this.FBufPos + 3] = (byte) ((uint) Buffer >> 24 & (uint) byte.MaxValue);
            if (Count > 4)
            {
              this.FBufPos += 4;
              this.Write(0, Count - 4);
              return;
            }
          }
        }
      }
      this.FBufPos += Count;
    }

    /// <summary>
    /// Up to four bytes go through the int overload, which writes the low bytes. Larger counts
    /// write the eight BitConverter bytes, with zero padding past eight.
    /// </summary>
    public void Write([In] long Buffer, int Count)
    {
      if (Count <= 4)
        this.Write((int) Buffer, Count);
      else
        this.Write(BitConverter.GetBytes(Buffer), Count);
    }

    /// <summary>
    /// Count selects the width: 4 writes a float and throws OverflowException when narrowing gives
    /// infinity or NaN, 8 writes the double's bytes, and 10 writes the extended form. Any other
    /// count leaves an empty array, so Write pads Count zero bytes.
    /// </summary>
    public void Write([In, Extended] double Buffer, int Count)
    {
      byte[] buffer = null;
      switch (Count)
      {
        case 4:
          float num1 = (float) Buffer;
          if (float.IsInfinity(num1) || float.IsNaN(num1))
            throw new OverflowException();
          buffer = BitConverter.GetBytes(num1);
          break;
        case 8:
          buffer = BitConverter.GetBytes(Buffer);
          break;
        case 10:
          buffer = Borland.Delphi.Units.System.DoubleToExtendedAsBytes(Buffer);
          break;
        default:
          byte[] bytes = buffer;
          byte[] numArray = new byte[0];
          if (bytes != null)
          {
            int length = bytes.Length;
            int sourceIndex = length;
            if (length > 0)
              sourceIndex = 0;
            if (sourceIndex > 0)
              System.Array.Copy((System.Array) bytes, (System.Array) numArray, sourceIndex);
          }
          buffer = numArray;
          break;
      }
      this.Write(buffer, Count);
    }

    public void WriteBoolean(bool Value)
    {
      if (Value)
        this.WriteValue(TValueType.vaTrue);
      else
        this.WriteValue(TValueType.vaFalse);
    }

    /// <summary>
    /// Ancestor is cleared for the duration so that item properties are not compared with an
    /// ancestor, and it is restored even on failure. The format is vaCollection, then a list begin,
    /// properties and list end per item, then a closing list end. A null collection gives just the
    /// tag and the end marker.
    /// </summary>
    public void WriteCollection(TCollection Value)
    {
      MarshalByRefObject ancestor = this.Ancestor;
      this.Ancestor = (MarshalByRefObject) null;
      try
      {
        this.WriteValue(TValueType.vaCollection);
        if (Value != null)
        {
          int index1 = 0;
          int num1 = Value.Count - 1;
          int index2 = index1;
          if (num1 >= index2)
          {
            int num2 = num1 + 1;
            do
            {
              this.WriteListBegin();
              this.WriteProperties((MarshalByRefObject) Value[index2]);
              this.WriteListEnd();
              ++index2;
            }
            while (index2 != num2);
          }
        }
        this.WriteListEnd();
      }
      finally
      {
        this.Ancestor = ancestor;
      }
    }

    /// <summary>
    /// Items flagged csSubComponent among the owned components are marked csWriting along with the
    /// component while its state is written, and the mark is cleared afterwards. Ancestor and root
    /// ancestor are restored on exit, so the values found for this component do not leak to its
    /// siblings.
    /// </summary>
    public void WriteComponent(Component Component)
    {
      MarshalByRefObject ancestor = this.Ancestor;
      Component rootAncestor = this.RootAncestor;
      try
      {
        TComponentHelper.set_FComponentState(Component, TComponentHelper.get_FComponentState(Component) | TComponentState.csWriting);
        int index1 = 0;
        int num1 = TComponentHelper.get_ComponentCount(Component) - 1;
        int index2 = index1;
        if (num1 >= index2)
        {
          int num2 = num1 + 1;
          do
          {
            Component child = TComponentHelper.get_Components(Component, index2);
            if ((TComponentHelper.get_ComponentStyle(child) & TComponentStyle.csSubComponent) != 0)
              TComponentHelper.set_FComponentState(child, TComponentHelper.get_FComponentState(child) | TComponentState.csWriting);
            ++index2;
          }
          while (index2 != num2);
        }
        // With an ancestor list active, the ancestor is the ancestor child with the same name, or
        // null when none matches.
        if (this.FAncestorList != null)
          this.Ancestor = TWriter.FindAncestor(this, TComponentHelper.get_Name(Component));
        // The OnFindAncestor handler runs only when the ancestor is null or a component, and it
        // may replace both the ancestor and FRootAncestor.
        if (this.FOnFindAncestor != null && (this.Ancestor == null || (object) this.Ancestor is Component))
        {
          Component ancestor1 = (object) this.Ancestor as Component;
          this.FOnFindAncestor((TWriter) this, Component, TComponentHelper.get_Name(Component), ref ancestor1, ref this.FRootAncestor);
          this.Ancestor = (MarshalByRefObject) ancestor1;
        }
        (Borland.Delphi.Units.System.fbz(Component, typeof (TComponentHelper)) as bq).WriteState((TWriter) this);
        TComponentHelper.set_FComponentState(Component, TComponentHelper.get_FComponentState(Component) & ~TComponentState.csWriting);
        int index4 = 0;
        int num3 = TComponentHelper.get_ComponentCount(Component) - 1;
        int index5 = index4;
        if (num3 >= index5)
        {
          int num4 = num3 + 1;
          do
          {
            Component child = TComponentHelper.get_Components(Component, index5);
            if ((TComponentHelper.get_ComponentStyle(child) & TComponentStyle.csSubComponent) != 0)
              TComponentHelper.set_FComponentState(child, TComponentHelper.get_FComponentState(child) & ~TComponentState.csWriting);
            ++index5;
          }
          while (index5 != num4);
        }
      }
      finally
      {
        this.Ancestor = ancestor;
        this.FRootAncestor = rootAncestor;
      }
    }

    public void WriteChar(AnsiChar Value)
    {
      this.WriteString(Borland.Delphi.Units.System.feh(Value));
    }

    public void WriteChar(char Value)
    {
      this.WriteString(Borland.Delphi.Units.System.CharToString(Value));
    }

    /// <summary>
    /// Sets up ancestor, root and lookup root before the signature, because every property
    /// comparison and reference name below depends on them.
    /// </summary>
    public void WriteDescendent(Component Root, Component AAncestor)
    {
      this.FRootAncestor = AAncestor;
      this.FAncestor = (MarshalByRefObject) AAncestor;
      this.FRoot = Root;
      this.FLookupRoot = Root;
      this.WriteSignature();
      this.WriteComponent(Root);
    }

    /// <summary>
    /// Floats are always stored as 8-byte doubles.
    /// </summary>
    public void WriteFloat([In, Extended] double Value)
    {
      this.WriteDouble(Value);
    }

    public void WriteSingle([In] float Value)
    {
      this.WriteValue(TValueType.vaSingle);
      this.Write((double) Value, 4);
    }

    public void WriteDouble([In] double Value)
    {
      this.WriteValue(TValueType.vaDouble);
      this.Write(Value, 8);
    }

    /// <summary>
    /// The currency's OLE Automation integer form (value × 10000) is written as eight bytes.
    /// </summary>
    public void WriteCurrency([In] Currency Value)
    {
      this.WriteValue(TValueType.vaCurrency);
      this.Write(Value.ToOACurrency(), 8);
    }

    /// <summary>
    /// Stored as the eight bytes of the OLE Automation date double.
    /// </summary>
    public void WriteDate([In] TDateTime Value)
    {
      this.WriteValue(TValueType.vaDate);
      this.Write(Value.ToOADate(), 8);
    }

    /// <summary>
    /// Matching is case-insensitive under the invariant locale, so "TRUE" becomes vaTrue and "NIL"
    /// becomes vaNil; any other identifier is written as vaIdent followed by a short string.
    /// </summary>
    public void WriteIdent([In] string Ident)
    {
      if (SysUtils.SameText(Ident, "False", TLocaleOptions.loInvariantLocale))
        this.WriteValue(TValueType.vaFalse);
      else if (SysUtils.SameText(Ident, "True", TLocaleOptions.loInvariantLocale))
        this.WriteValue(TValueType.vaTrue);
      else if (SysUtils.SameText(Ident, "Null", TLocaleOptions.loInvariantLocale))
        this.WriteValue(TValueType.vaNull);
      else if (SysUtils.SameText(Ident, "nil", TLocaleOptions.loInvariantLocale))
      {
        this.WriteValue(TValueType.vaNil);
      }
      else
      {
        this.WriteValue(TValueType.vaIdent);
        this.WriteStr(Ident);
      }
    }

    /// <summary>
    /// Uses the smallest tag that holds the value. Example: 100 becomes vaInt8 plus 1 byte, 200
    /// becomes vaInt16 plus 2 bytes, and 70000 becomes vaInt32 plus 4 bytes.
    /// </summary>
    public void WriteInteger(int Value)
    {
      if (Value >= -128 && Value <= (int) sbyte.MaxValue)
      {
        this.WriteValue(TValueType.vaInt8);
        this.Write(Value, 1);
      }
      else if (Value >= (int) short.MinValue && Value <= (int) short.MaxValue)
      {
        this.WriteValue(TValueType.vaInt16);
        this.Write(Value, 2);
      }
      else
      {
        this.WriteValue(TValueType.vaInt32);
        this.Write(Value, 4);
      }
    }

    /// <summary>
    /// Values that fit in 32 bits use the int overload, so WriteInt64(5) is written as vaInt8; only
    /// larger values get vaInt64 with eight bytes.
    /// </summary>
    public void WriteInteger([In] long Value)
    {
      if (Value >= (long) int.MinValue && Value <= (long) int.MaxValue)
      {
        this.WriteInteger((int) Value);
      }
      else
      {
        this.WriteValue(TValueType.vaInt64);
        this.Write(Value, 8);
      }
    }

    public void WriteInt64([In] long Value)
    {
      this.WriteInteger(Value);
    }

    public void WriteListBegin()
    {
      this.WriteValue(TValueType.vaList);
    }

    /// <summary>
    /// The list end marker is the same byte as vaNull.
    /// </summary>
    public void WriteListEnd()
    {
      this.WriteValue(TValueType.vaNull);
    }

    public void WriteRootComponent(Component Root)
    {
      this.WriteDescendent(Root, (Component) null);
    }

    /// <summary>
    /// A fixed four-byte signature written once at the start of a root or descendent stream.
    /// </summary>
    public void WriteSignature()
    {
      this.Write(809914452U, 4);
    }

    /// <summary>
    /// Writes a short string: a one-byte length followed by the ANSI bytes, capped at 255. Example:
    /// a 300-byte string writes length 255 and only its first 255 bytes. Null or empty writes a
    /// single zero byte.
    /// </summary>
    public void WriteStr([In] string Value)
    {
      int num1 = Value != null ? Value.Length : 0;
      byte[] bytes = (byte[]) null;
      if (num1 > 0)
      {
        bytes = Borland.Delphi.Units.System.AnsiEncoding.GetBytes(Value);
        num1 = bytes != null ? bytes.Length : 0;
      }
      else
      {
        byte[] byteArray = bytes;
        byte[] numArray = new byte[0];
        if (byteArray != null)
        {
          int length = byteArray.Length;
          int sourceIndex = length;
          if (length > 0)
            sourceIndex = 0;
          if (sourceIndex > 0)
            System.Array.Copy((System.Array) byteArray, (System.Array) numArray, sourceIndex);
        }
        bytes = numArray;
      }
      if (num1 > 0xFF)
        num1 = 0xFF;
      this.Write(num1, 1);
      this.Write(bytes, num1);
    }

    public void WriteString([In] string Value)
    {
      this.WriteMinStr(Value);
    }

    public void WriteWideString([In] string Value)
    {
      this.WriteMinStr(Value);
    }

    /// <summary>
    /// Variant arrays are rejected with EWriteError. The low twelve bits of the variant type choose
    /// the writer, and any code not listed falls back to writing the string form.
    /// </summary>
    public void WriteVariant([In, Variant] object Value)
    {
      if (Borland.Vcl.Units.Variants.VarIsArray(Value))
        throw new EWriteError(Borland.Delphi.Units.System.LoadTypeResString(typeof (Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SWriteError"));
      switch (Borland.Vcl.Units.Variants.VarType(Value) & 0xFFF)
      {
        case 0:
          this.WriteValue(TValueType.vaNil);
          break;
        case 1:
          this.WriteValue(TValueType.vaNull);
          break;
        case 2:
        case 3:
        case 16:
        case 17:
        case 18:
          this.WriteInteger(System.Convert.ToInt32(Value));
          break;
        case 4:
          this.WriteSingle(System.Convert.ToSingle(Value));
          break;
        case 5:
          this.WriteDouble(System.Convert.ToDouble(Value));
          break;
        case 6:
          this.WriteCurrency(System.Convert.ToDecimal(Value));
          break;
        case 7:
          this.WriteDate(System.Convert.ToDateTime(Value));
          break;
        case 8:
        case 9:
        case 10:
        case 12:
        case 13:
        case 14:
        case 15:
          this.WriteWideString(System.Convert.ToString(Value));
          break;
        case 11:
          this.WriteBoolean(System.Convert.ToBoolean(Value));
          break;
        case 19:
        case 20:
          this.WriteInt64(System.Convert.ToInt64(Value));
          break;
        default:
          this.WriteWideString(System.Convert.ToString(Value));
          break;
      }
    }

    /// <summary>
    /// Logical byte offset of the next write; setting it may rewind into the buffer (see
    /// SetPosition).
    /// </summary>
    [Browsable(false)]
    public int Position
    {
      get
      {
        int position = this.GetPosition();
        return position;
      }
      set
      {
        this.SetPosition(value);
      }
    }

    [Browsable(false)]
    public Component RootAncestor
    {
      get
      {
        Component frootAncestor = this.FRootAncestor;
        return frootAncestor;
      }
      set
      {
        this.FRootAncestor = value;
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TFindAncestorEvent get_OnFindAncestor()
    {
      TFindAncestorEvent findAncestorEvent = this.FOnFindAncestor;
      return findAncestorEvent;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnFindAncestor(TFindAncestorEvent Value)
    {
      this.FOnFindAncestor = Value;
    }

    /// <summary>
    /// Holds a single handler: add replaces the current one, and remove clears it only when given
    /// the same delegate.
    /// </summary>
    [Browsable(false)]
    public event TFindAncestorEvent OnFindAncestor
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnFindAncestor(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if ((object) this.get_OnFindAncestor() != (object) value)
          return;
        this.set_OnFindAncestor((TFindAncestorEvent) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TFindMethodNameEvent get_OnFindMethodName()
    {
      TFindMethodNameEvent findMethodNameEvent = this.FOnFindMethodName;
      return findMethodNameEvent;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnFindMethodName(TFindMethodNameEvent Value)
    {
      this.FOnFindMethodName = Value;
    }

    /// <summary>
    /// Single-handler event with the same add and remove rules as OnFindAncestor.
    /// </summary>
    [Browsable(false)]
    public event TFindMethodNameEvent OnFindMethodName
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnFindMethodName(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if ((object) this.get_OnFindMethodName() != (object) value)
          return;
        this.set_OnFindMethodName((TFindMethodNameEvent) null);
      }
    }

    [Browsable(false)]
    public bool UseQualifiedNames
    {
      get
      {
        bool fuseQualifiedNames = this.FUseQualifiedNames;
        return fuseQualifiedNames;
      }
      set
      {
        this.FUseQualifiedNames = value;
      }
    }

    /// <summary>
    /// Forces the class constructor of Borland.Vcl.Units.Classes to run before the writer is used.
    /// </summary>
    static TWriter()
    {
      RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Classes).TypeHandle);
    }

    public TWriter(TStream Stream, int BufSize)
      : base(Stream, BufSize)
    {
    }

    /// <summary>
    /// Linear search by name, case-insensitive under the invariant locale; returns the first match,
    /// or null if FAncestorList has none.
    /// </summary>
    private static Component FindAncestor([In] TWriter Self, [In] string Name)
    {
      int index1 = 0;
      int num = Self.FAncestorList.Count - 1;
      int index2 = index1;
      while (index2 < num + 1)
      {
        Component ancestorList = Self.FAncestorList[index2] as Component;
        if (!SysUtils.SameText(TComponentHelper.get_Name(ancestorList), Name, TLocaleOptions.loInvariantLocale))
        {
          ++index2;
        }
        else
        {
          Component component = ancestorList;
          return component;
        }
      }
      return (Component) null;
    }

    private static void WritePropDataName([In] ref TWritePropData PropData, [In] TWriter Self)
    {
      Self.WritePropName(PropData.PropInfo.Name);
    }

    /// <summary>
    /// A converter registered for the integer's type may turn the value into an identifier; if no
    /// converter exists or it fails, the plain integer is written.
    /// </summary>
    private static void WriteIntProp([In] TWriter Self, System.Type IntType, int Value)
    {
      TIntToIdent IntToIdent = Borland.Vcl.Units.Classes.FindIntToIdent(IntType);
      string ident = null;
      if (IntToIdent != null && IntToIdent(Value, ref ident))
        Self.WriteIdent(ident);
      else
        Self.WriteInteger(Value);
    }

    /// <summary>
    /// FPropPath is cleared while the items are written, so that item property names carry no outer
    /// path, and it is restored afterwards.
    /// </summary>
    private static void WriteCollectionProp([In] TWriter Self, [In] ref TWritePropData PropData, TCollection Collection)
    {
      TWriter.WritePropDataName(ref PropData, Self);
      string fpropPath = Self.FPropPath;
      try
      {
        Self.FPropPath = "";
        Self.WriteCollection(Collection);
      }
      finally
      {
        Self.FPropPath = fpropPath;
      }
    }

    /// <summary>
    /// Writes vaSet, then the name of each set bit from lowest to highest, then an empty string as
    /// terminator. Example: Value 5 has bits 0 and 2, so the names looked up with 1 and 4 are
    /// written, followed by "".
    /// </summary>
    private static void WriteSetProp([In] ref TWritePropData PropData, [In] TWriter Self, int Value)
    {
      Self.WriteValue(TValueType.vaSet);
      int index1 = 0;
      if (Value != 0)
      {
        do
        {
          if ((Value & 1) != 0)
            Self.WriteStr(TypInfo.GetEnumName(PropData.PropType, 1 << index1));
          // The unsigned shift keeps a set high bit from sign-filling, so the loop ends after at
          // most 32 passes.
          Value = (int) ((uint) Value >> 1);
          ++index1;
        }
        while (Value != 0);
      }
      Self.WriteStr("");
    }

    /// <summary>
    /// The ordinal value is read before the name is written; the property kind then decides whether
    /// it is written as an integer or identifier, a char string, a set or an enumeration name.
    /// </summary>
    private static void WriteOrdProp([In] TWriter Self, [In] ref TWritePropData PropData)
    {
      int num1 = Borland.Vcl.Units.TypInfo.GetOrdProp((object) PropData.Instance, PropData.PropInfo);
      TWriter.WritePropDataName(ref PropData, Self);
      switch (TTypeInfoHelper.Kind(PropData.PropType))
      {
        case TTypeKind.tkInteger:
          TWriter.WriteIntProp(Self, TPropInfoHelper.PropType(PropData.PropInfo), num1);
          break;
        case TTypeKind.tkChar:
          Self.WriteChar((AnsiChar) (byte) num1);
          break;
        case TTypeKind.tkWChar:
          Self.WriteChar((char) num1);
          break;
        case TTypeKind.tkSet:
          TWriter.WriteSetProp(ref PropData, Self, num1);
          break;
        case TTypeKind.tkEnumeration:
          Self.WriteIdent(Borland.Vcl.Units.TypInfo.GetEnumName(PropData.PropType, num1));
          break;
      }
    }

    /// <summary>
    /// Float properties of every precision are written as vaDouble.
    /// </summary>
    private static void WriteFloatProp([In] TWriter Self, [In] ref TWritePropData PropData)
    {
      double num = Borland.Vcl.Units.TypInfo.GetFloatProp((object) PropData.Instance, PropData.PropInfo);
      TWriter.WritePropDataName(ref PropData, Self);
      Self.WriteFloat(num);
    }

    private static void WriteInt64Prop([In] TWriter Self, [In] ref TWritePropData PropData)
    {
      long int64Prop = Borland.Vcl.Units.TypInfo.GetInt64Prop((object) PropData.Instance, PropData.PropInfo);
      TWriter.WritePropDataName(ref PropData, Self);
      Self.WriteInt64(int64Prop);
    }

    /// <summary>
    /// Every string kind is read as a wide string and written through WriteMinStr.
    /// </summary>
    private static void WriteStrProp([In] TWriter Self, [In] ref TWritePropData PropData)
    {
      string widthStrProp = Borland.Vcl.Units.TypInfo.GetWideStrProp((object) PropData.Instance, PropData.PropInfo);
      TWriter.WritePropDataName(ref PropData, Self);
      Self.WriteWideString(widthStrProp);
    }

    /// <summary>
    /// Builds the reference text for a component. A component owned by the lookup root gives its
    /// own name, and the lookup root itself gives "Owner". A named component with a named owner
    /// gives "Owner.Name", with the owner's own path built recursively when OwnedBy(owner,
    /// LookupRoot) holds. A named component without such an owner gives "Name.Owner". Anything else
    /// gives an empty string, which callers treat as "write nothing".
    /// </summary>
    private static string GetComponentValue([In] TWriter Self, Component Component)
    {
      string str;
      Component owner = TComponentHelper.get_Owner(Component);
      if (object.Equals((object) owner, (object) Self.LookupRoot))
        str = TComponentHelper.get_Name(Component);
      else if (object.Equals((object) Component, (object) Self.LookupRoot))
        str = "Owner";
      else if (owner != null && !string.IsNullOrEmpty(TComponentHelper.get_Name(owner)) && !string.IsNullOrEmpty(TComponentHelper.get_Name(Component)))
      {
        if (Borland.Vcl.Units.Classes.OwnedBy(owner, Self.LookupRoot))
          str = TWriter.GetComponentValue(Self, owner) + "." + TComponentHelper.get_Name(Component);
        else
          str = TComponentHelper.get_Name(owner) + "." + TComponentHelper.get_Name(Component);
      }
      else if (!string.IsNullOrEmpty(TComponentHelper.get_Name(Component)))
        str = TComponentHelper.get_Name(Component) + ".Owner";
      else
        str = "";
      return str;
    }

    /// <summary>
    /// True only when the ancestor value is owned by the root ancestor, the value is owned by the
    /// root, and both names match case-insensitively.
    /// </summary>
    private static bool IsAncestorComponent([In] TWriter Self, Component AncestorValue, Component Value)
    {
      int num;
      if (AncestorValue != null && object.Equals((object) TComponentHelper.get_Owner(AncestorValue), (object) Self.FRootAncestor) && Value != null && object.Equals((object) TComponentHelper.get_Owner(Value), (object) Self.Root) && SysUtils.SameText(TComponentHelper.get_Name(AncestorValue), TComponentHelper.get_Name(Value), TLocaleOptions.loInvariantLocale))
        num = 1;
      else
        num = 0;
      int flag = num != 0 ? 1 : 0;
      return flag != 0;
    }

    /// <summary>
    /// A null object is written as vaNil. A component without csSubComponent is written as a
    /// reference identifier, or skipped when it has no usable reference. Other objects have their
    /// properties written inline under the "Prop." path prefix. Objects that are not
    /// MarshalByRefObject write nothing.
    /// </summary>
    private static void WriteObjectProp([In] TWriter Self, [In] ref TWritePropData PropData)
    {
      object objectProp = Borland.Vcl.Units.TypInfo.GetObjectProp((object) PropData.Instance, PropData.PropInfo, null);
      if (objectProp == null)
      {
        TWriter.WritePropDataName(ref PropData, Self);
        Self.WriteValue(TValueType.vaNil);
      }
      else if (objectProp is MarshalByRefObject)
      {
        if (objectProp is Component && (TComponentHelper.get_ComponentStyle(objectProp as Component) & TComponentStyle.csSubComponent) == 0)
        {
          string str = TWriter.GetComponentValue(Self, objectProp as Component);
          if (!string.IsNullOrEmpty(str))
          {
            TWriter.WritePropDataName(ref PropData, Self);
            Self.WriteIdent(str);
          }
        }
        else
        {
          MarshalByRefObject ancestor = Self.Ancestor;
          string fpropPath = Self.FPropPath;
          try
          {
            // The path grows by the property name and a dot, so nested names become "Parent.Child"
            // and stack through deeper levels.
            Self.FPropPath = Self.FPropPath + PropData.PropInfo.Name + ".";
            // The ancestor is moved to the same property of the ancestor object, so nested
            // properties are compared against their inherited counterparts.
            if (PropData.AncestorValid)
              Self.Ancestor = Borland.Vcl.Units.TypInfo.GetObjectProp((object) Self.Ancestor, PropData.PropInfo, null) as MarshalByRefObject;
            Self.WriteProperties(objectProp as MarshalByRefObject);
          }
          finally
          {
            Self.Ancestor = ancestor;
            Self.FPropPath = fpropPath;
          }
          // A collection is written as its own property only when there is no valid ancestor or
          // its items differ from the ancestor's collection.
          if (objectProp is TCollection && (!PropData.AncestorValid || !Borland.Vcl.Units.Classes.CollectionsEqual(objectProp as TCollection, Borland.Vcl.Units.TypInfo.GetObjectProp((object) Self.Ancestor, PropData.PropInfo, null) as TCollection, Self.FLookupRoot, Self.FRootAncestor)))
            TWriter.WriteCollectionProp(Self, ref PropData, objectProp as TCollection);
        }
      }
    }

    /// <summary>
    /// A null interface is written as vaNil. Otherwise the value is written only when the
    /// implementer is a component whose type has an interface with the property type's name and
    /// whose reference text is non-empty.
    /// </summary>
    private static void WriteInterfaceProp([In] TWriter Self, [In] ref TWritePropData PropData)
    {
      object interfaceProp = Borland.Vcl.Units.TypInfo.GetInterfaceProp((object) PropData.Instance, PropData.PropInfo);
      if (interfaceProp == null)
      {
        TWriter.WritePropDataName(ref PropData, Self);
        Self.WriteValue(TValueType.vaNil);
      }
      else
      {
        if (!(interfaceProp is Component) || (object) (interfaceProp as Component).GetType().GetInterface(TPropInfoHelper.PropType(PropData.PropInfo).Name) == null)
          return;
        Component AValue = interfaceProp as Component;
        string str = TWriter.GetComponentValue(Self, AValue);
        if (string.IsNullOrEmpty(str))
          return;
        TWriter.WritePropDataName(ref PropData, Self);
        Self.WriteIdent(str);
      }
    }

    /// <summary>
    /// A method with no code is written as nil; otherwise the name from the event or the lookup
    /// root is written.
    /// </summary>
    private static void WriteMethodProp([In] TWriter Self, [In] ref TWritePropData PropData)
    {
      // The name is written before the value, so a method property always appears in the output.
      TMethod methodProp = Borland.Vcl.Units.TypInfo.GetMethodProp((object) PropData.Instance, PropData.PropInfo);
      TWriter.WritePropDataName(ref PropData, Self);
      if ((object) methodProp.Code == null)
        Self.WriteValue(TValueType.vaNil);
      else
        Self.WriteIdent(Self.FindMethodName(methodProp));
    }

    /// <summary>
    /// The variant is read and then written through WriteVariant, which throws for arrays after the
    /// name has already been written.
    /// </summary>
    private static void WriteVariantProp([In] TWriter Self, [In] ref TWritePropData PropData)
    {
      object variantProp = Borland.Vcl.Units.TypInfo.GetVariantProp((object) PropData.Instance, PropData.PropInfo);
      TWriter.WritePropDataName(ref PropData, Self);
      Self.WriteVariant(variantProp);
    }

    /// <summary>
    /// Equal when the lengths match and every byte matches; null and empty arrays count as equal
    /// because both give length 0.
    /// </summary>
    private static bool BytesEqual([In] byte[] B1, [In] params byte[] B2)
    {
      if ((B1 != null ? B1.Length : 0) - 1 != (B2 != null ? B2.Length : 0) - 1)
        return false;
      int num = (B1 != null ? B1.Length : 0) - 1;
      for (int index = 0; index < num + 1; ++index)
      {
        if ((int) B1[index] != (int) B2[index])
          return false;
      }
      return true;
    }

    /// <summary>
    /// Metaclass object for TWriter; its single static Instance creates writers through Create.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class TWriterMeta : TFiler.rx
    {
      public static TWriter.TWriterMeta Instance;

      /// <summary>
      /// Creating Instance here and then forcing TWriter's class constructor ensures the Classes
      /// unit is initialized before any writer is made.
      /// </summary>
      static TWriterMeta()
      {
        TWriter.TWriterMeta.Instance = new TWriter.TWriterMeta();
        RuntimeHelpers.RunClassConstructor(typeof (TWriter).TypeHandle);
      }

      public virtual object Create(TStream Stream, int BufSize)
      {
        TWriter obj = new TWriter(Stream, BufSize);
        return (object) obj;
      }

      /// <summary>
      /// Records TWriter's type handle and the parent metaclass for class-type queries.
      /// </summary>
      public TWriterMeta()
      {
        this.FInstanceTypeHandle = typeof (TWriter).TypeHandle;
        this.FClassParent = TFiler.rx.htq;
      }
    }

  }
}
