/*
 * Models a parsed locking clause in four layouts: read-only, update-only, lock-in-share-mode, and
 * a default form that also carries an update list and an optional wait option. GetAsPrettyText
 * rebuilds the clause text from the source node kept in orignode, and Iterate walks that node with
 * a visitor. Both read the node as a TLz_for_update_clause and select the same token positions by
 * ForUpdateType and WaitType, so a change to one layout must be made in both methods. DoParse
 * hands any update list to the expression parser, and the public properties write through the Set
 * methods.
 */
using gudusoft.gsqlparser.Units;
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
internal class TLzForUpdate : TLz_Node
{
	/// <summary>
	/// Starts at 0; neither method reads it, since the wait text and the visited tokens come from
	/// the source node's waitoption tokens instead.
	/// </summary>
	internal int FWaitTime;
	/// <summary>
	/// Used only in the default layout of GetAsPrettyText and Iterate; DoParse parses it when it is
	/// not null.
	/// </summary>
	internal TLzCustomExpression FUpdateList;
	/// <summary>
	/// Chooses the token layout in GetAsPrettyText and Iterate; the constructor starts it at
	/// futUpdate, which falls into the default branch of both.
	/// </summary>
	internal TLzForUpdateType FForUpdateType;
	/// <summary>
	/// fwtNone adds nothing, while fwtSpecilaWaitTime and fwtNoWait both emit every waitoption
	/// token of the source node.
	/// </summary>
	internal TLzForUpdateWaitType FWaitType;
	/// <summary>
	/// The four setters assign without any check; the matching public properties call them.
	/// </summary>
	internal void SetForUpdateType([System.Runtime.InteropServices.In()] TLzForUpdateType Value)
	{
		FForUpdateType = Value;
	}
	internal void SetUpdateList([System.Runtime.InteropServices.In()] TLzCustomExpression Value)
	{
		FUpdateList = Value;
	}
	internal void SetWaitTime([System.Runtime.InteropServices.In()] int Value)
	{
		FWaitTime = Value;
	}
	internal void SetWaitType([System.Runtime.InteropServices.In()] TLzForUpdateWaitType Value)
	{
		FWaitType = Value;
	}
	/// <summary>
	/// Text supplied in FAsText takes precedence and is returned unchanged; only when it is empty
	/// is the clause rebuilt from the source tokens, with DmChars placed between tokens. When
	/// orignode is null, the result stays at its default value.
	/// </summary>
	protected internal override string GetAsPrettyText()
	{
		TLz_for_update_clause lcUpdateToken;
		string lcResult = default;
		if (orignode != null)
		{
				// Tokens are read by fixed position, so the source node must hold at least as many
				// raw tokens as the chosen layout reads.
				lcUpdateToken = (object)orignode as TLz_for_update_clause;
			lcResult = "";
			string lcAsText = FAsText;
			// A null FAsText counts as length 0 and therefore leads to the rebuild.
			if ((lcAsText != null ? lcAsText.Length : 0) > 0)
			{
				lcResult = FAsText;
			}
			else
				if (ForUpdateType == TLzForUpdateType.futReadOnly)
			{
				// Joins the first three tokens as token0, separator, token1, separator, token2.
				lcResult = lcUpdateToken.RawTokens[0].AsPrettyText;
				lcResult = lcResult + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) 
					+ lcUpdateToken.RawTokens[1].AsPrettyText;
				lcResult = lcResult + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) 
					+ lcUpdateToken.RawTokens[2].AsPrettyText;
			}
			else
			{
				switch (ForUpdateType)
				{
					case TLzForUpdateType.futUpdateonly:
					{
						lcResult = lcUpdateToken.RawTokens[0].AsPrettyText;
						lcResult = lcResult + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) 
							+ lcUpdateToken.RawTokens[1].AsPrettyText;
						// Each wait-option token is added with its own leading separator, so a
						// two-token option adds two separators and two tokens.
						switch (WaitType)
						{
							case TLzForUpdateWaitType.fwtNone:
							{
								break;
							}
							case TLzForUpdateWaitType.fwtSpecilaWaitTime:
							case TLzForUpdateWaitType.fwtNoWait:
							{
								for (
								int lcWaitIndex = 0x0, 
								lcWaitLast = lcUpdateToken.waitoption.RawTokens.Count() - 1; 
								lcWaitIndex <= lcWaitLast; lcWaitIndex++)
								{
									lcResult = lcResult + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) 
										+ lcUpdateToken.waitoption.RawTokens[lcWaitIndex].AsPrettyText;
								}
								break;
							}
							default:
							{
								break;
							}
						}
						break;
					}
					// Uses the first four tokens and has no update list or wait option.
					case TLzForUpdateType.futLockInShareMode:
					{
						lcResult = lcUpdateToken.RawTokens[0].AsPrettyText;
						lcResult = lcResult + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) 
							+ lcUpdateToken.RawTokens[1].AsPrettyText;
						lcResult = lcResult + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) 
							+ lcUpdateToken.RawTokens[2].AsPrettyText;
						lcResult = lcResult + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) 
							+ lcUpdateToken.RawTokens[3].AsPrettyText;
						break;
					}
					default:
					{
						// After three tokens comes the update list, then any wait-option tokens.
						lcResult = lcUpdateToken.RawTokens[0].AsPrettyText;
						lcResult = lcResult + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) 
							+ lcUpdateToken.RawTokens[1].AsPrettyText;
						lcResult = lcResult + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) 
							+ lcUpdateToken.RawTokens[2].AsPrettyText;
						// AdjustPos receives the measured length of the text built so far plus
						// one; for a prefix that measures 20, it is given 21, the column just
						// after the prefix.
						lcResult = lcResult + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) 
							+ gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(UpdateList.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(lcResult) + 1);
						switch (WaitType)
						{
							case TLzForUpdateWaitType.fwtNone:
							{
								break;
							}
							case TLzForUpdateWaitType.fwtSpecilaWaitTime:
							case TLzForUpdateWaitType.fwtNoWait:
							{
								for (
								int lcWaitIndex = 0x0, 
								lcWaitLast = lcUpdateToken.waitoption.RawTokens.Count() - 1; 
								lcWaitIndex <= lcWaitLast; lcWaitIndex++)
								{
									lcResult = lcResult + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) 
										+ lcUpdateToken.waitoption.RawTokens[lcWaitIndex].AsPrettyText;
								}
								break;
							}
							default:
							{
								break;
							}
						}
						break;
					}
				}
			}
		}
		return lcResult;
	}
	/// <summary>
	/// Returns the source node when one is attached, otherwise this node itself.
	/// </summary>
	protected internal override TLz_Node GetRawNode()
	{
		TLz_Node lcResult;
		if (orignode != null)
		{
			lcResult = orignode;
		}
		else
		{
			lcResult = this;
		}
		return lcResult;
	}
	/// <summary>
	/// Defaults: no wait option, wait time 0, the futUpdate layout, no update list and no source
	/// node.
	/// </summary>
	public TLzForUpdate(TLzComponent AOwner) : base(AOwner)
	{
		WaitType = TLzForUpdateWaitType.fwtNone;
		WaitTime = 0x0;
		ForUpdateType = TLzForUpdateType.futUpdate;
		FUpdateList = null;
		orignode = null;
	}
	/// <summary>
	/// The Disposed_ flag makes repeated calls run base.Dispose only once.
	/// </summary>
	public override void Dispose()
	{
		if (!Disposed_)
		{
			base.Dispose();
			Disposed_ = true;
		}
	}
	/// <summary>
	/// Visits the same tokens in the same order as GetAsPrettyText, between PreExecute and
	/// PostExecute, and does nothing when the visitor has stopped.
	/// </summary>
	public override void Iterate(TLzVisitorAbs pVisitor)
	{
		TLz_for_update_clause lcUpdateToken;
		int lcWaitLast, lcWaitIndex;
		if (pVisitor.ContinueVisiting)
		{
				lcUpdateToken = (object)orignode as TLz_for_update_clause;
			// Depth is raised before the visit and lowered in the finally block, so it returns to
			// its entry value even on an exception.
			pVisitor.Depth = pVisitor.Depth + 0x1;
			try
			{
				pVisitor.PreExecute(this);
				if (ForUpdateType == TLzForUpdateType.futReadOnly)
				{
					lcUpdateToken.RawTokens[0].Iterate(pVisitor);
					lcUpdateToken.RawTokens[1].Iterate(pVisitor);
					lcUpdateToken.RawTokens[2].Iterate(pVisitor);
				}
				else
				{
					switch (ForUpdateType)
					{
						case TLzForUpdateType.futUpdateonly:
						{
							lcUpdateToken.RawTokens[0].Iterate(pVisitor);
							lcUpdateToken.RawTokens[1].Iterate(pVisitor);
							switch (WaitType)
							{
								case TLzForUpdateWaitType.fwtNone:
								{
									break;
								}
								case TLzForUpdateWaitType.fwtSpecilaWaitTime:
								case TLzForUpdateWaitType.fwtNoWait:
								{
									for (
									lcWaitIndex = 0x0, 
									lcWaitLast = lcUpdateToken.waitoption.RawTokens.Count() - 1; 
									lcWaitIndex <= lcWaitLast; lcWaitIndex++)
									{
										lcUpdateToken.waitoption.RawTokens[lcWaitIndex].Iterate(pVisitor);
									}
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}
						case TLzForUpdateType.futLockInShareMode:
						{
							lcUpdateToken.RawTokens[0].Iterate(pVisitor);
							lcUpdateToken.RawTokens[1].Iterate(pVisitor);
							lcUpdateToken.RawTokens[2].Iterate(pVisitor);
							lcUpdateToken.RawTokens[3].Iterate(pVisitor);
							break;
						}
						default:
						{
							lcUpdateToken.RawTokens[0].Iterate(pVisitor);
							lcUpdateToken.RawTokens[1].Iterate(pVisitor);
							lcUpdateToken.RawTokens[2].Iterate(pVisitor);
							// The update list is visited at the same point where its text is
							// placed in GetAsPrettyText.
							UpdateList.Iterate(pVisitor);
							switch (WaitType)
							{
								case TLzForUpdateWaitType.fwtNone:
								{
									break;
								}
								case TLzForUpdateWaitType.fwtSpecilaWaitTime:
								case TLzForUpdateWaitType.fwtNoWait:
								{
									for (
									lcWaitIndex = 0x0, 
									lcWaitLast = lcUpdateToken.waitoption.RawTokens.Count() - 1; 
									lcWaitIndex <= lcWaitLast; lcWaitIndex++)
									{
										lcUpdateToken.waitoption.RawTokens[lcWaitIndex].Iterate(pVisitor);
									}
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}
					}
				}
				pVisitor.PostExecute(this);
			}
			catch (System.Exception lcException)
			{
				// The exception is recorded in CurrentException and then cleared, and a new exception naming
				// this class is thrown with it as the inner exception. PostExecute is skipped.
				Borland.Delphi.Units.System.CurrentException = lcException;
				System.Exception E = lcException;
				Borland.Delphi.Units.System.CurrentException = null;
                throw new System.Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzForUpdate.MetaClass) + " Iterate", lcException);
			}
			finally
			{
				pVisitor.Depth = pVisitor.Depth - 0x1;
			}
		}
	}
	/// <summary>
	/// A null update list means nothing is parsed; otherwise the list is parsed with the
	/// for-update-clause owner location.
	/// </summary>
	public void DoParse(object pSql)
	{
		if (UpdateList != null)
		{
			UpdateList.doParse(pSql, TLzOwnerLocation.elforupdateclause, true, null);
		}
	}
	/// <summary>
	/// Browsable(false) keeps these properties out of design-time property grids; each setter
	/// forwards to its Set method.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	public TLzForUpdateWaitType WaitType
	{
		get
		{
			TLzForUpdateWaitType result = FWaitType;
			return result;
		}
		[param: System.Runtime.InteropServices.In()]
		set
		{
			SetWaitType(value);
		}
	}
	[System.ComponentModel.Browsable(false)]
	public int WaitTime
	{
		get
		{
			int result = FWaitTime;
			return result;
		}
		[param: System.Runtime.InteropServices.In()]
		set
		{
			SetWaitTime(value);
		}
	}
	[System.ComponentModel.Browsable(false)]
	public TLzForUpdateType ForUpdateType
	{
		get
		{
			TLzForUpdateType result = FForUpdateType;
			return result;
		}
		[param: System.Runtime.InteropServices.In()]
		set
		{
			SetForUpdateType(value);
		}
	}
	[System.ComponentModel.Browsable(false)]
	public TLzCustomExpression UpdateList
	{
		get
		{
			TLzCustomExpression result = FUpdateList;
			return result;
		}
		[param: System.Runtime.InteropServices.In()]
		set
		{
			SetUpdateList(value);
		}
	}
	/// <summary>
	/// Runs the class constructor of the sqlstatement unit before this type is first used.
	/// </summary>
	static TLzForUpdate()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
	}
	/// <summary>
	/// Class-reference object for TLzForUpdate; Instance is shared, and the override below creates
	/// a new node for the given owner.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.CLSCompliant(false)]
	public class MetaClass : TLz_Node.vp
	{
		public static TLzForUpdate.MetaClass Instance = new TLzForUpdate.MetaClass();
		public MetaClass()
		{
			FInstanceTypeHandle = typeof(TLzForUpdate).TypeHandle;
			FClassParent = TLz_Node.vp.hww;
		}
		/// <summary>
		/// Forces TLzForUpdate's static constructor, which in turn initializes the sqlstatement
		/// unit.
		/// </summary>
		static MetaClass()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzForUpdate).TypeHandle);
		}
		public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
			object lcResult = new TLzForUpdate(AOwner);
			return lcResult;
		}
	}
}
}
