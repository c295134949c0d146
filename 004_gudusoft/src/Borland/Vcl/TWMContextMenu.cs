/*
 * Gives a message record typed access to its WParam as a window handle, hWnd, on top of
 * TWMPosition. An instance is built either empty or around an existing TMessage, directly or
 * through the nested metaclass's factory methods. Static constructors first make sure
 * Borland.Vcl.Units.Messages has been initialized.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TUnitName("Borland.Vcl.Messages")]
	internal class TWMContextMenu : TWMPosition {
		/// <summary>
		/// No field backs this property in this class. Every read and write goes through the
		/// inherited WParam handle helpers, so the wrapped message stays the only place the value
		/// lives.
		/// </summary>
		[Browsable(false)]
		[HWND]
		public uint hWnd {
			[return: HWND]
			get
			{
				uint vstresult;
				vstresult = this.GetWParamHWND();
				return vstresult;
			}
			[param: In]
			[param: HWND]
			set
			{
				this.SetWParamHWND(value);
			}
		}

		public TWMContextMenu() {
		}

		public TWMContextMenu(TMessage Message)
			: base(Message) {
		}

		static TWMContextMenu() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaTWMContextMenu : TWMPosition.lr {
			public new static readonly TWMContextMenu.MetaTWMContextMenu Instance;

			public MetaTWMContextMenu() {
				FInstanceTypeHandle = typeof(TWMContextMenu).TypeHandle;
				FClassParent = TWMPosition.lr.hob;
			}

			/// <summary>
			/// Instance is assigned before TWMContextMenu's class constructor is forced, so
			/// Instance is already set while that constructor runs.
			/// </summary>
			static MetaTWMContextMenu() {
				TWMContextMenu.MetaTWMContextMenu.Instance = new TWMContextMenu.MetaTWMContextMenu();
				RuntimeHelpers.RunClassConstructor(typeof(TWMContextMenu).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new TWMContextMenu();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(TMessage Message) {
				object vstresult;
				vstresult = new TWMContextMenu(Message);
				return vstresult;
			}
		}
	}
}
