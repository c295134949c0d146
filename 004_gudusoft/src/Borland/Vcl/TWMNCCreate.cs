/*
 * Wraps a message whose LParam points at unmanaged memory holding a tagCREATESTRUCT, and exposes
 * that memory as the managed CreateStruct property. Reading copies the memory out with
 * Marshal.PtrToStructure, and writing copies a struct back with Marshal.StructureToPtr. The nested
 * MetaClass keeps one shared Instance and creates wrappers either empty or around an existing
 * TMessage.
 */
namespace Borland.Vcl
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using System.ComponentModel;
    using Borland.Vcl.Units; 

	[TUnitName("Borland.Vcl.Messages")]
	internal class TWMNCCreate : TWMNoParams
	{
		/// <summary>
		/// Returns a copy read through the pointer in this.LParam, so changing fields of the result
		/// leaves the unmanaged memory as it was until the struct is passed back through
		/// SetCreateStruct.
		/// </summary>
		protected internal tagCREATESTRUCT GetCreateStruct()
		{
			tagCREATESTRUCT @__result;
			@__result = (tagCREATESTRUCT) Marshal.PtrToStructure((IntPtr)this.LParam, typeof(tagCREATESTRUCT));
			return @__result;
		}

		/// <summary>
		/// Writes to the address in OriginalMessage.LParam, not this.LParam. Because fDeleteOld is
		/// false, memory owned by the old contents at that address is not freed first.
		/// </summary>
		protected internal void SetCreateStruct([In] tagCREATESTRUCT Value)
		{
			Marshal.StructureToPtr(Value, (IntPtr)this.OriginalMessage.LParam, false);
		}

		[Browsable(false)]
		public tagCREATESTRUCT CreateStruct
		{
			get
			{
				tagCREATESTRUCT @__result;
				@__result = this.GetCreateStruct();
				return @__result;
			}

			[param: In]
			set
			{
				this.SetCreateStruct(value);
			}
		}

		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TWMNoParams.ln
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMNCCreate).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			/// <summary>
			/// Assigns Instance before running the TWMNCCreate class constructor, which in turn
			/// runs the Messages class constructor.
			/// </summary>
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMNCCreate).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMNCCreate();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMNCCreate(Message);
				return __result;
			}
		}

		static TWMNCCreate()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMNCCreate()
		{
		}

		public TWMNCCreate(TMessage Message)
			: base(Message)
		{
		}
	}
}
