/*
 * Holds a numbered parameter node with an optional type name and an optional indirection list. The
 * constructor tags it T_ParamNo and leaves both optional parts null. number is not set here.
 */
using gudusoft.gsqlparser.Units;
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
internal class TLz_ParamNo : TLz_Node
{
	public int number;
	public TLz_TypeName paramtypename;
	public TLz_List indirection;
	public TLz_ParamNo(TLzComponent AOwner) : base(AOwner)
	{
		// The tag identifies this node to code that switches on Nodetype.
		Nodetype = TNodeTag.T_ParamNo;
		paramtypename = null;
		indirection = null;
	}
	public override void Dispose()
	{
		// The Disposed_ guard keeps base.Dispose from running twice.
		if (!Disposed_)
		{
			base.Dispose();
			Disposed_ = true;
		}
	}
	static TLz_ParamNo()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
	}
	[System.CLSCompliant(false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class MetaClass : TLz_Node.vp
	{
		public static TLz_ParamNo.MetaClass Instance = new TLz_ParamNo.MetaClass();
		public MetaClass()
		{
			FInstanceTypeHandle = typeof(TLz_ParamNo).TypeHandle;
			FClassParent = TLz_Node.vp.hww;
		}
		static MetaClass()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_ParamNo).TypeHandle);
		}
		public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
			object lcResult = new TLz_ParamNo(AOwner);
			return lcResult;
		}
	}
}
}
