/*
 * Provides Windows interop helpers: hidden utility windows whose messages go to a managed method,
 * copying between managed arrays or structures and unmanaged memory, native VARIANT buffers of 16
 * bytes per slot, HRESULT checks that raise exceptions, and module instance handles. The static
 * constructor fills the shared UtilWindowClass template and forces the units it depends on to
 * initialize. AllocateHWnd later sets the template's instance handle and class name and registers
 * it. AllocateHWnd and DeallocateHWnd share the Instances table, which maps window handles to
 * their message delegates. GetNativeVariantsForObjects allocates variant buffers, and
 * FreeNativeVariants clears and frees them.
 */
using Borland.Delphi;
using Borland.Delphi.Runtime;
using Borland.Delphi.Units;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
namespace Borland.Vcl.Units
{
	#region WinUtils unit
	internal static class WinUtils
	{
		/// <summary>
		/// Shared template that AllocateHWnd mutates, setting its hInstance and lpszClassName,
		/// before it is registered.
		/// </summary>
		internal static tagWNDCLASS UtilWindowClass = default(tagWNDCLASS);
		/// <summary>
		/// Maps each window handle to the delegate installed as its window procedure. It is created
		/// on first use, and holding the delegate here keeps it reachable by the garbage collector
		/// while native code may still call it.
		/// </summary>
		internal static System.Collections.Hashtable Instances;
		static WinUtils()
		{
			{
				tagWNDCLASS windowClass = new tagWNDCLASS();
				windowClass.style = 0;
				// DefWindowProc is the class's window procedure, so a window created without a
				// method gets default message handling only.
				windowClass.lpfnWndProc = new TFNWndProc(Windows.DefWindowProc);
				windowClass.cbClsExtra = 0;
				windowClass.cbWndExtra = 0;
				// The instance handle is left at zero here because AllocateHWnd supplies the real
				// one before registering the class.
				windowClass.hInstance = 0;
				windowClass.hIcon = 0;
				windowClass.hCursor = 0;
				windowClass.hbrBackground = 0;
				windowClass.lpszMenuName = @"";
				windowClass.lpszClassName = @"TPUtilWindow";
				UtilWindowClass = windowClass;
			}
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(SysConst).TypeHandle);
			InitializeUnit();
		}

		/// <summary>
		/// Reads Data.Length elements, so a null Data throws before any memory is touched.
		/// </summary>
		public static Array NativeBufToArray(IntPtr Buffer, Array Data)
		{
			Array Result = NativeBufToArray(Buffer, Data, Data.Length);
			return Result;
		}

		public static Array NativeBufToArray(IntPtr Buffer, Array Data, Int32 ElementCount)
		{
			Array Result = Data;
			int LowBound = Data.GetLowerBound(0);
			int DataSize = Marshal.SizeOf(Data.GetType().GetElementType());
			int lastIndex = ElementCount - 1;
			for (int I = 0; I <= lastIndex; I++)
			{
				Result.SetValue(Marshal.PtrToStructure((IntPtr)(Buffer.ToInt32() + I * DataSize), Data.GetType().GetElementType()), I + LowBound);
			}
			return Result;
		}

		/// <summary>
		/// If Buffer is zero, this allocates DataSize times Length bytes with AllocHGlobal, and the
		/// caller must release them with Marshal.FreeHGlobal. Otherwise it writes into the caller's
		/// buffer, which must be at least that large.
		/// </summary>
		public static IntPtr ArrayToNativeBuf(Array Data, IntPtr Buffer = default(IntPtr))
		{
			IntPtr Result = default(IntPtr);
			int LowBound = Data.GetLowerBound(0);
			int DataSize = Marshal.SizeOf(Data.GetType().GetElementType());
			if (Buffer == IntPtr.Zero)
				Result = Marshal.AllocHGlobal(DataSize * Data.Length);
			else
				Result = Buffer;
			try
			{
				int lastIndex = Data.Length - 1;
				for (int I = 0; I <= lastIndex; I++)
					Marshal.StructureToPtr(Data.GetValue(I + LowBound), (IntPtr)(Result.ToInt32() + I * DataSize), false);
			}
			catch (Exception Err)
			{
				// The failure is recorded in the runtime's UnhandledException first. The block
				// then frees the memory only if this call allocated it, and rethrows so the caller
				// still sees the original exception.
				Borland.Delphi.Units.System.UnhandledException = Err;
				if (Buffer == IntPtr.Zero)
					Marshal.FreeHGlobal(Result);
				throw;
			}
			return Result;
		}

