/*
 * Holds a value node made of a name, its string form and its source token, each set through a
 * setter behind a property. Its text is the value string alone. A new node starts with an empty
 * name, an empty value and no token.
 */
using System;

using Borland.Delphi;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLzValue : TLz_Node
	{
		internal string FValueName;
		internal string FValueStr;
		internal TSourceToken FSourceToken;
		internal void SetValueName(in string Value)
		{
			FValueName = Value;
		}

		internal void SetValueStr(in string Value)
		{
			FValueStr = Value;
		}

		internal void SetSourceToken(in TSourceToken Value)
		{
			FSourceToken = Value;
		}

		/// <summary>
		/// Only ValueStr contributes to the text; ValueName and SourceToken play no part here.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result;
			result = ValueStr;
			return result;
		}

		public TLzValue(TLzComponent AOwner) : base(AOwner)
		{
			ValueName = "";
			ValueStr = "";
			SourceToken = null;
		}

		[System.ComponentModel.Browsable(false)]
		public string ValueName
		{
			get
			{
				return FValueName;
			}
			set
			{
				SetValueName(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public string ValueStr
		{
			get
			{
				return FValueStr;
			}
			set
			{
				SetValueStr(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public TSourceToken SourceToken
		{
			get
			{
				return FSourceToken;
			}
			set
			{
				SetSourceToken(value);
			}
		}

		static TLzValue()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
		}
		/// <summary>
		/// Instance is made once in the static constructor, which also runs TLzValue's static
		/// constructor. __n44d8890f883820620ec58307 returns a new TLzValue for the owner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : TLz_Node.vp
		{
			public static TLzValue.MetaClass Instance;
			public MetaClass()
			{
FInstanceTypeHandle = typeof(TLzValue).TypeHandle;
FClassParent = TLz_Node.vp.hww;
			}

			static MetaClass()
			{
				Instance = new TLzValue.MetaClass();
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzValue).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new TLzValue(AOwner);
				return result;
			}
		}
	}
}
