/*
 * Lets a visitor process a component. Iterate runs the visitor's pre, main and post callbacks in
 * that order, only while the visitor still wants to continue, and raises the visitor's depth for
 * the call. Callback errors are wrapped and rethrown. A nested metaclass creates instances from an
 * owner.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{						
	
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzbasevisitor")]
	class TLzVisitedAbs : TLzComponent
	{
		internal bool FbSelfIterate;
		public  TLzVisitedAbs(TLzComponent AOwner)
			: base(AOwner)
		{
			// New instances start with SelfIterate true.
			FbSelfIterate = true;
		}
		
		public virtual void Iterate(TLzVisitorAbs pVisitor)
		{
			
			// A stopped visitor makes this call do nothing, leaving Depth untouched.
			if ( pVisitor.ContinueVisiting )
			{
				pVisitor.Depth++;
				try
				{
					
					pVisitor.PreExecute(this);
					pVisitor.Execute(this);
					pVisitor.PostExecute(this);
					

				}
				catch (Exception E)
				{
					Borland.Delphi.Units.System.CurrentException = E;
					// Any error from the three callbacks is rethrown as an Iterate error that carries
					// the original exception, which ends the walk.
					Exception E2 = new Exception(TLzComponent.ClassName((object) Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzVisitedAbs.vi) + " Iterate error", E);
					// Cleared before throwing, so CurrentException is set only while the wrapper
					// is built.
					Borland.Delphi.Units.System.CurrentException = null;
					throw E2;
				}
				finally
				{
					// Lowered in finally, so Depth returns to its prior value even when an error
					// is rethrown.
					pVisitor.Depth--;
				}
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public bool SelfIterate
		{
			get
			{
				return FbSelfIterate;
			}
			set
			{
				FbSelfIterate = value;
			}
		}
		
		static TLzVisitedAbs()
		{
			// Forces the lzbasevisitor unit's static setup to run before this class is used.
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzbasevisitor).TypeHandle);
		}
		[System.Runtime.InteropServices.ComVisibleAttribute(false)][System.CLSCompliant(false)]
		public class vi : TLzComponent.vg
		{
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				
				object result = (object) new TLzVisitedAbs(AOwner);
				
				return result;
			}
			static vi()
			{
				// Creates the shared metaclass instance when the type is first initialized.
				hwp = new TLzVisitedAbs.vi();
				RuntimeHelpers.RunClassConstructor(typeof(TLzVisitedAbs).TypeHandle);
			}
			public vi()
			{
				FInstanceTypeHandle = typeof(TLzVisitedAbs).TypeHandle;
				FClassParent = TLzComponent.vg.hwn;
			}
			public static TLzVisitedAbs.vi hwp;
		}
	};
}