		public static TFNWndProc MakeObjectInstance(TWndMethod Method)
		{
			_ObjWndInstance instance = new _ObjWndInstance(Method);
			TFNWndProc Result = instance.WndProc;
			return Result;
		}

		public static void FreeObjectInstance(TFNWndProc ObjectInstance)
		{
		}

		[return: HWND]
		public static UInt32 AllocateHWnd(TWndMethod Method)
		{
			UInt32 Result = default(UInt32);
			UtilWindowClass.hInstance = WinUtils.HInstance();
			// The application-domain suffix keeps each domain's class name apart. The suffix is
			// appended to the base name, so every call gives the same name.
			UtilWindowClass.lpszClassName = SysUtils.Format("%s.%d", new object[] { @"TPUtilWindow", AppDomain.CurrentDomain.GetHashCode() });
			TWndClassInfo TempClass = default(TWndClassInfo);
			if (Windows.GetClassInfo(WinUtils.HInstance(), UtilWindowClass.lpszClassName, out TempClass) == 0)
				Windows.RegisterClass(ref UtilWindowClass);
			Result = Windows.CreateWindowEx(128, UtilWindowClass.lpszClassName, "", 0x80000000, 0, 0, 0, 0, 0, 0, WinUtils.HInstance(), System.IntPtr.Zero);
			// With a method, the window is subclassed through GWL_WNDPROC so its messages reach
			// the method. The delegate is stored in Instances before the swap so it stays
			// referenced.
			if (Method != null)
			{
				TFNWndProc ObjInstance = MakeObjectInstance(Method);
				if (WinUtils.Instances == null)
					WinUtils.Instances = new System.Collections.Hashtable();
				WinUtils.Instances[Result] = ObjInstance;
				Windows.SetWindowLong(Result, Windows.GWL_WNDPROC, ObjInstance);
			}
			return Result;
		}

		public static void DeallocateHWnd([HWND] UInt32 Wnd)
		{
			// The window is destroyed before its table entry is cleared, so the delegate stays
			// referenced while DestroyWindow delivers the window's final messages. The key stays
			// in the table, with its value set to null.
			Windows.DestroyWindow(Wnd);
			if (WinUtils.Instances != null)
				WinUtils.Instances[Wnd] = null;
		}

		public static Int32 PointToLParam(TPoint P)
		{
			Int32 Result = default(Int32);
			// X is masked to its low 16 bits so a negative X does not spill into the high word.
			// For example, X = -1 and Y = 2 give 0x0002FFFF.
			Result = (P.X & 0xFFFF) | (P.Y << 16);
			return Result;
		}

		public static Int32 GetCmdShow()
		{
			Int32 Result = default(Int32);
			_STARTUPINFO StartupInfo = default(_STARTUPINFO);
			// The result falls back to 10 (SW_SHOWDEFAULT) and uses wShowWindow only when the
			// startup flags mark it as valid.
			Result = 10;
			Windows.GetStartupInfo(out StartupInfo);
			if ((StartupInfo.dwFlags & Windows.STARTF_USESHOWWINDOW) != 0)
				Result = StartupInfo.wShowWindow;
			return Result;
		}

