/*
 * Defines parse-tree node types for Microsoft SQL Server statements and clauses. Each type derives
 * from _TMssqlElement, sets a TNodeTag in its constructor, and holds the statement's parts in
 * public token, node and list fields that code outside these classes fills in. Each node type has
 * a nested metaclass with one static instance, which records the node's type handle and its parent
 * metaclass and can build a new node for a given owner. Static constructors are chained, so first
 * use of a node type runs the mssqlsqlstatement unit's static setup. Only the dialog WITH-option
 * node overrides text rendering, line-break marking and visitor traversal; the other types inherit
 * these from _TMssqlElement.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser;
using Borland.Delphi.System;
using gudusoft.gsqlparser.Units;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Delphi.Classes;
using gudusoft.gsqlparser.Classes;
using gudusoft.gsqlparser.DataStructures;
namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Tags the class with the mssqlsqlstatement unit name. Every node class below carries the same
	/// attribute and follows the same construction, disposal and metaclass pattern.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlTruncateTable : _TMssqlElement
	{

		/// <summary>
		/// No field is set by the constructor, so each stays null until outside code assigns it.
		/// Readers must check for null before using any of them.
		/// </summary>
		public TSourceToken _stTrunacate;
		public TSourceToken _stTable;
		public TLz_Node _ndTableName;

		public _TMssqlTruncateTable(TLzComponent AOwner) : base(AOwner)
		{
			// The tag is the only state the constructor adds to what the base sets up.
			Nodetype = TNodeTag.T_MSsqlTruncateTable;
		}

		public override void Dispose()
		{
			// Checking Disposed_ first means a second Dispose call does not run base.Dispose
			// again. The flag is set only after base.Dispose returns, so if base.Dispose throws, a
			// later call will try again.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlTruncateTable()
		{
			// Forces the mssqlsqlstatement unit's static constructor to run before this class is
			// first used. Anything that unit sets up is then ready for the node.
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

/// <summary>
/// Metaclass for the node: an object that stands for the class itself and can build instances of
/// it.
/// </summary>
[CLSCompliant(false), ComVisible(false)]
		public class adz : _TMssqlElement._TMssqlElementClass
		{
			static adz()
			{
				// Running the node class's static constructor here also pulls in the unit's setup
				// through that class's own static constructor. In C#, the initializer for the
				// static instance field below runs just before this body.
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlTruncateTable).TypeHandle);
			}

			/// <summary>
			/// The single shared metaclass object for this node type. It is built by the field
			/// initializer, so its constructor reads ElementClassRef before the static constructor
			/// body runs.
			/// </summary>
			public static adz ifa = new gudusoft.gsqlparser._TMssqlTruncateTable.adz();
			public adz() 
			{
				// The recorded type handle tells the base metaclass which concrete node type this
				// metaclass stands for.
				FInstanceTypeHandle = typeof(_TMssqlTruncateTable).TypeHandle;
				// Links this metaclass to the metaclass of _TMssqlElement, which forms the chain
				// from this node type to its base.
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			/// <summary>
			/// Factory: creates a fresh node owned by AOwner and returns it as object, so callers
			/// holding only the metaclass can build the node without naming its type.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlTruncateTable(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlBeginTran : _TMssqlElement
	{

		/// <summary>
		/// Like the truncate node, this one holds only token slots. Optional parts of the statement
		/// simply stay null.
		/// </summary>
		public TSourceToken _stBegin;
		public TSourceToken _stTran;
		public TSourceToken _stWith;
		public TSourceToken _stMark;
		public TSourceToken _stDescription;
		public TSourceToken _stDistributed;
		public TSourceToken _stTransactionName;

		public _TMssqlBeginTran(TLzComponent AOwner) : base(AOwner)
		{
			// Unlike some classes below, this constructor does not null its fields explicitly;
			// they rely on the default null.
			Nodetype = TNodeTag.T_MssqlBeginTran;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlBeginTran()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aea : _TMssqlElement._TMssqlElementClass
		{
			static aea()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlBeginTran).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance, built the same way as in the class above.
			/// </summary>
			public static aea ifb = new gudusoft.gsqlparser._TMssqlBeginTran.aea();
			public aea() 
			{
				FInstanceTypeHandle = typeof(_TMssqlBeginTran).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			/// <summary>
			/// Builds a new BEGIN TRAN node for AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlBeginTran(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlRaiserror : _TMssqlElement
	{

		public TSourceToken _stRaiserror;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		public TSourceToken _stWith;
		/// <summary>
		/// Two lists hold the general parameter list and the WITH options. Both are null until
		/// assigned.
		/// </summary>
		public TLz_List _lstParams;
		public TLz_List _lstWithOptions;

		// sybase
		public TSourceToken _stComma;
		/// <summary>
		/// Separate slots for a second argument layout, used alongside _type and the message-id or
		/// message-string tokens below.
		/// </summary>
		public TLz_List _lstSybaseParams;
		public int _type;
		//  0 -- message id ,severity_int, state_int [, argument1, ...]) -- the same to mssql
		//  1 -- msg_string , [, argument1, ...])
		public TSourceToken _stMsgId;
		public TSourceToken _stMsgStr;

		public _TMssqlRaiserror(TLzComponent AOwner) : base(AOwner)
		{
			// _type is not set here, so it starts at 0, the first layout described above.
			Nodetype = TNodeTag.T_MssqlRaiserror;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlRaiserror()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aeb : _TMssqlElement._TMssqlElementClass
		{
			static aeb()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlRaiserror).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the RAISERROR node.
			/// </summary>
			public static aeb ifc = new gudusoft.gsqlparser._TMssqlRaiserror.aeb();
			public aeb() 
			{
				FInstanceTypeHandle = typeof(_TMssqlRaiserror).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlRaiserror(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlWithas : _TMssqlElement
	{
		/// <summary>
		/// Both child slots are nulled explicitly in the constructor. This matches the default
		/// value, so consumers must still treat either one as possibly absent.
		/// </summary>
		public TLz_Node _expr;
		public TLz_Node _selectstmt;

		public _TMssqlWithas(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlWithas;
			_expr = null;
			_selectstmt = null;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlWithas()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aec : _TMssqlElement._TMssqlElementClass
		{
			static aec()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlWithas).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the WITH ... AS node.
			/// </summary>
			public static aec ifd = new gudusoft.gsqlparser._TMssqlWithas.aec();
			public aec() 
			{
				FInstanceTypeHandle = typeof(_TMssqlWithas).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlWithas(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlBeginDialogWithOption : _TMssqlElement
	{
		/// <summary>
		/// Holds three optional option groups: related conversation, lifetime and encryption. Each
		/// group is a keyword token, an equals token and a value token. Commas come before the
		/// second and third groups.
		/// </summary>
		public TSourceToken _stWith;
		public TSourceToken _stRelatedConversation;
		public TSourceToken _stEQual;
		public TSourceToken _stRelatedConversationHandle;
		public TSourceToken _stComma;
		public TSourceToken _stLifetime;
		public TSourceToken _stEqual2;
		public TSourceToken _stDialogLifetime;
		public TSourceToken _stComma2;
		public TSourceToken _stEncryption;
		public TSourceToken _stEqual3;
		public TSourceToken _stEncryptionValue;

		// asText
		protected internal override string GetAsText()
		{
			// Builds the plain text by starting with the WITH token and appending each group whose
			// keyword token is set. Parts are joined with the DmChars separator, while a comma is
			// glued directly to the text before it. The WITH token must be set, and when a group's
			// keyword is set, its equals and value tokens must be set too.
			string result;
			result = _stWith.AsText;
			if (_stRelatedConversation != null)
			{

				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stRelatedConversation.AsText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stEQual.AsText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stRelatedConversationHandle.AsText;
			}
			// Example with the lifetime group only and no comma: the result is WITH, then
			// LIFETIME, then =, then the lifetime value, with a DmChars separator before each of
			// the last three.
			if (_stLifetime != null)
			{
				if (_stComma != null)
				{
					// A comma is appended with no separator in front. If the related-conversation
					// group came first, its value is followed directly by the comma and then a
					// separator before LIFETIME.
					result = result + _stComma.AsText;
				}
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stLifetime.AsText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stEqual2.AsText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stDialogLifetime.AsText;

			}
			// The encryption group follows the same rule as the lifetime group, using its own
			// comma and equals tokens.
			if (_stEncryption != null)
			{
				if (_stComma2 != null)
				{
					result = result + _stComma2.AsText;
				}
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stEncryption.AsText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stEqual3.AsText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stEncryptionValue.AsText;

			}
			return result;

		}


		/// <summary>
		/// Same walk as GetAsText, but it uses each token's pretty text. When a related
		/// conversation is present, the lifetime and encryption groups start on a new line instead
		/// of after a separator.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result;
			result = _stWith.AsPrettyText;
			if (_stRelatedConversation != null)
			{

				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stRelatedConversation.AsPrettyText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stEQual.AsPrettyText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stRelatedConversationHandle.AsPrettyText;
			}
			if (_stLifetime != null)
			{
				if (_stComma != null)
				{
					result = result + _stComma.AsPrettyText;
				}

				// The line break depends only on whether a related conversation exists, not on
				// whether the group before this one was printed. If the related-conversation group
				// and the lifetime group are both present, LIFETIME begins a new line.
				if (_stRelatedConversation != null)
				{
					result = lzbasetype.PPAddLinebreak(result);
				}
				else
				{
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
				}

				result = result + _stLifetime.AsPrettyText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stEqual2.AsPrettyText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stDialogLifetime.AsPrettyText;

			}
			// If the related conversation and encryption are both present but lifetime is not,
			// encryption still moves to a new line.
			if (_stEncryption != null)
			{
				if (_stComma2 != null)
				{
					result = result + _stComma2.AsPrettyText;
				}

				if (_stRelatedConversation != null)
				{
					// PPAddLinebreak takes the text built so far and returns it with a line break
					// added. The result replaces the accumulated string.
					result = lzbasetype.PPAddLinebreak(result);
				}
				else
				{
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
				}

				result = result + _stEncryption.AsPrettyText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stEqual3.AsPrettyText;
				result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + _stEncryptionValue.AsPrettyText;

			}
			return result;

		}


		// pp
		protected internal override void p3_linebreak()
		{

			// Marks the same tokens that GetAsPrettyText breaks before: lifetime and encryption
			// each get a line break before them only when a related conversation exists. This
			// keeps the two formatting paths in agreement.
			if (_stLifetime != null)
			{
				if (_stRelatedConversation != null)
				{
					_stLifetime.pp_linebreakbefore = 1;

				}

			}

			if (_stEncryption != null)
			{
				if (_stRelatedConversation != null)
				{
					_stEncryption.pp_linebreakbefore = 1;
				}

			}
		}

		public _TMssqlBeginDialogWithOption(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlBeginDialogWithOption;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Visits the node and its tokens in source order: WITH, then the related-conversation
		/// group, then the optional comma and the lifetime group, then the optional comma and the
		/// encryption group. PreExecute runs before the children and PostExecute after them.
		/// Nothing is visited once ContinueVisiting is false.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised before any callback and lowered in the finally block, so it
				// returns to its earlier value even when a child throws.
				pVisitor.Depth = pVisitor.Depth + 1 ;
				try
				{
					pVisitor.PreExecute(this);
					// Like GetAsText, this assumes the WITH token and every token of a present
					// group are set.
					_stWith.Iterate(pVisitor);
					if (_stRelatedConversation != null)
					{
						_stRelatedConversation.Iterate(pVisitor);
						_stEQual.Iterate(pVisitor);
						_stRelatedConversationHandle.Iterate(pVisitor);
					}

					if (_stLifetime != null)
					{
						if (_stComma != null)
						{
							_stComma.Iterate(pVisitor);
						}
						_stLifetime.Iterate(pVisitor);
						_stEqual2.Iterate(pVisitor);
						_stDialogLifetime.Iterate(pVisitor);

					}

					if (_stEncryption != null)
					{
						if (_stComma2 != null)
						{
							_stComma2.Iterate(pVisitor);
						}
						_stEncryption.Iterate(pVisitor);
						_stEqual3.Iterate(pVisitor);
						_stEncryptionValue.Iterate(pVisitor);

					}

					pVisitor.PostExecute(this);
				}
				catch (Exception ex)
				{
                    Borland.Delphi.Units.System.CurrentException = ex;
					Borland.Delphi.Units.System.CurrentException = null;
					// Any exception from the visitor or a child is replaced by a new exception
					// whose message is this node's class name plus " Iterate". The original is not
					// attached as the inner exception.
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as _TMssqlBeginDialogWithOption.aed) + " Iterate");

				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1 ;
				}
			}
		}

		static _TMssqlBeginDialogWithOption()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aed : _TMssqlElement._TMssqlElementClass
		{
			static aed()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlBeginDialogWithOption).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the dialog WITH-option node.
			/// </summary>
			public static aed ife = new gudusoft.gsqlparser._TMssqlBeginDialogWithOption.aed();
			public aed() 
			{
				FInstanceTypeHandle = typeof(_TMssqlBeginDialogWithOption).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlBeginDialogWithOption(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlBeginDialog : _TMssqlElement
	{

		public TSourceToken _stBegin;
		public TSourceToken _stDialog;
		public TSourceToken _stConverstation;
		/// <summary>
		/// Token slots for the dialog handle and the initiator and target service names. A comma
		/// separates the target name from _stServiceBrokerGuid.
		/// </summary>
		public TSourceToken _stDialoghandle;
		public TSourceToken _stFrom;
		public TSourceToken _stService;
		public TSourceToken _stInitServiceName;
		public TSourceToken _stTo;
		public TSourceToken _stService2;
		public TSourceToken _stTargetServiceName;
		public TSourceToken _stComma;
		public TSourceToken _stServiceBrokerGuid;
		public TSourceToken _stOn;
		public TSourceToken _stConstract;
		public TSourceToken _stContractName;
		/// <summary>
		/// The WITH options are held as a child node rather than as tokens. It is null when no
		/// options were parsed.
		/// </summary>
		public TLz_Node _ndWithOption;

		public _TMssqlBeginDialog(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlBeginDialog;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlBeginDialog()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aee : _TMssqlElement._TMssqlElementClass
		{
			static aee()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlBeginDialog).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the BEGIN DIALOG node.
			/// </summary>
			public static aee iff = new gudusoft.gsqlparser._TMssqlBeginDialog.aee();
			public aee() 
			{
				FInstanceTypeHandle = typeof(_TMssqlBeginDialog).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlBeginDialog(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlSendOnConversation : _TMssqlElement
	{
		public TSourceToken _stSend;
		public TSourceToken _stOn;
		public TSourceToken _stConverstation;
		public TSourceToken _stConversationhandle;
		public TSourceToken _stMessage;
		public TSourceToken _stType;
		public TSourceToken _stMessageTypeName;
		/// <summary>
		/// The parenthesis tokens surround _ndMessageBody, which is a child node. Like every field
		/// here, it starts null.
		/// </summary>
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		public TLz_Node _ndMessageBody;

		public _TMssqlSendOnConversation(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlSendOnConversation;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlSendOnConversation()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aef : _TMssqlElement._TMssqlElementClass
		{
			static aef()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlSendOnConversation).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the SEND ON CONVERSATION node.
			/// </summary>
			public static aef ifg = new gudusoft.gsqlparser._TMssqlSendOnConversation.aef();
			public aef() 
			{
				FInstanceTypeHandle = typeof(_TMssqlSendOnConversation).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlSendOnConversation(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlEndConversation : _TMssqlElement
	{
		public TSourceToken _stEnd;
		public TSourceToken _stConverstation;
		public TSourceToken _stConversation_handle;
		public TSourceToken _stWith;
		/// <summary>
		/// Two option groups, each with a keyword token, an equals token and a value token,
		/// followed by a separate cleanup token. Any of them may remain null.
		/// </summary>
		public TSourceToken _stError;
		public TSourceToken _stEqual1;
		public TSourceToken _stFailure_code;
		public TSourceToken _stDescription;
		public TSourceToken _stEqual2;
		public TSourceToken _stFailure_text;
		public TSourceToken _stCleanup;

		public _TMssqlEndConversation(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlEndConversation;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlEndConversation()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aeg : _TMssqlElement._TMssqlElementClass
		{
			static aeg()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlEndConversation).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the END CONVERSATION node.
			/// </summary>
			public static aeg ifh = new gudusoft.gsqlparser._TMssqlEndConversation.aeg();
			public aeg() 
			{
				FInstanceTypeHandle = typeof(_TMssqlEndConversation).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlEndConversation(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlRevert : _TMssqlElement
	{
		public TSourceToken _stRevert;
		public TSourceToken _stWith;
		/// <summary>
		/// The optional cookie part is a keyword token, an equals token and a variable token after
		/// WITH.
		/// </summary>
		public TSourceToken _stCookie;
		public TSourceToken _stEqual;
		public TSourceToken _stVar;

		public _TMssqlRevert(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlRevert;
			// Only _stWith is nulled explicitly; the other tokens rely on the default null.
			_stWith = null;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlRevert()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aeh : _TMssqlElement._TMssqlElementClass
		{
			static aeh()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlRevert).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the REVERT node.
			/// </summary>
			public static aeh ifi = new gudusoft.gsqlparser._TMssqlRevert.aeh();
			public aeh() 
			{
				FInstanceTypeHandle = typeof(_TMssqlRevert).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlRevert(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlGo : _TMssqlElement
	{

		// gotype =1 : go
		// =2 : go n
		// =3 : go label
		public TSourceToken _golabel;
		/// <summary>
		/// Only 1, 2 and 3 are described above. _golabel holds the token after GO and is expected
		/// to be null when _gotype is 1.
		/// </summary>
		public int _gotype;

		public _TMssqlGo(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlGo;
			// Starting at 1 means a node whose type is never changed reads as a bare GO.
			_gotype = 1;
			_golabel = null;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlGo()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aei : _TMssqlElement._TMssqlElementClass
		{
			static aei()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlGo).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the GO node.
			/// </summary>
			public static aei ifj = new gudusoft.gsqlparser._TMssqlGo.aei();
			public aei() 
			{
				FInstanceTypeHandle = typeof(_TMssqlGo).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlGo(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlUse : _TMssqlElement
	{
		/// <summary>
		/// The database name is kept as a single token and starts null.
		/// </summary>
		public TSourceToken _dbname;

		public _TMssqlUse(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlUse;
			_dbname = null;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlUse()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aej : _TMssqlElement._TMssqlElementClass
		{
			static aej()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlUse).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the USE node.
			/// </summary>
			public static aej ifk = new gudusoft.gsqlparser._TMssqlUse.aej();
			public aej() 
			{
				FInstanceTypeHandle = typeof(_TMssqlUse).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlUse(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlPrint : _TMssqlElement
	{
		public TLz_Node _expr;
		/// <summary>
		/// _lstParams is not reset in the constructor, unlike _expr, but it also starts null by
		/// default.
		/// </summary>
		public TLz_List _lstParams;

		public _TMssqlPrint(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlPrint;
			_expr = null;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlPrint()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aek : _TMssqlElement._TMssqlElementClass
		{
			static aek()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlPrint).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the PRINT node.
			/// </summary>
			public static aek ifl = new gudusoft.gsqlparser._TMssqlPrint.aek();
			public aek() 
			{
				FInstanceTypeHandle = typeof(_TMssqlPrint).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlPrint(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlIfElse : _TMssqlElement
	{
		/// <summary>
		/// Condition, body and else branch are child nodes. _elsestmt is expected to be meaningful
		/// only when _haselse is true.
		/// </summary>
		public TLz_Node _condition;
		public TLz_Node _ifstmt;
		public TLz_Node _elsestmt;
		public bool _iswhile;
		public bool _haselse;
				/// <summary>
				/// Not reset in the constructor; it starts null like any reference field.
				/// </summary>
				public TLz_Node _ndUpdateColumnExpr;

		public _TMssqlIfElse(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlIfelse;
			_condition = null;
			_ifstmt = null;
			_elsestmt = null;
			// Both flags start false, so a node that is never updated reports no WHILE form and no
			// ELSE branch.
			_iswhile = false;
			_haselse = false;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlIfElse()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class ael : _TMssqlElement._TMssqlElementClass
		{
			static ael()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlIfElse).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the IF/ELSE node.
			/// </summary>
			public static ael ifm = new gudusoft.gsqlparser._TMssqlIfElse.ael();
			public ael() 
			{
				FInstanceTypeHandle = typeof(_TMssqlIfElse).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlIfElse(AOwner);
				return result;
			}
		}
	}
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlCreateProcedure : _TMssqlElement
	{
		public TSourceToken _prockeyword;
		public TLz_Attr _procedurename;
		public TLz_Node _opt_createprocedure_withopt;
		/// <summary>
		/// An integer setting with a companion dummy node. Both are reset to 0 and null in the
		/// constructor.
		/// </summary>
		public int _opt_createprocedure_forrep;
		public TLz_DummyNode _opt_createprocedure_forrep_node;
		public TLz_List _procSect;
		public TSourceToken _groupnumber;
		public TLz_List _procedure_parameters_declaration;
		public TSourceToken _col;
		/// <summary>
		/// Starts false in the constructor. It is a separate flag, not derived from whether
		/// _procedure_parameters_declaration is set.
		/// </summary>
		public bool _withparens;
		public TSourceToken _stExternal;
		public TSourceToken _stName;
		public TLz_Attr _ndMethodName;

		public _TMssqlCreateProcedure(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlCreateprocedure;
			_procedurename = null;
			_opt_createprocedure_withopt = null;
			_opt_createprocedure_forrep = 0;
			_procSect = null;
			_groupnumber = null;
			_procedure_parameters_declaration = null;
			_col = null;
			_withparens = false;
			// _prockeyword, _stExternal, _stName and _ndMethodName are not reset here and stay at
			// their default null.
			_opt_createprocedure_forrep_node = null;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TMssqlCreateProcedure()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

[CLSCompliant(false), ComVisible(false)]
		public class aem : _TMssqlElement._TMssqlElementClass
		{
			static aem()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlCreateProcedure).TypeHandle);
			}

			/// <summary>
			/// Shared metaclass instance for the CREATE PROCEDURE node.
			/// </summary>
			public static aem ifn = new gudusoft.gsqlparser._TMssqlCreateProcedure.aem();
			public aem() 
			{
				FInstanceTypeHandle = typeof(_TMssqlCreateProcedure).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			/// <summary>
			/// Builds a new CREATE PROCEDURE node for AOwner with all of the constructor's defaults
			/// in place.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TMssqlCreateProcedure(AOwner);
				return result;
			}
		}
	}
}
