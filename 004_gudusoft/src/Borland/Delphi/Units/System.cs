namespace Borland.Delphi.Units
{
	/// <summary>
	/// Holds only static members; the type initializer below runs before the first access to any
	/// static field or method, so AnsiEncoding, MonthDays and the random-seed fields are set before
	/// any conversion or Random call reads them.
	/// </summary>
	internal sealed class System
	{
		/// <summary>
		/// Private fields that each pair a unit type name with the CLR type used for it; several
		/// names resolve to framework types, for example TObject to object, TGUID to Guid,
		/// EDivByZero to DivideByZeroException and TBytes to byte[], while TextFile and TTextRec
		/// both use Text and UTF8String uses AnsiString.
		/// </summary>
		private struct TypeReferences
		{
			private AnsiChar AnsiChar;

			private NativeInt NativeInt;

			private NativeUInt NativeUInt;

			private ShortString ShortString;

			private byte[] Openstring;

			private ByteBool ByteBool;

			private WordBool WordBool;

			private LongBool LongBool;

			private AnsiString AnsiString;

			private object TObject;

			private global::System.Attribute TCustomAttribute;

			private global::System.Exception Exception;

			private global::System.Guid TGUID;

			private TClassHelperBase TClassHelperBase;

			private MessageMethodAttribute MessageMethodAttribute;

			private RuntimeRequiredAttribute RuntimeRequiredAttribute;

			private TUnitNameAttribute TUnitNameAttribute;

			private TUnitMapAttribute TUnitMapAttribute;

			private TMethodAttribute TMethodAttribute;

			private TClassHelperAttribute TClassHelperAttribute;

			private IFreeNotify IFreeNotify;

			private global::System.Reflection.MemberInfo TMethodCode;

			private TObjectHelper TObjectHelper;

			private TResourceKeyStringAttribute TResourceKeyStringAttribute;

			private EMethodError EMethodError;

			private EMethodMultiError EMethodMultiError;

			private EMethodInvokeError EMethodInvokeError;

			private EMethodTypeMismatchError EMethodTypeMismatchError;

			private TMethod TMethod;

			private object TInterfacedObject;

			private TUniqueTypeModifier TUniqueTypeModifier;

			private TSetElementTypeAttribute TSetElementTypeAttribute;

			private TSubrangeAttribute TSubrangeAttribute;

			private TInt32SubrangeAttribute TInt32SubrangeAttribute;

			private TUInt32SubrangeAttribute TUInt32SubrangeAttribute;

			private TInt64SubrangeAttribute TInt64SubrangeAttribute;

			private TUInt64SubrangeAttribute TUInt64SubrangeAttribute;

			private TAliasTypeBase TAliasTypeBase;

			private TAliasTypeAttribute TAliasTypeAttribute;

			private TAliasAttribute TAliasAttribute;

			private TClassRefAttribute TClassRefAttribute;

			private TIdentifierAttribute TIdentifierAttribute;

			private TShortStringAttribute TShortStringAttribute;

			private TConstantParamAttribute TConstantParamAttribute;

			private TPackageFlag TPackageFlag;

			private TPackageFlags TPackageFlags;

			private TPackageAttribute TPackageAttribute;

			private TLibraryAttribute TLibraryAttribute;

			private byte[] TBytes;

			private Currency Currency;

			private TDateTime TDateTime;

			private ushort[] TDayTable;

			private EConvertError EConvertError;

			private global::System.InvalidCastException EInvalidCast;

			private global::System.ArithmeticException EIntError;

			private global::System.DivideByZeroException EDivByZero;

			private ERangeError ERangeError;

			private global::System.OverflowException EIntOverflow;

			private global::System.ArithmeticException EMathError;

			private global::System.NotFiniteNumberException EInvalidOp;

			private global::System.DivideByZeroException EZeroDivide;

			private global::System.OverflowException EOverflow;

			private EUnderflow EUnderflow;

			private EAssertionFailed EAssertionFailed;

			private TFileRec TFileRec;

			private TTextLineBreakStyle TTextLineBreakStyle;

			private Text Text;

			private ITextDeviceFactory ITextDeviceFactory;

			private Text TextFile;

			private Text TTextRec;

			private TextOutput TextOutput;

			private TextInput TextInput;

			private TextErrOutput TextErrOutput;

			private ERuntimeError ERuntimeError;

			private EFileNotOpenForInput EFileNotOpenForInput;

			private EFileNotOpenForOutput EFileNotOpenForOutput;

			private EFileNotFound EFileNotFound;

			private EInvalidFilename EInvalidFilename;

			private ETooManyOpenFiles ETooManyOpenFiles;

			private EAccessDenied EAccessDenied;

			private EEndOfFile EEndOfFile;

			private EDiskFull EDiskFull;

			private EInvalidInput EInvalidInput;

			private AnsiString UTF8String;

			private TVCLFreeNotify TVCLFreeNotify;

			private TVCLGetClassName TVCLGetClassName;

			private TVCLInitLocaleOverride TVCLInitLocaleOverride;

			private EClassDelegatorError EClassDelegatorError;

			private IProxySystemSupport IProxySystemSupport;
		}

		public const bool False = false;

		public const bool True = true;

		public const int MaxInt = int.MaxValue;

		public const int MaxLongint = int.MaxValue;

		public const double CompilerVersion = 18.0;

		public const double RTLVersion = 18.0;

		/// <summary>
		/// Each resource key constant is an ID looked up in the _ResourceStrings resources; the
		/// error helpers below pass the same text to LoadTypeResString, for example CheckInOutRes
		/// uses the SFileNotFound key for code 2.
		/// </summary>
		[Borland.Delphi.Units.TResourceKeyString]
		public const string SMethodMultiError = "Borland.Delphi.System:SMethodMultiError";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SMethodInvokeError = "Borland.Delphi.System:SMethodInvokeError";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SMethodTypeMismatchError = "Borland.Delphi.System:SMethodTypeMismatchError";

		/// <summary>
		/// Set to Encoding.Default by InitializeUnit; the conversions between .NET text and the
		/// byte-array string forms encode and decode through it, so reassigning it changes the
		/// bytes they produce and read.
		/// </summary>
		public static global::System.Text.Encoding AnsiEncoding;

		/// <summary>
		/// Four consecutive mode values: OpenText accepts a Text whose Mode lies anywhere from
		/// fmClosed to fmInOut, CloseFile hands to the factory only fmInput to fmInOut, and Erase
		/// acts only on fmClosed and fmInput.
		/// </summary>
		public const ushort fmClosed = 55216;

		public const ushort fmInput = 55217;

		public const ushort fmOutput = 55218;

		public const ushort fmInOut = 55219;

		public const byte tfCRLF = 1;

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SCurrencyOutOfRangeError = "Borland.Delphi.System:SCurrencyOutOfRangeError";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SDateOutOfRangeError = "Borland.Delphi.System:SDateOutOfRangeError";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SDateToStringError = "Borland.Delphi.System:SDateToStringError";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SStringToDateError = "Borland.Delphi.System:SStringToDateError";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SObjectToDateError = "Borland.Delphi.System:SObjectToDateError";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SDateEncodeError = "Borland.Delphi.System:SDateEncodeError";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string STimeEncodeError = "Borland.Delphi.System:STimeEncodeError";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SDateTimeEncodeError = "Borland.Delphi.System:SDateTimeEncodeError";

		/// <summary>
		/// Row 0 holds month lengths for a common year and row 1 for a leap year, differing only in
		/// February (28 against 29); index first with a 0 or 1 leap flag, then with a zero-based
		/// month. The rows are filled by the type initializer.
		/// </summary>
		public static readonly ushort[][] MonthDays;

		public const byte HoursPerDay = 24;

		public const byte MinsPerHour = 60;

		public const byte SecsPerMin = 60;

		public const ushort MSecsPerSec = 1000;

		/// <summary>
		/// The per-day constants are products of the ones above: 24 × 60 = 1440 minutes, 1440 × 60
		/// = 86400 seconds and 86400 × 1000 = 86400000 milliseconds.
		/// </summary>
		public const ushort MinsPerDay = 1440;

		public const uint SecsPerDay = 86400u;

		public const uint MSecsPerDay = 86400000u;

		public const uint DateDelta = 693594u;

		public const double MinDateTimeAsDouble = -657434.0;

		public const double MaxDateTimeAsDouble = 2958465.99999;

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SDivByZero = "Borland.Delphi.System:SDivByZero";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SRangeError = "Borland.Delphi.System:SRangeError";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SIntOverflow = "Borland.Delphi.System:SIntOverflow";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SInvalidOp = "Borland.Delphi.System:SInvalidOp";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SZeroDivide = "Borland.Delphi.System:SZeroDivide";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SOverflow = "Borland.Delphi.System:SOverflow";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SUnderflow = "Borland.Delphi.System:SUnderflow";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SInvalidFormatString = "Borland.Delphi.System:SInvalidFormatString";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SInvalidCastString = "Borland.Delphi.System:SInvalidCastString";

		/// <summary>
		/// Chooses the seed for the shared generator: InitRandom rebuilds RandomEngine whenever
		/// this differs from LastRandSeed, using a time-seeded Random for 0 and Random(RandSeed)
		/// otherwise. Drawing numbers never writes back to it, so reading it later still returns
		/// the seed that was set.
		/// </summary>
		public static int RandSeed;

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SInvalidCast = "Borland.Delphi.System:SInvalidCast";

		/// <summary>
		/// Fixed to carriage return plus line feed rather than taken from Environment.NewLine.
		/// </summary>
		public const string sLineBreak = "\r\n";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string sFileNotOpenForInput = "Borland.Delphi.System:sFileNotOpenForInput";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string sFileNotOpenForOutput = "Borland.Delphi.System:sFileNotOpenForOutput";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string sRuntimeError = "Borland.Delphi.System:sRuntimeError";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string sRuntimeErrorCode = "Borland.Delphi.System:sRuntimeErrorCode";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SFileNotFound = "Borland.Delphi.System:SFileNotFound";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SInvalidFilename = "Borland.Delphi.System:SInvalidFilename";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string STooManyOpenFiles = "Borland.Delphi.System:STooManyOpenFiles";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SAccessDenied = "Borland.Delphi.System:SAccessDenied";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SEndOfFile = "Borland.Delphi.System:SEndOfFile";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SDiskFull = "Borland.Delphi.System:SDiskFull";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SInvalidInput = "Borland.Delphi.System:SInvalidInput";

		public const bool SimpleFinalizer = false;

		public static object HelperInstance;

		/// <summary>
		/// One slot per thread, returned by ExceptObject; the catch blocks in this class store the
		/// caught exception and clear it again right away, and ValExtCvt clears it on its early
		/// exits.
		/// </summary>
		[global::System.ThreadStatic]
		public static object CurrentException;

		public static bool IsConsole;

		/// <summary>
		/// Of these three hooks only VCLInitLocaleOverride is invoked in this class, by the
		/// resource-string loaders just before they first create the ResourceManagers table.
		/// </summary>
		public static TVCLFreeNotify VCLFreeNotify;

		public static TVCLGetClassName VCLGetClassName;

		public static TVCLInitLocaleOverride VCLInitLocaleOverride;

		public static bool TraditionalClassNames;

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SClassDelegatorNotFound = "Borland.Delphi.System:SClassDelegatorNotFound";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SClassDelegatorMetaNil = "Borland.Delphi.System:SClassDelegatorMetaNil";

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SClassDelegatorMetaMismatch = "Borland.Delphi.System:SClassDelegatorMetaMismatch";

		public static IProxySystemSupport ProxySystemSupport;

		/// <summary>
		/// Maps each Assembly to its ResourceManager; created lazily by the string loaders and,
		/// after that, replaced whole instead of changed in place.
		/// </summary>
		internal static global::System.Collections.Hashtable ResourceManagers;

		[Borland.Delphi.Units.TResourceKeyString]
		public const string SAssertionFailed = "Borland.Delphi.System:SAssertionFailed";

		internal static global::System.Threading.Thread LMainThread;

		/// <summary>
		/// Seed used when RandomEngine was last built; -1 means no generator built yet or a rebuild
		/// forced by Randomize.
		/// </summary>
		internal static int LastRandSeed;

		internal static global::System.Random RandomEngine;

		[global::System.ThreadStatic]
		internal static int InOutRes;

		/// <summary>
		/// Maps RuntimeTypeHandle to the object GetMetaClass built or SetClassDelegator supplied;
		/// null until InitMetaTypeMap runs, and replaced whole by AddtoMetaTypeMap on each
		/// addition.
		/// </summary>
		internal static global::System.Collections.Hashtable MetaTypeMap;

		internal static global::System.Collections.Hashtable MethodMaps;

		/// <summary>
		/// Combined handler list built by AddFinalizer.
		/// </summary>
		internal static Borland.Delphi.Units._FinalizeHandler OnProcessExit;

		static System()
		{
			global::Borland.Delphi.Units.System.MonthDays = new ushort[2][]
			{
				new ushort[12]
				{
					31,
					28,
					31,
					30,
					31,
					30,
					31,
					31,
					30,
					31,
					30,
					31
				},
				new ushort[12]
				{
					31,
					29,
					31,
					30,
					31,
					30,
					31,
					31,
					30,
					31,
					30,
					31
				}
			};
			global::Borland.Delphi.Units.System.RandSeed = 0;
			global::Borland.Delphi.Units.System.TraditionalClassNames = false;
			global::Borland.Delphi.Units.System.ProxySystemSupport = null;
			// Starts at -1 so it differs from RandSeed 0, which makes the first Random call build
			// a time-seeded generator instead of dereferencing a null RandomEngine.
			global::Borland.Delphi.Units.System.LastRandSeed = -1;
			// Runs last, so HelperInstance, AnsiEncoding and LMainThread are set by the time the
			// type initializer completes and any member can be used.
			global::Borland.Delphi.Units.System.InitializeUnit();
		}

		/// <summary>
		/// Looks up ID in the _ResourceStrings resources of the assembly whose code called this
		/// method, keeping one ResourceManager per assembly in ResourceManagers so each is created
		/// once. Returns null when the resources hold no string for ID.
		/// </summary>
		public static string LoadResString(string ID)
		{
			if (global::Borland.Delphi.Units.System.ResourceManagers == null)
			{
				// The locale hook runs right before the table is first created; if it throws, the
				// table stays null and the next call tries the hook again.
				if (global::Borland.Delphi.Units.System.VCLInitLocaleOverride != null)
				{
					global::Borland.Delphi.Units.System.VCLInitLocaleOverride();
				}
				global::Borland.Delphi.Units.System.ResourceManagers = new global::System.Collections.Hashtable();
			}
			global::System.Reflection.Assembly callingAssembly = global::System.Reflection.Assembly.GetCallingAssembly();
			global::System.Resources.ResourceManager resourceManager = global::Borland.Delphi.Units.System.ResourceManagers[callingAssembly] as global::System.Resources.ResourceManager;
			global::System.Collections.Hashtable hashtable;
			if (resourceManager == null)
			{
				resourceManager = new global::System.Resources.ResourceManager("_ResourceStrings", callingAssembly);
				// The table is copied, extended and swapped in rather than changed in place, so
				// code already reading the old table never sees it mid-update; the Contains check
				// keeps Add from throwing if the copy already holds this assembly.
				hashtable = (global::Borland.Delphi.Units.System.ResourceManagers.Clone() as global::System.Collections.Hashtable);
				if (!hashtable.Contains(callingAssembly))
				{
					hashtable.Add(callingAssembly, resourceManager);
				}
				global::Borland.Delphi.Units.System.ResourceManagers = hashtable;
			}
			string @string = resourceManager.GetString(ID);
			return @string;
		}

		/// <summary>
		/// Same per-assembly lookup as LoadResString, but the assembly comes from AType instead of
		/// from the caller, and a SecurityException from the locale hook is swallowed so the table
		/// is still created. The error helpers in this class pass typeof(System) to read this
		/// assembly's own strings.
		/// </summary>
		public static string LoadTypeResString(global::System.Type AType, string ID)
		{
			if (global::Borland.Delphi.Units.System.ResourceManagers == null)
			{
				if (global::Borland.Delphi.Units.System.VCLInitLocaleOverride != null)
				{
					try
					{
						global::Borland.Delphi.Units.System.VCLInitLocaleOverride();
					}
					catch (global::System.Security.SecurityException exceptObject)
					{
						// The caught exception is published in CurrentException and cleared
						// straight away, so nothing stays pending for ExceptObject.
						global::Borland.Delphi.Units.System.CurrentException = exceptObject;
						global::Borland.Delphi.Units.System.CurrentException = null;
					}
				}
				global::Borland.Delphi.Units.System.ResourceManagers = new global::System.Collections.Hashtable();
			}
			global::System.Reflection.Assembly assembly = AType.Assembly;
			global::System.Resources.ResourceManager resourceManager = global::Borland.Delphi.Units.System.ResourceManagers[assembly] as global::System.Resources.ResourceManager;
			global::System.Collections.Hashtable hashtable;
			if (resourceManager == null)
			{
				resourceManager = new global::System.Resources.ResourceManager("_ResourceStrings", assembly);
				hashtable = (global::Borland.Delphi.Units.System.ResourceManagers.Clone() as global::System.Collections.Hashtable);
				if (!hashtable.Contains(assembly))
				{
					hashtable.Add(assembly, resourceManager);
				}
				global::Borland.Delphi.Units.System.ResourceManagers = hashtable;
			}
			string @string = resourceManager.GetString(ID);
			return @string;
		}

		/// <summary>
		/// Each of these three always throws the named exception type with ACaption as its message;
		/// none returns normally.
		/// </summary>
		public static void ConvertError([global::System.Runtime.InteropServices.In] string ACaption)
		{
			throw new global::Borland.Delphi.Units.EConvertError(ACaption);
		}

		public static void InvalidCastError([global::System.Runtime.InteropServices.In] string ACaption)
		{
			throw new global::System.InvalidCastException(ACaption);
		}

		public static void OverflowError([global::System.Runtime.InteropServices.In] string ACaption)
		{
			throw new global::System.OverflowException(ACaption);
		}

		/// <summary>
		/// Returns the calling thread's CurrentException slot.
		/// </summary>
		public static object ExceptObject()
		{
			object result = global::Borland.Delphi.Units.System.CurrentException;
			return result;
		}

		/// <summary>
		/// Formats the SAssertionFailed resource string with Message, Filename and LineNumber as
		/// arguments 0, 1 and 2, and also stores the three parts on the exception for handlers that
		/// need them separately.
		/// </summary>
		public static void RaiseAssertionFailed([global::System.Runtime.InteropServices.In] string Message, [global::System.Runtime.InteropServices.In] string Filename, int LineNumber)
		{
			throw new global::Borland.Delphi.Units.EAssertionFailed(global::System.String.Format(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SAssertionFailed"), new object[]
			{
				Message,
				Filename,
				LineNumber
			}))
			{
				ShortMessage = Message,
				Filename = Filename,
				LineNumber = LineNumber
			};
		}

		/// <summary>
		/// Returns the thread recorded by InitializeUnit.
		/// </summary>
		public static global::System.Threading.Thread MainThread()
		{
			global::System.Threading.Thread result = global::Borland.Delphi.Units.System.LMainThread;
			return result;
		}

		/// <summary>
		/// Rebuilds RandomEngine only when RandSeed has changed since the last build. With the
		/// starting values (RandSeed 0, LastRandSeed -1) the first call makes a time-seeded
		/// generator; setting RandSeed to 42 makes the next call build Random(42), so the same
		/// sequence repeats each time that seed is set again.
		/// </summary>
		internal static void InitRandom()
		{
			if (global::Borland.Delphi.Units.System.LastRandSeed != global::Borland.Delphi.Units.System.RandSeed)
			{
				if (global::Borland.Delphi.Units.System.RandSeed == 0)
				{
					global::Borland.Delphi.Units.System.RandomEngine = new global::System.Random();
				}
				else
				{
					global::Borland.Delphi.Units.System.RandomEngine = new global::System.Random(global::Borland.Delphi.Units.System.RandSeed);
				}
				global::Borland.Delphi.Units.System.LastRandSeed = global::Borland.Delphi.Units.System.RandSeed;
			}
		}

		/// <summary>
		/// Forces a fresh time-seeded generator on the next Random call: LastRandSeed -1 differs
		/// from RandSeed 0, so InitRandom rebuilds.
		/// </summary>
		public static void Randomize()
		{
			global::Borland.Delphi.Units.System.LastRandSeed = -1;
			global::Borland.Delphi.Units.System.RandSeed = 0;
		}

		/// <summary>
		/// The result lies in 0 to ARange - 1; ARange 0 gives 0 and a negative ARange makes
		/// Random.Next throw ArgumentOutOfRangeException.
		/// </summary>
		public static int Random([global::System.Runtime.InteropServices.In] int ARange)
		{
			global::Borland.Delphi.Units.System.InitRandom();
			int result = global::Borland.Delphi.Units.System.RandomEngine.Next(ARange);
			return result;
		}

		/// <summary>
		/// The result lies in the half-open range from 0 up to but not including 1.
		/// </summary>
		[return: Extended]
		public static double Random()
		{
			global::Borland.Delphi.Units.System.InitRandom();
			double result = global::Borland.Delphi.Units.System.RandomEngine.NextDouble();
			return result;
		}

		/// <summary>
		/// Drops the fraction toward zero through Int, so Trunc(-2.7) is -2 and Trunc(2.7) is 2;
		/// Convert.ToInt64 then throws OverflowException for NaN and for values outside the long
		/// range.
		/// </summary>
		public static long Trunc([global::System.Runtime.InteropServices.In] double AValue)
		{
			long result = global::System.Convert.ToInt64(global::Borland.Delphi.Units.System.Int(AValue));
			return result;
		}

		/// <summary>
		/// Rounds toward zero: Floor for positive values and Ceiling for the rest, so Int(-2.5) is
		/// -2 and Int(2.5) is 2.
		/// </summary>
		public static double Int([global::System.Runtime.InteropServices.In] double AValue)
		{
			double result;
			if (AValue > 0.0)
			{
				result = global::System.Math.Floor(AValue);
			}
			else
			{
				result = global::System.Math.Ceiling(AValue);
			}
			return result;
		}

		/// <summary>
		/// Turns NaN and either infinity into OverflowException; the number parser and Frac route
		/// their intermediate values through it.
		/// </summary>
		internal static double CheckFinite(double AValue)
		{
			if (global::System.Double.IsNaN(AValue) || global::System.Double.IsInfinity(AValue))
			{
				throw new global::System.OverflowException();
			}
			return AValue;
		}

		/// <summary>
		/// Keeps the sign of the input: Frac(-2.75) = -2.75 - (-2) = -0.75. An infinite input gives
		/// infinity minus infinity, a NaN that CheckFinite rejects with OverflowException.
		/// </summary>
		public static double Frac([global::System.Runtime.InteropServices.In] double AValue)
		{
			double result = global::Borland.Delphi.Units.System.CheckFinite(AValue - global::Borland.Delphi.Units.System.Int(AValue));
			return result;
		}

		public static double Exp([global::System.Runtime.InteropServices.In] double AValue)
		{
			double result = global::System.Math.Exp(AValue);
			return result;
		}

		/// <summary>
		/// Unlike Frac, these math wrappers pass NaN and infinity through without checking: Ln(0)
		/// is negative infinity and Sqrt(-1) is NaN.
		/// </summary>
		public static double Ln([global::System.Runtime.InteropServices.In] double AValue)
		{
			double result = global::System.Math.Log(AValue);
			return result;
		}

		public static double Sqrt([global::System.Runtime.InteropServices.In] double AValue)
		{
			double result = global::System.Math.Sqrt(AValue);
			return result;
		}

		public static double Sin([global::System.Runtime.InteropServices.In] double AValue)
		{
			double result = global::System.Math.Sin(AValue);
			return result;
		}

		public static double Cos([global::System.Runtime.InteropServices.In] double AValue)
		{
			double result = global::System.Math.Cos(AValue);
			return result;
		}

		public static double ArcTan([global::System.Runtime.InteropServices.In] double AValue)
		{
			double result = global::System.Math.Atan(AValue);
			return result;
		}

		/// <summary>
		/// char.ToUpper follows the current culture, so the result can differ between cultures for
		/// some letters.
		/// </summary>
		public static char UpCase(char Ch)
		{
			char result = char.ToUpper(Ch);
			return result;
		}

		/// <summary>
		/// Changes only the bytes for 'a' to 'z' (97 to 122) by subtracting 32; every other byte,
		/// including those above 127, is returned unchanged.
		/// </summary>
		public static AnsiChar UpCase(AnsiChar Ch)
		{
			AnsiChar result = Ch;
			// Subtracting 97 and comparing as unsigned checks both ends at once: bytes below 97
			// wrap to large values and fail the test.
			if ((uint)((byte)result - 97) <= 25u)
			{
				result = (AnsiChar)(byte)((byte)result - 32);
			}
			return result;
		}

		/// <summary>
		/// Parses an integer with optional leading spaces, sign and hex prefix, scanning with a
		/// 1-based index, and returns the value; Code ends at 0 on success or at the 1-based
		/// position where parsing stopped. Hex is introduced by '$', 'X', 'x' or a '0' followed by
		/// 'x' or 'X' and reads at most MaxHexLen digits; values beyond MinValue..MaxValue are
		/// wrapped back into range. For example "  -42" skips two spaces, takes the sign,
		/// accumulates -4 then -42 and returns -42 with Code 0, while "12a" returns 12 with Code 3.
		/// </summary>
		internal static long ValInt64Cvt([global::System.Runtime.InteropServices.In] string s, ref int Code, [global::System.Runtime.InteropServices.In] long MinValue, [global::System.Runtime.InteropServices.In] long MaxValue, int MaxHexLen)
		{
			int num = 1;
			int num2 = 0;
			long num3 = 0L;
			// A null or empty string gives Code 1 with result 0.
			int num4 = (s != null) ? s.Length : 0;
			if (num4 <= 0)
			{
				Code = num;
			}
			else
			{
				// Only the space character is skipped; a tab reaches the digit loop and is
				// reported at its own position.
				while (num <= num4 && s[num - 1] == ' ')
				{
					num++;
				}
				bool flag = false;
				if (num > num4)
				{
					// A string of spaces only reports one past the end, for example Code 3 for two
					// spaces.
					Code = num;
				}
				else
				{
					if (s[num - 1] == '-')
					{
						flag = true;
						num++;
					}
					else if (s[num - 1] == '+')
					{
						num++;
					}
					// flag2 stays true until a digit has been consumed and decides, with the
					// position, whether Code reports an error; flag3 records that a hex prefix was
					// seen.
					bool flag2 = true;
					bool flag3 = false;
					if (num > num4)
					{
						// A lone sign also reports one past the end, so "-" gives Code 2.
						Code = num;
					}
					else
					{
						switch (s[num - 1])
						{
						case '$':
						case 'X':
						case 'x':
							flag3 = true;
							num++;
							break;
						case '0':
							// A leading '0' counts as a prefix only when an 'x' or 'X' follows it,
							// so "0" and "07" fall through to the decimal loop with the zero still
							// unread.
							flag3 = (num < num4 && (s[num + 1 - 1] == 'X' || s[num + 1 - 1] == 'x'));
							if (flag3)
							{
								num += 2;
							}
							break;
						}
						// A prefix with nothing after it, such as "$", reports one past the end,
						// here Code 2.
						if (num > num4)
						{
							Code = num;
						}
						else
						{
							if (flag3)
							{
								int num5 = num;
								if (num <= num4)
								{
									while (true)
									{
										char c = s[num - 1];
										if ((uint)(c - 48) <= 9u)
										{
											num2 = s[num - 1] - 48;
										}
										else if ((uint)(c - 65) <= 5u)
										{
											num2 = s[num - 1] - 55;
										}
										else if ((uint)(c - 97) <= 5u)
										{
											num2 = s[num - 1] - 87;
										}
										else
										{
											break;
										}
										num3 = (num3 << 4) + num2;
										// Each hex digit shifts the value left four bits;
										// overshooting MaxValue is wrapped by the width of the
										// range, so with ShortInt bounds "$FF" reaches 255 and
										// becomes -128 - (127 - 255) - 1 = -1.
										if (num3 > MaxValue)
										{
											num3 = MinValue - (MaxValue - num3) - 1L;
										}
										if (num3 < MinValue)
										{
											num3 = MaxValue - (MinValue - num3) + 1L;
										}
										num++;
										// Stops after MaxHexLen digits; any characters left make
										// Code point at the first of them, so "$123" with a limit
										// of 2 returns 18 (hex 12) and Code 4.
										int num6 = num - num5;
										if (num6 >= MaxHexLen)
										{
											break;
										}
										flag2 = false;
										if (num > num4)
										{
											break;
										}
									}
								}
							}
							else
							{
								if (num <= num4)
								{
									while (true)
									{
										char c = s[num - 1];
										if ((uint)(c - 48) > 9u)
										{
											break;
										}
										num2 = s[num - 1] - 48;
										long num7;
										// A negative number is built downward (value × 10 minus
										// digit) so MinValue itself is reachable: "-128" for
										// ShortInt goes -1, -12, -128 without passing through
										// +128. A product moving the wrong way means the 64-bit
										// arithmetic wrapped, and parsing stops at that digit.
										if (flag)
										{
											num7 = num3 * 10 - num2;
											if (num7 > num3)
											{
												break;
											}
										}
										else
										{
											num7 = num3 * 10 + num2;
											if (num7 < num3)
											{
												break;
											}
										}
										num3 = num7;
										// A decimal value outside MinValue..MaxValue is wrapped as
										// in the hex branch and parsing stops with the index still
										// on the digit that overshot.
										if (num3 > MaxValue)
										{
											num3 = MinValue - (MaxValue - num3) - 1L;
											break;
										}
										if (num3 < MinValue)
										{
											num3 = MaxValue - (MinValue - num3) + 1L;
											break;
										}
										num++;
										flag2 = false;
										if (num > num4)
										{
											break;
										}
									}
								}
								// When the result's sign disagrees with the sign that was read,
								// the reported position moves back one: for ShortInt "200" wraps
								// to -56 at position 3, and Code becomes 2.
								if (num3 != 0L && flag != num3 < 0)
								{
									num--;
								}
							}
							// Code is 0 only when every character was consumed and a digit was
							// read; otherwise it is the 1-based index of the first unconsumed
							// character. The partial value is returned either way.
							if (num <= num4 || flag2)
							{
								Code = num;
							}
							else
							{
								Code = 0;
							}
						}
					}
				}
			}
			return num3;
		}

		/// <summary>
		/// Unsigned counterpart of ValInt64Cvt with the same space skipping, hex prefixes and Code
		/// rules, except that only '+' is accepted, so "-1" stops at the '-' with Code 1. A value
		/// above MaxValue is not wrapped: scanning stops on the digit that overshoots and the
		/// too-large value is returned for the caller to narrow.
		/// </summary>
		internal static ulong ValUInt64Cvt([global::System.Runtime.InteropServices.In] string s, ref int Code, [global::System.Runtime.InteropServices.In] ulong MaxValue)
		{
			int num = 1;
			int num2 = 0;
			ulong num3 = 0uL;
			int num4 = (s != null) ? s.Length : 0;
			if (num4 <= 0)
			{
				Code = num;
			}
			else
			{
				while (num <= num4 && s[num - 1] == ' ')
				{
					num++;
				}
				if (num > num4)
				{
					Code = num;
				}
				else
				{
					if (s[num - 1] == '+')
					{
						num++;
					}
					bool flag = true;
					bool flag2 = false;
					if (num > num4)
					{
						Code = num;
					}
					else
					{
						switch (s[num - 1])
						{
						case '$':
						case 'X':
						case 'x':
							flag2 = true;
							num++;
							break;
						case '0':
							flag2 = (num < num4 && (s[num + 1 - 1] == 'X' || s[num + 1 - 1] == 'x'));
							if (flag2)
							{
								num += 2;
							}
							break;
						}
						if (num > num4)
						{
							Code = num;
						}
						else
						{
							if (flag2)
							{
								if (num <= num4)
								{
									while (true)
									{
										char c = s[num - 1];
										if ((uint)(c - 48) <= 9u)
										{
											num2 = s[num - 1] - 48;
										}
										else if ((uint)(c - 65) <= 5u)
										{
											num2 = s[num - 1] - 55;
										}
										else if ((uint)(c - 97) <= 5u)
										{
											num2 = s[num - 1] - 87;
										}
										else
										{
											break;
										}
										ulong num5 = (num3 << 4) + (ulong)num2;
										// Parsing stops when a shifted nonzero value fails to grow,
										// which is how digits pushed out of the top of the ulong
										// show up.
										if (num3 != 0uL && num5 <= num3)
										{
											break;
										}
										num3 = num5;
										if (num3 > MaxValue)
										{
											break;
										}
										num++;
										flag = false;
										if (num > num4)
										{
											break;
										}
									}
								}
							}
							else if (num <= num4)
							{
								while (true)
								{
									char c = s[num - 1];
									if ((uint)(c - 48) > 9u)
									{
										break;
									}
									num2 = s[num - 1] - 48;
									ulong num5 = num3 * 10uL + (ulong)num2;
									// A product smaller than the previous value means the ulong
									// multiplication wrapped, so parsing stops at this digit.
									if (num5 < num3)
									{
										break;
									}
									num3 = num5;
									if (num3 > MaxValue)
									{
										break;
									}
									num++;
									flag = false;
									if (num > num4)
									{
										break;
									}
								}
							}
							// As in the signed parser, Code 0 means every character was consumed
							// after at least one digit; otherwise it is the 1-based position where
							// scanning stopped.
							if (num <= num4 || flag)
							{
								Code = num;
							}
							else
							{
								Code = 0;
							}
						}
					}
				}
			}
			return num3;
		}

		/// <summary>
		/// Called with a.I on the '.' after the integer digits; reads the following digits as one
		/// whole number, then adds it to a.LResult scaled down by 10 to the power of their count,
		/// so "1.25" adds 25 / 10^2 to 1. Returns true when characters remain after the digits,
		/// which ValExtCvt uses to decide whether to look for an exponent.
		/// </summary>
		internal static bool ParseFraction([global::System.Runtime.InteropServices.In] ref au a, [global::System.Runtime.InteropServices.In] ref int Code)
		{
			// Cleared first because ValExtCvt's integer loop set Code to the position of the '.',
			// and a valid fraction must not leave that error behind.
			Code = 0;
			a.I = a.I + 1;
			bool flag = a.I <= a.Len;
			if (flag)
			{
				a.K = a.I;
				a.LDouble = 0.0;
				if (a.I <= a.Len)
				{
					while (true)
					{
						char c = a.S[a.I - 1];
						if ((uint)(c - 48) <= 9u)
						{
							a.Digit = a.S[a.I - 1] - 48;
						}
						else
						{
							// A non-digit is recorded as the error position; ParseExponent clears
							// it again if that character turns out to be an exponent marker.
							Code = a.I;
							break;
						}
						a.LDouble = global::Borland.Delphi.Units.System.CheckFinite(a.LDouble * 10.0 + a.Digit);
						a.I = a.I + 1;
						if (a.I > a.Len)
						{
							break;
						}
					}
				}
				double num = a.I - a.K;
				a.LResult = global::Borland.Delphi.Units.System.CheckFinite(a.LResult + a.LDouble / global::System.Math.Pow(10.0, num));
				flag = (a.I <= a.Len);
			}
			return flag;
		}

		/// <summary>
		/// Called with a.I on the 'E' or 'e'; reads an optional sign and decimal digits, then
		/// multiplies a.LResult by 10 to that power, so "1.5e2" becomes 1.5 × 10^2 = 150. A marker
		/// or sign with nothing after it sets Code one past the end, so "1e" gives Code 3 with the
		/// mantissa unchanged.
		/// </summary>
		internal static void ParseExponent([global::System.Runtime.InteropServices.In] ref au a, [global::System.Runtime.InteropServices.In] ref int Code)
		{
			// Resets the error left by the caller's digit loop, which stopped on the marker.
			Code = 0;
			bool flag = false;
			a.I = a.I + 1;
			if (a.I > a.Len)
			{
				Code = a.I;
			}
			else
			{
				char c = a.S[a.I - 1];
				if (c == '+' || c == '-')
				{
					flag = (a.S[a.I - 1] == '-');
					a.I = a.I + 1;
					if (a.I > a.Len)
					{
						Code = a.I;
						return;
					}
				}
				a.LDouble = 0.0;
				if (a.I <= a.Len)
				{
					while (true)
					{
						char c2 = a.S[a.I - 1];
						if ((uint)(c2 - 48) <= 9u)
						{
							a.Digit = a.S[a.I - 1] - 48;
						}
						else
						{
							Code = a.I;
							break;
						}
						a.LDouble = global::Borland.Delphi.Units.System.CheckFinite(a.LDouble * 10.0 + a.Digit);
						a.I = a.I + 1;
						if (a.I > a.Len)
						{
							break;
						}
					}
				}
				if (flag)
				{
					a.LDouble = global::Borland.Delphi.Units.System.CheckFinite(0.0 - a.LDouble);
				}
				// An exponent large enough to make the product infinite fails CheckFinite with
				// OverflowException, as with "1e400"; a large negative one such as "1e-400"
				// quietly gives 0.
				a.LResult = global::Borland.Delphi.Units.System.CheckFinite(a.LResult * global::System.Math.Pow(10.0, a.LDouble));
			}
		}

		/// <summary>
		/// Parses a decimal floating-point number with optional leading spaces, sign, fraction and
		/// exponent, keeping the position and running totals in one state value shared by ref with
		/// ParseFraction and ParseExponent. Code ends at 0 on success or at the 1-based position of
		/// the first bad character, and the partial value is still returned. For example "  -3.5e1"
		/// skips two spaces, reads the sign, takes 3, adds 0.5, multiplies by 10 and returns -35.
		/// </summary>
		internal static double ValExtCvt([global::System.Runtime.InteropServices.In] string S, ref int Code)
		{
			au state = default(au);
			state.S = S;
			state.I = 1;
			Code = 0;
			bool flag = false;
			double result = 0.0;
			try
			{
				string s = state.S;
				state.Len = ((s != null) ? s.Length : 0);
				if (state.Len <= 0)
				{
					// Empty or null input reports Code 1 with result 0.
					Code = 1;
					global::Borland.Delphi.Units.System.CurrentException = null;
				}
				else
				{
					while (state.I <= state.Len && state.S[state.I - 1] == ' ')
					{
						state.I = state.I + 1;
					}
					if (state.I > state.Len)
					{
						Code = state.I;
						global::Borland.Delphi.Units.System.CurrentException = null;
					}
					else
					{
						char c = state.S[state.I - 1];
						// A sign with nothing after it, as in "-", reports one past the end, here
						// Code 2.
						if (c == '+' || c == '-')
						{
							flag = (state.S[state.I - 1] == '-');
							state.I = state.I + 1;
						}
						if (state.I > state.Len)
						{
							Code = state.I;
							global::Borland.Delphi.Units.System.CurrentException = null;
						}
						else
						{
							// The integer part may be empty: ".5" stops here at once with Code 1,
							// but the '.' branch below then clears Code through ParseFraction,
							// giving 0.5 with Code 0.
							while (true)
							{
								char c2 = state.S[state.I - 1];
								if ((uint)(c2 - 48) <= 9u)
								{
									state.Digit = state.S[state.I - 1] - 48;
								}
								else
								{
									Code = state.I;
									break;
								}
								state.LResult = global::Borland.Delphi.Units.System.CheckFinite(state.LResult * 10.0 + state.Digit);
								state.I = state.I + 1;
								if (state.I > state.Len)
								{
									break;
								}
							}
							if (state.I > state.Len)
							{
								global::Borland.Delphi.Units.System.CurrentException = null;
							}
							else
							{
								// Only an exponent marker or a '.' is followed up; any other
								// character keeps the Code set by the digit loop, so "12x" returns
								// 12 with Code 3.
								char c3 = state.S[state.I - 1];
								if (c3 == 'E' || c3 == 'e')
								{
									global::Borland.Delphi.Units.System.ParseExponent(ref state, ref Code);
								}
								else if (state.S[state.I - 1] == '.' && global::Borland.Delphi.Units.System.ParseFraction(ref state, ref Code))
								{
									// After a fraction that stops early, only an exponent marker
									// is accepted next; for "1.5x" Code stays at 4.
									char c4 = state.S[state.I - 1];
									if (c4 == 'E' || c4 == 'e')
									{
										global::Borland.Delphi.Units.System.ParseExponent(ref state, ref Code);
									}
								}
							}
						}
					}
				}
			}
			finally
			{
				// The sign is applied in finally, so this runs even when CheckFinite throws; the
				// OverflowException still reaches the caller and no value is returned in that
				// case.
				if (flag)
				{
					result = global::Borland.Delphi.Units.System.CheckFinite(-state.LResult);
				}
				else
				{
					result = state.LResult;
				}
			}
			return result;
		}

		public static sbyte ValShortInt([global::System.Runtime.InteropServices.In] string s, ref int code)
		{
			// MaxHexLen 2 is the number of hex digits in an 8-bit value, so "$7F" gives 127 and
			// "$80" wraps to -128; the wrap inside ValInt64Cvt keeps the value in range before
			// this cast.
			sbyte result = (sbyte)global::Borland.Delphi.Units.System.ValInt64Cvt(s, ref code, -128L, 127L, 2);
			return result;
		}

		public static byte ValByte([global::System.Runtime.InteropServices.In] string s, ref int code)
		{
			// ValUInt64Cvt does not wrap, so an out-of-range value is narrowed here by the cast:
			// "300" stops with Code 3 and yields 300 mod 256 = 44.
			byte result = (byte)global::Borland.Delphi.Units.System.ValUInt64Cvt(s, ref code, 255uL);
			return result;
		}

		public static short ValSmallInt([global::System.Runtime.InteropServices.In] string s, ref int code)
		{
			short result = (short)global::Borland.Delphi.Units.System.ValInt64Cvt(s, ref code, -32768L, 32767L, 4);
			return result;
		}

		public static ushort ValWord([global::System.Runtime.InteropServices.In] string s, ref int code)
		{
			ushort result = (ushort)global::Borland.Delphi.Units.System.ValUInt64Cvt(s, ref code, 65535uL);
			return result;
		}

		public static int ValInteger([global::System.Runtime.InteropServices.In] string s, ref int code)
		{
			// Eight hex digits fill 32 bits, so "$FFFFFFFF" reaches 4294967295 and wraps to
			// -2147483648 - (2147483647 - 4294967295) - 1 = -1 with Code 0.
			int result = (int)global::Borland.Delphi.Units.System.ValInt64Cvt(s, ref code, -2147483648L, 2147483647L, 8);
			return result;
		}

		public static uint ValCardinal([global::System.Runtime.InteropServices.In] string s, ref int code)
		{
			uint result = (uint)global::Borland.Delphi.Units.System.ValUInt64Cvt(s, ref code, 4294967295uL);
			return result;
		}

		public static long ValInt64([global::System.Runtime.InteropServices.In] string s, ref int code)
		{
			// The bounds here are the long type's own, so the range checks inside ValInt64Cvt
			// cannot fire and only the 16-digit limit ends a hex number.
			long result = global::Borland.Delphi.Units.System.ValInt64Cvt(s, ref code, -9223372036854775808L, 9223372036854775807L, 16);
			return result;
		}

		public static ulong ValUInt64([global::System.Runtime.InteropServices.In] string s, ref int code)
		{
			// MaxValue is the ulong maximum, so overshoot is caught only by the wrap checks inside
			// ValUInt64Cvt, never by its range check.
			ulong result = global::Borland.Delphi.Units.System.ValUInt64Cvt(s, ref code, 18446744073709551615uL);
			return result;
		}

		public static double ValDouble([global::System.Runtime.InteropServices.In] string s, ref int code)
		{
			double result = global::Borland.Delphi.Units.System.ValExtCvt(s, ref code);
			return result;
		}

		/// <summary>
		/// Right-aligns S in Width characters with leading spaces; a string already Width long or
		/// longer is returned unchanged, and a null or empty S is returned as is because
		/// CompareStrings treats null and empty as equal. StrInt(42, 5) gives "   42".
		/// </summary>
		internal static string PadToWidth(string S, int Width)
		{
			string result;
			if (Width > 0 && global::Borland.Delphi.Units.System.CompareStrings(S, null) != 0)
			{
				result = S.PadLeft(Width);
			}
			else
			{
				result = S;
			}
			return result;
		}

		/// <summary>
		/// Formats with the invariant culture, so the decimal separator is always '.'. With
		/// Decimals 0 or more it uses fixed-point with that many places, right-aligned in Width, so
		/// StrDouble(3.14159, 8, 2) gives "    3.14"; a negative Decimals selects scientific
		/// notation with one integer digit, 14 decimals and a signed four-digit exponent.
		/// </summary>
		public static string StrDouble(double Val, int Width, int Decimals)
		{
			string result;
			if (Decimals >= 0)
			{
				// Width goes into the composite format's alignment field, so a negative Width
				// left-aligns the number with trailing spaces, which PadToWidth then leaves alone.
				result = global::Borland.Delphi.Units.System.PadToWidth(global::System.String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0," + Width.ToString() + ":F" + Decimals.ToString() + "}", new object[]
				{
					Val
				}), Width);
			}
			else
			{
				// The custom format is "0." followed by 14 zeros and "E+0000", so 1.5 becomes
				// "1.50000000000000E+0000" (22 characters) and -1.5 one character longer.
				result = global::Borland.Delphi.Units.System.PadToWidth(Val.ToString("0." + global::Borland.Delphi.Units.System.StringOfChar('0', 14) + "E+" + global::Borland.Delphi.Units.System.StringOfChar('0', 4), global::System.Globalization.CultureInfo.InvariantCulture), Width);
			}
			return result;
		}

		public static string StrInt(int Val, int Width)
		{
			string result = global::Borland.Delphi.Units.System.PadToWidth(global::System.Convert.ToString(Val), Width);
			return result;
		}

		public static string StrUInt64(ulong Val, int Width)
		{
			string result = global::Borland.Delphi.Units.System.PadToWidth(global::System.Convert.ToString(Val), Width);
			return result;
		}

		public static string StrInt64(long Val, int Width)
		{
			string result = global::Borland.Delphi.Units.System.PadToWidth(global::System.Convert.ToString(Val), Width);
			return result;
		}

		public static string StrDouble(double Val)
		{
			// Width 23 fits the negative form exactly, so a positive value gets one leading space:
			// StrDouble(1.5) is " 1.50000000000000E+0000".
			string result = global::Borland.Delphi.Units.System.StrDouble(Val, 23, -1);
			return result;
		}

		public static string StrInt(int Val)
		{
			// Width 0 turns padding off in PadToWidth, so the plain digits are returned.
			string result = global::Borland.Delphi.Units.System.StrInt(Val, 0);
			return result;
		}

		public static string StrUInt64(ulong Val)
		{
			string result = global::Borland.Delphi.Units.System.StrUInt64(Val, 0);
			return result;
		}

		public static string StrInt64(long Val)
		{
			string result = global::Borland.Delphi.Units.System.StrInt64(Val, 0);
			return result;
		}

		/// <summary>
		/// Returns a new array holding a copy of Val.Data, so the caller may change it without
		/// touching Val; null Data gives an empty array rather than null.
		/// </summary>
		public static byte[] BytesOf([global::System.Runtime.InteropServices.In] global::Borland.Delphi.Units.AnsiString Val)
		{
			byte[] array;
			if (Val.Data != null)
			{
				array = new byte[((Val.Data != null) ? Val.Data.Length : 0) - 1 + 1];
				global::System.Array.Copy(Val.Data, 0, array, 0, (Val.Data != null) ? Val.Data.Length : 0);
			}
			else
			{
				array = new byte[0];
			}
			return array;
		}

		public static byte[] BytesOf([global::System.Runtime.InteropServices.In] string Val)
		{
			byte[] array;
			if (Val != null)
			{
				// Encoded through AnsiEncoding, so the byte count per character depends on that
				// encoding; null gives an empty array.
				array = global::Borland.Delphi.Units.System.AnsiEncoding.GetBytes(Val);
			}
			else
			{
				array = new byte[0];
			}
			return array;
		}

		public static byte[] BytesOf([global::System.Runtime.InteropServices.In] char Val)
		{
			// The char goes through AnsiEncoding and may give more than one byte, whereas the
			// AnsiChar overload below always gives exactly one.
			byte[] result = global::Borland.Delphi.Units.System.BytesOf(global::Borland.Delphi.Units.System.CharToString(Val));
			return result;
		}

		public static byte[] BytesOf([global::System.Runtime.InteropServices.In] global::Borland.Delphi.Units.AnsiChar Val)
		{
			byte[] array = new byte[1];
			array[0] = (byte)Val;
			return array;
		}

		/// <summary>
		/// Decodes the whole array through AnsiEncoding; null gives an empty string.
		/// </summary>
		public static string StringOf([global::System.Runtime.InteropServices.In] params byte[] Bytes)
		{
			string result;
			if (Bytes != null)
			{
				result = global::Borland.Delphi.Units.System.AnsiEncoding.GetString(Bytes, 0, ((Bytes != null) ? Bytes.Length : 0) - 1 + 1);
			}
			else
			{
				result = "";
			}
			return result;
		}

		/// <summary>
		/// Chooses the encoding from Marshal.SystemDefaultCharSize: AnsiEncoding when the
		/// platform's default character is one byte, UTF-16 little-endian (Encoding.Unicode) when
		/// it is two, so "A" gives either one byte or the two bytes 65, 0.
		/// </summary>
		public static byte[] PlatformBytesOf([global::System.Runtime.InteropServices.In] string Value)
		{
			byte[] array;
			if (Value != null)
			{
				if (global::System.Runtime.InteropServices.Marshal.SystemDefaultCharSize == 1)
				{
					array = global::Borland.Delphi.Units.System.AnsiEncoding.GetBytes(Value);
				}
				else
				{
					array = global::System.Text.Encoding.Unicode.GetBytes(Value);
				}
			}
			else
			{
				array = new byte[0];
			}
			return array;
		}

		/// <summary>
		/// Decodes with the same choice of encoding as PlatformBytesOf, so the two round-trip on
		/// one platform; null gives an empty string.
		/// </summary>
		public static string PlatformStringOf([global::System.Runtime.InteropServices.In] byte[] Value)
		{
			string result;
			if (Value != null)
			{
				if (global::System.Runtime.InteropServices.Marshal.SystemDefaultCharSize == 1)
				{
					result = global::Borland.Delphi.Units.System.AnsiEncoding.GetString(Value, 0, ((Value != null) ? Value.Length : 0) - 1 + 1);
				}
				else
				{
					result = global::System.Text.Encoding.Unicode.GetString(Value, 0, ((Value != null) ? Value.Length : 0) - 1 + 1);
				}
			}
			else
			{
				result = "";
			}
			return result;
		}

		/// <summary>
		/// Always UTF-16 little-endian regardless of platform; null gives an empty string, and
		/// WideBytesOf below is the inverse.
		/// </summary>
		public static string WideStringOf([global::System.Runtime.InteropServices.In] byte[] Value)
		{
			string result;
			if (Value != null)
			{
				result = global::System.Text.Encoding.Unicode.GetString(Value, 0, ((Value != null) ? Value.Length : 0) - 1 + 1);
			}
			else
			{
				result = "";
			}
			return result;
		}

		public static byte[] WideBytesOf([global::System.Runtime.InteropServices.In] string Value)
		{
			byte[] array;
			if (Value != null)
			{
				array = global::System.Text.Encoding.Unicode.GetBytes(Value);
			}
			else
			{
				array = new byte[0];
			}
			return array;
		}

		/// <summary>
		/// Builds a 10-byte layout from a double's IEEE 754 bits: bytes 0 to 7 hold a 64-bit
		/// significand whose top bit is an explicit integer bit, byte 8 the low exponent byte, and
		/// byte 9 the sign bit over the high 7 exponent bits. For 1.0 the result is zeros in bytes
		/// 0 to 6, 0x80 in byte 7, 0xFF in byte 8 and 0x3F in byte 9, since exponent 1023 becomes
		/// 16383.
		/// </summary>
		public static byte[] DoubleToExtendedAsBytes([global::System.Runtime.InteropServices.In] double Value)
		{
			byte[] array = global::System.BitConverter.GetBytes(Value);
			// Byte 7 is read as the sign and high-exponent byte, which is where BitConverter puts
			// it on a little-endian machine; the sign is kept as 0 or 128.
			int num = (int)array[7] & 128;
			// Assembles the 11-bit exponent: the low 7 bits of byte 7 become its top bits and the
			// high nibble of byte 6 its low 4 bits.
			int num2 = (int)((array[7] & 127uL) << 4 | (uint)(array[6] & 240) >> 4);
			// Explicit integer bit, OR-ed into byte 7 at the end; it stays 128 for every nonzero
			// input, including infinity and NaN, and is cleared only for zero.
			int num3 = 128;
			// The 52 fraction bits: the low nibble of byte 6 followed by bytes 5 down to 0.
			long num4 = (long)(uint)(array[6] & 15) << 48 | (long)((ulong)array[5] << 40) | (long)((ulong)array[4] << 32) | (long)((ulong)array[3] << 24) | (long)((ulong)array[2] << 16) | (long)((ulong)array[1] << 8) | (long)((ulong)array[0]);
			// Shifted left 11 so the fraction fills bits 62 down to 11, leaving bit 63 free for
			// the integer bit.
			num4 <<= 11;
			// The all-ones exponent (infinity or NaN) maps to the all-ones 15-bit exponent 32767
			// with the fraction kept, so NaN stays NaN and infinity stays infinity.
			if (num2 == 2047)
			{
				num2 = 32767;
			}
			else if (num2 == 0 && num4 == 0L)
			{
				num3 = 0;
			}
			else
			{
				// A zero exponent with a nonzero fraction is a subnormal double. The first shift
				// is free because such a value scales like exponent 1; each further shift until
				// bit 63 is set lowers the exponent by one, and the mask then clears bit 63
				// because num3 supplies it.
				if (num2 == 0)
				{
					num4 <<= 1;
					while (num4 > 0L)
					{
						num4 <<= 1;
						num2--;
					}
					num4 &= long.MaxValue;
				}
				// Rebiases the exponent into the 15-bit field by adding 15360, the difference
				// between the two biases (16383 - 1023).
				num2 += 15360;
			}
			byte[] array2 = new byte[10];
			// Writes the significand little-endian into bytes 0 to 7 before the exponent and sign
			// fill bytes 8 and 9.
			global::System.BitConverter.GetBytes(num4).CopyTo(array2, 0);
			array2[9] = (byte)((num | num2 >> 8) & 255);
			array2[8] = (byte)(num2 & 255);
			// Restores the integer bit in the significand's top byte.
			array2[7] = (byte)(num3 | array2[7]);
			return array2;
		}

		/// <summary>
		/// Reverses DoubleToExtendedAsBytes: reads the sign, the 15-bit exponent, the explicit
		/// integer bit and 63 fraction bits from the 10-byte layout, then rebuilds a double; fewer
		/// than 10 bytes throw ArgumentException. The extra low 11 fraction bits are dropped by
		/// shifting rather than rounded, so the bytes made from 1.0 come back as exactly 1.0.
		/// </summary>
		public static double ExtendedAsBytesToDouble([global::System.Runtime.InteropServices.In] byte[] Bytes)
		{
			if (((Bytes != null) ? Bytes.Length : 0) < 10)
			{
				throw new global::System.ArgumentException();
			}
			int num = (int)Bytes[9] & 128;
			int num2 = ((int)Bytes[9] & 127) << 8 | (int)Bytes[8];
			int num3 = ((int)Bytes[7] & 128) >> 7;
			long num4 = (long)(uint)(Bytes[7] & 127) << 56 | (long)((ulong)Bytes[6] << 48) | (long)((ulong)Bytes[5] << 40) | (long)((ulong)Bytes[4] << 32) | (long)((ulong)Bytes[3] << 24) | (long)((ulong)Bytes[2] << 16) | (long)((ulong)Bytes[1] << 8) | (long)((ulong)Bytes[0]);
			double result;
			// A zero exponent field returns 0.0 whatever the fraction bits hold.
			if (num2 == 0)
			{
				result = 0.0;
			}
			else
			{
				// A nonzero exponent with the integer bit cleared throws NotSupportedException.
				if (num3 == 0)
				{
					throw new global::System.NotSupportedException();
				}
				// The all-ones exponent gives NaN when any fraction bit is set, otherwise infinity
				// with the stored sign.
				if (num2 == 32767)
				{
					if (num4 != 0L)
					{
						result = global::System.Double.NaN;
					}
					else if (num == 0)
					{
						result = global::System.Double.PositiveInfinity;
					}
					else
					{
						result = global::System.Double.NegativeInfinity;
					}
				}
				else
				{
					num4 >>= 11;
					// Undoes the rebias, so 16383 comes back as 1023.
					num2 -= 15360;
					// Exponents of 2047 or more do not fit a finite double and throw
					// OverflowException.
					if (num2 >= 2047)
					{
						throw new global::System.OverflowException();
					}
					// An exponent below -51 is treated as too small for even a subnormal double
					// and returns 0.0.
					if (num2 < -51)
					{
						result = 0.0;
					}
					else
					{
						// A negative exponent becomes a subnormal: the hidden bit (2^52) is OR-ed
						// back in and the significand shifted right by 1 - num2 under a zero
						// exponent field, so num2 = -1 shifts right by 2.
						if (num2 < 0)
						{
							num4 = (num4 | 4503599627370496L) >> 1 - num2;
							num2 = 0;
						}
						// The sign 128 shifted left 56 lands on bit 63; the exponent takes bits 62
						// to 52 and the fraction the bits below.
						result = global::System.BitConverter.Int64BitsToDouble((long)num << 56 | (long)num2 << 52 | num4);
					}
				}
			}
			return result;
		}

		public static string CmdLine()
		{
			string commandLine = global::System.Environment.CommandLine;
			return commandLine;
		}

		/// <summary>
		/// GetCommandLineArgs puts the program name in element 0, hence the minus one; with no
		/// arguments the count is 0.
		/// </summary>
		public static int ParamCount()
		{
			string[] commandLineArgs = global::System.Environment.GetCommandLineArgs();
			int result = ((commandLineArgs != null) ? commandLineArgs.Length : 0) - 1;
			return result;
		}

		/// <summary>
		/// Index 0 gives the program path rather than element 0 of the argument list: the entry
		/// assembly's Location, or the process's main module file when there is no entry assembly.
		/// An index past the last argument gives an empty string.
		/// </summary>
		public static string ParamStr(int Index)
		{
			string result;
			if (Index == 0)
			{
				global::System.Reflection.Assembly entryAssembly = global::System.Reflection.Assembly.GetEntryAssembly();
				if (entryAssembly != null)
				{
					result = entryAssembly.Location;
				}
				else
				{
					result = global::System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
				}
			}
			else
			{
				string[] commandLineArgs = global::System.Environment.GetCommandLineArgs();
				if (Index > ((commandLineArgs != null) ? commandLineArgs.Length : 0) - 1)
				{
					result = "";
				}
				else
				{
					result = commandLineArgs[Index];
				}
			}
			return result;
		}

		/// <summary>
		/// Shared by AppendText, ResetText and RewriteText. A Text whose Mode is outside
		/// fmClosed..fmInOut fails with code 102; an open one is closed first; a missing Factory is
		/// filled with a new av; then the factory's Open decides the result. A nonzero result is
		/// stored in InOutRes and also returned, while 0 leaves InOutRes as it was.
		/// </summary>
		internal static int OpenText(global::Borland.Delphi.Units.Text t, ushort Mode)
		{
			int num;
			if (t.Mode < 55216 || t.Mode > 55219)
			{
				num = 102;
			}
			else
			{
				if (t.Mode != 55216)
				{
					global::Borland.Delphi.Units.System.CloseFile(t);
				}
				if (t.Factory == null)
				{
					t.Factory = new global::Borland.Delphi.Units.av();
				}
				num = t.Factory.Open(t, Mode);
			}
			if (num != 0)
			{
				global::Borland.Delphi.Units.System.SetInOutRes(num);
			}
			return num;
		}

		/// <summary>
		/// AppendText, ResetText and RewriteText differ only in the mode passed to OpenText:
		/// fmInOut, fmInput and fmOutput respectively; errors are left in InOutRes rather than
		/// thrown.
		/// </summary>
		public static void AppendText(global::Borland.Delphi.Units.Text t)
		{
			global::Borland.Delphi.Units.System.OpenText(t, 55219);
		}

		/// <summary>
		/// Creates the Text when t is null and sets it to fmClosed with the given file name, which
		/// satisfies the Mode range check in OpenText before AppendText, ResetText or RewriteText.
		/// </summary>
		public static void AssignFile(ref global::Borland.Delphi.Units.Text t, [global::System.Runtime.InteropServices.In] string Filename)
		{
			if (t == null)
			{
				t = new global::Borland.Delphi.Units.Text();
			}
			t.Mode = 55216;
			t.Filename = Filename;
		}

		/// <summary>
		/// Only a Text opened for input, output or both is handed to its Factory to close; fmClosed
		/// or any other Mode records code 103 in InOutRes, and a nonzero result from the factory is
		/// recorded the same way.
		/// </summary>
		public static void CloseFile(global::Borland.Delphi.Units.Text t)
		{
			if (t.Mode >= 55217 && t.Mode <= 55219)
			{
				int num = t.Factory.Close(t);
				if (num != 0)
				{
					global::Borland.Delphi.Units.System.SetInOutRes(num);
				}
			}
			else
			{
				global::Borland.Delphi.Units.System.SetInOutRes(103);
			}
		}

		/// <summary>
		/// Turns a pending per-thread I/O error into an exception whose message is loaded through
		/// LoadTypeResString; with code 0 it returns quietly. Codes 2 to 5, 100, 101 and 104 to 106
		/// get their own exception types, and any other code becomes ERuntimeError with the number
		/// formatted into the sRuntimeErrorCode text.
		/// </summary>
		public static void CheckInOutRes()
		{
			int inOutRes = global::Borland.Delphi.Units.System.InOutRes;
			if (inOutRes != 0)
			{
				// Cleared before throwing so the same error is not raised again by a later check
				// or returned by IOResult.
				global::Borland.Delphi.Units.System.InOutRes = 0;
				switch (inOutRes)
				{
				case 2:
					throw new global::Borland.Delphi.Units.EFileNotFound(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SFileNotFound"));
				case 3:
					throw new global::Borland.Delphi.Units.EInvalidFilename(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SInvalidFilename"));
				case 4:
					throw new global::Borland.Delphi.Units.ETooManyOpenFiles(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:STooManyOpenFiles"));
				case 5:
					throw new global::Borland.Delphi.Units.EAccessDenied(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SAccessDenied"));
				case 100:
					throw new global::Borland.Delphi.Units.EEndOfFile(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SEndOfFile"));
				case 101:
					throw new global::Borland.Delphi.Units.EDiskFull(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SDiskFull"));
				case 104:
					throw new global::Borland.Delphi.Units.EFileNotOpenForInput(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:sFileNotOpenForInput"));
				case 105:
					throw new global::Borland.Delphi.Units.EFileNotOpenForOutput(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:sFileNotOpenForOutput"));
				case 106:
					throw new global::Borland.Delphi.Units.EInvalidInput(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SInvalidInput"));
				// Codes without a dedicated type, such as 102 from OpenText or 103 from CloseFile,
				// reach this branch.
				default:
					throw new global::Borland.Delphi.Units.ERuntimeError(global::System.String.Format(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:sRuntimeErrorCode"), new object[]
					{
						inOutRes
					}));
				}
			}
		}

		/// <summary>
		/// Deletes the named file of a Text whose Mode is fmClosed or fmInput; any other Mode
		/// records code 102. A failing delete records code 5, which CheckInOutRes reports as
		/// EAccessDenied whatever the cause; FileInfo.Delete does not throw for a missing file, so
		/// that case records nothing.
		/// </summary>
		public static void Erase(ref global::Borland.Delphi.Units.Text t)
		{
			if (t.Mode < 55216 || t.Mode > 55217)
			{
				global::Borland.Delphi.Units.System.SetInOutRes(102);
			}
			else
			{
				try
				{
					global::System.IO.FileInfo fileInfo = new global::System.IO.FileInfo(t.Filename);
					fileInfo.Delete();
				}
				catch (global::System.Exception exceptObject)
				{
					global::Borland.Delphi.Units.System.CurrentException = exceptObject;
					global::Borland.Delphi.Units.System.SetInOutRes(5);
					global::Borland.Delphi.Units.System.CurrentException = null;
				}
			}
		}

		public static void ResetText(global::Borland.Delphi.Units.Text t)
		{
			global::Borland.Delphi.Units.System.OpenText(t, 55217);
		}

		public static void RewriteText(global::Borland.Delphi.Units.Text t)
		{
			global::Borland.Delphi.Units.System.OpenText(t, 55218);
		}

		/// <summary>
		/// Writes only the calling thread's slot; another thread's IOResult does not see it.
		/// </summary>
		public static void SetInOutRes(int NewValue)
		{
			global::Borland.Delphi.Units.System.InOutRes = NewValue;
		}

		/// <summary>
		/// Output, Input and ErrOutput return the shared Text objects held by TextOutput, TextInput
		/// and TextErrOutput.
		/// </summary>
		public static global::Borland.Delphi.Units.Text Output()
		{
			global::Borland.Delphi.Units.Text output = global::Borland.Delphi.Units.TextOutput.Output;
			return output;
		}

		public static global::Borland.Delphi.Units.Text Input()
		{
			global::Borland.Delphi.Units.Text input = global::Borland.Delphi.Units.TextInput.Input;
			return input;
		}

		public static global::Borland.Delphi.Units.Text ErrOutput()
		{
			global::Borland.Delphi.Units.Text errOutput = global::Borland.Delphi.Units.TextErrOutput.ErrOutput;
			return errOutput;
		}

		/// <summary>
		/// Shallow copy through Clone: a new array of the same type whose elements are the same
		/// references; null stays null.
		/// </summary>
		public static global::System.Array CopyArray(global::System.Array Src)
		{
			global::System.Array result = null;
			if (Src != null)
			{
				result = Src.Clone() as global::System.Array;
			}
			return result;
		}

		/// <summary>
		/// Clamps the requested window to the array: a negative Index shortens Count by the same
		/// amount and starts at 0, and Count is cut to what remains, so for a 5-element array Index
		/// -2 with Count 4 copies elements 0 and 1. An empty window gives null rather than an empty
		/// array; ElemTypeHandle sets the element type of the new array.
		/// </summary>
		public static global::System.Array CopyArrayRange(global::System.Array Src, global::System.RuntimeTypeHandle ElemTypeHandle, int Index, int Count)
		{
			global::System.Array result = null;
			if (Src != null && Count > 0)
			{
				if (Index < 0)
				{
					Count += Index;
					Index = 0;
				}
				int length = Src.Length;
				if (Index > length)
				{
					Index = length;
				}
				if (Count > length - Index)
				{
					Count = length - Index;
				}
				if (Count > 0)
				{
					result = global::System.Array.CreateInstance(global::System.Type.GetTypeFromHandle(ElemTypeHandle), Count);
					global::System.Array.Copy(Src, Index, result, 0, Count);
				}
			}
			return result;
		}

		/// <summary>
		/// Last valid index, so -1 for a null or empty array, one less than ArrayLength.
		/// </summary>
		public static int ArrayHigh(global::System.Array A)
		{
			int num = (A != null) ? A.Length : 0;
			int result = num - 1;
			return result;
		}

		public static int ArrayLength(global::System.Array A)
		{
			int result = (A != null) ? A.Length : 0;
			return result;
		}

		/// <summary>
		/// Returns the 1-based position of the first occurrence of substr in str, comparing raw
		/// bytes, or 0 when either is empty or there is no match. Start positions run only up to
		/// strLength - num + 1, so "lo" in "hello" tries positions 1 to 4 and returns 4.
		/// </summary>
		public static int Pos([global::System.Runtime.InteropServices.In] global::Borland.Delphi.Units.AnsiString substr, [global::System.Runtime.InteropServices.In] global::Borland.Delphi.Units.AnsiString str)
		{
			int result = 0;
			int num = (substr.Data != null) ? substr.Data.Length : 0;
			int strLength = (str.Data != null) ? str.Data.Length : 0;
			if (strLength == 0)
			{
				return result;
			}
			if (num == 0)
			{
				return result;
			}
			// First byte of the pattern, checked at each start position before the full
			// byte-by-byte comparison is attempted.
			int num2 = (int)((byte)substr.Data[0]);
			int num3 = strLength - num + 1;
			int num4 = 1;
			if (num3 < num4)
			{
				return result;
			}
			num3++;
			int i = num4;
			while (i != num3)
			{
				if ((int)((byte)str.Data[i - 1]) == num2)
				{
					int num5 = num;
					int j = 1;
					if (num5 >= j)
					{
						num5++;
						while (j != num5)
						{
							// Index i + j - 2 is the zero-based byte of str aligned with pattern
							// byte j - 1; the first mismatch abandons this start position.
							if ((int)((byte)str.Data[i + j - 1 - 1]) != (int)((byte)substr.Data[j - 1]))
							{
								break;
							}
							if (j == num)
							{
								result = i;
								return result;
							}
							j++;
						}
					}
				}
				i++;
			}
			return result;
		}

		/// <summary>
		/// Same 1-based convention built on IndexOf, whose -1 for no match becomes 0;
		/// IndexOf(string) compares with the current culture, whereas the byte overload compares
		/// exactly.
		/// </summary>
		public static int Pos([global::System.Runtime.InteropServices.In] string substr, [global::System.Runtime.InteropServices.In] string str)
		{
			int result;
			if (((str != null) ? str.Length : 0) == 0 || ((substr != null) ? substr.Length : 0) == 0)
			{
				result = 0;
			}
			else
			{
				result = str.IndexOf(substr) + 1;
			}
			return result;
		}

		public static void ChDir([global::System.Runtime.InteropServices.In] string S)
		{
			global::System.IO.Directory.SetCurrentDirectory(S);
		}

		/// <summary>
		/// D is not consulted; every GetDir overload returns the process's current directory, and
		/// this one converts it to bytes through AnsiEncoding.
		/// </summary>
		public static void GetDir(byte D, ref global::Borland.Delphi.Units.AnsiString S)
		{
			string S2 = null;
			global::Borland.Delphi.Units.System.GetDir(D, ref S2);
			S.Data = global::Borland.Delphi.Units.System.StringToAnsiString(S2);
		}

		public static void GetDir(byte D, ref global::Borland.Delphi.Units.ShortString S)
		{
			string S2 = null;
			global::Borland.Delphi.Units.System.GetDir(D, ref S2);
			// A 256-byte buffer leaves room for the length byte plus up to 255 characters, the
			// MaxLen passed on.
			byte[] array = new byte[256];
			global::Borland.Delphi.Units.System.StringToShortString(ref array, 255, S2);
			global::Borland.Delphi.Units.System.AssignShortString(ref S.Data, array);
		}

		public static void GetDir(byte D, ref string S)
		{
			S = global::System.IO.Directory.GetCurrentDirectory();
		}

		/// <summary>
		/// Returns and clears the thread's pending I/O code, so a second call right after returns
		/// 0; this reads errors without the exceptions CheckInOutRes raises.
		/// </summary>
		public static int IOResult()
		{
			int inOutRes = global::Borland.Delphi.Units.System.InOutRes;
			global::Borland.Delphi.Units.System.InOutRes = 0;
			int result = inOutRes;
			return result;
		}

		public static void MkDir([global::System.Runtime.InteropServices.In] string S)
		{
			global::System.IO.Directory.CreateDirectory(S);
		}

		public static void RmDir([global::System.Runtime.InteropServices.In] string S)
		{
			global::System.IO.Directory.Delete(S);
		}

		/// <summary>
		/// A Count of 0 or less gives an empty byte array, which BytesToAnsiString turns into null
		/// Data, so StringOfChar(ch, 0) has null Data.
		/// </summary>
		public static global::Borland.Delphi.Units.AnsiString StringOfChar(global::Borland.Delphi.Units.AnsiChar ch, int Count)
		{
			byte[] array = new byte[global::System.Math.Max(Count, 0)];
			for (int i = 0; i < Count; i++)
			{
				array[i] = (byte)ch;
			}
			global::Borland.Delphi.Units.AnsiString result;
			result.Data = global::Borland.Delphi.Units.System.BytesToAnsiString(array);
			return result;
		}

		/// <summary>
		/// Unlike the AnsiChar overload, a negative Count throws ArgumentOutOfRangeException from
		/// the string constructor.
		/// </summary>
		public static string StringOfChar(char ch, int Count)
		{
			string result = new global::System.String(ch, Count);
			return result;
		}

		/// <summary>
		/// Returns Marshal.GetLastWin32Error, which holds a meaningful value only after a
		/// platform-invoke call declared with SetLastError.
		/// </summary>
		public static int GetLastError()
		{
			int lastWin32Error = global::System.Runtime.InteropServices.Marshal.GetLastWin32Error();
			int result = lastWin32Error;
			return result;
		}

		/// <summary>
		/// Takes the first interface listed for HelperType as the test: an Instance that already
		/// implements it is returned as is; otherwise a new helper wrapping Instance is created, on
		/// every call, since nothing is cached.
		/// </summary>
		public static object GetClassHelper(object Instance, global::System.Type HelperType)
		{
			global::System.Type type = HelperType.GetInterfaces()[0];
			object result;
			if (type.IsInstanceOfType(Instance))
			{
				result = Instance;
			}
			else
			{
				result = global::Borland.Delphi.Units.System.CreateClassHelper(Instance, HelperType);
			}
			return result;
		}

		/// <summary>
		/// HelperType needs a public parameterless constructor and must derive from
		/// TClassHelperBase; the new object's FInstance field is set to Instance before it is
		/// returned.
		/// </summary>
		public static object CreateClassHelper(object Instance, global::System.Type HelperType)
		{
			object[] array = new object[0];
			object obj = global::System.Activator.CreateInstance(HelperType, array);
			(obj as global::Borland.Delphi.Units.TClassHelperBase).FInstance = Instance;
			return obj;
		}

		/// <summary>
		/// Creates the table on first use; AddtoMetaTypeMap expects it to exist, so GetMetaClass
		/// and both SetClassDelegator overloads call this first.
		/// </summary>
		internal static void InitMetaTypeMap()
		{
			if (global::Borland.Delphi.Units.System.MetaTypeMap == null)
			{
				global::Borland.Delphi.Units.System.MetaTypeMap = new global::System.Collections.Hashtable();
			}
		}

		/// <summary>
		/// Adds by copying the table, adding to the copy and swapping the field, so a reader
		/// already holding the old table never sees it change; an existing key keeps its value.
		/// </summary>
		internal static void AddtoMetaTypeMap(global::System.RuntimeTypeHandle ATypeHandle, object AClass)
		{
			global::System.Collections.Hashtable hashtable = global::Borland.Delphi.Units.System.MetaTypeMap.Clone() as global::System.Collections.Hashtable;
			if (!hashtable.Contains(ATypeHandle))
			{
				hashtable.Add(ATypeHandle, AClass);
			}
			global::Borland.Delphi.Units.System.MetaTypeMap = hashtable;
		}

		public static global::Borland.Delphi.Units.ap GetMetaClass(global::System.RuntimeTypeHandle ATypeHandle)
		{
			global::System.Type type = null;
			global::Borland.Delphi.Units.System.InitMetaTypeMap();
			global::Borland.Delphi.Units.ap ap = global::Borland.Delphi.Units.System.MetaTypeMap[ATypeHandle] as global::Borland.Delphi.Units.ap;
			if (ap == null)
			{
				type = global::System.Type.GetTypeFromHandle(ATypeHandle);
				global::System.Type type2 = type;
				if (!type2.IsSubclassOf(typeof(global::Borland.Delphi.Units.ap)))
				{
					type2 = type2.GetNestedType("@Meta" + type2.Name, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
				}
				if (type2 != null)
				{
					ap = (type2.GetField("@Instance").GetValue(null) as global::Borland.Delphi.Units.ap);
				}
				else
				{
					// Recursion climbs base types until one resolves; it ends at object, whose
					// BaseType is null, so the plain-ap fallback is reached there.
					type2 = type.BaseType;
					if (type2 != null)
					{
						global::Borland.Delphi.Units.ap ap2 = global::Borland.Delphi.Units.System.GetMetaClass(type2.TypeHandle);
						type2 = ap2.GetType();
						if (type2.IsSubclassOf(typeof(global::Borland.Delphi.Units.ap)))
						{
							// The base entry's class is reused only when it is a subclass of ap
							// with a public parameterless constructor; the new instance is then
							// tied to this type with SetInstanceType.
							global::System.Reflection.ConstructorInfo constructor = type2.GetConstructor(global::System.Type.EmptyTypes);
							if (constructor != null)
							{
								ap = (constructor.Invoke(null) as global::Borland.Delphi.Units.ap);
								ap.SetInstanceType(ATypeHandle);
							}
						}
					}
					if (ap == null)
					{
						ap = new global::Borland.Delphi.Units.ap(ATypeHandle);
					}
				}
				global::Borland.Delphi.Units.System.AddtoMetaTypeMap(ATypeHandle, ap);
			}
			return ap;
		}

		/// <summary>
		/// Null gives null; an object that is already an ap is its own answer; anything else goes
		/// through GetMetaClass with its runtime type.
		/// </summary>
		public static global::Borland.Delphi.Units.ap GetMetaClassOf(object Obj)
		{
			global::Borland.Delphi.Units.ap result;
			if (Obj == null)
			{
				result = null;
			}
			else if (Obj is global::Borland.Delphi.Units.ap)
			{
				result = (Obj as global::Borland.Delphi.Units.ap);
			}
			else
			{
				result = global::Borland.Delphi.Units.System.GetMetaClass(global::System.Type.GetTypeHandle(Obj));
			}
			return result;
		}

		/// <summary>
		/// Stores AMetaClass only when the type has no entry yet, then calls SetDelegator on the
		/// entry, which must be an ap; SetClassDelegator(Type) passes null here because it has
		/// already checked that an entry exists.
		/// </summary>
		internal static void InternalSetClassDelegator(global::System.Type ATypeDelegator, object AMetaClass)
		{
			if (global::Borland.Delphi.Units.System.MetaTypeMap[ATypeDelegator.TypeHandle] == null && AMetaClass != null)
			{
				global::Borland.Delphi.Units.System.AddtoMetaTypeMap(ATypeDelegator.TypeHandle, AMetaClass);
			}
			(global::Borland.Delphi.Units.System.MetaTypeMap[ATypeDelegator.TypeHandle] as global::Borland.Delphi.Units.ap).SetDelegator(ATypeDelegator);
		}

		/// <summary>
		/// Needs an existing entry for the type, made for instance by an earlier GetMetaClass;
		/// otherwise EClassDelegatorError is thrown before anything changes.
		/// </summary>
		public static void SetClassDelegator(global::System.Type ATypeDelegator)
		{
			global::Borland.Delphi.Units.System.InitMetaTypeMap();
			if (!global::Borland.Delphi.Units.System.MetaTypeMap.ContainsKey(ATypeDelegator.TypeHandle))
			{
				throw new global::Borland.Delphi.Units.EClassDelegatorError(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SClassDelegatorNotFound"));
			}
			global::Borland.Delphi.Units.System.InternalSetClassDelegator(ATypeDelegator, null);
		}

		/// <summary>
		/// A null AMetaClass, or one different from the value already stored for the type, is rejected
		/// with EClassDelegatorError.
		/// </summary>
		public static void SetClassDelegator(global::System.Type ATypeDelegator, object AMetaClass)
		{
			global::Borland.Delphi.Units.System.InitMetaTypeMap();
			if (AMetaClass == null)
			{
				throw new global::Borland.Delphi.Units.EClassDelegatorError(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SClassDelegatorMetaNil"));
			}
			if (global::Borland.Delphi.Units.System.MetaTypeMap.ContainsKey(ATypeDelegator.TypeHandle) && !global::System.Object.Equals(AMetaClass, global::Borland.Delphi.Units.System.MetaTypeMap[ATypeDelegator.TypeHandle]))
			{
				throw new global::Borland.Delphi.Units.EClassDelegatorError(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SClassDelegatorMetaMismatch"));
			}
			// With no entry yet, AMetaClass is stored before SetDelegator is called; with a
			// matching entry the store is skipped.
			global::Borland.Delphi.Units.System.InternalSetClassDelegator(ATypeDelegator, AMetaClass);
		}

		/// <summary>
		/// Does nothing before the table exists; after that, a type without an entry throws
		/// EClassDelegatorError, and an existing entry stays in the table with its delegator
		/// cleared.
		/// </summary>
		public static void RemoveClassDelegator(global::System.Type AType)
		{
			if (global::Borland.Delphi.Units.System.MetaTypeMap != null)
			{
				if (!global::Borland.Delphi.Units.System.MetaTypeMap.ContainsKey(AType.TypeHandle))
				{
					throw new global::Borland.Delphi.Units.EClassDelegatorError(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SClassDelegatorNotFound"));
				}
				(global::Borland.Delphi.Units.System.MetaTypeMap[AType.TypeHandle] as global::Borland.Delphi.Units.ap).SetDelegator(null);
			}
		}

		/// <summary>
		/// Reads the first public field reflection lists for the object's type and unboxes it as
		/// int; a field holding anything other than a boxed int throws InvalidCastException.
		/// </summary>
		internal static int GetMessageID(object Obj)
		{
			global::System.Reflection.FieldInfo fieldInfo = Obj.GetType().GetFields()[0];
			int result = (int)fieldInfo.GetValue(Obj);
			return result;
		}

		/// <summary>
		/// The message comes only from the SInvalidCast resource; Obj and CastType do not enter it.
		/// The exception is returned for the caller to throw.
		/// </summary>
		public static object CreateInvalidCastError(object Obj, global::System.Type CastType)
		{
			object result = new global::System.InvalidCastException(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SInvalidCast"));
			return result;
		}

		/// <summary>
		/// Returned rather than thrown, like CreateInvalidCastError.
		/// </summary>
		public static object CreateRangeError()
		{
			object result = new global::Borland.Delphi.Units.ERangeError(global::Borland.Delphi.Units.System.LoadTypeResString(global::System.Type.GetTypeFromHandle(typeof(global::Borland.Delphi.Units.System).TypeHandle), "Borland.Delphi.System:SRangeError"));
			return result;
		}

		/// <summary>
		/// Ends the process through Environment.Exit with Code as the exit code.
		/// </summary>
		public static void Halt(int Code)
		{
			global::System.Environment.Exit(Code);
		}

		public static void Halt()
		{
			global::Borland.Delphi.Units.System.Halt(0);
		}

		/// <summary>
		/// A set is a byte array of Size bytes where element e is bit e % 8 of byte e / 8; a new
		/// set is all zero, that is empty, and a negative Size gives a zero-length array.
		/// </summary>
		public static byte[] NewSet(int Size)
		{
			byte[] result = new byte[global::System.Math.Max(Size, 0)];
			return result;
		}

		/// <summary>
		/// An element outside 0 to Size × 8 - 1 leaves the set empty: with Size 2, element 10 sets
		/// bit 2 of byte 1 (0x04), while element 16 is ignored.
		/// </summary>
		public static byte[] SetOfElement(int Elem, int Size)
		{
			byte[] array = global::Borland.Delphi.Units.System.NewSet(Size);
			if (Elem >= 0 && (long)Elem < (long)((ulong)((long)Size << 3)))
			{
				array[Elem / 8] = (byte)(1 << Elem % 8);
			}
			return array;
		}

		/// <summary>
		/// Builds the set of elements aLo..aHi after clamping aHi to the last element and aLo to 0.
		/// Whole bytes from aLo / 8 to aHi / 8 are filled with 0xFF, then the first is masked to
		/// keep bits from aLo % 8 up and the last to keep bits up to aHi % 8; for aLo 3, aHi 10 and
		/// 2 bytes, byte 0 becomes 0xF8 and byte 1 becomes 0x07.
		/// </summary>
		public static byte[] SetOfRange(int aLo, int aHi, int aSize)
		{
			byte[] array = global::Borland.Delphi.Units.System.NewSet(aSize);
			if (aHi >= aSize << 3)
			{
				aHi = (aSize << 3) - 1;
			}
			if (aLo < 0)
			{
				aLo = 0;
			}
			if (aLo <= aHi)
			{
				byte b = (byte)(255 << aLo % 8);
				int num = aLo / 8;
				byte b2 = (byte)(255 >> 7 - aHi % 8);
				int num2 = aHi / 8;
				int num3 = num;
				int num4 = num2;
				int num5 = num3;
				if (num4 >= num5)
				{
					num4++;
					while (num5 != num4)
					{
						array[num5] = 255;
						num5++;
					}
				}
				// When both ends fall in the same byte both masks apply to it, so 2..4 gives 0xFC
				// & 0x1F = 0x1C.
				array[num] &= b;
				array[num2] &= b2;
			}
			return array;
		}

		/// <summary>
		/// Same range packed in a ulong where element e is bit e: ones from aLo upward AND-ed with
		/// ones up to aHi, so aLo 3 and aHi 10 give 0x7F8; an empty range after clamping gives 0.
		/// </summary>
		public static ulong SmallSetOfRange(int aLo, int aHi, int aSize)
		{
			if (aHi >= aSize << 3)
			{
				aHi = (aSize << 3) - 1;
			}
			if (aLo < 0)
			{
				aLo = 0;
			}
			ulong num = 0uL;
			if (aLo <= aHi)
			{
				ulong num2 = 18446744073709551615uL << aLo;
				ulong num3 = 18446744073709551615uL >> 63 - aHi;
				num = (num2 & num3);
			}
			return num;
		}

		/// <summary>
		/// Copies a set between two byte ranges: hi - lo is used as a byte count, and source byte i
		/// lands at destination byte i + sLo - dLo in a new zeroed set of dHi - dLo bytes. No index
		/// is clamped, so the shifted source bytes must fall inside the destination; a null source
		/// stays null.
		/// </summary>
		public static byte[] ResizeSet([global::System.Runtime.InteropServices.In] byte[] Src, int dHi, int dLo, int sHi, int sLo)
		{
			byte[] result;
			if (Src == null)
			{
				result = Src;
			}
			else
			{
				byte[] array = global::Borland.Delphi.Units.System.NewSet(dHi - dLo);
				int num = 0;
				int num2 = sHi - sLo - 1;
				int num3 = num;
				if (num2 >= num3)
				{
					num2++;
					while (num3 != num2)
					{
						array[num3 + sLo - dLo] = Src[num3];
						num3++;
					}
				}
				result = array;
			}
			return result;
		}

		/// <summary>
		/// Unpacks a ulong set into bytes with the same placement as ResizeSet, taking source byte
		/// i from bits 8i to 8i + 7 of Src.
		/// </summary>
		public static byte[] SmallSetToSet(ulong Src, int dHi, int dLo, int sHi, int sLo)
		{
			byte[] array = global::Borland.Delphi.Units.System.NewSet(dHi - dLo);
			int num = 0;
			int num2 = sHi - sLo - 1;
			int num3 = num;
			if (num2 >= num3)
			{
				num2++;
				while (num3 != num2)
				{
					array[num3 + sLo - dLo] = (byte)(Src >> num3 * 8);
					num3++;
				}
			}
			return array;
		}

		/// <summary>
		/// Packs in the other direction, walking destination bytes: destination byte i is read from
		/// Src[i + dLo - sLo] and placed at bits 8i upward; a null source gives 0.
		/// </summary>
		public static ulong SetToSmallSet([global::System.Runtime.InteropServices.In] byte[] Src, int dHi, int dLo, int sHi, int sLo)
		{
			ulong num = 0uL;
			if (Src != null)
			{
				int num2 = 0;
				int num3 = dHi - dLo - 1;
				int num4 = num2;
				if (num3 >= num4)
				{
					num3++;
					while (num4 != num3)
					{
						num |= (ulong)Src[num4 + dLo - sLo] << num4 * 8;
						num4++;
					}
				}
			}
			return num;
		}

		/// <summary>
		/// Moves a packed set between byte ranges like ResizeSet: the value is trimmed to its
		/// source width, shifted so source byte i becomes destination byte i + sLo - dLo, then
		/// trimmed to the destination width. For Src 0xAABB with a 2-byte source and a 1-byte
		/// destination, both starting at 0, the result is 0xBB.
		/// </summary>
		public static ulong ResizeSmallSet(ulong Src, int dHi, int dLo, int sHi, int sLo)
		{
			ulong num = Src;
			// Trimming is skipped for a full 8-byte width because C# masks a ulong shift count to
			// six bits: a shift by 64 would act as a shift by 0 and the mask would clear every
			// bit.
			if (sHi - sLo < 8)
			{
				num &= ~(18446744073709551615uL << (sHi - sLo << 3));
			}
			if (sLo >= dLo)
			{
				num <<= (sLo - dLo << 3);
			}
			else
			{
				num >>= (dLo - sLo << 3);
			}
			if (dHi - dLo < 8)
			{
				num &= ~(18446744073709551615uL << (dHi - dLo << 3));
			}
			return num;
		}

		/// <summary>
		/// Returns a new array of Size bytes copied from Src, so Src must hold at least Size bytes;
		/// null stays null.
		/// </summary>
		public static byte[] CopySet([global::System.Runtime.InteropServices.In] byte[] Src, int Size)
		{
			byte[] result;
			if (Src == null)
			{
				result = Src;
			}
			else
			{
				byte[] array = global::Borland.Delphi.Units.System.NewSet(Size);
				int num = 0;
				int num2 = Size - 1;
				int num3 = num;
				if (num2 >= num3)
				{
					num2++;
					while (num3 != num2)
					{
						array[num3] = Src[num3];
						num3++;
					}
				}
				result = array;
			}
			return result;
		}

		/// <summary>
		/// Two null sets are equal without any byte being read; otherwise the first Size bytes are
		/// compared and the first difference returns false.
		/// </summary>
		public static bool SetEquals([global::System.Runtime.InteropServices.In] byte[] L, [global::System.Runtime.InteropServices.In] byte[] R, int Size)
		{
			bool result = false;
			if (L != null || R != null)
			{
				int num = 0;
				int num2 = Size - 1;
				int num3 = num;
				if (num2 >= num3)
				{
					num2++;
					while (num3 != num2)
					{
						if (L[num3] != R[num3])
						{
							return result;
						}
						num3++;
					}
				}
			}
			result = true;
			return result;
		}

		/// <summary>
		/// A null L is the empty set and a subset of anything. Against a null R, L must be all zero
		/// bytes; otherwise each byte of L may have no bit outside R, checked as L &amp; ~R == 0,
		/// so 0x05 is a subset of 0x07 but 0x09 is not.
		/// </summary>
		public static bool SetIsSubset([global::System.Runtime.InteropServices.In] byte[] L, [global::System.Runtime.InteropServices.In] byte[] R, int Size)
		{
			bool result = false;
			if (L != null)
			{
				if (R == null)
				{
					int num = 0;
					int num2 = Size - 1;
					int num3 = num;
					if (num2 >= num3)
					{
						num2++;
						while (num3 != num2)
						{
							if (L[num3] != 0)
							{
								return result;
							}
							num3++;
						}
					}
				}
				else
				{
					int num4 = 0;
					int num5 = Size - 1;
					int num6 = num4;
					if (num5 >= num6)
					{
						num5++;
						while (num6 != num5)
						{
							if ((L[num6] & ~(int)R[num6]) != 0)
							{
								return result;
							}
							num6++;
						}
					}
				}
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Null sets and elements outside 0 to Size × 8 - 1 report false.
		/// </summary>
		public static bool SetContains([global::System.Runtime.InteropServices.In] byte[] Src, int Elem, int Size)
		{
			bool result = false;
			if (Src != null && Elem >= 0 && (long)Elem < (long)((ulong)((long)Size << 3)))
			{
				result = ((Src[Elem / 8] & 1 << Elem % 8) != 0);
			}
			return result;
		}

		/// <summary>
		/// Copies rather than shares, so the in-place updates that SetUnion, SetIntersect,
		/// SetDifference, SetInclude and SetExclude make to Dest never reach Src.
		/// </summary>
		public static void AssignSet(ref byte[] Dest, [global::System.Runtime.InteropServices.In] byte[] Src, int Size)
		{
			Dest = global::Borland.Delphi.Units.System.CopySet(Src, Size);
		}

		/// <summary>
		/// Dest is changed in place when it exists; a null Dest, standing for the empty set,
		/// becomes a new all-zero set.
		/// </summary>
		public static void SetIntersect(ref byte[] Dest, [global::System.Runtime.InteropServices.In] byte[] Src, int Size)
		{
			if (Src != null)
			{
				if (Dest == null)
				{
					Dest = global::Borland.Delphi.Units.System.NewSet(Size);
				}
				else
				{
					int num = 0;
					int num2 = Size - 1;
					int num3 = num;
					if (num2 >= num3)
					{
						num2++;
						while (num3 != num2)
						{
							Dest[num3] &= Src[num3];
							num3++;
						}
					}
				}
			}
		}

		/// <summary>
		/// A null Dest is first made an all-zero set, then Src's bits are OR-ed into it in place.
		/// </summary>
		public static void SetUnion(ref byte[] Dest, [global::System.Runtime.InteropServices.In] byte[] Src, int Size)
		{
			if (Src != null)
			{
				if (Dest == null)
				{
					Dest = global::Borland.Delphi.Units.System.NewSet(Size);
				}
				int num = 0;
				int num2 = Size - 1;
				int num3 = num;
				if (num2 >= num3)
				{
					num2++;
					while (num3 != num2)
					{
						Dest[num3] |= Src[num3];
						num3++;
					}
				}
			}
		}

		/// <summary>
		/// Removes Src's elements from Dest in place by AND-ing with Src's complement; a null Dest
		/// becomes a new all-zero set.
		/// </summary>
		public static void SetDifference(ref byte[] Dest, [global::System.Runtime.InteropServices.In] byte[] Src, int Size)
		{
			if (Src != null)
			{
				if (Dest == null)
				{
					Dest = global::Borland.Delphi.Units.System.NewSet(Size);
				}
				else
				{
					int num = 0;
					int num2 = Size - 1;
					int num3 = num;
					if (num2 >= num3)
					{
						num2++;
						while (num3 != num2)
						{
							Dest[num3] &= (byte)~(int)Src[num3];
							num3++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Allocates an empty set when Dest is null; an element outside the range is ignored,
		/// leaving that new set empty.
		/// </summary>
		public static void SetInclude(ref byte[] Dest, int Elem, int Size)
		{
			if (Dest == null)
			{
				Dest = global::Borland.Delphi.Units.System.NewSet(Size);
			}
			if (Elem >= 0 && (long)Elem < (long)((ulong)((long)Size << 3)))
			{
				Dest[Elem / 8] |= (byte)(1 << Elem % 8);
			}
		}

		/// <summary>
		/// Null sets and out-of-range elements are left untouched.
		/// </summary>
		public static void SetExclude(ref byte[] Dest, int Elem, int Size)
		{
			if (Dest != null && Elem >= 0 && (long)Elem < (long)((ulong)((long)Size << 3)))
			{
				Dest[Elem / 8] &= (byte)~(1 << Elem % 8);
			}
		}

		/// <summary>
		/// A short string is a byte array whose element 0 holds the length and whose characters
		/// start at index 1; this makes a zeroed one, so its length reads as 0.
		/// </summary>
		internal static byte[] NewShortString(int Size)
		{
			byte[] result = new byte[global::System.Math.Max(Size, 0)];
			return result;
		}

		/// <summary>
		/// Reads the length byte, so the value is 0 to 255; null reads as 0.
		/// </summary>
		public static int ShortStringLength([global::System.Runtime.InteropServices.In] byte[] Dest)
		{
			int result = 0;
			if (Dest != null)
			{
				result = (int)Dest[0];
			}
			return result;
		}

		/// <summary>
		/// For the unprefixed form the whole array is the text, so its length is the array length,
		/// with null as 0.
		/// </summary>
		public static int AnsiStringLength([global::System.Runtime.InteropServices.In] byte[] Dest)
		{
			int result = 0;
			if (Dest != null)
			{
				result = ((Dest != null) ? Dest.Length : 0);
			}
			return result;
		}

		public static int StringLength([global::System.Runtime.InteropServices.In] string Dest)
		{
			int result = 0;
			if (Dest != null)
			{
				result = ((Dest != null) ? Dest.Length : 0);
			}
			return result;
		}

		/// <summary>
		/// Only the length byte changes, truncated to 8 bits by the cast, so a Len of 256 would
		/// store 0; a null Dest is left null.
		/// </summary>
		public static void SetShortStringLength(ref byte[] Dest, int Len)
		{
			if (Dest != null)
			{
				Dest[0] = (byte)Len;
			}
		}

		/// <summary>
		/// Replaces Dest with a new zeroed array of Len bytes; earlier contents are not carried
		/// over.
		/// </summary>
		public static void SetAnsiStringLength(ref byte[] Dest, int Len)
		{
			Dest = new byte[global::System.Math.Max(Len, 0)];
		}

		/// <summary>
		/// Shares the array instead of copying; SetAnsiChar, DeleteAnsiString and InsertAnsiString
		/// each build a new array rather than writing into the old one, so other holders of it keep
		/// their text.
		/// </summary>
		public static void AssignAnsiString(ref byte[] Dest, byte[] Src)
		{
			Dest = Src;
		}

		public static void ClearAnsiString(ref byte[] Dest)
		{
			Dest = null;
		}

		internal static void ClearString(ref string Dest)
		{
			Dest = null;
		}

		/// <summary>
		/// Returns -1, 0 or 1. Bytes compare as unsigned values and the first difference decides;
		/// the scan stops at the shorter array or at Size, and if no difference was found, the
		/// array that still has bytes at the stopping index is the greater.
		/// </summary>
		public static int CompareByteArrays([global::System.Runtime.InteropServices.In] byte[] L, [global::System.Runtime.InteropServices.In] byte[] R, int Size)
		{
			int num = (L != null) ? L.Length : 0;
			int num2 = (R != null) ? R.Length : 0;
			int i;
			for (i = 0; i < num; i++)
			{
				if (i >= num2 || i >= Size)
				{
					break;
				}
				byte b3 = L[i];
				byte b4 = R[i];
				if (b3 != b4)
				{
					return (b3 >= b4) ? 1 : -1;
				}
			}
			int result;
			if (i < num)
			{
				result = 1;
			}
			else if (i < num2)
			{
				result = -1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Same ordering over the characters after each string's length byte, so "ab" against "abc"
		/// gives -1.
		/// </summary>
		public static int CompareShortStrings([global::System.Runtime.InteropServices.In] byte[] L, [global::System.Runtime.InteropServices.In] byte[] R)
		{
			byte b = 0;
			byte b2 = 0;
			int num = global::Borland.Delphi.Units.System.ShortStringLength(L);
			int num2 = global::Borland.Delphi.Units.System.ShortStringLength(R);
			int i;
			for (i = 1; i <= num; i++)
			{
				if (i > num2)
				{
					break;
				}
				b = L[i];
				b2 = R[i];
				if (b != b2)
				{
					return ((int)b >= (int)b2) ? 1 : -1;
				}
			}
			int result;
			if (i <= num)
			{
				result = 1;
			}
			else if (i <= num2)
			{
				result = -1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		public static int CompareAnsiStrings([global::System.Runtime.InteropServices.In] byte[] L, [global::System.Runtime.InteropServices.In] byte[] R)
		{
			byte b = 0;
			byte b2 = 0;
			int num = global::Borland.Delphi.Units.System.AnsiStringLength(L);
			int num2 = global::Borland.Delphi.Units.System.AnsiStringLength(R);
			int i;
			for (i = 0; i < num; i++)
			{
				if (i >= num2)
				{
					break;
				}
				b = L[i];
				b2 = R[i];
				if (b != b2)
				{
					return ((int)b >= (int)b2) ? 1 : -1;
				}
			}
			int result;
			if (i < num)
			{
				result = 1;
			}
			else if (i < num2)
			{
				result = -1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Ordinal comparison of UTF-16 code units, not culture-aware, with null and empty equal;
		/// "B" sorts before "a" because 66 is less than 97.
		/// </summary>
		public static int CompareStrings([global::System.Runtime.InteropServices.In] string L, [global::System.Runtime.InteropServices.In] string R)
		{
			char c = '\0';
			char c2 = '\0';
			int num = global::Borland.Delphi.Units.System.StringLength(L);
			int num2 = global::Borland.Delphi.Units.System.StringLength(R);
			int i;
			for (i = 1; i <= num; i++)
			{
				if (i > num2)
				{
					break;
				}
				c = L[i - 1];
				c2 = R[i - 1];
				if (c != c2)
				{
					return ((int)c >= (int)c2) ? 1 : -1;
				}
			}
			int result;
			if (i <= num)
			{
				result = 1;
			}
			else if (i <= num2)
			{
				result = -1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Appends Src's characters after Dest's, keeping at most Size characters in total: Dest
		/// "abc" plus Src "defg" with Size 5 gives "abcde". A null Dest is allocated with
		/// NewShortString(Size) first.
		/// </summary>
		public static void AppendShortString(ref byte[] Dest, byte[] Src, int Size)
		{
			int num = global::Borland.Delphi.Units.System.ShortStringLength(Src);
			if (num > 0)
			{
				if (Dest == null)
				{
					Dest = global::Borland.Delphi.Units.System.NewShortString(Size);
				}
				int num2 = (int)Dest[0];
				// From here Size is reused as the new length: the sum when it fits, otherwise the
				// limit itself, with the number of copied characters cut to the room that is left.
				if (num2 + num <= Size)
				{
					Size = num2 + num;
				}
				else
				{
					num = Size - num2;
				}
				if (num > 0)
				{
					Dest[0] = (byte)Size;
					global::System.Array.Copy(Src, 1, Dest, 1 + num2, num);
				}
			}
		}

		public static void AppendShortString(ref byte[] Dest, byte[] Src)
		{
			global::Borland.Delphi.Units.System.AppendShortString(ref Dest, Src, 255);
		}

		/// <summary>
		/// Copies at most Size characters; with nothing to copy and Dest null, Dest stays null
		/// because SetShortStringLength skips a null array.
		/// </summary>
		public static void AssignShortString(ref byte[] Dest, byte[] Src, int Size)
		{
			int num = global::Borland.Delphi.Units.System.ShortStringLength(Src);
			if (num > Size)
			{
				num = Size;
			}
			if (num > 0)
			{
				if (Dest == null)
				{
					Dest = global::Borland.Delphi.Units.System.NewShortString(Size);
				}
				global::System.Array.Copy(Src, 1, Dest, 1, num);
			}
			global::Borland.Delphi.Units.System.SetShortStringLength(ref Dest, num);
		}

		public static void AssignShortString(ref byte[] Dest, byte[] Src)
		{
			global::Borland.Delphi.Units.System.AssignShortString(ref Dest, Src, 255);
		}

		public static void AssignOpenString(ref byte[] Dest, byte[] Src, int Size)
		{
			global::Borland.Delphi.Units.System.AssignShortString(ref Dest, Src, Size);
		}

		/// <summary>
		/// Returns a new array holding L then R, or null when both are empty; null inputs count as
		/// empty.
		/// </summary>
		public static byte[] ConcatAnsiStrings([global::System.Runtime.InteropServices.In] byte[] L, [global::System.Runtime.InteropServices.In] byte[] R)
		{
			byte[] array = null;
			global::Borland.Delphi.Units.System.ClearAnsiString(ref array);
			int num = global::Borland.Delphi.Units.System.AnsiStringLength(L);
			int num2 = global::Borland.Delphi.Units.System.AnsiStringLength(R);
			if (num + num2 > 0)
			{
				global::Borland.Delphi.Units.System.SetAnsiStringLength(ref array, num + num2);
				if (num > 0)
				{
					global::System.Array.Copy(L, 0, array, 0, num);
				}
				if (num2 > 0)
				{
					global::System.Array.Copy(R, 0, array, num, num2);
				}
			}
			return array;
		}

		public static string ConcatStrings([global::System.Runtime.InteropServices.In] string L, [global::System.Runtime.InteropServices.In] string R)
		{
			string result = L + R;
			return result;
		}

		/// <summary>
		/// Two passes: total the lengths, allocate once, then copy each non-empty part at its
		/// running offset. A null or all-empty list gives null.
		/// </summary>
		public static byte[] ConcatAnsiStrings(byte[][] Strs)
		{
			byte[] result = null;
			global::Borland.Delphi.Units.System.ClearAnsiString(ref result);
			int num = 0;
			int num2 = 0;
			int num3 = ((Strs != null) ? Strs.Length : 0) - 1;
			int num4 = num2;
			if (num3 >= num4)
			{
				num3++;
				while (num4 != num3)
				{
					num += global::Borland.Delphi.Units.System.AnsiStringLength(Strs[num4]);
					num4++;
				}
			}
			if (num > 0)
			{
				global::Borland.Delphi.Units.System.SetAnsiStringLength(ref result, num);
				num = 0;
				int num5 = 0;
				int num6 = ((Strs != null) ? Strs.Length : 0) - 1;
				num4 = num5;
				if (num6 >= num4)
				{
					num6++;
					while (num4 != num6)
					{
						int num7 = global::Borland.Delphi.Units.System.AnsiStringLength(Strs[num4]);
						if (num7 > 0)
						{
							global::System.Array.Copy(Strs[num4], 0, result, num, num7);
							num += num7;
						}
						num4++;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// String.Concat treats null elements as empty strings.
		/// </summary>
		public static string ConcatStrings(string[] Strs)
		{
			string result = global::System.String.Concat(Strs);
			return result;
		}

		/// <summary>
		/// Copies Count characters starting at 1-based Index1 into Dest as a short string. Index1
		/// below 1 is treated as 1, a start past the end copies nothing, and Count is cut first to
		/// the characters that remain and then to Size - 1 so the length byte fits; "hello" with
		/// Index1 2 and Count 10 gives "ello".
		/// </summary>
		public static void CopyShortString(ref byte[] Dest, int Size, [global::System.Runtime.InteropServices.In] byte[] Src, int Index1, int Count)
		{
			int num = global::Borland.Delphi.Units.System.ShortStringLength(Src);
			if (num <= 0)
			{
				Count = 0;
			}
			if (Index1 <= 0)
			{
				Index1 = 1;
			}
			else if (Index1 > num)
			{
				Count = 0;
			}
			if (Count <= 0)
			{
				Count = 0;
			}
			else if (Count > num - (Index1 - 1))
			{
				Count = num - (Index1 - 1);
			}
			if (Count > Size - 1)
			{
				Count = Size - 1;
			}
			if (Count > 0)
			{
				if (Dest == null)
				{
					Dest = global::Borland.Delphi.Units.System.NewShortString(Size);
				}
				// Index1 is 1-based and short-string characters begin at array index 1, so Index1
				// is also the array index of the first character copied.
				global::System.Array.Copy(Src, Index1, Dest, 1, Count);
			}
			global::Borland.Delphi.Units.System.SetShortStringLength(ref Dest, Count);
		}

		/// <summary>
		/// The 1-based Index1 becomes the zero-based num2, with anything below 1 clamped to the
		/// start, so "hello" with Index1 2 and Count 3 yields "ell". Nothing to copy gives null.
		/// </summary>
		public static byte[] CopyAnsiString([global::System.Runtime.InteropServices.In] byte[] S, int Index1, int Count)
		{
			byte[] result = null;
			if (Count > 0)
			{
				int num = global::Borland.Delphi.Units.System.AnsiStringLength(S);
				if (num > 0 && Index1 <= num)
				{
					int num2 = (Index1 > 0) ? (Index1 - 1) : 0;
					if (Count > num - num2)
					{
						Count = num - num2;
					}
					if (Count > 0)
					{
						result = new byte[global::System.Math.Max(Count, 0)];
						global::System.Array.Copy(S, num2, result, 0, Count);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same clamping as CopyAnsiString, but an empty result is "" rather than null.
		/// </summary>
		public static string CopyString([global::System.Runtime.InteropServices.In] string S, int Index1, int Count)
		{
			string result = "";
			if (Count > 0)
			{
				int num = global::Borland.Delphi.Units.System.StringLength(S);
				if (num > 0 && Index1 <= num)
				{
					int num2 = (Index1 > 0) ? (Index1 - 1) : 0;
					if (Count > num - num2)
					{
						Count = num - num2;
					}
					if (Count > 0)
					{
						result = S.Substring(num2, Count);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Removes Count characters at 1-based Index1 in place by moving the tail left and lowering
		/// the length byte, so "hello" with Index1 2 and Count 2 becomes "hlo"; requests past the
		/// end are clipped.
		/// </summary>
		public static void DeleteShortString(ref byte[] Dest, int Index1, int Count)
		{
			if (Count > 0)
			{
				int num = global::Borland.Delphi.Units.System.ShortStringLength(Dest);
				if (num > 0 && Index1 <= num)
				{
					int num2 = (Index1 > 0) ? (Index1 - 1) : 0;
					if (Count > num - num2)
					{
						Count = num - num2;
					}
					if (Count > 0)
					{
						if (num2 + Count < num)
						{
							// Moves the num - Count - num2 characters after the gap down to sit
							// right after the kept prefix; in the example 'l' and 'o' move from
							// indexes 4 and 5 to 2 and 3.
							global::System.Array.Copy(Dest, num2 + Count + 1, Dest, num2 + 1, num - Count - num2);
						}
						global::Borland.Delphi.Units.System.SetShortStringLength(ref Dest, num - Count);
					}
				}
			}
		}

		/// <summary>
		/// Builds a new, shorter array from the kept prefix and the tail instead of writing into
		/// Dest's old array, so a shared array is left intact.
		/// </summary>
		public static void DeleteAnsiString(ref byte[] Dest, int Index1, int Count)
		{
			if (Count > 0)
			{
				int num = global::Borland.Delphi.Units.System.AnsiStringLength(Dest);
				if (num > 0 && Index1 <= num)
				{
					int num2 = (Index1 > 0) ? (Index1 - 1) : 0;
					if (Count > num - num2)
					{
						Count = num - num2;
					}
					if (Count > 0)
					{
						byte[] array = new byte[global::System.Math.Max(num - Count, 0)];
						if (num2 > 0)
						{
							global::System.Array.Copy(Dest, 0, array, 0, num2);
						}
						if (num2 + Count < num)
						{
							global::System.Array.Copy(Dest, num2 + Count, array, num2, num - Count - num2);
						}
						Dest = array;
					}
				}
			}
		}

		public static void DeleteString(ref string Dest, int Index1, int Count)
		{
			if (Count > 0)
			{
				int num = global::Borland.Delphi.Units.System.StringLength(Dest);
				if (num > 0 && Index1 <= num)
				{
					int num2 = (Index1 > 0) ? (Index1 - 1) : 0;
					if (Count > num - num2)
					{
						Count = num - num2;
					}
					if (Count > 0)
					{
						Dest = Dest.Remove(num2, Count);
					}
				}
			}
		}

		/// <summary>
		/// Index is zero-based here, unlike the 1-based Copy, Delete and Insert routines. The array
		/// is cloned before the write so other holders of the old array keep their text.
		/// </summary>
		public static void SetAnsiChar(ref byte[] Dest, int Index, global::Borland.Delphi.Units.AnsiChar Val)
		{
			if (Dest != null)
			{
				Dest = (Dest.Clone() as byte[]);
				Dest[Index] = (byte)Val;
			}
		}

		/// <summary>
		/// Zero-based Index; rebuilds the string around the replaced character, so SetChar on "abc"
		/// with Index 1 and 'X' gives "aXc".
		/// </summary>
		public static void SetChar(ref string Dest, int Index, char Val)
		{
			Dest = global::System.String.Concat(Dest.Substring(0, Index), new string(Val, 1), Dest.Substring(Index + 1));
		}

		/// <summary>
		/// Inserts Src's characters before 1-based Index1, clamped to 1 through length + 1. The
		/// inserted part and then the kept length are cut so that the length byte plus the
		/// characters fit in Size bytes; Dest "abc", Src "XY" and Index1 2 give "aXYbc".
		/// </summary>
		public static void InsertShortString(byte[] Src, ref byte[] Dest, int Size, int Index1)
		{
			int num = global::Borland.Delphi.Units.System.ShortStringLength(Src);
			if (num > 0)
			{
				int num2 = global::Borland.Delphi.Units.System.ShortStringLength(Dest);
				int num3;
				if (Index1 <= 1)
				{
					num3 = 0;
				}
				else
				{
					num3 = Index1 - 1;
					if (num3 > num2)
					{
						num3 = num2;
					}
				}
				// The inserted characters would pass the buffer end, so they are cut to what fits
				// after the insertion point.
				if (num3 + num + 1 > Size)
				{
					num = Size - num3 - 1;
				}
				// The existing characters are then cut so the total plus the length byte fits; the
				// ones dropped come from the end.
				if (num + num2 + 1 > Size)
				{
					num2 = Size - num - 1;
				}
				if (Dest == null)
				{
					Dest = global::Borland.Delphi.Units.System.NewShortString(Size);
				}
				global::Borland.Delphi.Units.System.SetShortStringLength(ref Dest, num + num2);
				if (num3 < num2)
				{
					// Moves the tail right within the same array; Array.Copy handles overlapping
					// ranges as if through a temporary buffer, so no byte is overwritten before it
					// has moved.
					global::System.Array.Copy(Dest, 1 + num3, Dest, 1 + num3 + num, num2 - num3);
				}
				global::System.Array.Copy(Src, 1, Dest, 1 + num3, num);
			}
		}

		/// <summary>
		/// Builds a new array of prefix, Src and tail, clamping Index1 like InsertShortString but
		/// with no size limit.
		/// </summary>
		public static void InsertAnsiString(byte[] Src, ref byte[] Dest, int Index1)
		{
			int num = global::Borland.Delphi.Units.System.AnsiStringLength(Src);
			if (num > 0)
			{
				int num2 = global::Borland.Delphi.Units.System.AnsiStringLength(Dest);
				int num3;
				if (Index1 <= 1)
				{
					num3 = 0;
				}
				else
				{
					num3 = Index1 - 1;
					if (num3 > num2)
					{
						num3 = num2;
					}
				}
				// Keeps the old array to copy from, since Dest is about to be replaced.
				byte[] src = Dest;
				Dest = new byte[global::System.Math.Max(num + num2, 0)];
				if (num3 > 0)
				{
					global::System.Array.Copy(src, 0, Dest, 0, num3);
				}
				global::System.Array.Copy(Src, 0, Dest, num3, num);
				if (num3 < num2)
				{
					global::System.Array.Copy(src, num3, Dest, num3 + num, num2 - num3);
				}
			}
		}

		public static void InsertString(string Src, ref string Dest, int Index1)
		{
			int num = global::Borland.Delphi.Units.System.StringLength(Src);
			if (num > 0)
			{
				int num2 = global::Borland.Delphi.Units.System.StringLength(Dest);
				int num3;
				string str;
				string str2;
				if (Index1 <= 1)
				{
					num3 = 0;
					str = "";
				}
				else
				{
					num3 = Index1 - 1;
					if (num3 > num2)
					{
						num3 = num2;
					}
					if (num3 > 0)
					{
						str = Dest.Substring(0, num3);
					}
					else
					{
						str = "";
					}
				}
				if (num3 < num2)
				{
					str2 = Dest.Substring(num3);
				}
				else
				{
					str2 = "";
				}
				Dest = str + Src + str2;
			}
		}

		public static byte[] AnsiCharToAnsiString(global::Borland.Delphi.Units.AnsiChar Val)
		{
			byte[] result = null;
			global::Borland.Delphi.Units.System.SetAnsiStringLength(ref result, 1);
			result[0] = (byte)Val;
			return result;
		}

		/// <summary>
		/// Widens the byte value straight to a char code without AnsiEncoding, so byte 0xE9 becomes
		/// U+00E9 whatever AnsiEncoding is.
		/// </summary>
		public static string AnsiCharToString(global::Borland.Delphi.Units.AnsiChar Val)
		{
			string result = new string((char)(byte)Val, 1);
			return result;
		}

		/// <summary>
		/// Encodes through AnsiEncoding, so the number of bytes depends on that encoding.
		/// </summary>
		public static byte[] CharToAnsiString(char Val)
		{
			byte[] result = global::Borland.Delphi.Units.System.AnsiEncoding.GetBytes(new string(Val, 1));
			return result;
		}

		public static string CharToString(char Val)
		{
			string result = new string(Val, 1);
			return result;
		}

		/// <summary>
		/// Drops the length byte; an empty short string gives null, as ConcatAnsiStrings and
		/// CopyAnsiString also do.
		/// </summary>
		public static byte[] ShortStringToAnsiString([global::System.Runtime.InteropServices.In] byte[] Val)
		{
			byte[] array = null;
			global::Borland.Delphi.Units.System.ClearAnsiString(ref array);
			int num = global::Borland.Delphi.Units.System.ShortStringLength(Val);
			if (num > 0)
			{
				array = new byte[global::System.Math.Max(num, 0)];
				global::System.Array.Copy(Val, 1, array, 0, num);
			}
			return array;
		}

		/// <summary>
		/// Decodes only the counted bytes after the length byte; an empty short string gives null,
		/// not "".
		/// </summary>
		public static string ShortStringToString([global::System.Runtime.InteropServices.In] byte[] Val)
		{
			string result = null;
			global::Borland.Delphi.Units.System.ClearString(ref result);
			int num = global::Borland.Delphi.Units.System.ShortStringLength(Val);
			if (num > 0)
			{
				result = global::Borland.Delphi.Units.System.AnsiEncoding.GetString(Val, 1, num);
			}
			return result;
		}

		/// <summary>
		/// null maps to null, while "" gives the empty array that GetBytes returns.
		/// </summary>
		public static byte[] StringToAnsiString([global::System.Runtime.InteropServices.In] string Val)
		{
			byte[] result = null;
			global::Borland.Delphi.Units.System.ClearAnsiString(ref result);
			if (Val != null)
			{
				result = global::Borland.Delphi.Units.System.AnsiEncoding.GetBytes(Val);
			}
			return result;
		}

		public static string AnsiStringToString([global::System.Runtime.InteropServices.In] byte[] Val)
		{
			string result = null;
			global::Borland.Delphi.Units.System.ClearString(ref result);
			if (Val != null)
			{
				byte[] val = Val;
				result = global::Borland.Delphi.Units.System.AnsiEncoding.GetString(val, 0, ((val != null) ? val.Length : 0) - 1 + 1);
			}
			return result;
		}

		/// <summary>
		/// Copies Val into a new array, so later changes to Val do not show; null or empty gives
		/// null.
		/// </summary>
		public static byte[] BytesToAnsiString(byte[] Val)
		{
			byte[] result = null;
			global::Borland.Delphi.Units.System.ClearAnsiString(ref result);
			int num = (Val != null) ? Val.Length : 0;
			if (num > 0)
			{
				result = new byte[global::System.Math.Max(num, 0)];
				global::System.Array.Copy(Val, 0, result, 0, num);
			}
			return result;
		}

		public static string BytesToString(byte[] Val)
		{
			string result = null;
			global::Borland.Delphi.Units.System.ClearString(ref result);
			if (Val != null)
			{
				result = global::Borland.Delphi.Units.System.AnsiEncoding.GetString(Val, 0, ((Val != null) ? Val.Length : 0) - 1 + 1);
			}
			return result;
		}

		public static byte[] CharsToAnsiString(char[] Val)
		{
			byte[] result = null;
			global::Borland.Delphi.Units.System.ClearAnsiString(ref result);
			if (Val != null)
			{
				result = global::Borland.Delphi.Units.System.AnsiEncoding.GetBytes(Val);
			}
			return result;
		}

		public static string CharsToString(char[] Val)
		{
			string result = null;
			global::Borland.Delphi.Units.System.ClearString(ref result);
			if (Val != null)
			{
				result = new string(Val);
			}
			return result;
		}

		/// <summary>
		/// Copies N bytes from zero-based S, with N cut at the end of the array: a 5-byte array
		/// with S 3 and N 10 copies bytes 3 and 4. An S at or past the end gives null.
		/// </summary>
		public static byte[] BytesToAnsiString(byte[] A, int S, int N)
		{
			byte[] result = null;
			global::Borland.Delphi.Units.System.ClearAnsiString(ref result);
			int num = (A != null) ? A.Length : 0;
			if (num > 0)
			{
				if (S + N > num)
				{
					N = num - S;
				}
				if (S < num)
				{
					result = new byte[global::System.Math.Max(N, 0)];
					global::System.Array.Copy(A, global::System.Math.Max(S, 0), result, 0, N);
				}
			}
			return result;
		}

		public static string BytesToString(byte[] A, int S, int N)
		{
			string result = null;
			global::Borland.Delphi.Units.System.ClearString(ref result);
			int num = (A != null) ? A.Length : 0;
			if (num > 0)
			{
				if (S + N > num)
				{
					N = num - S;
				}
				if (S < num)
				{
					result = global::Borland.Delphi.Units.System.AnsiEncoding.GetString(A, S, N);
				}
			}
			return result;
		}

		public static byte[] CharsToAnsiString(char[] A, int S, int N)
		{
			byte[] result = null;
			global::Borland.Delphi.Units.System.ClearAnsiString(ref result);
			int num = (A != null) ? A.Length : 0;
			if (num > 0)
			{
				if (S + N > num)
				{
					N = num - S;
				}
				if (S < num)
				{
					result = global::Borland.Delphi.Units.System.AnsiEncoding.GetBytes(A, S, N);
				}
			}
			return result;
		}

		public static string CharsToString(char[] A, int S, int N)
		{
			string result = null;
			global::Borland.Delphi.Units.System.ClearString(ref result);
			int num = (A != null) ? A.Length : 0;
			if (num > 0)
			{
				if (S + N > num)
				{
					N = num - S;
				}
				if (S < num)
				{
					result = new string(A, S, N);
				}
			}
			return result;
		}

		/// <summary>
		/// Counts the elements from S up to the first zero inside the N-element window, with N
		/// first cut to the array end; for bytes 65, 66, 0, 67 with S 0 and N 4 it returns 2. An S
		/// beyond the array gives 0.
		/// </summary>
		internal static int NullTerminatedLength(byte[] A, int S, int N)
		{
			int num = (A != null) ? A.Length : 0;
			if (num > 0)
			{
				if (S + N > num)
				{
					N = num - S;
				}
				if (S > num)
				{
					num = 0;
				}
				else
				{
					int num2 = S;
					int num3 = N - 1;
					int num4 = num2;
					if (num3 >= num4)
					{
						num3++;
						while (num4 != num3)
						{
							if (A[num4] == 0)
							{
								num = num4 - S;
								break;
							}
							num4++;
						}
					}
				}
			}
			return num;
		}

		internal static int NullTerminatedLength(char[] A, int S, int N)
		{
			int num = (A != null) ? A.Length : 0;
			if (num > 0)
			{
				if (S + N > num)
				{
					N = num - S;
				}
				if (S > num)
				{
					num = 0;
				}
				else
				{
					int num2 = S;
					int num3 = N - 1;
					int num4 = num2;
					if (num3 >= num4)
					{
						num3++;
						while (num4 != num3)
						{
							if (A[num4] == 0)
							{
								num = num4 - S;
								break;
							}
							num4++;
						}
					}
				}
			}
			return num;
		}

		/// <summary>
		/// The window is cut at the first zero before the bytes are copied.
		/// </summary>
		public static byte[] NullTerminatedBytesToAnsiString(byte[] A, int S, int N)
		{
			byte[] result = global::Borland.Delphi.Units.System.BytesToAnsiString(A, S, global::Borland.Delphi.Units.System.NullTerminatedLength(A, S, N));
			return result;
		}

		public static string NullTerminatedBytesToString(byte[] A, int S, int N)
		{
			string result = global::Borland.Delphi.Units.System.BytesToString(A, S, global::Borland.Delphi.Units.System.NullTerminatedLength(A, S, N));
			return result;
		}

		public static byte[] NullTerminatedCharsToAnsiString(char[] A, int S, int N)
		{
			byte[] result = global::Borland.Delphi.Units.System.CharsToAnsiString(A, S, global::Borland.Delphi.Units.System.NullTerminatedLength(A, S, N));
			return result;
		}

		public static string NullTerminatedCharsToString(char[] A, int S, int N)
		{
			string result = global::Borland.Delphi.Units.System.CharsToString(A, S, global::Borland.Delphi.Units.System.NullTerminatedLength(A, S, N));
			return result;
		}

		/// <summary>
		/// Writes Src's bytes as a short string of at most MaxLen characters; a new Dest gets
		/// MaxLen + 1 bytes so the length byte fits in front. Empty Src with a null Dest leaves
		/// Dest null.
		/// </summary>
		internal static void CopyToShortString(ref byte[] Dest, int MaxLen, [global::System.Runtime.InteropServices.In] byte[] Src)
		{
			int num = (Src != null) ? Src.Length : 0;
			if (num > MaxLen)
			{
				num = MaxLen;
			}
			if (num > 0)
			{
				if (Dest == null)
				{
					Dest = global::Borland.Delphi.Units.System.NewShortString(MaxLen + 1);
				}
				global::System.Array.Copy(Src, 0, Dest, 1, num);
			}
			global::Borland.Delphi.Units.System.SetShortStringLength(ref Dest, num);
		}

		/// <summary>
		/// The char is encoded with AnsiEncoding first, so a character that encodes to several
		/// bytes becomes that many short-string characters.
		/// </summary>
		public static void CharToShortString(ref byte[] Dest, int MaxLen, char Src)
		{
			string s = new string(Src, 1);
			byte[] src = global::Borland.Delphi.Units.System.AnsiEncoding.GetBytes(s);
			global::Borland.Delphi.Units.System.CopyToShortString(ref Dest, MaxLen, src);
		}

		public static void AnsiStringToShortString(ref byte[] Dest, int MaxLen, byte[] Src)
		{
			global::Borland.Delphi.Units.System.CopyToShortString(ref Dest, MaxLen, Src);
		}

		public static void StringToShortString(ref byte[] Dest, int MaxLen, string Src)
		{
			byte[] src = null;
			if (Src != null)
			{
				src = global::Borland.Delphi.Units.System.AnsiEncoding.GetBytes(Src);
			}
			global::Borland.Delphi.Units.System.CopyToShortString(ref Dest, MaxLen, src);
		}

		public static void BytesToShortString(ref byte[] Dest, int MaxLen, byte[] Src)
		{
			global::Borland.Delphi.Units.System.CopyToShortString(ref Dest, MaxLen, Src);
		}

		public static void CharsToShortString(ref byte[] Dest, int MaxLen, char[] Src)
		{
			byte[] src = null;
			if (Src != null)
			{
				src = global::Borland.Delphi.Units.System.AnsiEncoding.GetBytes(Src);
			}
			global::Borland.Delphi.Units.System.CopyToShortString(ref Dest, MaxLen, src);
		}

		/// <summary>
		/// The slice from S of N bytes is copied as given, without clamping, before
		/// CopyToShortString applies the MaxLen cut.
		/// </summary>
		public static void BytesRangeToShortString(ref byte[] Dest, int MaxLen, byte[] Src, int S, int N)
		{
			byte[] src = null;
			if (Src != null)
			{
				src = new byte[global::System.Math.Max(N, 0)];
				global::System.Array.Copy(Src, S, src, 0, N);
			}
			global::Borland.Delphi.Units.System.CopyToShortString(ref Dest, MaxLen, src);
		}

		public static void CharsRangeToShortString(ref byte[] Dest, int MaxLen, char[] Src, int S, int N)
		{
			byte[] src = null;
			if (Src != null)
			{
				src = global::Borland.Delphi.Units.System.AnsiEncoding.GetBytes(Src, S, N);
			}
			global::Borland.Delphi.Units.System.CopyToShortString(ref Dest, MaxLen, src);
		}

		public static void NullTerminatedBytesToShortString(ref byte[] Dest, int MaxLen, byte[] Src, int S, int N)
		{
			global::Borland.Delphi.Units.System.BytesRangeToShortString(ref Dest, MaxLen, Src, S, global::Borland.Delphi.Units.System.NullTerminatedLength(Src, S, N));
		}

		public static void NullTerminatedCharsToShortString(ref byte[] Dest, int MaxLen, char[] Src, int S, int N)
		{
			global::Borland.Delphi.Units.System.CharsRangeToShortString(ref Dest, MaxLen, Src, S, global::Borland.Delphi.Units.System.NullTerminatedLength(Src, S, N));
		}

		/// <summary>
		/// AFormat is a composite format with the decoded text as argument 0, as in "[{0}]"; a null
		/// AFormat returns the text unchanged.
		/// </summary>
		public static string FormatShortString(byte[] S, string AFormat, global::System.IFormatProvider AProvider)
		{
			string text = global::Borland.Delphi.Units.System.ShortStringToString(S);
			if (AFormat != null)
			{
				text = global::System.String.Format(AProvider, AFormat, new object[]
				{
					text
				});
			}
			return text;
		}

		/// <summary>
		/// Both null and "" give null Data, the empty string because BytesToAnsiString turns an
		/// empty array into null.
		/// </summary>
		public static global::Borland.Delphi.Units.AnsiString UTF8Encode([global::System.Runtime.InteropServices.In] string WS)
		{
			global::Borland.Delphi.Units.AnsiString result;
			result.Data = null;
			if (WS != null)
			{
				result.Data = global::Borland.Delphi.Units.System.BytesToAnsiString(global::System.Text.Encoding.UTF8.GetBytes(WS));
			}
			return result;
		}

		/// <summary>
		/// Decodes the bytes as UTF-8 regardless of AnsiEncoding; null Data gives null.
		/// </summary>
		public static string UTF8Decode([global::System.Runtime.InteropServices.In] global::Borland.Delphi.Units.AnsiString S)
		{
			string result = null;
			if (S.Data != null)
			{
				result = global::System.Text.Encoding.UTF8.GetString(S.Data, 0, ((S.Data != null) ? S.Data.Length : 0) - 1 + 1);
			}
			return result;
		}

		/// <summary>
		/// Decodes the bytes with AnsiEncoding, then re-encodes the text as UTF-8.
		/// </summary>
		public static global::Borland.Delphi.Units.AnsiString AnsiToUtf8([global::System.Runtime.InteropServices.In] global::Borland.Delphi.Units.AnsiString S)
		{
			global::Borland.Delphi.Units.AnsiString result;
			result.Data = null;
			if (S.Data != null)
			{
				result.Data = global::Borland.Delphi.Units.System.BytesToAnsiString(global::System.Text.Encoding.UTF8.GetBytes(global::Borland.Delphi.Units.System.AnsiStringToString(S.Data)));
			}
			return result;
		}

		/// <summary>
		/// Reverse of AnsiToUtf8: UTF-8 decode, then AnsiEncoding encode, so characters that
		/// AnsiEncoding cannot represent are handled by that encoding's fallback.
		/// </summary>
		public static global::Borland.Delphi.Units.AnsiString Utf8ToAnsi([global::System.Runtime.InteropServices.In] global::Borland.Delphi.Units.AnsiString S)
		{
			global::Borland.Delphi.Units.AnsiString result;
			result.Data = null;
			if (S.Data != null)
			{
				result.Data = global::Borland.Delphi.Units.System.StringToAnsiString(global::System.Text.Encoding.UTF8.GetString(S.Data, 0, ((S.Data != null) ? S.Data.Length : 0) - 1 + 1));
			}
			return result;
		}

		/// <summary>
		/// Puts f in front of the handlers already registered, so when OnProcessExit is invoked the
		/// most recently added handler runs first.
		/// </summary>
		public static void AddFinalizer(global::Borland.Delphi.Units._FinalizeHandler f)
		{
			global::Borland.Delphi.Units.System.OnProcessExit = (global::System.Delegate.Combine(f as global::System.Delegate, global::Borland.Delphi.Units.System.OnProcessExit as global::System.Delegate) as global::Borland.Delphi.Units._FinalizeHandler);
		}

		/// <summary>
		/// True when the process has no managed entry assembly.
		/// </summary>
		public static bool IsLibrary()
		{
			bool result = global::System.Reflection.Assembly.GetEntryAssembly() == null;
			return result;
		}

		/// <summary>
		/// Called from the type initializer, so LMainThread becomes whichever thread first touched
		/// a static field or method of this class, and MainThread returns it.
		/// </summary>
		public static void InitializeUnit()
		{
			global::Borland.Delphi.Units.System.HelperInstance = new global::Borland.Delphi.Units.at();
			global::Borland.Delphi.Units.System.AnsiEncoding = global::System.Text.Encoding.Default;
			global::Borland.Delphi.Units.System.LMainThread = global::System.Threading.Thread.CurrentThread;
		}
	}
}
