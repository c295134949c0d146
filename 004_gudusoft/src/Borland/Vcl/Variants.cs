/*
 * Declares Variant and OleVariant as two distinct marker types that both resolve to object, plus a
 * tree of exception classes rooted at EVariantError for variant failures. EVariantError carries
 * class-level helpers that take a metaclass as Self, and instance helpers that pass this; all of
 * them forward to ExceptionHelper or TObjectHelper. Each exception type has a nested metaclass
 * with a readonly singleton Instance and factory overloads matching its three constructors. Below
 * the root, each metaclass also has an FClassParent link to its parent metaclass's Instance.
 * Static constructors chain so that the Variants unit is initialized before these exception types
 * are used.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Both the TAlias attribute and GetImplType name object as the implementing type. Keep the two
	/// in agreement whenever either one changes.
	/// </summary>
	[TAlias(typeof(object))]
	internal class Variant : TUniqueTypeModifier {
		public static Type GetImplType() {
			return typeof(object);
		}

		public Variant() {
		}
	}

	/// <summary>
	/// OleVariant has the same shape as Variant and is also backed by object. As separate classes,
	/// the two stay distinct types even though both resolve to object.
	/// </summary>
	[TAlias(typeof(object))]
	internal class OleVariant : TUniqueTypeModifier {
		public static Type GetImplType() {
			return typeof(object);
		}

		public OleVariant() {
		}
	}

	/// <summary>
	/// Root of the variant exception tree, deriving directly from System.Exception. A catch clause
	/// for EVariantError takes every exception class declared after it here, since each one
	/// descends from it.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantError : Exception {
		/// <summary>
		/// Each class-level helper takes the metaclass as Self instead of an instance. It forwards
		/// to ExceptionHelper with the same arguments and returns that result unchanged, typed as
		/// plain Exception.
		/// </summary>
		[TMethod(4u)]
		public static Exception CreateFmt(EVariantError.MetaEVariantError Self, [In] string Msg, [In] params object[] Args) {
			Exception vstresult;
			vstresult = ExceptionHelper.CreateFmt(Self, Msg, Args);
			return vstresult;
		}

		/// <summary>
		/// Forwards the message together with a help context number; no formatting arguments are
		/// involved.
		/// </summary>
		[TMethod(4u)]
		public static Exception CreateHelp(EVariantError.MetaEVariantError Self, [In] string Msg, int AHelpContext) {
			Exception vstresult;
			vstresult = ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
			return vstresult;
		}

		/// <summary>
		/// Unlike CreateFmt, Args here is not a params array, so callers must pass an object[]
		/// explicitly before the help context.
		/// </summary>
		[TMethod(4u)]
		public static Exception CreateFmtHelp(EVariantError.MetaEVariantError Self, [In] string Msg, [In] object[] Args, int AHelpContext) {
			Exception vstresult;
			vstresult = ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
			return vstresult;
		}

		/// <summary>
		/// Free and ClassType are instance helpers that pass this to TObjectHelper, whereas the
		/// static helpers below pass the metaclass Self.
		/// </summary>
		public void Free() {
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ap))]
		public ap ClassType() {
			return TObjectHelper.ClassType(this);
		}

		/// <summary>
		/// ClassName, ClassNameIs, ClassParent, ClassInfo, InheritsFrom, MethodAddress and
		/// MethodName all take the metaclass Self and delegate to TObjectHelper. They can therefore
		/// be called before any exception object exists.
		/// </summary>
		[TMethod(4u)]
		public static string ClassName(EVariantError.MetaEVariantError Self) {
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(EVariantError.MetaEVariantError Self, [In] string Name) {
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(ap))]
		public static ap ClassParent(EVariantError.MetaEVariantError Self) {
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static Type ClassInfo(EVariantError.MetaEVariantError Self) {
			return TObjectHelper.ClassInfo(Self);
		}

		/// <summary>
		/// The answer comes entirely from TObjectHelper.InheritsFrom applied to Self and AClass.
		/// </summary>
		[TMethod(4u)]
		public static bool InheritsFrom(EVariantError.MetaEVariantError Self, ap AClass) {
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		/// <summary>
		/// MethodAddress maps a name to a System.Reflection.MemberInfo, and MethodName maps a
		/// MemberInfo back to a name, both through TObjectHelper.
		/// </summary>
		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(EVariantError.MetaEVariantError Self, [In] string AName) {
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(EVariantError.MetaEVariantError Self, System.Reflection.MemberInfo ACode) {
			return TObjectHelper.MethodName(Self, ACode);
		}

		/// <summary>
		/// FieldAddress returns its result as a plain object, so callers must cast it.
		/// </summary>
		public object FieldAddress([In] string AName) {
			return TObjectHelper.FieldAddress(this, AName);
		}

		/// <summary>
		/// Message is passed by ref, so TObjectHelper.Dispatch may assign a new value to the
		/// caller's variable.
		/// </summary>
		public void Dispatch(ref object Message) {
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// Forces the Variants unit's class constructor before EVariantError or any of its
		/// subclasses is first used.
		/// </summary>
		static EVariantError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		/// <summary>
		/// The three constructors mirror those of System.Exception. The metaclass factory overloads
		/// call them one for one.
		/// </summary>
		public EVariantError() {
		}

		public EVariantError(string message)
		 : base(message)
		{
		}

		public EVariantError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantError : ap {
			/// <summary>
			/// This is the singleton for the root metaclass, written once by the static constructor
			/// and never reassigned. Child metaclasses read it to fill their FClassParent.
			/// </summary>
			public static readonly EVariantError.MetaEVariantError Instance;

			public MetaEVariantError() {
				FInstanceTypeHandle = typeof(EVariantError).TypeHandle;
			}

			/// <summary>
			/// Instance is stored before EVariantError's class constructor is forced, so Instance
			/// is already set while that constructor runs.
			/// </summary>
			static MetaEVariantError() {
				EVariantError.MetaEVariantError.Instance = new EVariantError.MetaEVariantError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantError).TypeHandle);
			}

			/// <summary>
			/// Each factory overload returns a new object typed as object, so callers must cast it
			/// to use it as an exception.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantError();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantError(message);
				return vstresult;
			}

			/// <summary>
			/// Passes both the message and the inner exception through, which keeps the causal
			/// chain when one failure is wrapped in another.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantError(message, innerException);
				return vstresult;
			}
		}
	}

	/// <summary>
	/// Direct child of EVariantError and parent of EVariantInvalidNullOpError and
	/// EVariantInvalidInvokeError. A catch for this type therefore also takes both of those.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantInvalidOpError : EVariantError {
		static EVariantInvalidOpError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		public EVariantInvalidOpError() {
		}

		public EVariantInvalidOpError(string message)
		 : base(message)
		{
		}

		public EVariantInvalidOpError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantInvalidOpError : EVariantError.MetaEVariantError {
			public new static readonly EVariantInvalidOpError.MetaEVariantInvalidOpError Instance;

			/// <summary>
			/// The implicit base constructor runs first and sets FInstanceTypeHandle to
			/// EVariantError's handle. The two assignments here then overwrite FInstanceTypeHandle
			/// and set FClassParent for this level.
			/// </summary>
			public MetaEVariantInvalidOpError() {
				FInstanceTypeHandle = typeof(EVariantInvalidOpError).TypeHandle;
				FClassParent = EVariantError.MetaEVariantError.Instance;
			}

			/// <summary>
			/// Reading this class's Instance runs this static constructor. The new object's
			/// constructor then reads MetaEVariantError.Instance, which first runs that class's
			/// static constructor if it has not yet run. In this way the FClassParent chain is
			/// filled from the root down.
			/// </summary>
			static MetaEVariantInvalidOpError() {
				EVariantInvalidOpError.MetaEVariantInvalidOpError.Instance = new EVariantInvalidOpError.MetaEVariantInvalidOpError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantInvalidOpError).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantInvalidOpError();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantInvalidOpError(message);
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantInvalidOpError(message, innerException);
				return vstresult;
			}
		}
	}

	/// <summary>
	/// Leaf under EVariantInvalidOpError. Catching EVariantInvalidOpError or EVariantError also
	/// catches it.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantInvalidNullOpError : EVariantInvalidOpError {
		static EVariantInvalidNullOpError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		public EVariantInvalidNullOpError() {
		}

		public EVariantInvalidNullOpError(string message)
		 : base(message)
		{
		}

		public EVariantInvalidNullOpError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantInvalidNullOpError : EVariantInvalidOpError.MetaEVariantInvalidOpError {
			public new static readonly EVariantInvalidNullOpError.MetaEVariantInvalidNullOpError Instance;

			/// <summary>
			/// FClassParent points one level up to MetaEVariantInvalidOpError.Instance rather than
			/// to the root metaclass, so the metaclass links mirror the two-level class
			/// inheritance.
			/// </summary>
			public MetaEVariantInvalidNullOpError() {
				FInstanceTypeHandle = typeof(EVariantInvalidNullOpError).TypeHandle;
				FClassParent = EVariantInvalidOpError.MetaEVariantInvalidOpError.Instance;
			}

			static MetaEVariantInvalidNullOpError() {
				EVariantInvalidNullOpError.MetaEVariantInvalidNullOpError.Instance = new EVariantInvalidNullOpError.MetaEVariantInvalidNullOpError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantInvalidNullOpError).TypeHandle);
			}

			/// <summary>
			/// The parameterless overload creates an exception with no message of its own, so
			/// System.Exception falls back to its default text.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantInvalidNullOpError();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantInvalidNullOpError(message);
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantInvalidNullOpError(message, innerException);
				return vstresult;
			}
		}
	}

	/// <summary>
	/// Sibling of EVariantInvalidNullOpError under EVariantInvalidOpError. The two are unrelated to
	/// each other, so catching one does not catch the other.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantInvalidInvokeError : EVariantInvalidOpError {
		static EVariantInvalidInvokeError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		public EVariantInvalidInvokeError() {
		}

		public EVariantInvalidInvokeError(string message)
		 : base(message)
		{
		}

		public EVariantInvalidInvokeError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantInvalidInvokeError : EVariantInvalidOpError.MetaEVariantInvalidOpError {
			public new static readonly EVariantInvalidInvokeError.MetaEVariantInvalidInvokeError Instance;

			/// <summary>
			/// MetaEVariantInvalidOpError's constructor runs first and assigns that type's handle
			/// and parent. Both lines here replace those values with this type's own.
			/// </summary>
			public MetaEVariantInvalidInvokeError() {
				FInstanceTypeHandle = typeof(EVariantInvalidInvokeError).TypeHandle;
				FClassParent = EVariantInvalidOpError.MetaEVariantInvalidOpError.Instance;
			}

			static MetaEVariantInvalidInvokeError() {
				EVariantInvalidInvokeError.MetaEVariantInvalidInvokeError.Instance = new EVariantInvalidInvokeError.MetaEVariantInvalidInvokeError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantInvalidInvokeError).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantInvalidInvokeError();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantInvalidInvokeError(message);
				return vstresult;
			}

			/// <summary>
			/// Keeping the inner exception lets a handler walk back from this error to the
			/// exception that caused it.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantInvalidInvokeError(message, innerException);
				return vstresult;
			}
		}
	}

	/// <summary>
	/// Sits beside EVariantInvalidOpError under EVariantError, so a catch for
	/// EVariantInvalidOpError does not take it.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantInvalidArgError : EVariantError {
		static EVariantInvalidArgError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		public EVariantInvalidArgError() {
		}

		public EVariantInvalidArgError(string message)
		 : base(message)
		{
		}

		public EVariantInvalidArgError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantInvalidArgError : EVariantError.MetaEVariantError {
			public new static readonly EVariantInvalidArgError.MetaEVariantInvalidArgError Instance;

			/// <summary>
			/// The parent link goes straight to MetaEVariantError.Instance, matching this class's
			/// one-level inheritance from EVariantError.
			/// </summary>
			public MetaEVariantInvalidArgError() {
				FInstanceTypeHandle = typeof(EVariantInvalidArgError).TypeHandle;
				FClassParent = EVariantError.MetaEVariantError.Instance;
			}

			static MetaEVariantInvalidArgError() {
				EVariantInvalidArgError.MetaEVariantInvalidArgError.Instance = new EVariantInvalidArgError.MetaEVariantInvalidArgError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantInvalidArgError).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantInvalidArgError();
				return vstresult;
			}

			/// <summary>
			/// The message is passed to the Exception base unchanged. If it is null,
			/// System.Exception supplies its default message.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantInvalidArgError(message);
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantInvalidArgError(message, innerException);
				return vstresult;
			}
		}
	}

	/// <summary>
	/// Another direct child of EVariantError that adds no members. Only its type sets it apart, so
	/// a handler distinguishes it with a dedicated catch clause or a type test.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantInvalidVarTypeError : EVariantError {
		static EVariantInvalidVarTypeError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		public EVariantInvalidVarTypeError() {
		}

		public EVariantInvalidVarTypeError(string message)
		 : base(message)
		{
		}

		public EVariantInvalidVarTypeError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantInvalidVarTypeError : EVariantError.MetaEVariantError {
			public new static readonly EVariantInvalidVarTypeError.MetaEVariantInvalidVarTypeError Instance;

			public MetaEVariantInvalidVarTypeError() {
				FInstanceTypeHandle = typeof(EVariantInvalidVarTypeError).TypeHandle;
				FClassParent = EVariantError.MetaEVariantError.Instance;
			}

			/// <summary>
			/// Instance is assigned before EVariantInvalidVarTypeError's class constructor is
			/// forced. Code reached from that constructor can therefore already read a non-null
			/// Instance.
			/// </summary>
			static MetaEVariantInvalidVarTypeError() {
				EVariantInvalidVarTypeError.MetaEVariantInvalidVarTypeError.Instance = new EVariantInvalidVarTypeError.MetaEVariantInvalidVarTypeError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantInvalidVarTypeError).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantInvalidVarTypeError();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantInvalidVarTypeError(message);
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantInvalidVarTypeError(message, innerException);
				return vstresult;
			}
		}
	}

	/// <summary>
	/// Middle node: it derives from EVariantError and is the base of EVariantTypeNullCastError and
	/// EVariantTypeCastOverflowError. One catch for it covers both of those subclasses.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantTypeCastError : EVariantError {
		static EVariantTypeCastError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		public EVariantTypeCastError() {
		}

		public EVariantTypeCastError(string message)
		 : base(message)
		{
		}

		public EVariantTypeCastError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantTypeCastError : EVariantError.MetaEVariantError {
			public new static readonly EVariantTypeCastError.MetaEVariantTypeCastError Instance;

			/// <summary>
			/// The parent link is the root metaclass's Instance. The two cast-error subclasses, in
			/// turn, point their links at this metaclass's Instance.
			/// </summary>
			public MetaEVariantTypeCastError() {
				FInstanceTypeHandle = typeof(EVariantTypeCastError).TypeHandle;
				FClassParent = EVariantError.MetaEVariantError.Instance;
			}

			static MetaEVariantTypeCastError() {
				EVariantTypeCastError.MetaEVariantTypeCastError.Instance = new EVariantTypeCastError.MetaEVariantTypeCastError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantTypeCastError).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantTypeCastError();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantTypeCastError(message);
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantTypeCastError(message, innerException);
				return vstresult;
			}
		}
	}

	/// <summary>
	/// Leaf under EVariantTypeCastError. It is caught by a catch for EVariantTypeCastError or
	/// EVariantError, but not by one for EVariantTypeCastOverflowError.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantTypeNullCastError : EVariantTypeCastError {
		static EVariantTypeNullCastError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		public EVariantTypeNullCastError() {
		}

		public EVariantTypeNullCastError(string message)
		 : base(message)
		{
		}

		public EVariantTypeNullCastError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantTypeNullCastError : EVariantTypeCastError.MetaEVariantTypeCastError {
			public new static readonly EVariantTypeNullCastError.MetaEVariantTypeNullCastError Instance;

			/// <summary>
			/// FClassParent names MetaEVariantTypeCastError.Instance, so reading it here first
			/// initializes that metaclass if needed.
			/// </summary>
			public MetaEVariantTypeNullCastError() {
				FInstanceTypeHandle = typeof(EVariantTypeNullCastError).TypeHandle;
				FClassParent = EVariantTypeCastError.MetaEVariantTypeCastError.Instance;
			}

			static MetaEVariantTypeNullCastError() {
				EVariantTypeNullCastError.MetaEVariantTypeNullCastError.Instance = new EVariantTypeNullCastError.MetaEVariantTypeNullCastError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantTypeNullCastError).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantTypeNullCastError();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantTypeNullCastError(message);
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantTypeNullCastError(message, innerException);
				return vstresult;
			}
		}
	}

	/// <summary>
	/// The second leaf under EVariantTypeCastError, disjoint from EVariantTypeNullCastError.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantTypeCastOverflowError : EVariantTypeCastError {
		static EVariantTypeCastOverflowError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		public EVariantTypeCastOverflowError() {
		}

		public EVariantTypeCastOverflowError(string message)
		 : base(message)
		{
		}

		public EVariantTypeCastOverflowError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantTypeCastOverflowError : EVariantTypeCastError.MetaEVariantTypeCastError {
			public new static readonly EVariantTypeCastOverflowError.MetaEVariantTypeCastOverflowError Instance;

			/// <summary>
			/// This assignment replaces the handle that MetaEVariantTypeCastError's constructor set
			/// during the implicit base call.
			/// </summary>
			public MetaEVariantTypeCastOverflowError() {
				FInstanceTypeHandle = typeof(EVariantTypeCastOverflowError).TypeHandle;
				FClassParent = EVariantTypeCastError.MetaEVariantTypeCastError.Instance;
			}

			static MetaEVariantTypeCastOverflowError() {
				EVariantTypeCastOverflowError.MetaEVariantTypeCastOverflowError.Instance = new EVariantTypeCastOverflowError.MetaEVariantTypeCastOverflowError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantTypeCastOverflowError).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantTypeCastOverflowError();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantTypeCastOverflowError(message);
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantTypeCastOverflowError(message, innerException);
				return vstresult;
			}
		}
	}

	/// <summary>
	/// Direct child of EVariantError with no members of its own.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantIsEmptyError : EVariantError {
		static EVariantIsEmptyError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		public EVariantIsEmptyError() {
		}

		public EVariantIsEmptyError(string message)
		 : base(message)
		{
		}

		public EVariantIsEmptyError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantIsEmptyError : EVariantError.MetaEVariantError {
			public new static readonly EVariantIsEmptyError.MetaEVariantIsEmptyError Instance;

			/// <summary>
			/// The parent is the root metaclass, because EVariantIsEmptyError inherits straight
			/// from EVariantError.
			/// </summary>
			public MetaEVariantIsEmptyError() {
				FInstanceTypeHandle = typeof(EVariantIsEmptyError).TypeHandle;
				FClassParent = EVariantError.MetaEVariantError.Instance;
			}

			static MetaEVariantIsEmptyError() {
				EVariantIsEmptyError.MetaEVariantIsEmptyError.Instance = new EVariantIsEmptyError.MetaEVariantIsEmptyError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantIsEmptyError).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantIsEmptyError();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantIsEmptyError(message);
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantIsEmptyError(message, innerException);
				return vstresult;
			}
		}
	}

	/// <summary>
	/// Base of EVariantNotAnArrayError. A catch for it also takes that subclass.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantArrayError : EVariantError {
		static EVariantArrayError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		public EVariantArrayError() {
		}

		public EVariantArrayError(string message)
		 : base(message)
		{
		}

		public EVariantArrayError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantArrayError : EVariantError.MetaEVariantError {
			public new static readonly EVariantArrayError.MetaEVariantArrayError Instance;

			/// <summary>
			/// Links to MetaEVariantError.Instance, and EVariantNotAnArrayError's metaclass in turn
			/// links to this one's Instance.
			/// </summary>
			public MetaEVariantArrayError() {
				FInstanceTypeHandle = typeof(EVariantArrayError).TypeHandle;
				FClassParent = EVariantError.MetaEVariantError.Instance;
			}

			static MetaEVariantArrayError() {
				EVariantArrayError.MetaEVariantArrayError.Instance = new EVariantArrayError.MetaEVariantArrayError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantArrayError).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantArrayError();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantArrayError(message);
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantArrayError(message, innerException);
				return vstresult;
			}
		}
	}

	/// <summary>
	/// Leaf two levels below the root: EVariantError, then EVariantArrayError, then this class.
	/// </summary>
	[TUnitName("Borland.Vcl.Variants")]
	internal class EVariantNotAnArrayError : EVariantArrayError {
		static EVariantNotAnArrayError() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
		}

		public EVariantNotAnArrayError() {
		}

		public EVariantNotAnArrayError(string message)
		 : base(message)
		{
		}

		public EVariantNotAnArrayError(string message, Exception innerException)
		 : base(message, innerException)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaEVariantNotAnArrayError : EVariantArrayError.MetaEVariantArrayError {
			public new static readonly EVariantNotAnArrayError.MetaEVariantNotAnArrayError Instance;

			/// <summary>
			/// The base constructor from MetaEVariantArrayError runs first, and these two
			/// assignments then overwrite its handle and parent.
			/// </summary>
			public MetaEVariantNotAnArrayError() {
				FInstanceTypeHandle = typeof(EVariantNotAnArrayError).TypeHandle;
				FClassParent = EVariantArrayError.MetaEVariantArrayError.Instance;
			}

			/// <summary>
			/// Running this static constructor reaches MetaEVariantArrayError.Instance and then
			/// MetaEVariantError.Instance through the constructor. The whole chain of this leaf is
			/// therefore initialized on first use.
			/// </summary>
			static MetaEVariantNotAnArrayError() {
				EVariantNotAnArrayError.MetaEVariantNotAnArrayError.Instance = new EVariantNotAnArrayError.MetaEVariantNotAnArrayError();
				RuntimeHelpers.RunClassConstructor(typeof(EVariantNotAnArrayError).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new EVariantNotAnArrayError();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(string message) {
				object vstresult;
				vstresult = new EVariantNotAnArrayError(message);
				return vstresult;
			}

			/// <summary>
			/// The last factory overload keeps the inner exception, matching the two-argument
			/// constructor above.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
				object vstresult;
				vstresult = new EVariantNotAnArrayError(message, innerException);
				return vstresult;
			}
		}
	}
}