		/// <summary>
		/// This method always throws. The two listed codes map to the bounds and locked exception
		/// types with resource messages, and any other code gives ESafeArrayError with an empty
		/// message.
		/// </summary>
		internal static void SafeArrayError([HRESULT] Int32 AResult)
		{
			switch (AResult)
			{
				case -2147352565:
					throw new ESafeArrayBoundsError(AResult, Borland.Delphi.Units.System.LoadResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SVarArrayBounds"), 0);
				case -2147352563:
					throw new ESafeArrayLockedError(AResult, Borland.Delphi.Units.System.LoadResourceString(typeof(SysConst), "Borland.Vcl.SysConst:SVarArrayLocked"), 0);
				default:
					throw new ESafeArrayError(AResult, "", 0);
			}
		}

		public static void SafeArrayCheck([HRESULT] Int32 AResult)
		{
			// A set sign bit marks a failing HRESULT. For example, 0 and 1 pass, and any negative
			// value reaches SafeArrayError.
			if ((AResult & int.MinValue) != 0)
				SafeArrayError(AResult);
		}

		public static object BytesToStructure([In] Byte[] Bytes, System.Type AType)
		{
			object Result = default(object);
			int Size = Marshal.SizeOf(AType);
			IntPtr BytesPtr = Marshal.AllocHGlobal(Size);
			try
			{
				// Exactly SizeOf(AType) bytes are copied, so a shorter Bytes array makes
				// Marshal.Copy throw. The finally block still frees the buffer.
				Marshal.Copy(Bytes, 0, BytesPtr, Size);
				Result = Marshal.PtrToStructure(BytesPtr, AType);
			}
			finally
			{
				Marshal.FreeHGlobal(BytesPtr);
			}
			return Result;
		}

		public static Byte[] StructureToBytes([In] object Struct)
		{
			Byte[] Result = default(Byte[]);
			IntPtr StructPtr = Marshal.AllocHGlobal(Marshal.SizeOf(Struct.GetType()));
			try
			{
				Marshal.StructureToPtr(Struct, StructPtr, false);
				// Result is still null at this point, so this block only creates a zero-filled
				// array of the structure's size, with nothing copied from src. Marshal.Copy then
				// fills the array from the native copy, so an 8-byte structure yields an 8-byte
				// array.
				Byte[] oldBytes = Result;
				int len = Marshal.SizeOf(Struct.GetType());
				Byte[] src = oldBytes;
				int newLength = len;
				if (len < 0) newLength = 0;
				Byte[] dst = new byte[newLength];
				if (len > 0 && src != null)
				{
					int copyCount = src.Length;
					if (copyCount > len) copyCount = len;
					if (copyCount > 0) System.Array.Copy(src, dst, copyCount);
				}
				Result = dst;
				Marshal.Copy(StructPtr, Result, 0, Result != null ? Result.Length : 0);
			}
			finally
			{
				Marshal.FreeHGlobal(StructPtr);
			}
			return Result;
		}

		[return: HINST]
		public static Int32 HInstance()
		{
			// GetCallingAssembly is the assembly of the method that called this one, and the
			// handle is that assembly's first module truncated to Int32.
			return Marshal.GetHINSTANCE(Assembly.GetCallingAssembly().GetModules()[0]).ToInt32();
		}

		[return: HINST]
		public static Int32 MainInstance()
		{
			Int32 Result = default(Int32);
			// Libraries get 0, and applications get the entry assembly's first module handle.
			if (!Borland.Delphi.Units.System.IsLibrary())
				Result = Marshal.GetHINSTANCE(Assembly.GetEntryAssembly().GetModules()[0]).ToInt32();
			else
				Result = 0;
			return Result;
		}

		public static IntPtr GetNativeVariantsForObjects([In] params object[] Objects)
		{
			IntPtr Result = System.IntPtr.Zero;
			if (Objects != null)
			{
				// Each native VARIANT takes 16 bytes (the shift by 4). For example, 3 objects use
				// 48 bytes, with the third at offset 32. A null Objects argument returns
				// IntPtr.Zero without allocating. Pass the same count to FreeNativeVariants.
				Result = Marshal.AllocHGlobal((Objects != null ? Objects.Length : 0) << 4);
				int lastIndex = (Objects != null ? Objects.Length : 0) - 1;
				for (int I = 0; I <= lastIndex; I++)
					Marshal.GetNativeVariantForObject(Objects[I], new System.IntPtr(Result.ToInt32() + (I << 4)));
			}
			return Result;
		}

		public static void FinalizeNativeVariants(IntPtr Buffer, Int32 Offset, Int32 Count)
		{
			int lastIndex = Count - 1;
			for (int I = 0; I <= lastIndex; I++)
				ActiveX.VariantClear(new System.IntPtr(Buffer.ToInt32() + Offset + (I << 4)));
		}

		public static void FreeNativeVariants(IntPtr NativeVariants, Int32 Count)
		{
			// The variants are cleared before the memory is freed, because VariantClear must read
			// the slots while they are still valid.
			WinUtils.FinalizeNativeVariants(NativeVariants, 0, Count);
			Marshal.FreeHGlobal(NativeVariants);
		}
		private static class TypeAliases
		{
			public static TWndMethod TWndMethod = default(TWndMethod);
		}
		public static void InitializeUnit()
		{
		}
	}
	#endregion WinUtils unit
}
