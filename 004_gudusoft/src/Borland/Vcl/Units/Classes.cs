using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using SystemUnit = Borland.Delphi.Units.System;

namespace Borland.Vcl.Units
{
    internal sealed partial class Classes
    {
        public const uint MaxListSize = 134217727u;
        /// <summary>
        /// Aliases of the TSeekOrigin values under the so-prefixed names; they carry the same
        /// values, so either spelling can be passed where a TSeekOrigin is expected.
        /// </summary>
        public const TSeekOrigin soFromBeginning = TSeekOrigin.soBeginning;
        public const TSeekOrigin soFromCurrent = TSeekOrigin.soCurrent;
        public const TSeekOrigin soFromEnd = TSeekOrigin.soEnd;
        /// <summary>
        /// Passed as the file mode to TFileStream in WriteComponentResFile.
        /// </summary>
        public const ushort fmCreate = 65535;
        /// <summary>
        /// Token kinds compared with TParser.Token in the text-to-binary conversion: toSymbol marks
        /// identifiers, toString and toWString quoted text, toInteger and toFloat numbers, while
        /// punctuation tokens are compared as the character itself, such as '(' or '='.
        /// </summary>
        public const char toEOF = '\0';
        public const char toSymbol = '\u0001';
        public const char toString = '\u0002';
        public const char toInteger = '\u0003';
        public const char toFloat = '\u0004';
        public const char toWString = '\u0005';
        /// <summary>
        /// Each modifier is a single separate bit (8192, 16384 and 32768 are 2^13, 2^14 and 2^15),
        /// so they can be OR-ed onto a key value and tested independently; scNone is the empty
        /// combination.
        /// </summary>
        public const ushort scShift = 8192;
        public const ushort scCtrl = 16384;
        public const ushort scAlt = 32768;
        public const byte scNone = 0;
        #region Variables
        /// <summary>
        /// Replaceable procedure slots; RegisterComponentsProc and RegisterNoIconProc are called by
        /// RegisterComponents and RegisterNoIcon, which throw EComponentError while the slot is
        /// unassigned.
        /// </summary>
        public static cw AddDataModule;
        public static cz RemoveDataModule;
        public static cr ApplicationHandleException;
        public static da ApplicationShowException;
        public static db RegisterComponentsProc;
        public static df RegisterNoIconProc;
        public static int CurrentGroup = -1;
        /// <summary>
        /// Reader/writer lock that InitInheritedComponent and GlobalFixupReferences upgrade to a
        /// writer lock for their whole pass; created in Initialization.
        /// </summary>
        public static ReaderWriterLock GlobalNameSpace;
        /// <summary>
        /// When assigned, IsUniqueGlobalComponentName defers entirely to this delegate instead of
        /// searching FindGlobalComponentProcs.
        /// </summary>
        public static TIsUniqueGlobalComponentName IsUniqueGlobalComponentNameProc;
        public static TNotifyEvent WakeMainThread;
        /// <summary>
        /// Created unsignaled in InitThreadSynchronization; CheckSynchronize waits on it or resets
        /// it on every call.
        /// </summary>
        public static ManualResetEvent SyncEvent;
        /// <summary>
        /// Created on first use by RegisterIntegerConsts; holds bu entries that FindIntToIdent and
        /// FindIdentToInt search newest first.
        /// </summary>
        internal static TThreadList IntConstList;
        internal static bl RegGroups;
        /// <summary>
        /// Created on first use by RegisterFindGlobalComponentProc, which keeps each delegate at
        /// most once; FindGlobalComponent queries them from last added to first.
        /// </summary>
        internal static TList FindGlobalComponentProcs;
        /// <summary>
        /// Per-thread stack for nested global loads: BeginGlobalLoading pushes the current
        /// GlobalLoaded onto GlobalLists and starts a fresh list, and EndGlobalLoading frees it and
        /// pops the previous one back. Because both fields are ThreadStatic, each thread starts
        /// with null and loads on different threads never share lists.
        /// </summary>
        [ThreadStatic] internal static TList GlobalLoaded;
        [ThreadStatic] internal static TList GlobalLists;
        internal static readonly SeekOrigin[] OriginMap =
        [SeekOrigin.Begin, SeekOrigin.Current, SeekOrigin.End];
        /// <summary>
        /// Shared list of pending br fixups; every access in this class goes through LockList and
        /// UnlockList.
        /// </summary>
        internal static TThreadList GlobalFixupList;
        /// <summary>
        /// Maps a value from 0 to 15 to its uppercase hexadecimal digit character; BinToHex indexes
        /// it with each half of a byte.
        /// </summary>
        internal static readonly byte[] B2HConvert =
        [(byte)'0', (byte)'1', (byte)'2', (byte)'3', (byte)'4', (byte)'5', (byte)'6', (byte)'7', (byte)'8', (byte)'9',
            (byte)'A', (byte)'B', (byte)'C', (byte)'D', (byte)'E', (byte)'F'];
        /// <summary>
        /// Indexed by a character code minus '0'; HexToBin combines two lookups into one byte and
        /// stops before indexing when a character lies outside the range from '0' up to but not
        /// including 'g'.
        /// </summary>
        internal static readonly short[] H2BConvert =
        [0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, -1, -1, -1, -1, -1, -1, -1, 0x0A, 0x0B, 0x0C,
            0x0D, 0x0E, 0x0F, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1,
            -1, -1, -1, -1, -1, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F];
        /// <summary>
        /// Two spaces, written once per nesting level by WriteIndent.
        /// </summary>
        internal static readonly byte[] Blanks =
        [(byte)' ', (byte)' '];
        /// <summary>
        /// Queue drained by CheckSynchronize, which takes the whole list under ThreadLock and a
        /// lock on the list object itself.
        /// </summary>
        internal static TList SyncList;
        /// <summary>
        /// Held by CheckSynchronize while it takes SyncList and between queued calls, and released
        /// around each call.
        /// </summary>
        internal static object ThreadLock;
        internal static readonly ThreadPriority[] Priorities =
        [ThreadPriority.Lowest, ThreadPriority.BelowNormal, ThreadPriority.Normal, ThreadPriority.AboveNormal, ThreadPriority.Highest];
        /// <summary>
        /// Per-thread flags that CreateDesignComponent sets only for the duration of its
        /// constructor call and resets to false in finally, so they are visible to code running
        /// inside that constructor on the same thread.
        /// </summary>
        [ThreadStatic] internal static bool GDesigning;
        [ThreadStatic] internal static bool GInline;
        [ThreadStatic] internal static bool GDesignInstance;
        #endregion
        /// <summary>
        /// Runs the class constructors of the listed units first, so their static state is set up
        /// before Initialization. It then registers Finalization with SystemUnit.AddFinalizer and
        /// runs Initialization. The static field initializers above, such as CurrentGroup and the
        /// lookup tables, have already run by the time this body executes.
        /// </summary>
        static Classes()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SystemUnit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(TypInfo).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(StrUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysConst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(RTLConsts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WinUtils).TypeHandle);
            SystemUnit.AddFinalizer(new _FinalizeHandler(Finalization));
            Initialization();
        }
        /// <summary>
        /// Throws an EStreamError built from the class-not-found message formatted with ClassName;
        /// FindClass relies on it never returning normally.
        /// </summary>
        internal static void ClassNotFound(string ClassName)
        {
            throw EStreamError.CreateFmt(
                EClassNotFound.so.hue,
                SystemUnit.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SClassNotFound"),
                [ClassName]
            );
        }
        /// <summary>
        /// Looks up AClassName in RegGroups while holding its lock, so the lookup never interleaves
        /// with registration on another thread; FindClass treats a null result as not found.
        /// </summary>
        [return: TAliasType(typeof(ap))]
        public static ap GetClass(string AClassName)
        {
            RegGroups.Lock();
            try
            {
                return RegGroups.GetClass(AClassName);
            }
            finally
            {
                RegGroups.Unlock();
            }
        }
        /// <summary>
        /// Same lookup as GetClass, but a null result raises the class-not-found error instead of
        /// being returned.
        /// </summary>
        [return: TAliasType(typeof(ap))]
        public static ap FindClass(string AClassName)
        {
            ap Result = GetClass(AClassName);
            if (Result == null) ClassNotFound(AClassName);
            return Result;
        }
        /// <summary>
        /// Registers AClass and then each ancestor in turn, stopping at the first class RegGroups
        /// already reports as registered. Example: with C deriving from B deriving from A, and B
        /// already registered, only C is added; with none registered, C, B, A and every ancestor up
        /// to and including MarshalByRefObject's metaclass are added.
        /// </summary>
        public static void RegisterClass([TAliasType(typeof(ap))] ap AClass)
        {
            RegGroups.Lock();
            try
            {
                while (!RegGroups.Registered(AClass))
                {
                    RegGroups.RegisterClass(AClass);
                    // Stops right after the root class is registered, so the walk never climbs
                    // past MarshalByRefObject to its base classes.
                    if (object.Equals(AClass, SystemUnit.GetMetaClass(typeof(MarshalByRefObject).TypeHandle))) break;
                    AClass = TObjectHelper.ClassParent(AClass);
                }
            }
            finally
            {
                RegGroups.Unlock();
            }
        }
        /// <summary>
        /// A null array registers nothing; each element goes through RegisterClass, so its
        /// ancestors are registered too.
        /// </summary>
        public static void RegisterClasses(params ap[] AClasses)
        {
            for (int i = 0; AClasses != null && i <= AClasses.Length - 1; i++) RegisterClass(AClasses[i]);
        }
        /// <summary>
        /// Performs RegGroups.RegisterClassAlias under the same lock as every other registry call.
        /// </summary>
        public static void RegisterClassAlias([TAliasType(typeof(ap))] ap AClass, string Alias)
        {
            RegGroups.Lock();
            try
            {
                RegGroups.RegisterClassAlias(AClass, Alias);
            }
            finally
            {
                RegGroups.Unlock();
            }
        }
        /// <summary>
        /// Removes only AClass from RegGroups under its lock; unlike RegisterClass, the ancestors
        /// stay registered.
        /// </summary>
        public static void UnRegisterClass([TAliasType(typeof(ap))] ap AClass)
        {
            RegGroups.Lock();
            try
            {
                RegGroups.UnregisterClass(AClass);
            }
            finally
            {
                RegGroups.Unlock();
            }
        }
        /// <summary>
        /// A null array does nothing; each element is removed on its own.
        /// </summary>
        public static void UnRegisterClasses(params ap[] AClasses)
        {
            for (int i = 0; AClasses != null && i <= AClasses.Length - 1; i++) UnRegisterClass(AClasses[i]);
        }
        /// <summary>
        /// StartClassGroup, GroupDescendentsWith, ActivateClassGroup and the ClassGroupOf overloads
        /// each wrap their RegGroups calls in Lock/Unlock, so group changes and lookups never
        /// interleave with class registration.
        /// </summary>
        public static void StartClassGroup([TAliasType(typeof(ap))] ap AClass)
        {
            RegGroups.Lock();
            try
            {
                RegGroups.StartGroup(AClass);
            }
            finally
            {
                RegGroups.Unlock();
            }
        }
        public static void GroupDescendentsWith([TAliasType(typeof(ap))] ap AClass, [TAliasType(typeof(ap))] ap AClassGroup)
        {
            RegGroups.Lock();
            try
            {
                RegGroups.GroupWith(AClass, AClassGroup);
            }
            finally
            {
                RegGroups.Unlock();
            }
        }
        /// <summary>
        /// Returns the class that was active before AClass is activated, so a caller can pass the
        /// result back later to restore the previous group.
        /// </summary>
        [return: TAliasType(typeof(ap))]
        public static ap ActivateClassGroup([TAliasType(typeof(ap))] ap AClass)
        {
            RegGroups.Lock();
            try
            {
                ap Result = RegGroups.ActiveClass;
                RegGroups.Activate(AClass);
                return Result;
            }
            finally
            {
                RegGroups.Unlock();
            }
        }
        [return: TAliasType(typeof(ap))]
        public static ap ClassGroupOf([TAliasType(typeof(ap))] ap AClass)
        {
            RegGroups.Lock();
            try
            {
                ap Result = RegGroups.GroupedWith(AClass);
                return Result;
            }
            finally
            {
                RegGroups.Unlock();
            }
        }
        /// <summary>
        /// Walks the ownership chain from Instance through each GetOwner result until RegGroups
        /// reports a group for an object's class; returns null when Instance is null or no object
        /// in the chain has a group.
        /// </summary>
        [return: TAliasType(typeof(ap))]
        public static ap ClassGroupOf(MarshalByRefObject Instance)
        {
            RegGroups.Lock();
            try
            {
                ap Result = null;
                if (Instance != null)
                    do
                    {
                        Result = RegGroups.GroupedWith(TObjectHelper.ClassType(Instance));
                        if (Result != null)
                        {
                            SystemUnit.CurrentException = null;
                            break;
                        }
                        Instance = (SystemUnit.fbz(Instance, typeof(TPersistentHelper)) as bv).GetOwner();
                    }
                    while (Instance != null);
                return Result;
            }
            finally
            {
                RegGroups.Unlock();
            }
        }
        /// <summary>
        /// Returns true when AOwner is AComponent itself or any owner reached by following Owner
        /// links upward; a null AComponent gives false. Example: for a Button owned by a Panel
        /// owned by a Form, OwnedBy(Button, Form) is true and OwnedBy(Form, Button) is false.
        /// </summary>
        public static bool OwnedBy(System.ComponentModel.Component AComponent, System.ComponentModel.Component AOwner)
        {
            if (AComponent != null)
                do
                {
                    if (AComponent.Equals(AOwner))
                        return true;
                    AComponent = TComponentHelper.get_Owner(AComponent);
                } while (AComponent != null);
            return false;
        }
        /// <summary>
        /// Forwards to RegisterComponentsProc, which must be assigned first; while it is
        /// unassigned, the call throws EComponentError with the registration error message.
        /// </summary>
        public static void RegisterComponents(string Page, params ap[] ComponentClasses)
        {
            if (RegisterComponentsProc != null)
                RegisterComponentsProc(Page, ComponentClasses);
            else
                throw new EComponentError(SystemUnit.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SRegisterError"));
        }
        /// <summary>
        /// Same forwarding rule as RegisterComponents, using RegisterNoIconProc.
        /// </summary>
        public static void RegisterNoIcon(params ap[] ComponentClasses)
        {
            if (RegisterNoIconProc != null)
                RegisterNoIconProc(ComponentClasses);
            else
                throw new EComponentError(SystemUnit.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SRegisterError"));
        }
        /// <summary>
        /// Adds a new bu entry on every call without checking for duplicates; because the Find
        /// methods search newest first, the latest registration for a type wins.
        /// </summary>
        public static void RegisterIntegerConsts(Type AIntegerType, TIdentToInt AIdentToInt, TIntToIdent AIntToIdent)
        {
            if (IntConstList == null)
                IntConstList = new TThreadList();
            IntConstList.Add(new bu(AIntegerType, AIdentToInt, AIntToIdent));
        }
        public static void UnregisterIntegerConsts(Type AIntegerType, TIdentToInt AIdentToInt, TIntToIdent AIntToIdent)
        {
            if (IntConstList != null)
            {
                TList List = IntConstList.LockList();
                try
                {
                    for (int I = List.Count - 1; I >= 0; I--)
                    {
                        bu IntConstItem = List[I] as bu;
                        if ((AIntegerType.Equals(IntConstItem.IntegerType))
                            && (AIdentToInt as object).Equals(IntConstItem.IdentToInt as object)
                            && (AIntToIdent as object).Equals(IntConstItem.IntToIdent as object))
                            List.Delete(I);
                    }
                }
                finally
                {
                    IntConstList.UnlockList();
                }
            }
        }
        /// <summary>
        /// Scans from the end, so the most recently registered converter for AIntegerType is
        /// returned; the result is null when none matches or no list exists yet.
        /// </summary>
        public static TIntToIdent FindIntToIdent(Type AIntegerType)
        {
            TIntToIdent Result = null;
            if (IntConstList != null)
            {
                TList List = IntConstList.LockList();
                try
                {
                    for (int I = List.Count - 1; I >= 0; I--)
                    {
                        bu IntConstItem = List[I] as bu;
                        if (AIntegerType.Equals(IntConstItem.IntegerType))
                        {
                            Result = IntConstItem.IntToIdent;
                            SystemUnit.CurrentException = null;
                            break;
                        }
                    }
                }
                finally
                {
                    IntConstList.UnlockList();
                }
            }
            return Result;
        }
        /// <summary>
        /// Mirror of FindIntToIdent that returns the ident-to-int delegate of the newest matching
        /// entry.
        /// </summary>
        public static TIdentToInt FindIdentToInt(Type AIntegerType)
        {
            TIdentToInt Result = null;
            if (IntConstList != null)
            {
                TList List = IntConstList.LockList();
                try
                {
                    for (int I = List.Count - 1; I >= 0; I--)
                    {
                        bu IntConstItem = List[I] as bu;
                        if (AIntegerType.Equals(IntConstItem.IntegerType))
                        {
                            Result = IntConstItem.IdentToInt;
                            SystemUnit.CurrentException = null;
                            break;
                        }
                    }
                }
                finally
                {
                    IntConstList.UnlockList();
                }
            }
            return Result;
        }
        /// <summary>
        /// Case-insensitive linear search using the invariant locale, where the first matching name
        /// wins. On a miss, false is returned and Int keeps its incoming value.
        /// </summary>
        public static bool IdentToInt(string Ident, ref int Int, params TIdentMapEntry[] Map)
        {
            for (int I = 0; Map != null && I <= Map.Length - 1; I++)
                if (SysUtils.SameText(Map[I].Name, Ident, TLocaleOptions.loInvariantLocale))
                {
                    Int = Map[I].Value;
                    return true;
                }
            return false;
        }
        /// <summary>
        /// Matches on the exact value; when several entries share a value, the first entry's name
        /// is returned.
        /// </summary>
        public static bool IntToIdent(int Int, ref string Ident, params TIdentMapEntry[] Map)
        {
            for (int I = 0; Map != null && I <= Map.Length - 1; I++)
                if (Map[I].Value == Int)
                {
                    Ident = Map[I].Name;
                    return true;
                }
            return false;
        }
        /// <summary>
        /// Creates the list on first use and skips a delegate that is already present, so
        /// registering twice does not make it run twice.
        /// </summary>
        public static void RegisterFindGlobalComponentProc(TFindGlobalComponent AFindGlobalComponent)
        {
            if (FindGlobalComponentProcs == null)
                FindGlobalComponentProcs = new TList();
            if (FindGlobalComponentProcs.IndexOf(AFindGlobalComponent as object) < 0)
                FindGlobalComponentProcs.Add(AFindGlobalComponent as object);
        }
        public static void UnregisterFindGlobalComponentProc(TFindGlobalComponent AFindGlobalComponent)
        {
        }
        /// <summary>
        /// Asks each registered finder from last to first and returns the first non-null component;
        /// the result is null when no finder exists or none knows Name.
        /// </summary>
        public static System.ComponentModel.Component FindGlobalComponent(string Name)
        {
            System.ComponentModel.Component Result = null;
            if (FindGlobalComponentProcs != null)
                for (int I = FindGlobalComponentProcs.Count - 1; I >= 0; I--)
                {
                    Result = (FindGlobalComponentProcs[I] as TFindGlobalComponent)(Name);
                    if (Result != null)
                        break;
                }
            return Result;
        }
        /// <summary>
        /// An assigned IsUniqueGlobalComponentNameProc fully replaces the default test, which is
        /// that no registered finder returns a component for Name.
        /// </summary>
        public static bool IsUniqueGlobalComponentName(string Name)
        {
            bool Result;
            if (IsUniqueGlobalComponentNameProc != null)
                Result = IsUniqueGlobalComponentNameProc(Name);
            else
                Result = FindGlobalComponent(Name) == null;
            return Result;
        }
        /// <summary>
        /// Reads a component from the native resource named ResName in module HInst, where 0 means
        /// the module from WinUtils.HInstance. Returns false and leaves Instance untouched when
        /// FindResource finds nothing; otherwise the result of the stream's ReadComponent is stored
        /// back into Instance, and the stream is freed even if reading fails.
        /// </summary>
        internal static bool InternalReadComponentRes(string ResName, int HInst, ref System.ComponentModel.Component Instance)
        {
            if (HInst == 0) HInst = WinUtils.HInstance();
            bool Result = Windows.FindResource(HInst, ResName, 10) != 0;
            if (Result)
            {
                TResourceStream ResStream = new TResourceStream(HInst, ResName, 10);
                try
                {
                    Instance = ResStream.ReadComponent(Instance);
                }
                finally
                {
                    ResStream.Free();
                }
                Result = true;
            }
            return Result;
        }
        /// <summary>
        /// Fetches the resource ResName, upper-cased with the invariant locale, from the manifest
        /// resources named BaseName in ResourceAssembly, as a byte array. A missing manifest gives
        /// null instead of an error, and a resource that is not a byte array also gives null
        /// through the as cast. Any other exception is recorded in CurrentException and rethrown.
        /// </summary>
        internal static byte[] LoadResourceBytes(ref cv LoadResRec)
        {
            System.Resources.ResourceManager ResManager = new System.Resources.ResourceManager(LoadResRec.BaseName, LoadResRec.ResourceAssembly);
            byte[] Result = null;
            if (ResManager != null)
                try
                {
                    Result = ResManager.GetObject(SysUtils.UpperCase(LoadResRec.ResName, TLocaleOptions.loInvariantLocale)) as byte[];
                }
                catch (MissingManifestResourceException E)
                {
                    SystemUnit.CurrentException = E;
                    SystemUnit.CurrentException = null;
                }
                catch (Exception E)
                {
                    SystemUnit.CurrentException = E;
                    throw;
                }
            return Result;
        }
        /// <summary>
        /// Copies Buffer into a temporary memory stream and rewinds it, because Write leaves the
        /// position at the end and ReadComponent must start at the first byte. A null Buffer writes
        /// zero bytes, and the stream is freed even if reading fails.
        /// </summary>
        internal static void ReadComponentFromBuffer(ref System.ComponentModel.Component Instance, byte[] Buffer)
        {
            TMemoryStream MStream = new TMemoryStream();
            try
            {
                MStream.Write(Buffer, 0, Buffer != null ? Buffer.Length : 0);
                MStream.Position = 0;
                Instance = MStream.ReadComponent(Instance);
            }
            finally
            {
                MStream.Free();
            }
        }
        /// <summary>
        /// Managed-resource counterpart of the HInst overload: returns true only when the bytes
        /// were found, in which case they have been read into Instance.
        /// </summary>
        internal static bool InternalReadComponentRes(string ResName, string BaseName, Assembly ResourceAssembly, ref System.ComponentModel.Component Instance)
        {
            cv LoadResRec;
            LoadResRec.ResourceAssembly = ResourceAssembly;
            LoadResRec.BaseName = BaseName;
            LoadResRec.ResName = ResName;
            byte[] Buffer = LoadResourceBytes(ref LoadResRec);
            bool Result = Buffer != null;
            if (Result)
                ReadComponentFromBuffer(ref Instance, Buffer);
            return Result;
        }
        /// <summary>
        /// Must be paired with EndGlobalLoading on the same thread. The previous GlobalLoaded,
        /// which is null on the outermost call, is pushed so each nested load collects its own
        /// components.
        /// </summary>
        public static void BeginGlobalLoading()
        {
            if (GlobalLists == null)
                GlobalLists = new TList();
            GlobalLists.Add(GlobalLoaded);
            GlobalLoaded = new TList();
        }
        /// <summary>
        /// Calls Loaded, through the TComponentHelper adapter, on each component in the current
        /// GlobalLoaded list, in list order.
        /// </summary>
        public static void NotifyGlobalLoading()
        {
            TList List = GlobalLoaded;
            for (int I = 0; I <= List.Count - 1; I++)
                (SystemUnit.fbz(List[I] as System.ComponentModel.Component, typeof(TComponentHelper)) as bq).Loaded();
        }
        /// <summary>
        /// Frees the current list and restores the one pushed by the matching BeginGlobalLoading;
        /// once the stack is empty, GlobalLists is reset to null and freed, so the next
        /// BeginGlobalLoading starts a new one. Example: two nested Begin calls push null and then
        /// list L1; the first End restores L1, and the second restores null and discards the stack.
        /// </summary>
        public static void EndGlobalLoading()
        {
            GlobalLoaded.Free();
            TList List = GlobalLists;
            GlobalLoaded = List.Last() as TList;
            List.Delete(List.Count - 1);
            if (List.Count == 0)
            {
                GlobalLists = null;
                List.Free();
            }
        }
        /// <summary>
        /// Recursively reads one resource per class level, from the class nearest to Component or
        /// RootAncestor (both excluded) down to ClassType itself, so ancestor data is applied
        /// before a descendant's. Each level's resource is named after its class and looked up
        /// under the _VCLForms base in that class's assembly. Returns true when at least one level
        /// had a resource.
        /// </summary>
        internal static bool InitComponent(ref cu LoadInheritedRec, [TAliasType(typeof(ap))] ap ClassType)
        {
            bool Result = false;
            if (!object.Equals(ClassType, SystemUnit.GetMetaClass(typeof(System.ComponentModel.Component).TypeHandle))
                && !object.Equals(ClassType, LoadInheritedRec.RootAncestor))
            {
                Result = InitComponent(ref LoadInheritedRec, TObjectHelper.ClassParent(ClassType));
                // The read sits on the left of || so it runs even when an ancestor already
                // returned true; swapping the operands would skip every later level once one
                // succeeded.
                Result = InternalReadComponentRes(TObjectHelper.ClassName(ClassType), "_VCLForms", TObjectHelper.ClassInfo(ClassType).Assembly, ref LoadInheritedRec.Instance) || Result;
            }
            return Result;
        }
        /// <summary>
        /// Holds GlobalNameSpace as a writer for the whole load. A global loading scope is opened
        /// only when Instance has neither csLoading nor csInline set; otherwise the caller's scope
        /// is used and no Loaded notification is sent from here.
        /// </summary>
        public static bool InitInheritedComponent(System.ComponentModel.Component Instance, [TAliasType(typeof(ap))] ap RootAncestor)
        {
            cu LoadInheritedRec;
            LoadInheritedRec.RootAncestor = RootAncestor;
            LoadInheritedRec.Instance = Instance;
            LockCookie Cookie = GlobalNameSpace.UpgradeToWriterLock(int.MaxValue);
            try
            {
                bool NewExecution = (TComponentHelper.get_ComponentState(LoadInheritedRec.Instance) & (TComponentState.csLoading | TComponentState.csInline)) == 0;
                if (NewExecution)
                    BeginGlobalLoading();
                try
                {
                    bool Result = InitComponent(ref LoadInheritedRec, TObjectHelper.ClassType(LoadInheritedRec.Instance));
                    // Loaded is sent only after every level has been read and only when no
                    // exception occurred; on an exception the scope is still closed in finally,
                    // without notifying.
                    if (NewExecution)
                        NotifyGlobalLoading();
                    return Result;
                }
                finally
                {
                    if (NewExecution)
                        EndGlobalLoading();
                }
            }
            finally
            {
                GlobalNameSpace.DowngradeFromWriterLock(ref Cookie);
            }
        }
        /// <summary>
        /// Uses the _VCLForms base name, the same one InitComponent uses for each class level.
        /// </summary>
        public static bool InitComponentRes(string ResName, System.ComponentModel.Component Instance)
        {
            bool Result = InitComponentRes(ResName, "_VCLForms", Instance);
            return Result;
        }
        public static bool InitComponentRes(string ResName, string BaseName, System.ComponentModel.Component Instance)
        {
            // Searches the assembly that defines Instance's class and returns false instead of
            // throwing when the resource is missing.
            bool Result = InternalReadComponentRes(ResName, BaseName, TObjectHelper.ClassInfo(SystemUnit.GetMetaClassOf(Instance)).Assembly, ref Instance);
            return Result;
        }
        public static System.ComponentModel.Component ReadComponentRes(string ResName, System.ComponentModel.Component Instance)
        {
            System.ComponentModel.Component Result = ReadComponentRes(ResName, "_VCLForms", Instance);
            return Result;
        }
        /// <summary>
        /// A null Instance has no class to take an assembly from, so the entry assembly is searched
        /// instead. Unlike InitComponentRes, a missing resource raises EResNotFound.
        /// </summary>
        public static System.ComponentModel.Component ReadComponentRes(string ResName, string BaseName, System.ComponentModel.Component Instance)
        {
            Assembly ResourceAssembly;
            if (Instance != null)
                ResourceAssembly = TObjectHelper.ClassInfo(SystemUnit.GetMetaClassOf(Instance)).Assembly;
            else
                ResourceAssembly = Assembly.GetEntryAssembly();
            if (InternalReadComponentRes(ResName, BaseName, ResourceAssembly, ref Instance))
                return Instance;
            else
            {
                throw EResNotFound.CreateFmt(EResNotFound.ta.hup, SystemUnit.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SResNotFound"), [ResName]);
            }
        }
        /// <summary>
        /// Passes a null instance into the read and returns what it produces; a missing resource
        /// raises EResNotFound.
        /// </summary>
        public static System.ComponentModel.Component ReadComponentResEx(int HInstance, string ResName)
        {
            System.ComponentModel.Component Result = null;
            if (InternalReadComponentRes(ResName, HInstance, ref Result))
                return Result;
            else
            {
                throw EResNotFound.CreateFmt(EResNotFound.ta.hup, SystemUnit.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SResNotFound"), [ResName]);
            }
        }
        /// <summary>
        /// Opens FileName with a fixed mode value and reads one component resource from it; the
        /// stream is freed even when reading fails.
        /// </summary>
        public static System.ComponentModel.Component ReadComponentResFile(string FileName, System.ComponentModel.Component Instance)
        {
            TStream Stream = new TFileStream(FileName, (ushort)32);
            try
            {
                return Stream.ReadComponentRes(Instance);
            }
            finally
            {
                Stream.Free();
            }
        }
        /// <summary>
        /// Writes Instance as a resource named after its class name into a newly created file; the
        /// stream is freed even when writing fails.
        /// </summary>
        public static void WriteComponentResFile(string FileName, System.ComponentModel.Component Instance)
        {
            TStream Stream = new TFileStream(FileName, fmCreate);
            try
            {
                Stream.WriteComponentRes(TObjectHelper.ClassName(SystemUnit.GetMetaClassOf(Instance)), Instance);
            }
            finally
            {
                Stream.Free();
            }
        }
        /// <summary>
        /// Compares the first Count bytes, so both arrays must hold at least Count bytes; a Count
        /// of zero or less returns true.
        /// </summary>
        internal static bool CompareMem(byte[] Mem1, byte[] Mem2, int Count)
        {
            for (int I = 0; I <= Count - 1; I++)
                if (Mem1[I] != Mem2[I])
                    return false;
            return true;
        }
        /// <summary>
        /// Serializes only Collection through a TWriter with a 1024-byte buffer, using
        /// CollectionOwner as both Root and FLookupRoot so references inside the items are written
        /// relative to that owner.
        /// </summary>
        internal static void WriteCollectionToStream(TStream Stream, TCollection Collection, System.ComponentModel.Component CollectionOwner)
        {
            TWriter Writer = new TWriter(Stream, 1024);
            Writer.Root = CollectionOwner;
            Writer.FLookupRoot = CollectionOwner;
            try
            {
                Writer.WriteCollection(Collection);
            }
            finally
            {
                Writer.Free();
            }
        }
        /// <summary>
        /// Cheap checks come first: differing classes or counts return false without streaming
        /// anything. Otherwise both collections are written to memory, each against its own owner,
        /// and they are equal only when the two byte images have the same size and the same
        /// content.
        /// </summary>
        public static bool CollectionsEqual(TCollection C1, TCollection C2, System.ComponentModel.Component Owner1, System.ComponentModel.Component Owner2)
        {
            bool Result = false;
            if (object.Equals(C1.ClassType(), C2.ClassType()) && C1.Count == C2.Count)
            {
                TMemoryStream Stream1 = new TMemoryStream();
                try
                {
                    WriteCollectionToStream(Stream1, C1, Owner1);
                    TMemoryStream Stream2 = new TMemoryStream();
                    try
                    {
                        WriteCollectionToStream(Stream2, C2, Owner2);
                        Result = Stream1.Size == Stream2.Size && CompareMem(Stream1.Memory, Stream2.Memory, (int)Stream1.Size);
                    }
                    finally
                    {
                        Stream2.Free();
                    }
                }
                finally
                {
                    Stream1.Free();
                }
            }
            return Result;
        }
        /// <summary>
        /// Moves back from BufPos to just after the previous line feed byte (10). Example: for the
        /// bytes a, b, LF, c, d and BufPos 4, the scan stops at index 2 and returns 3. With no line
        /// feed down to index 0 it returns 0, and a BufPos that is itself on a line feed returns
        /// BufPos + 1.
        /// </summary>
        public static int LineStart(byte[] Buffer, int BufPos)
        {
            while (BufPos > 0 && Buffer[BufPos] != (byte)10)
                BufPos--;
            if (Buffer[BufPos] == (byte)10)
                BufPos++;
            return BufPos;
        }
        /// <summary>
        /// Returns null for a null Obj; otherwise whatever GetRootDesigner reports for it.
        /// </summary>
        public static IDesignerNotify FindRootDesigner(MarshalByRefObject Obj)
        {
            IDesignerNotify Result;
            if (Obj != null)
                Result = (SystemUnit.fbz(Obj, typeof(TPersistentHelper)) as bv).GetRootDesigner();
            else
                Result = null;
            return Result;
        }
        /// <summary>
        /// Counts parent steps from Descendent up to Ancestor: 0 for the same class and -1 when the
        /// chain reaches null first. Example: with C deriving from B deriving from A,
        /// CountGenerations(A, C) is 2 and CountGenerations(C, A) is -1.
        /// </summary>
        public static int CountGenerations([TAliasType(typeof(ap))] ap Ancestor, [TAliasType(typeof(ap))] ap Descendent)
        {
            int Result = 0;
            while (!object.Equals(Ancestor, Descendent))
            {
                if (Descendent == null)
                    return -1;
                Descendent = TObjectHelper.ClassParent(Descendent);
                Result++;
            }
            return Result;
        }
        /// <summary>
        /// Uses Delegate.Equals, which compares targets and methods rather than references; A must
        /// not be null.
        /// </summary>
        public static bool DelegatesEqual(Delegate A, Delegate B)
        {
            bool Result = A.Equals(B);
            return Result;
        }
        /// <summary>
        /// Forwards the notification to APersistent's root designer when it has one; a null
        /// APersistent or a missing designer is ignored.
        /// </summary>
        internal static void NotifyDesigner(MarshalByRefObject APersistent, MarshalByRefObject Item, TOperation Operation)
        {
            if (APersistent != null)
            {
                IDesignerNotify rootDesigner = (SystemUnit.fbz(APersistent, typeof(TPersistentHelper)) as bv).GetRootDesigner();
                if ((rootDesigner != null))
                    rootDesigner.Notification(Item, Operation);
            }
        }
        /// <summary>
        /// Follows the item's owner, treats it as a TCollection, and continues through that
        /// collection's owner into the MarshalByRefObject overload, which takes one more GetOwner
        /// step; a null owner at any step ends the walk with null.
        /// </summary>
        public static MarshalByRefObject GetUltimateOwner(TCollectionItem ACollectionItem)
        {
            MarshalByRefObject Result = ACollectionItem.GetOwner();
            if (Result != null)
                Result = GetUltimateOwner((object)Result as TCollection);
            return Result;
        }
        public static MarshalByRefObject GetUltimateOwner(TCollection ACollection)
        {
            MarshalByRefObject Result = ACollection.GetOwner();
            if (Result != null)
                Result = GetUltimateOwner(Result);
            return Result;
        }
        public static MarshalByRefObject GetUltimateOwner(MarshalByRefObject APersistent)
        {
            MarshalByRefObject Result = (SystemUnit.fbz(APersistent, typeof(TPersistentHelper)) as bv).GetOwner();
            return Result;
        }
        /// <summary>
        /// Compares the strings stored at two indexes with the list's own CompareStrings, so any
        /// override of that method decides the order.
        /// </summary>
        internal static int StringListCompareStrings(TStringList List, int Index1, int Index2)
        {
            int Result = List.CompareStrings(List.FList[Index1].FString, List.FList[Index2].FString);
            return Result;
        }
        /// <summary>
        /// Resolves a path such as Form1.Panel1-&gt;Button1 one name at a time, calling
        /// FindComponent on the current parent. A name ends at '.', '-' or a null character, since
        /// the range from '-' to '.' holds exactly those two characters. After a name, a '.' is
        /// skipped, then a '-' and a following '&gt;'. A segment named Owner that is not found as a
        /// child keeps the current parent. A missing segment or an empty path returns null.
        /// </summary>
        public static System.ComponentModel.Component FindNestedComponent(System.ComponentModel.Component Root, string NamePath)
        {
            if (string.IsNullOrEmpty(NamePath))
                return null;
            System.ComponentModel.Component Parent = Root;
            int I = 1;
            while (I <= NamePath.Length)
            {
                int P = I;
                while ((I <= NamePath.Length)
                    && !(NamePath[I - 1] == '\0' || NamePath[I - 1] >= '-' && NamePath[I - 1] <= '.')) I++;
                string Name = NamePath.Substring(P - 1, I - P);
                System.ComponentModel.Component Child = TComponentHelper.FindComponent(Parent, Name);
                if ((Child == null) && (SysUtils.SameText(Name, "Owner", TLocaleOptions.loInvariantLocale)))
                    Child = Parent;
                if (Child == null)
                    return null;
                if (I <= NamePath.Length)
                {
                    if (NamePath[I - 1] == '.') I++;
                    if (I <= NamePath.Length)
                    {
                        if (NamePath[I - 1] == '-') I++;
                        if ((I <= NamePath.Length) && (NamePath[I - 1] == '>')) I++;
                    }
                }
                Parent = Child;
            }
            return Parent;
        }
        /// <summary>
        /// Adds Instance as finished only when it is in neither list, so an instance once marked
        /// not finished stays that way for the rest of the pass.
        /// </summary>
        internal static void AddFinishedInstance(ref cg FixupInfo, MarshalByRefObject Instance)
        {
            if (FixupInfo.FinishedList.IndexOf(Instance) < 0 && FixupInfo.NotFinishedList.IndexOf(Instance) < 0)
                FixupInfo.FinishedList.Add(Instance);
        }
        /// <summary>
        /// Moves Instance out of the finished list if it is there and records it as not finished
        /// once; one unresolved fixup is enough to keep an instance out of the finished set.
        /// </summary>
        internal static void AddNotFinishedInstance(ref cg FixupInfo, MarshalByRefObject Instance)
        {
            int I = FixupInfo.FinishedList.IndexOf(Instance);
            if (I != -1)
                FixupInfo.FinishedList.Delete(I);
            if (FixupInfo.NotFinishedList.IndexOf(Instance) < 0)
                FixupInfo.NotFinishedList.Add(Instance);
        }
        /// <summary>
        /// Resolves pending fixups whose target root is now known, holding GlobalNameSpace as a
        /// writer and the list lock throughout. If the root is found through FindGlobalComponent
        /// and is not still reading, the nested component named FName is resolved into the
        /// property; if the root is still reading, the fixup stays queued. If no root is found but
        /// the property already holds an object, the fixup is dropped as settled. Resolved or
        /// dropped entries are deleted and freed, and their instances are counted finished.
        /// Afterwards, every finished Component has csFixups cleared.
        /// </summary>
        public static void GlobalFixupReferences()
        {
            LockCookie Cookie = GlobalNameSpace.UpgradeToWriterLock(int.MaxValue);
            try
            {
                TList List = GlobalFixupList.LockList();
                try
                {
                    if (List.Count > 0)
                    {
                        cg FixupInfo = default;
                        FixupInfo.FinishedList = new TList();
                        try
                        {
                            FixupInfo.NotFinishedList = new TList();
                            try
                            {
                                int I = 0;
                                while (I < List.Count)
                                {
                                    br Fixup = List[I] as br;
                                    System.ComponentModel.Component GlobalInstance = FindGlobalComponent(Fixup.FRootName);
                                    if ((GlobalInstance != null) || (TypInfo.GetObjectProp(Fixup.FInstance, Fixup.FPropInfo, (ap)null) != null))
                                    {
                                        if (GlobalInstance != null)
                                        {
                                            if ((TComponentHelper.get_ComponentState(GlobalInstance) & TComponentState.csReading) == 0)
                                            {
                                                object Instance = FindNestedComponent(GlobalInstance, Fixup.FName);
                                                Fixup.ResolveReference(Instance);
                                            }
                                            else
                                            {
                                                AddNotFinishedInstance(ref FixupInfo, Fixup.FInstance);
                                                I++;
                                                continue;
                                            }
                                        }
                                        AddFinishedInstance(ref FixupInfo, Fixup.FInstance);
                                        List.Delete(I);
                                        Fixup.Free();
                                    }
                                    else
                                    {
                                        AddNotFinishedInstance(ref FixupInfo, Fixup.FInstance);
                                        I++;
                                    }
                                }
                            }
                            finally
                            {
                                // NotFinishedList is only needed while the loop runs, to stop
                                // instances from re-entering FinishedList, so it is freed before
                                // the state flags are cleared.
                                FixupInfo.NotFinishedList.Free();
                            }
                            for (int I = 0; I <= FixupInfo.FinishedList.Count - 1; I++)
                            {
                                MarshalByRefObject Instance = FixupInfo.FinishedList[I] as MarshalByRefObject;
                                if (Instance is System.ComponentModel.Component)
                                {
                                    System.ComponentModel.Component Component = Instance as System.ComponentModel.Component;
                                    TComponentHelper.set_FComponentState(Component, TComponentHelper.get_FComponentState(Component) & ~TComponentState.csFixups);
                                }
                            }
                        }
                        finally
                        {
                            FixupInfo.FinishedList.Free();
                        }
                    }
                }
                finally
                {
                    GlobalFixupList.UnlockList();
                }
            }
            finally
            {
                GlobalNameSpace.DowngradeFromWriterLock(ref Cookie);
            }
        }
        /// <summary>
        /// Case-insensitive membership test using the invariant locale, used to keep duplicates out
        /// of the Names results.
        /// </summary>
        internal static bool NameInStrings(TStrings Strings, string Name)
        {
            for (int I = 0; I <= Strings.Count - 1; I++)
                if (SysUtils.SameText(Name, Strings[I], TLocaleOptions.loInvariantLocale))
                    return true;
            return false;
        }
        /// <summary>
        /// Adds each distinct root name that pending fixups still wait for; a null Root covers
        /// fixups from every root, otherwise only those whose FInstanceRoot is Root are included.
        /// </summary>
        public static void GetFixupReferenceNames(System.ComponentModel.Component Root, TStrings Names)
        {
            TList List = GlobalFixupList.LockList();
            try
            {
                for (int I = 0; I <= List.Count - 1; I++)
                {
                    br Fixup = List[I] as br;
                    if ((Root == null) || (object.Equals(Fixup.FInstanceRoot, Root)))
                        if (!NameInStrings(Names, Fixup.FRootName))
                            Names.Add(Fixup.FRootName);
                }
            }
            finally
            {
                GlobalFixupList.UnlockList();
            }
        }
        /// <summary>
        /// Renames the awaited root on matching fixups, then runs GlobalFixupReferences after the
        /// list is unlocked, since that method takes the list lock itself and the renamed root may
        /// now be found.
        /// </summary>
        public static void RedirectFixupReferences(System.ComponentModel.Component Root, string OldRootName, string NewRootName)
        {
            TList List = GlobalFixupList.LockList();
            try
            {
                for (int I = 0; I <= List.Count - 1; I++)
                {
                    br Fixup = List[I] as br;
                    if ((Root == null) || (object.Equals(Fixup.FInstanceRoot, Root)))
                        if (SysUtils.SameText(OldRootName, Fixup.FRootName, TLocaleOptions.loInvariantLocale))
                            Fixup.FRootName = NewRootName;
                }
            }
            finally
            {
                GlobalFixupList.UnlockList();
            }
            GlobalFixupReferences();
        }
        /// <summary>
        /// Deletes and frees fixups that match both filters: a null Root matches any FInstanceRoot,
        /// and a null or empty RootName matches any root name. Scans backwards so deletions do not
        /// skip entries, and does nothing when GlobalFixupList is null.
        /// </summary>
        public static void RemoveFixupReferences(System.ComponentModel.Component Root, string RootName)
        {
            if (GlobalFixupList != null)
            {
                TList List = GlobalFixupList.LockList();
                try
                {
                    for (int I = List.Count - 1; I >= 0; I--)
                    {
                        br Fixup = List[I] as br;
                        if ((Root == null) || (object.Equals(Fixup.FInstanceRoot, Root)))
                            if (string.IsNullOrEmpty(RootName) || (SysUtils.SameText(RootName, Fixup.FRootName, TLocaleOptions.loInvariantLocale)))
                            {
                                List.Delete(I);
                                Fixup.Free();
                            }
                    }
                }
                finally
                {
                    GlobalFixupList.UnlockList();
                }
            }
        }
        /// <summary>
        /// Deletes and frees every pending fixup whose target instance is Instance, scanning
        /// backwards so deletions do not skip entries.
        /// </summary>
        public static void RemoveFixups(MarshalByRefObject Instance)
        {
            if (GlobalFixupList != null)
            {
                TList List = GlobalFixupList.LockList();
                try
                {
                    for (int I = List.Count - 1; I >= 0; I--)
                    {
                        br Fixup = List[I] as br;
                        if (object.Equals(Fixup.FInstance, Instance))
                        {
                            List.Delete(I);
                            Fixup.Free();
                        }
                    }
                }
                finally
                {
                    GlobalFixupList.UnlockList();
                }
            }
        }
        /// <summary>
        /// Lists distinct FName paths for fixups that come from exactly Root and wait on
        /// ReferenceRootName; unlike GetFixupReferenceNames, a null Root is not a wildcard here.
        /// </summary>
        public static void GetFixupInstanceNames(System.ComponentModel.Component Root, string ReferenceRootName, TStrings Names)
        {
            TList List = GlobalFixupList.LockList();
            try
            {
                for (int I = 0; I <= List.Count - 1; I++)
                {
                    br Fixup = List[I] as br;
                    if ((object.Equals(Fixup.FInstanceRoot, Root))
                        && (SysUtils.SameText(ReferenceRootName, Fixup.FRootName, TLocaleOptions.loInvariantLocale))
                        && (!NameInStrings(Names, Fixup.FName)))
                        Names.Add(Fixup.FName);
                }
            }
            finally
            {
                GlobalFixupList.UnlockList();
            }
        }
        internal static void ReadError(string Ident)
        {
            throw new EReadError(Ident);
        }
        internal static void PropValueError()
        {
            ReadError(SystemUnit.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidPropertyValue"));
        }
        internal static void PropertyNotFound(string Name)
        {
            throw EStreamError.CreateFmt(EReadError.rz.hts, SystemUnit.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SUnknownProperty"), [Name]);
        }
        /// <summary>
        /// Removes every entry with the same instance and property as Fixup, including Fixup itself
        /// if it is listed; other properties of the same instance keep their fixups.
        /// </summary>
        internal static void RemoveGlobalFixup(br Fixup)
        {
            TList List = GlobalFixupList.LockList();
            try
            {
                for (int I = List.Count - 1; I >= 0; I--)
                {
                    br CurFixup = List[I] as br;
                    if ((object.Equals(CurFixup.FInstance, Fixup.FInstance))
                        && (object.Equals(CurFixup.FPropInfo, Fixup.FPropInfo)))
                    {
                        CurFixup.Free();
                        List.Delete(I);
                    }
                }
            }
            finally
            {
                GlobalFixupList.UnlockList();
            }
        }
        /// <summary>
        /// An ancestor can be compared against only when Ancestor and RootAncestor are both set and
        /// Root's class inherits from RootAncestor's class; IsDefaultPropertyValue stores this
        /// result in AncestorValid.
        /// </summary>
        public static bool AncestorIsValid(MarshalByRefObject Ancestor, System.ComponentModel.Component Root, System.ComponentModel.Component RootAncestor)
        {
            bool Result = Ancestor != null && RootAncestor != null && TObjectHelper.InheritsFrom(SystemUnit.GetMetaClassOf(Root), TObjectHelper.ClassType(RootAncestor));
            return Result;
        }
        /// <summary>
        /// With a valid ancestor, the value must equal the ancestor's; otherwise it must equal the
        /// property's declared default, where int.MinValue means there is no default. Example: a
        /// declared default of 0 and a value of 0 gives true, while a declared default of
        /// int.MinValue gives false for any value.
        /// </summary>
        internal static bool IsDefaultOrdProp(ref cd a)
        {
            int Temp = TypInfo.GetOrdProp(a.Instance, a.PropInfo);
            bool Result;
            if (a.AncestorValid)
                Result = Temp == TypInfo.GetOrdProp(a.Ancestor, a.PropInfo);
            else
            {
                int Default = TypInfo.GetOrdPropDefault(a.PropInfo);
                Result = Default != int.MinValue && Temp == Default;
            }
            return Result;
        }
        /// <summary>
        /// Without a valid ancestor, only 0.0 counts as default; the comparison is exact
        /// floating-point equality.
        /// </summary>
        internal static bool IsDefaultFloatProp(ref cd a)
        {
            double Temp = TypInfo.GetFloatProp(a.Instance, a.PropInfo);
            bool Result = a.AncestorValid ? Temp == TypInfo.GetFloatProp(a.Ancestor, a.PropInfo) : Temp == 0.0;
            return Result;
        }
        /// <summary>
        /// Same rule as for floats: equal to the ancestor's value, or zero when there is no valid
        /// ancestor.
        /// </summary>
        internal static bool IsDefaultInt64Prop(ref cd a)
        {
            long Temp = TypInfo.GetInt64Prop(a.Instance, a.PropInfo);
            bool Result = a.AncestorValid ? Temp == TypInfo.GetInt64Prop(a.Ancestor, a.PropInfo) : Temp == 0;
            return Result;
        }
        /// <summary>
        /// Without an ancestor, null and empty strings count as default; with one, the strings
        /// count as equal when SystemUnit.fdl returns zero.
        /// </summary>
        internal static bool IsDefaultStrProp(ref cd a)
        {
            string Temp = TypInfo.GetWideStrProp(a.Instance, a.PropInfo);
            bool Result = a.AncestorValid ? SystemUnit.fdl(Temp, TypInfo.GetWideStrProp(a.Ancestor, a.PropInfo)) == 0 : string.IsNullOrEmpty(Temp);
            return Result;
        }
        /// <summary>
        /// Treats two different components as the same reference when each is owned by its own root
        /// (the ancestor's by RootAncestor, the value by Root) and their names match
        /// case-insensitively.
        /// </summary>
        internal static bool ObjectAncestorMatch(ref cd a, System.ComponentModel.Component AncestorValue, System.ComponentModel.Component Value)
        {
            bool Result = AncestorValue != null && object.Equals(TComponentHelper.get_Owner(AncestorValue), a.RootAncestor)
                && Value != null && object.Equals(TComponentHelper.get_Owner(Value), a.Root)
                && SysUtils.SameText(TComponentHelper.get_Name(AncestorValue), TComponentHelper.get_Name(Value), TLocaleOptions.loInvariantLocale);
            return Result;
        }
        /// <summary>
        /// The value is default when it equals the ancestor's value for the same property, and a
        /// name-matched component counts as equal; with no valid ancestor, the value must be null.
        /// </summary>
        internal static bool IsDefaultObjectValue(ref ce a, ref cd b)
        {
            object AncObject = null;
            if (b.AncestorValid)
            {
                AncObject = TypInfo.GetObjectProp(b.Ancestor, b.PropInfo, (ap)null);
                if (ObjectAncestorMatch(ref b, AncObject as System.ComponentModel.Component, a.Value as System.ComponentModel.Component))
                    AncObject = a.Value;
            }
            bool Result = object.Equals(a.Value, AncObject);
            return Result;
        }
        /// <summary>
        /// A null value is default unless a valid ancestor holds something. A component without
        /// csSubComponent is default when it matches the ancestor or has an empty name. Any other
        /// MarshalByRefObject, subcomponents included, is never default, and values that are not
        /// MarshalByRefObject keep the initial true.
        /// </summary>
        internal static bool IsDefaultObjectProp(ref cd a)
        {
            bool Result = true;
            ce MObject = default;
            MObject.Value = TypInfo.GetObjectProp(a.Instance, a.PropInfo, (ap)null);
            if (MObject.Value == null)
            {
                if (!IsDefaultObjectValue(ref MObject, ref a)) Result = false;
            }
            else if (MObject.Value is MarshalByRefObject)
            {
                if (MObject.Value is System.ComponentModel.Component && (TComponentHelper.get_ComponentStyle(MObject.Value as System.ComponentModel.Component) & TComponentStyle.csSubComponent) == 0)
                {
                    if (!IsDefaultObjectValue(ref MObject, ref a) && !string.IsNullOrEmpty(TComponentHelper.get_Name(MObject.Value as System.ComponentModel.Component))) Result = false;
                }
                else
                    Result = false;
            }
            return Result;
        }
        /// <summary>
        /// Without a valid ancestor, only a null interface is default. With one, the interface must
        /// be the ancestor's, or the ancestor's component must match b.Value by owner and name.
        /// </summary>
        internal static bool IsDefaultInterfaceValue(ref cd a, ref cf b)
        {
            bool Result = b.Intf == null;
            if (a.AncestorValid)
            {
                object AncObject = TypInfo.GetInterfaceProp(a.Ancestor, a.PropInfo);
                Result = b.Intf == AncObject;
                if (!Result && AncObject is System.ComponentModel.Component)
                    Result = ObjectAncestorMatch(ref a, AncObject as System.ComponentModel.Component, b.Value);
            }
            return Result;
        }
        /// <summary>
        /// An interface backed by a component is default when it matches the ancestor or is
        /// unnamed. Otherwise, which covers null interfaces and implementations that are not
        /// components, the property is default unless a valid ancestor holds a non-null interface
        /// there.
        /// </summary>
        internal static bool IsDefaultInterfaceProp(ref cd a)
        {
            bool Result = true;
            cf IntfObject = default;
            IntfObject.Intf = TypInfo.GetInterfaceProp(a.Instance, a.PropInfo);
            if (IntfObject.Intf != null && IntfObject.Intf is System.ComponentModel.Component)
            {
                IntfObject.Value = IntfObject.Intf as System.ComponentModel.Component;
                if (!IsDefaultInterfaceValue(ref a, ref IntfObject) && !string.IsNullOrEmpty(TComponentHelper.get_Name(IntfObject.Value))) Result = false;
            }
            else if (a.AncestorValid && TypInfo.GetInterfaceProp(a.Ancestor, a.PropInfo) != null)
                Result = false;
            return Result;
        }
        /// <summary>
        /// The OnFindMethodName callback gets the first chance to name the handler; an empty answer
        /// falls back to TObjectHelper.MethodName on the LookupRoot's class.
        /// </summary>
        internal static string GetMethodName(ref cd a, TMethod Method)
        {
            string Result = "";
            if (a.OnFindMethodName != null)
                a.OnFindMethodName(a.Writer, Method, ref Result);
            if (string.IsNullOrEmpty(Result))
                Result = TObjectHelper.MethodName(SystemUnit.GetMetaClassOf(a.LookupRoot), Method.Code);
            return Result;
        }
        /// <summary>
        /// Default when the handler code equals the ancestor's, which with no valid ancestor means
        /// no handler at all, or when a handler is set but no name can be found for it.
        /// </summary>
        internal static bool IsDefaultMethodProp(ref cd a)
        {
            TMethod Code = TypInfo.GetMethodProp(a.Instance, a.PropInfo);
            MemberInfo AncCode = null;
            if (a.AncestorValid)
                AncCode = TypInfo.GetMethodProp(a.Ancestor, a.PropInfo).Code;
            bool Result = false;
            if (object.Equals(Code.Code, AncCode) || (Code.Code != null && string.IsNullOrEmpty(GetMethodName(ref a, Code))))
                Result = true;
            return Result;
        }
        /// <summary>
        /// Compares with Variants.VarSameValue against the ancestor's value, or uses VarIsClear
        /// when there is no valid ancestor.
        /// </summary>
        internal static bool IsDefaultVariantProp(ref cd a)
        {
            object Temp = TypInfo.GetVariantProp(a.Instance, a.PropInfo);
            bool Result = a.AncestorValid ? Variants.VarSameValue(Temp, TypInfo.GetVariantProp(a.Ancestor, a.PropInfo)) : Variants.VarIsClear(Temp);
            return Result;
        }
        /// <summary>
        /// Builds the cd record, lets OnGetLookupInfo fill in the ancestor and roots, then runs the
        /// test for the property's type kind. Only readable properties that are also writable, or
        /// class properties holding a component with csSubComponent, are tested; all others, and
        /// kinds with no case below, are reported as default. Any exception during lookup or
        /// testing makes the result false.
        /// </summary>
        public static bool IsDefaultPropertyValue(object Instance, MemberInfo PropInfo, TGetLookupInfoEvent OnGetLookupInfo, TWriter Writer = null, TFindMethodNameEvent OnFindMethodName = null)
        {
            cd Info = default;
            Info.OnFindMethodName = OnFindMethodName;
            Info.Writer = Writer;
            Info.PropInfo = PropInfo;
            Info.Instance = Instance;
            Info.Ancestor = null;
            Info.Root = null;
            Info.LookupRoot = null;
            Info.RootAncestor = null;
            bool Result;
            try
            {
                if (OnGetLookupInfo != null)
                    OnGetLookupInfo(ref Info.Ancestor, ref Info.Root, ref Info.LookupRoot, ref Info.RootAncestor);
                Info.AncestorValid = AncestorIsValid(Info.Ancestor, Info.Root, Info.RootAncestor);
                Result = true;
                if (TypInfo.CanRead(Info.PropInfo)
                    && (TypInfo.CanWrite(Info.PropInfo) || TTypeInfoHelper.Kind(TPropInfoHelper.PropType(Info.PropInfo)) == TTypeKind.tkClass
                        && (TypInfo.GetObjectProp(Info.Instance, Info.PropInfo, (ap)null) is System.ComponentModel.Component)
                        && (TComponentHelper.get_ComponentStyle(TypInfo.GetObjectProp(Info.Instance, Info.PropInfo, (ap)null) as System.ComponentModel.Component) & TComponentStyle.csSubComponent) != 0))
                    switch (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(Info.PropInfo)))
                    {
                        case TTypeKind.tkChar:
                        case TTypeKind.tkWChar:
                        case TTypeKind.tkEnumeration:
                        case TTypeKind.tkSet:
                        case TTypeKind.tkInteger:
                            Result = IsDefaultOrdProp(ref Info);
                            break;
                        case TTypeKind.tkFloat:
                            Result = IsDefaultFloatProp(ref Info);
                            break;
                        case TTypeKind.tkWString:
                        case TTypeKind.tkLString:
                        case TTypeKind.tkString:
                            Result = IsDefaultStrProp(ref Info);
                            break;
                        case TTypeKind.tkClass:
                            Result = IsDefaultObjectProp(ref Info);
                            break;
                        case TTypeKind.tkMethod:
                            Result = IsDefaultMethodProp(ref Info);
                            break;
                        case TTypeKind.tkVariant:
                            Result = IsDefaultVariantProp(ref Info);
                            break;
                        case TTypeKind.tkInt64:
                            Result = IsDefaultInt64Prop(ref Info);
                            break;
                        case TTypeKind.tkInterface:
                            Result = IsDefaultInterfaceProp(ref Info);
                            break;
                    }
            }
            catch (Exception TempException)
            {
                SystemUnit.CurrentException = TempException;
                Result = false;
                SystemUnit.CurrentException = null;
            }
            return Result;
        }
        /// <summary>
        /// Writes two hex characters per byte, high half first, into Text starting at TextOffset,
        /// so Text needs 2 * Count bytes from there. Example: byte 0x3C becomes '3' followed by
        /// 'C'; letters are always uppercase.
        /// </summary>
        public static void BinToHex(byte[] Buffer, int BufOffset, ref byte[] Text, int TextOffset, int Count)
        {
            for (int I = 0; I <= Count - 1; I++)
            {
                Text[TextOffset + (I << 1)] = (byte)B2HConvert[Buffer[BufOffset + I] >> 4];
                Text[TextOffset + 1 + (I << 1)] = (byte)B2HConvert[Buffer[BufOffset + I] & 0xF];
            }
        }
        /// <summary>
        /// Reads two characters per output byte and returns how many bytes were produced, stopping
        /// at the first pair holding a character below '0' or at 'g' and above. Only that range is
        /// checked here; characters inside it are mapped through H2BConvert as they are.
        /// </summary>
        public static int HexToBin(byte[] Text, int TextOffset, byte[] Buffer, int BufOffset, int Count)
        {
            int Result = 0;
            for (int I = 0; I <= Count - 1; I++)
            {
                Borland.Delphi.AnsiChar h1 = (Borland.Delphi.AnsiChar)Text[TextOffset + (I << 1)];
                if ((byte)h1 < (byte)'0' || (byte)h1 >= (byte)'g') break;
                Borland.Delphi.AnsiChar h2 = (Borland.Delphi.AnsiChar)Text[TextOffset + 1 + (I << 1)];
                if ((byte)h2 < (byte)'0' || (byte)h2 >= (byte)'g') break;
                Buffer[BufOffset + I] = (byte)((H2BConvert[Text[TextOffset + (I << 1)] - (byte)'0'] << 4) | (H2BConvert[Text[TextOffset + 1 + (I << 1)] - (byte)'0']));
                Result++;
            }
            return Result;
        }
        /// <summary>
        /// Writes two spaces per nesting level, so level 2 gives four spaces.
        /// </summary>
        internal static void WriteIndent(ref dg a)
        {
            for (int I = 1; I <= a.NestingLevel; I++)
                a.Writer.Write(Blanks, 2);
        }
        /// <summary>
        /// Encodes the text with SystemUnit.AnsiEncoding and writes the resulting bytes; a null
        /// result writes nothing.
        /// </summary>
        internal static void WriteString(ref dg a, string S)
        {
            byte[] b = SystemUnit.AnsiEncoding.GetBytes(S);
            a.Writer.Write(b, b != null ? b.Length : 0);
        }
        /// <summary>
        /// Writes CR LF followed by the current indentation, so the next text starts at the nesting
        /// column.
        /// </summary>
        internal static void WriteNewLine(ref dg a)
        {
            WriteString(ref a, "\r\n");
            WriteIndent(ref a);
        }
        /// <summary>
        /// Emits one object header line. After the prefix, the stream holds two strings: the first,
        /// kept in flagsStr, is printed after the colon, and the second is the object name.
        /// Example: the strings TButton and Button1 with ffChildPos and order 2 give 'object
        /// Button1: TButton [2]'. A nameless object prints only the first string, which then also
        /// becomes ObjectName for error messages.
        /// </summary>
        internal static void ConvertHeader(ref dg a)
        {
            TFilerFlags Flags = default;
            int CreationOrder = default;
            a.Reader.ReadPrefix(ref Flags, ref CreationOrder);
            string flagsStr = a.Reader.ReadStr();
            a.ObjectName = a.Reader.ReadStr();
            WriteIndent(ref a);
            // Inherited takes precedence over inline when both flags are set.
            if ((Flags & TFilerFlags.ffInherited) != 0)
                WriteString(ref a, "inherited ");
            else if ((Flags & TFilerFlags.ffInline) != 0)
                WriteString(ref a, "inline ");
            else
                WriteString(ref a, "object ");
            if (!string.IsNullOrEmpty(a.ObjectName))
            {
                WriteString(ref a, a.ObjectName);
                WriteString(ref a, ": ");
            }
            WriteString(ref a, flagsStr);
            if ((Flags & TFilerFlags.ffChildPos) != 0)
            {
                WriteString(ref a, " [");
                WriteString(ref a, Convert.ToString(CreationOrder));
                WriteString(ref a, "]");
            }
            if (string.IsNullOrEmpty(a.ObjectName))
                a.ObjectName = flagsStr;
            WriteString(ref a, "\r\n");
        }
        /// <summary>
        /// Prints binary data as hex inside braces. The 4-byte length is read first, and the data
        /// is copied in chunks of at most 32 bytes (64 hex characters); when the total is 32 or
        /// more, each chunk starts on its own indented line. Example: 40 bytes give a line of 64
        /// characters and then one of 16, while 10 bytes give 20 characters on the same line as the
        /// brace.
        /// </summary>
        internal static void ConvertBinary(ref dg a)
        {
            byte[] Bytes = new byte[32];
            byte[] Temp = new byte[64];
            a.Reader.ReadValue();
            WriteString(ref a, "{");
            a.NestingLevel++;
            int I = default;
            a.Reader.Read(ref I, 4);
            bool NewLine = I >= 32;
            if (I > 0)
                do
                {
                    if (NewLine)
                        WriteNewLine(ref a);
                    int K;
                    if (I >= 32)
                        K = 32;
                    else
                        K = I;
                    a.Reader.Read(ref Bytes, K);
                    BinToHex(Bytes, 0, ref Temp, 0, K);
                    a.Writer.Write(Temp, K << 1);
                    I -= K;
                } while (I > 0);
            a.NestingLevel--;
            WriteString(ref a, "}");
        }
        /// <summary>
        /// Prints the next value according to its type tag, recursing for lists and collections.
        /// Float kinds get a suffix so the text parser can restore the type: s for single, c for
        /// currency, d for date, and none for extended and double. Numbers use 15 significant
        /// digits with the separators that ObjectBinaryToText fixed.
        /// </summary>
        internal static void ConvertValue(ref dg a)
        {
            int EnumValue;
            int EndPos;
            int CharCount;
            int FiCurPart;
            double Ext;
            Single Sing;
            string S;
            Borland.Delphi.Currency Curr;
            double Dt;
            string W;
            int i, p;
            bool b;
            TValueType Typ = a.Reader.NextValue();
            switch (Typ)
            {
                case TValueType.vaList:
                    a.Reader.ReadValue();
                    WriteString(ref a, "(");
                    a.NestingLevel++;
                    while (!a.Reader.EndOfList())
                    {
                        WriteNewLine(ref a);
                        ConvertValue(ref a);
                    }
                    a.Reader.ReadListEnd();
                    a.NestingLevel--;
                    WriteString(ref a, ")");
                    break;
                // Int8, Int16 and Int32 tags are all read through ReadInteger and printed as plain
                // decimal.
                case TValueType.vaInt8:
                case TValueType.vaInt16:
                case TValueType.vaInt32:
                    EnumValue = a.Reader.ReadInteger();
                    WriteString(ref a, Convert.ToString(EnumValue));
                    break;
                case TValueType.vaExtended:
                case TValueType.vaDouble:
                    Ext = a.Reader.ReadFloat();
                    WriteString(ref a, SysUtils.FloatToStrF(Ext, TFloatFormat.ffGeneral, 15, 0));
                    break;
                case TValueType.vaSingle:
                    Sing = a.Reader.ReadSingle();
                    WriteString(ref a, SysUtils.FloatToStrF(Sing, TFloatFormat.ffGeneral, 15, 0) + 's');
                    break;
                case TValueType.vaCurrency:
                    Curr = a.Reader.ReadCurrency();
                    WriteString(ref a, SysUtils.CurrToStrF(Curr, TFloatFormat.ffGeneral, 0) + 'c');
                    break;
                case TValueType.vaDate:
                    Dt = (double)a.Reader.ReadDate();
                    WriteString(ref a, SysUtils.FloatToStrF(Dt, TFloatFormat.ffGeneral, 15, 0) + 'd');
                    break;
                // Strings of any stored kind are read as wide strings and split into runs:
                // printable characters from 32 to 127, except the apostrophe, go inside quotes,
                // and every other character is written as # followed by its code. Example: it's
                // becomes 'it'#39's'. When 64 characters have been written since the last break
                // and characters remain, ' +' and a new line are inserted; strings longer than 64
                // characters start on a new line.
                case TValueType.vaString:
                case TValueType.vaLString:
                case TValueType.vaWString:
                case TValueType.vaUTF8String:
                    W = a.Reader.ReadWideString();
                    CharCount = W != null ? W.Length : 0;
                    if (CharCount == 0)
                        WriteString(ref a, "''");
                    else
                    {
                        p = 1;
                        a.NestingLevel++;
                        try
                        {
                            if (CharCount > 64)
                                WriteNewLine(ref a);
                            EndPos = p;
                            do
                            {
                                b = false;
                                if (W[p - 1] >= (char)32 && W[p - 1] != '\'' && W[p - 1] <= (char)127)
                                {
                                    FiCurPart = p;
                                    do
                                        p++;
                                    while (p <= CharCount && W[p - 1] >= ' ' && W[p - 1] != '\'' && p - EndPos < 64 && W[p - 1] <= (char)127);
                                    // b marks that the current line has reached its 64-character
                                    // limit.
                                    if (p - EndPos >= 64) b = true;
                                    WriteString(ref a, "'");
                                    if (FiCurPart < p)
                                        do
                                        {
                                            WriteString(ref a, SystemUnit.CharToString(W[FiCurPart - 1]));
                                            FiCurPart++;
                                        } while (FiCurPart < p);
                                    WriteString(ref a, "'");
                                }
                                else
                                {
                                    WriteString(ref a, "#");
                                    WriteString(ref a, Convert.ToString((int)W[p - 1]));
                                    p++;
                                    if (p - EndPos >= 64) b = true;
                                }
                                if (b && p <= CharCount)
                                {
                                    WriteString(ref a, " +");
                                    WriteNewLine(ref a);
                                    EndPos = p;
                                }
                            } while (p <= CharCount);
                        }
                        finally
                        {
                            a.NestingLevel--;
                        }
                    }
                    break;
                // All of these tags are read as identifiers and printed as the name ReadIdent
                // returns.
                case TValueType.vaNil:
                case TValueType.vaNull:
                case TValueType.vaFalse:
                case TValueType.vaTrue:
                case TValueType.vaIdent:
                    WriteString(ref a, a.Reader.ReadIdent());
                    break;
                case TValueType.vaBinary:
                    ConvertBinary(ref a);
                    break;
                // Set elements are strings ended by an empty one and printed as [a, b];
                // ConvertTextValue writes the same empty terminator on the way back.
                case TValueType.vaSet:
                    a.Reader.ReadValue();
                    WriteString(ref a, "[");
                    i = 0;
                    do
                    {
                        S = a.Reader.ReadStr();
                        if (string.IsNullOrEmpty(S)) break;
                        if (i > 0)
                            WriteString(ref a, ", ");
                        WriteString(ref a, S);
                        i++;
                    } while (true);
                    WriteString(ref a, "]");
                    break;
                // Each item prints as 'item', followed by ' [n]' when an integer order value
                // precedes it, then its properties and 'end'; the whole collection is wrapped in <
                // and >.
                case TValueType.vaCollection:
                    a.Reader.ReadValue();
                    WriteString(ref a, "<");
                    a.NestingLevel++;
                    while (!a.Reader.EndOfList())
                    {
                        TValueType ValType;
                        WriteNewLine(ref a);
                        WriteString(ref a, "item");
                        ValType = a.Reader.NextValue();
                        if (ValType >= TValueType.vaInt8 && ValType <= TValueType.vaInt32)
                        {
                            WriteString(ref a, " [");
                            ConvertValue(ref a);
                            WriteString(ref a, "]");
                        }
                        WriteString(ref a, "\r\n");
                        a.Reader.CheckValue(TValueType.vaList);
                        a.NestingLevel++;
                        while (!a.Reader.EndOfList())
                            ConvertProperty(ref a);
                        a.Reader.ReadListEnd();
                        a.NestingLevel--;
                        WriteIndent(ref a);
                        WriteString(ref a, "end");
                    }
                    a.Reader.ReadListEnd();
                    a.NestingLevel--;
                    WriteString(ref a, ">");
                    break;
                case TValueType.vaInt64:
                    Int64 Enum64 = a.Reader.ReadInt64();
                    WriteString(ref a, Convert.ToString(Enum64));
                    break;
                // An unknown tag raises an error naming ObjectName, PropName and the tag's numeric
                // value.
                default:
                    {
                        int ErrorVal = (sbyte)a.Reader.NextValue();
                        EReadError.rz e = EReadError.rz.hts;
                        string msg = SystemUnit.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SPropertyException");
                        object[] v = [a.ObjectName, TypInfo.DotSep, a.PropName, Convert.ToString(ErrorVal)];
                        throw EStreamError.CreateFmt(e, msg, v);
                    }
            }
        }
        /// <summary>
        /// PropName is stored in the record before the value is converted, so an error inside
        /// ConvertValue can name the property.
        /// </summary>
        internal static void ConvertProperty(ref dg a)
        {
            WriteIndent(ref a);
            a.PropName = a.Reader.ReadStr();
            WriteString(ref a, a.PropName);
            WriteString(ref a, " = ");
            ConvertValue(ref a);
            WriteString(ref a, "\r\n");
        }
        /// <summary>
        /// Object layout is a header, a property list and a child object list, each list closed by
        /// an end marker; children recurse one indent level deeper. Example output: object Form1:
        /// TForm, then indented properties and child objects, then end.
        /// </summary>
        internal static void ConvertObject(ref dg a)
        {
            ConvertHeader(ref a);
            a.NestingLevel++;
            while (!a.Reader.EndOfList())
                ConvertProperty(ref a);
            a.Reader.ReadListEnd();
            while (!a.Reader.EndOfList())
                ConvertObject(ref a);
            a.Reader.ReadListEnd();
            a.NestingLevel--;
            WriteIndent(ref a);
            WriteString(ref a, "end\r\n");
        }
        /// <summary>
        /// Sets the decimal separator to '.' and the thousands separator to ',' for the conversion
        /// so float text does not depend on the current locale, and restores both in finally even
        /// on error. The input must start with the signature that ReadSignature checks.
        /// </summary>
        public static void ObjectBinaryToText(TStream Input, TStream Output)
        {
            dg Rec = default;
            Rec.NestingLevel = 0;
            Rec.Reader = new TReader(Input, 4096);
            string oldSeparator = SysUtils.DecimalSeparator;
            string oldThousandSeparator = SysUtils.ThousandSeparator;
            SysUtils.DecimalSeparator = ".";
            SysUtils.ThousandSeparator = ",";
            try
            {
                Rec.Writer = new TWriter(Output, 4096);
                try
                {
                    Rec.Reader.ReadSignature();
                    ConvertObject(ref Rec);
                }
                finally
                {
                    Rec.Writer.Free();
                }
            }
            finally
            {
                SysUtils.DecimalSeparator = oldSeparator;
                SysUtils.ThousandSeparator = oldThousandSeparator;
                Rec.Reader.Free();
            }
        }
        /// <summary>
        /// Delegates to InternalBinaryToText with ObjectBinaryToText as the converter, plus a fixed
        /// number and its byte size; the resource variant below passes 255 and 1 instead.
        /// </summary>
        public static void ObjectBinaryToText(TStream Input, TStream Output, ref TStreamOriginalFormat OriginalFormat)
        {
            InternalBinaryToText(Input, Output, ref OriginalFormat, new TObjectTextConvertProc(ObjectBinaryToText), 809914452, 4);
        }
        /// <summary>
        /// Parses an optional [n] creation order; returns -1 and consumes nothing when the current
        /// token is not '['.
        /// </summary>
        internal static int ConvertOrderModifier(ref di a)
        {
            int Result = -1;
            if (a.Parser.Token == '[')
            {
                a.Parser.NextToken();
                a.Parser.CheckToken(toInteger);
                Result = (int)a.Parser.TokenInt();
                a.Parser.NextToken();
                a.Parser.CheckToken(']');
                a.Parser.NextToken();
            }
            return Result;
        }
        /// <summary>
        /// Parses 'Name: Class' or a bare 'Class' and writes the prefix and the two strings in the
        /// order ConvertHeader reads them. After a colon, the token before it becomes ClassName and
        /// the token after it becomes ObjectName, which is written first. Example: 'object Button1:
        /// TButton [2]' writes ffChildPos with order 2, then TButton, then Button1, while 'object
        /// TButton' writes TButton and an empty string.
        /// </summary>
        internal static void ConvertTextHeader(ref di a, bool IsInherited, bool IsInline)
        {
            a.Parser.CheckToken(toSymbol);
            string ObjectName;
            ObjectName = a.Parser.TokenString();
            string ClassName = "";
            if (a.Parser.NextToken() == ':')
            {
                a.Parser.NextToken();
                a.Parser.CheckToken(toSymbol);
                ClassName = ObjectName;
                ObjectName = a.Parser.TokenString();
                a.Parser.NextToken();
            }
            TFilerFlags Flags = 0;
            int CreationOrder = ConvertOrderModifier(ref a);
            if (IsInherited) Flags |= TFilerFlags.ffInherited;
            if (IsInline) Flags |= TFilerFlags.ffInline;
            if (CreationOrder >= 0) Flags |= TFilerFlags.ffChildPos;
            a.Writer.WritePrefix(Flags, CreationOrder);
            a.Writer.WriteStr(ObjectName);
            a.Writer.WriteStr(ClassName);
        }
        /// <summary>
        /// Joins string literals separated by '+' into one value and leaves the parser on the first
        /// token after the last literal; a token after '+' that is not a string fails the toString
        /// check.
        /// </summary>
        internal static string CombineString(ref di a)
        {
            string Result = a.Parser.TokenWideString();
            while (a.Parser.NextToken() == '+')
            {
                a.Parser.NextToken();
                if (a.Parser.Token != toString && a.Parser.Token != toWString)
                    a.Parser.CheckToken(toString);
                Result += a.Parser.TokenWideString();
            }
            return Result;
        }
        /// <summary>
        /// Writes one value and then advances past its last token. Strings return early because
        /// CombineString has already moved past them.
        /// </summary>
        internal static void ConvertTextValue(ref di a)
        {
            if (a.Parser.Token == toString || a.Parser.Token == toWString)
            {
                a.Writer.WriteWideString(CombineString(ref a));
                return;
            }
            switch (a.Parser.Token)
            {
                case toSymbol:
                    a.Writer.WriteIdent(a.Parser.TokenComponentIdent());
                    break;
                case toInteger:
                    a.Writer.WriteInteger(a.Parser.TokenInt());
                    break;
                case toFloat:
                    switch (a.Parser.FloatType)
                    {
                        case 'S':
                        case 's':
                            // For suffix s, a value outside single range becomes infinity on the
                            // cast and raises OverflowException.
                            float Single = (float)a.Parser.TokenFloat();
                            if (float.IsInfinity(Single) || float.IsNaN(Single)) throw new OverflowException();
                            a.Writer.WriteSingle(Single);
                            break;
                        case 'C':
                        case 'c':
                            // For suffix c, the parsed value is divided by 10000 before the
                            // Currency conversion, and an infinite or NaN result raises
                            // OverflowException.
                            double Curr = a.Parser.TokenFloat() / 10000d;
                            if (double.IsInfinity(Curr) || double.IsNaN(Curr)) throw new OverflowException();
                            a.Writer.WriteCurrency((Currency)Curr);
                            break;
                        case 'D':
                        case 'd':
                            a.Writer.WriteDate(a.Parser.TokenFloat());
                            break;
                        default:
                            a.Writer.WriteFloat(a.Parser.TokenFloat());
                            break;
                    }
                    break;
                // The NextToken after the switch consumes the closing ')'.
                case '(':
                    a.Parser.NextToken();
                    a.Writer.WriteListBegin();
                    while (a.Parser.Token != ')')
                        ConvertTextValue(ref a);
                    a.Writer.WriteListEnd();
                    break;
                // Each item reads 'item', an optional [n] written as an integer, and then
                // properties up to 'end'. The NextToken inside the loop consumes 'end', and the
                // one after the switch consumes '>'.
                case '<':
                    a.Parser.NextToken();
                    a.Writer.WriteValue(TValueType.vaCollection);
                    while (a.Parser.Token != '>')
                    {
                        a.Parser.CheckTokenSymbol("item");
                        a.Parser.NextToken();
                        int K = ConvertOrderModifier(ref a);
                        if (K != -1)
                            a.Writer.WriteInteger(K);
                        a.Writer.WriteListBegin();
                        while (!a.Parser.TokenSymbolIs("end"))
                            ConvertTextProperty(ref a);
                        a.Writer.WriteListEnd();
                        a.Parser.NextToken();
                    }
                    a.Writer.WriteListEnd();
                    break;
                // Set elements may be identifiers, integers or strings; a string element is stored
                // as # plus the code of its first character, so 'A' becomes #65. The empty string
                // written after the loop ends the set, so an empty [] writes only that terminator.
                case '[':
                    a.Parser.NextToken();
                    a.Writer.WriteValue(TValueType.vaSet);
                    if (a.Parser.Token != ']')
                        do
                        {
                            a.TokenStr = a.Parser.TokenString();
                            switch (a.Parser.Token)
                            {
                                case toString:
                                case toWString:
                                    a.TokenStr = "#" + Convert.ToString((int)a.TokenStr[0]);
                                    break;
                                case toInteger:
                                    break;
                                default:
                                    a.Parser.CheckToken(toSymbol);
                                    break;
                            }
                            a.Writer.WriteStr(a.TokenStr);
                            if (a.Parser.NextToken() == ']')
                                break;
                            a.Parser.CheckToken(',');
                            a.Parser.NextToken();
                        } while (true);
                    a.Writer.WriteStr("");
                    break;
                // Hex text in braces is decoded by the parser's HexToBinary, which WriteBinary
                // calls.
                case '{':
                    a.Writer.WriteBinary(new TStreamProc(a.Parser.HexToBinary));
                    break;
                default:
                    a.Parser.Error(SystemUnit.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SInvalidProperty"));
                    break;
            }
            a.Parser.NextToken();
        }
        /// <summary>
        /// Dotted property names such as Font.Name are joined into one string before '=' is
        /// required.
        /// </summary>
        internal static void ConvertTextProperty(ref di a)
        {
            a.Parser.CheckToken(toSymbol);
            string PropName = a.Parser.TokenString();
            a.Parser.NextToken();
            while (a.Parser.Token == '.')
            {
                a.Parser.NextToken();
                a.Parser.CheckToken(toSymbol);
                PropName += "." + a.Parser.TokenString();
                a.Parser.NextToken();
            }
            a.Writer.WriteStr(PropName);
            a.Parser.CheckToken('=');
            a.Parser.NextToken();
            ConvertTextValue(ref a);
        }
        /// <summary>
        /// Reads the OBJECT, INHERITED or INLINE keyword and the header, then properties until END
        /// or a child's keyword, then child objects until END, writing an end marker after each
        /// list; the final NextToken consumes END. This is the inverse of ConvertObject.
        /// </summary>
        internal static void ConvertTextObject(ref di a)
        {
            bool IsInherited = false;
            bool IsInline = false;
            if (a.Parser.TokenSymbolIs("INHERITED"))
                IsInherited = true;
            else if (a.Parser.TokenSymbolIs("INLINE"))
                IsInline = true;
            else
                a.Parser.CheckTokenSymbol("OBJECT");
            a.Parser.NextToken();
            ConvertTextHeader(ref a, IsInherited, IsInline);
            while (!a.Parser.TokenSymbolIs("END")
                && !a.Parser.TokenSymbolIs("OBJECT")
                && !a.Parser.TokenSymbolIs("INHERITED")
                && !a.Parser.TokenSymbolIs("INLINE"))
                ConvertTextProperty(ref a);
            a.Writer.WriteListEnd();
            while (!a.Parser.TokenSymbolIs("END"))
                ConvertTextObject(ref a);
            a.Writer.WriteListEnd();
            a.Parser.NextToken();
        }
        /// <summary>
        /// Writes the signature and then one object tree. The locale separators are fixed and
        /// restored as in ObjectBinaryToText, and the parser and writer are freed even on error.
        /// </summary>
        public static void ObjectTextToBinary(TStream Input, TStream Output)
        {
            di Rec = default;
            Rec.Parser = new TParser(Input, null);
            string oldSeparator = SysUtils.DecimalSeparator;
            string oldThousandSeparator = SysUtils.ThousandSeparator;
            SysUtils.DecimalSeparator = ".";
            SysUtils.ThousandSeparator = ",";
            try
            {
                Rec.Writer = new TWriter(Output, 4096);
                try
                {
                    Rec.Writer.WriteSignature();
                    ConvertTextObject(ref Rec);
                }
                finally
                {
                    Rec.Writer.Free();
                }
            }
            finally
            {
                SysUtils.DecimalSeparator = oldSeparator;
                SysUtils.ThousandSeparator = oldThousandSeparator;
                Rec.Parser.Free();
            }
        }
        public static void ObjectTextToBinary(TStream Input, TStream Output, ref TStreamOriginalFormat OriginalFormat)
        {
            InternalTextToBinary(Input, Output, ref OriginalFormat, new TObjectTextConvertProc(ObjectTextToBinary), 809914452, 4);
        }
        /// <summary>
        /// Reads past the resource header that precedes the binary data, then converts the rest as
        /// plain binary.
        /// </summary>
        public static void ObjectResourceToText(TStream Input, TStream Output)
        {
            Input.ReadResHeader();
            ObjectBinaryToText(Input, Output);
        }
        public static void ObjectResourceToText(TStream Input, TStream Output, ref TStreamOriginalFormat OriginalFormat)
        {
            InternalBinaryToText(Input, Output, ref OriginalFormat, new TObjectTextConvertProc(ObjectResourceToText), 255, 1);
        }
        /// <summary>
        /// Reads the Len name bytes so they can be quoted in the EParserError message, then throws.
        /// </summary>
        internal static void RaiseNameTooLong(byte Len, TStream Stream)
        {
            byte[] a = new byte[Len];
            Stream.Read(ref a, (int)Len);
            throw EParserError.CreateFmt(EParserError.tf.hus, SystemUnit.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SComponentNameTooLong"), [SystemUnit.StringOf(a)]);
        }
        /// <summary>
        /// Converts the text to binary in memory and then wraps it in a resource header. The header
        /// holds the first string after the object prefix, upper-cased, and ends with the binary
        /// size as four little-endian bytes; the binary data follows it.
        /// </summary>
        public static void ObjectTextToResource(TStream Input, TStream Output)
        {
            byte[] Header = new byte[80];
            TMemoryStream InStream = new TMemoryStream();
            try
            {
                ObjectTextToBinary(Input, InStream);
                int ResSize = (int)InStream.Size;
                InStream.Position = 4;
                byte Len = default;
                InStream.Read(ref Len, 1);
                // When the high four bits of Len are all set, the byte is a prefix rather than a
                // length: an optional integer, sized by its vaInt8, vaInt16 or vaInt32 tag, is
                // read into Version, and the real length byte is read after it.
                if ((Len & 0xF0) == 0xF0)
                {
                    if (((byte)SystemUnit.fco((uint)(Len & 0xF0), 1, 0, 1, 0) & 0x2) != 0)
                    {
                        InStream.Read(ref Len, 1);
                        TValueType TypeTag = (TValueType)Len;
                        switch (TypeTag)
                        {
                            case TValueType.vaInt8:
                                Len = 1;
                                break;
                            case TValueType.vaInt16:
                                Len = 2;
                                break;
                            case TValueType.vaInt32:
                                Len = 4;
                                break;
                        }
                        int Version = default;
                        InStream.Read(ref Version, (int)Len);
                    }
                    InStream.Read(ref Len, 1);
                }
                // Names longer than 69 bytes raise an error; with Len at most 69, the highest
                // header byte written is Header[78], inside the 80-byte buffer.
                if (Len > 69)
                    RaiseNameTooLong(Len, InStream);
                ((TCustomMemoryStream)InStream).Read(ref Header, 3, (int)Len);
                // Upper-cases bytes from 'a' to 'z' ('{' is the byte after 'z') by subtracting 32.
                for (int I = 3; I <= Len + 2; I++)
                {
                    Borland.Delphi.AnsiChar N = (Borland.Delphi.AnsiChar)Header[I];
                    if ((byte)N >= (byte)'a' && (byte)N < (byte)'{')
                        Header[I] -= (byte)' ';
                }
                Header[0] = 255;
                Header[1] = 10;
                Header[2] = 0;
                // Header[Len + 3] is never assigned here, so it keeps the zero it had when the
                // array was created.
                Header[Len + 4] = (byte)('0');
                Header[Len + 5] = (byte)('\x10');
                // ResSize is stored least significant byte first, so a size of 0x00012345 is
                // written as 45 23 01 00.
                Header[Len + 6] = (byte)(ResSize & 0xFF);
                Header[Len + 7] = (byte)(ResSize >> 8 & 0xFF);
                Header[Len + 8] = (byte)(ResSize >> 16 & 0xFF);
                Header[Len + 9] = (byte)(ResSize >> 24 & 0xFF);
                Output.Write(Header, Len + 10);
                Output.Write(InStream.Memory, ResSize);
            }
            finally
            {
                InStream.Free();
            }
        }
        public static void ObjectTextToResource(TStream Input, TStream Output, ref TStreamOriginalFormat OriginalFormat)
        {
            InternalTextToBinary(Input, Output, ref OriginalFormat, new TObjectTextConvertProc(ObjectTextToResource), 255, 1);
        }
        /// <summary>
        /// Creates ThreadLock and an unsignaled SyncEvent; a zero handle raises the last OS error.
        /// </summary>
        internal static void InitThreadSynchronization()
        {
            ThreadLock = new object();
            SyncEvent = new System.Threading.ManualResetEvent(false);
            if (SyncEvent.Handle == IntPtr.Zero)
                SysUtils.RaiseLastOSError();
        }
        internal static void DoneThreadSynchronization()
        {
            SysUtils.FreeAndNil(ref ThreadLock);
            SyncEvent.Close();
        }
        internal static void ResetSyncEvent()
        {
            SyncEvent.Reset();
        }
        /// <summary>
        /// Waits up to Timeout milliseconds, exiting the synchronization context while waiting, and
        /// resets the event only when it was signaled.
        /// </summary>
        internal static void WaitForSyncEvent(int Timeout)
        {
            if (SyncEvent.WaitOne(Timeout, true))
                ResetSyncEvent();
        }
        internal static void SignalSyncEvent()
        {
            SyncEvent.Set();
        }
        /// <summary>
        /// Runs queued calls on the main thread; any other thread gets EThread. The method first
        /// waits for or clears SyncEvent, then takes the whole SyncList by swapping it with a null
        /// local under ThreadLock and a lock on the list itself. Each entry runs with ThreadLock
        /// released, and any exception is stored in FSynchronizeException instead of being thrown.
        /// Entries not marked Queued have their Signal set afterward. Returns true when at least
        /// one entry was found.
        /// </summary>
        public static bool CheckSynchronize(int Timeout = 0)
        {
            if (!object.Equals(System.Threading.Thread.CurrentThread, SystemUnit.MainThread()))
                throw new EThread(SystemUnit.LoadTypeResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SCheckSynchronizeError"));
            if (Timeout > 0)
                WaitForSyncEvent(Timeout);
            else
                ResetSyncEvent();
            TList LocalSyncList = null;
            bool Result;
            System.Threading.Monitor.Enter(ThreadLock);
            try
            {
                if (SyncList != null)
                {
                    // The list object itself is locked; after the swap, LocalSyncList refers to
                    // that same object, so the Exit releases the lock taken here.
                    System.Threading.Monitor.Enter(SyncList);
                    TList b;
                    b = SyncList;
                    SyncList = LocalSyncList;
                    LocalSyncList = b;
                    System.Threading.Monitor.Exit(LocalSyncList);
                }
                try
                {
                    Result = LocalSyncList?.Count > 0;
                    if (Result)
                    {
                        while (LocalSyncList.Count > 0)
                        {
                            cn TempSyncRec = (cn)LocalSyncList[0];
                            LocalSyncList.Delete(0);
                            // ThreadLock is released while the call runs so other threads can
                            // queue work, and it is taken back before the next entry is examined.
                            System.Threading.Monitor.Exit(ThreadLock);
                            try
                            {
                                try
                                {
                                    TempSyncRec.SyncRec.FMethod();
                                }
                                catch (Exception SyncException)
                                {
                                    SystemUnit.CurrentException = SyncException;
                                    TempSyncRec.SyncRec.FSynchronizeException = SyncException;
                                    SystemUnit.CurrentException = null;
                                }
                            }
                            finally
                            {
                                System.Threading.Monitor.Enter(ThreadLock);
                            }
                            if (!TempSyncRec.Queued)
                                TempSyncRec.Signal.Set();
                        }
                    }
                }
                finally
                {
                    LocalSyncList.Free();
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(ThreadLock);
            }
            return Result;
        }
        /// <summary>
        /// Forwards a notification to ASender's owner. The owner's csNotificationSent flag is set
        /// during the call and cleared in finally, so a notification that reaches the same owner
        /// again during the call is skipped. An inline sender forwards only when AComponent is
        /// owned by ASender. Returns false when the owner was notified and true otherwise,
        /// including when there is no owner.
        /// </summary>
        public static bool SendNotification(System.ComponentModel.Component ASender, System.ComponentModel.Component AComponent, TOperation Operation)
        {
            System.ComponentModel.Component Owner = TComponentHelper.get_Owner(ASender);
            if (Owner != null && (TComponentHelper.get_ComponentState(Owner) & TComponentState.csNotificationSent) == 0)
            {
                if ((TComponentHelper.get_ComponentState(ASender) & TComponentState.csInline) == 0 || OwnedBy(AComponent, ASender))
                {
                    TComponentHelper.SetComponentState(TComponentHelper.get_Owner(ASender), TComponentHelper.get_ComponentState(TComponentHelper.get_Owner(ASender)) | TComponentState.csNotificationSent);
                    try
                    {
                        (SystemUnit.fbz(TComponentHelper.get_Owner(ASender), typeof(TComponentHelper)) as bq).Notification(AComponent, Operation);
                        return false;
                    }
                    finally
                    {
                        TComponentHelper.SetComponentState(TComponentHelper.get_Owner(ASender), TComponentHelper.get_ComponentState(TComponentHelper.get_Owner(ASender)) & ~TComponentState.csNotificationSent);
                    }
                }
            }
            return true;
        }
        public static void SetComponentDesigning(System.ComponentModel.Component Component, bool Value, bool SetChildren = true)
        {
            TComponentHelper.SetDesigning(Component, Value, SetChildren);
        }
        /// <summary>
        /// A null Component is ignored; otherwise only the csTransient bit of its style is set or
        /// cleared.
        /// </summary>
        public static void SetComponentTransient(System.ComponentModel.Component Component, bool IsTransient)
        {
            if (Component != null)
                if (IsTransient)
                    TComponentHelper.set_FComponentStyle(Component, TComponentHelper.get_FComponentStyle(Component) | TComponentStyle.csTransient);
                else
                    TComponentHelper.set_FComponentStyle(Component, TComponentHelper.get_FComponentStyle(Component) & ~TComponentStyle.csTransient);
        }
        /// <summary>
        /// Installed as SystemUnit.VCLFreeNotify by Initialization. Calls Destroying for components
        /// that have no site or a TComponentSite-derived site; other sites and non-components are
        /// left alone.
        /// </summary>
        internal static void HandleBeforeDestruction(object AInstance)
        {
            if (AInstance is System.ComponentModel.Component)
            {
                System.ComponentModel.Component Component = AInstance as System.ComponentModel.Component;
                ISite Site = Component.Site;
                if ((Site == null) || TObjectHelper.InheritsFrom(SystemUnit.GetMetaClassOf(Site), TComponentSite.TComponentSiteClass.htm))
                    TComponentHelper.Destroying(Component);
            }
        }
        /// <summary>
        /// Installed as SystemUnit.VCLGetClassName; reports Component as TComponent,
        /// MarshalByRefObject as TPersistent, and any other type by its suggested name.
        /// </summary>
        internal static string HandleGetClassName(Type AType, string ASuggestedName)
        {
            string Result;
            if (AType.Equals(typeof(System.ComponentModel.Component)))
                Result = "TComponent";
            else if (AType.Equals(typeof(MarshalByRefObject)))
                Result = "TPersistent";
            else
                Result = ASuggestedName;
            return Result;
        }
        /// <summary>
        /// Creates ComponentClass with the per-thread design flags set during construction. A
        /// constructor taking a single Component owner is preferred; otherwise a parameterless one
        /// is used and the new component is inserted into AOwner when one is given. With neither
        /// constructor, the result is null. The flags are cleared in finally even if construction
        /// throws.
        /// </summary>
        public static System.ComponentModel.Component CreateDesignComponent([TAliasType(typeof(ap))] ap ComponentClass, System.ComponentModel.Component AOwner = null, bool ADesigning = true, bool ADesignInstance = false, bool AInline = false)
        {
            GDesigning = ADesigning;
            GInline = AInline;
            GDesignInstance = ADesignInstance;
            System.ComponentModel.Component Result;
            try
            {
                Type[] tps = new Type[]
                {
                    typeof(System.ComponentModel.Component)
                };
                ConstructorInfo constructor = TObjectHelper.ClassInfo(ComponentClass).GetConstructor(tps);
                if (constructor != null)
                {
                    object[] prms = new object[]
                    {
                        AOwner
                    };
                    Result = constructor.Invoke(prms) as System.ComponentModel.Component;
                }
                else
                {
                    tps = new Type[0];
                    constructor = TObjectHelper.ClassInfo(ComponentClass).GetConstructor(tps);
                    if (constructor != null)
                    {
                        object[] prms = new object[0];
                        Result = constructor.Invoke(prms) as System.ComponentModel.Component;
                        if (AOwner != null)
                        {
                            TComponentHelper.InsertComponent(AOwner, Result);
                        }
                    }
                    else
                        Result = null;
                }
                if (Result != null)
                {
                    TComponentHelper.GetSiteObject(Result);
                }
            }
            finally
            {
                GDesigning = false;
                GInline = false;
                GDesignInstance = false;
            }
            return Result;
        }
        /// <summary>
        /// Registered with SystemUnit.AddFinalizer by the static constructor.
        /// </summary>
        public static void Finalization()
        {
            DoneThreadSynchronization();
        }
        /// <summary>
        /// Creates the sync objects first, so they exist before any CheckSynchronize call.
        /// GlobalNameSpace, RegGroups and GlobalFixupList must also exist before the registry,
        /// loading and fixup methods run, since several of them use these fields without null
        /// checks.
        /// </summary>
        public static void Initialization()
        {
            InitThreadSynchronization();
            GlobalNameSpace = new ReaderWriterLock();
            RegGroups = new bl();
            GlobalFixupList = new TThreadList();
            // These two hooks route object destruction and class-name reporting from SystemUnit
            // into HandleBeforeDestruction and HandleGetClassName.
            SystemUnit.VCLFreeNotify = new TVCLFreeNotify(HandleBeforeDestruction);
            SystemUnit.VCLGetClassName = new TVCLGetClassName(HandleGetClassName);
        }
    }
}
