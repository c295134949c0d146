/*
 * Defines a Protocol Buffers envelope message. Its Type field says which kind of profiler message
 * it carries, and its optional sub-messages hold the payload: a logging event, statistics or
 * application information, plus a message id and a context file name. The static ParseFrom methods
 * read instances from bytes, streams or coded input by running a fresh Builder's MergeFrom over
 * the input and then BuildParsed. WriteTo writes an instance back out, and the cached
 * SerializedSize gives the length of that output. The Builder shares one MessageWrapper until its
 * first change and copies it at that point, so later builder calls never alter an instance it
 * already returned. Type and MessageId must be set for IsInitialized to hold; every other field is
 * optional and has its own has-flag.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages {
  #region Messages

  /// <summary>
  /// The message itself exposes only getters; every change to a field goes through the nested
  /// Builder, which writes the private fields directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MessageWrapper : pb::GeneratedMessage<MessageWrapper, MessageWrapper.Builder> {
    /// <summary>
    /// Private, so new instances come only from the static default below and from
    /// Builder.PrepareBuilder.
    /// </summary>
    private MessageWrapper() { }
    /// <summary>
    /// Shared empty instance; builders start from it, and MergeFrom(MessageWrapper) recognises it
    /// by reference and skips it.
    /// </summary>
    private static readonly MessageWrapper defaultInstance = new MessageWrapper().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch; a new name must keep that order, and its tag must go at the same index
    /// of the tag array.
    /// </summary>
    private static readonly string[] _messageWrapperFieldNames = new string[] { "Application", "ContextFile", "Message", "MessageId", "Stats", "Type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. Type is field 1 as
    /// a varint, 1*8+0 = 8; Message is field 2 length-delimited, 2*8+2 = 18; Application is field
    /// 5, 5*8+2 = 42.
    /// </summary>
    private static readonly uint[] _messageWrapperFieldTags = new uint[] { 42, 50, 18, 34, 26, 8 };

    public static MessageWrapper DefaultInstance {
      get { return defaultInstance; }
    }

    public override MessageWrapper DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override MessageWrapper ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      // Comes from the companion messages class, whose static state the static constructor at the
      // end of this class forces to load first.
      get { return global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.HibernatingRhinosProfilerMessages.internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<MessageWrapper, MessageWrapper.Builder> InternalFieldAccessors {
      get { return global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.HibernatingRhinosProfilerMessages.internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__FieldAccessorTable; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// These numbers are the values written on the wire; an input value not listed here is kept
      /// among the unknown fields instead (see the case 8 branch of MergeFrom).
      /// </summary>
      public enum MessageType {
        LogEvent = 1,
        Statistics = 2,
        BringApplicationToFront = 3,
        ShutdownAndOutputReport = 4,
        ApplicationAttached = 5,
      }
    }
    #endregion

    public const int TypeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// LogEvent is what Type returns when the field was never set, so read HasType to tell an unset
    /// field from a real LogEvent.
    /// </summary>
    private global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper.Types.MessageType type_ = global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper.Types.MessageType.LogEvent;
    public bool HasType {
      get { return hasType; }
    }
    public global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper.Types.MessageType Type {
      get { return type_; }
    }

    public const int MessageIdFieldNumber = 4;
    private bool hasMessageId;
    /// <summary>
    /// Starts as an empty string so MessageId never returns null, even when HasMessageId is false.
    /// </summary>
    private string messageId_ = "";
    public bool HasMessageId {
      get { return hasMessageId; }
    }
    public string MessageId {
      get { return messageId_; }
    }

    public const int MessageFieldNumber = 2;
    private bool hasMessage;
    private global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage message_;
    public bool HasMessage {
      get { return hasMessage; }
    }
    public global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage Message {
      // Falls back to the shared default when no message was set or ClearMessage stored null, so
      // callers never get null and must use HasMessage to see whether one is present.
      get { return message_ ?? global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.DefaultInstance; }
    }

    public const int StatsFieldNumber = 3;
    private bool hasStats;
    private global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation stats_;
    public bool HasStats {
      get { return hasStats; }
    }
    public global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation Stats {
      // Same fallback as Message: never null, with HasStats telling whether a value was actually
      // set.
      get { return stats_ ?? global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.DefaultInstance; }
    }

    public const int ApplicationFieldNumber = 5;
    private bool hasApplication;
    private global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation application_;
    public bool HasApplication {
      get { return hasApplication; }
    }
    public global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation Application {
      // Same fallback as Message: never null, with HasApplication telling whether a value was
      // actually set.
      get { return application_ ?? global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation.DefaultInstance; }
    }

    public const int ContextFileFieldNumber = 6;
    private bool hasContextFile;
    private string contextFile_ = "";
    public bool HasContextFile {
      get { return hasContextFile; }
    }
    public string ContextFile {
      get { return contextFile_; }
    }

    /// <summary>
    /// Type and MessageId are required. Each sub-message is checked only when present, so an absent
    /// Stats never fails the check, but a present one with its own required fields missing does.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasMessageId) return false;
        if (HasMessage) {
          if (!Message.IsInitialized) return false;
        }
        if (HasStats) {
          if (!Stats.IsInitialized) return false;
        }
        if (HasApplication) {
          if (!Application.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Fields go out in field-number order 1 to 6, each name taken from the sorted name array:
    /// index 5 is Type, 2 Message, 4 Stats, 3 MessageId, 0 Application, 1 ContextFile. Unknown
    /// fields kept from parsing are appended last.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _messageWrapperFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[5], (int) Type, Type);
      }
      if (hasMessage) {
        output.WriteMessage(2, field_names[2], Message);
      }
      if (hasStats) {
        output.WriteMessage(3, field_names[4], Stats);
      }
      if (hasMessageId) {
        output.WriteString(4, field_names[3], MessageId);
      }
      if (hasApplication) {
        output.WriteMessage(5, field_names[0], Application);
      }
      if (hasContextFile) {
        output.WriteString(6, field_names[1], ContextFile);
      }
      UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// -1 marks a size not yet computed; a serialized size can never be negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // After the first call the cached total is returned without looking at the fields again.
        if (size != -1) return size;
        
        // Addition order does not matter here. Each Compute call counts the tag, any length prefix
        // and the payload of one present field; absent fields add nothing.
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
        }
        if (hasMessageId) {
          size += pb::CodedOutputStream.ComputeStringSize(4, MessageId);
        }
        if (hasMessage) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, Message);
        }
        if (hasStats) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, Stats);
        }
        if (hasApplication) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, Application);
        }
        if (hasContextFile) {
          size += pb::CodedOutputStream.ComputeStringSize(6, ContextFile);
        }
        // Unknown fields are counted too, so the total matches exactly what WriteTo emits.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Every ParseFrom overload follows the same path: a new Builder, MergeFrom over the input,
    /// then BuildParsed to produce the instance.
    /// </summary>
    public static MessageWrapper ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MessageWrapper ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MessageWrapper ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static MessageWrapper ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static MessageWrapper ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static MessageWrapper ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages written one
    /// after another can be read from the same stream.
    /// </summary>
    public static MessageWrapper ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static MessageWrapper ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static MessageWrapper ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static MessageWrapper ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether it may still be modified is tracked only by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private MessageWrapper MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so calling ToBuilder without
    /// changes copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MessageWrapper prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder: result is shared while resultIsReadOnly is true, and the first
    /// mutating call replaces it with a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<MessageWrapper, Builder> {
      /// <summary>
      /// True while result may be shared with a built message or the default instance, so it must
      /// not be written to in place.
      /// </summary>
      private bool resultIsReadOnly;
      private MessageWrapper result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(MessageWrapper cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// The flag is cleared before MergeFrom(original) runs. MergeFrom itself calls
      /// PrepareBuilder, and with the flag still set that call would copy again and recurse without
      /// end. When original is the default instance, MergeFrom returns at once and the copy stays
      /// empty.
      /// </summary>
      private MessageWrapper PrepareBuilder() {
        if (resultIsReadOnly) {
          MessageWrapper original = result;
          result = new MessageWrapper();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// The base builder's generic field access goes through here, so it too gets the private copy
      /// before writing.
      /// </summary>
      protected override MessageWrapper MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instead of allocating; the next change copies it as
      /// usual.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A result still being modified is merged
      /// into a fresh builder, so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper.Descriptor; }
      }

      public override MessageWrapper DefaultInstanceForType {
        get { return global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper.DefaultInstance; }
      }

      /// <summary>
      /// Setting the flag back means that any later change copies first, so the instance returned
      /// here is left as it is. For example, BuildPartial followed by SetType creates a new result
      /// and leaves the returned message's Type unchanged.
      /// </summary>
      public override MessageWrapper BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Another MessageWrapper takes the typed path below; any other message type is passed to the
      /// base builder's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is MessageWrapper) {
          return MergeFrom((MessageWrapper) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Scalar fields present in other overwrite the values here, while present sub-messages are
      /// merged field by field through the Merge methods. Merging a wrapper with only MessageId "b"
      /// into one with MessageId "a" and Type set leaves MessageId "b" and the Type unchanged.
      /// </summary>
      public override Builder MergeFrom(MessageWrapper other) {
        if (other == global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasMessageId) {
          MessageId = other.MessageId;
        }
        if (other.HasMessage) {
          MergeMessage(other.Message);
        }
        if (other.HasStats) {
          MergeStats(other.Stats);
        }
        if (other.HasApplication) {
          MergeApplication(other.Application);
        }
        if (other.HasContextFile) {
          ContextFile = other.ContextFile;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag is reached; fields are
      /// written straight into the private copy from PrepareBuilder, and unknown ones are collected
      /// in a builder that is created only when first needed.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name comes from input that identifies fields by name. The name
          // is mapped to the binary tag through the parallel sorted arrays; an unrecognised name
          // is stored as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_messageWrapperFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _messageWrapperFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group; unknown
              // fields gathered so far are attached before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any tag not handled below is kept among the unknown fields, so that WriteTo can
              // emit it again.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum fills type_ only for values MessageType defines. An undefined number, say
              // 9, leaves hasType false and is kept as varint field 1 in the unknown fields, so
              // IsInitialized then reports false.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            case 18: {
              // A second occurrence of field 2 in the input merges into the message already read
              // instead of replacing it. BuildPartial is used so missing required sub-fields do
              // not fail here; IsInitialized reports them.
              global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Builder subBuilder = global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.CreateBuilder();
              if (result.hasMessage) {
                subBuilder.MergeFrom(Message);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Message = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.Builder subBuilder = global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.CreateBuilder();
              if (result.hasStats) {
                subBuilder.MergeFrom(Stats);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Stats = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // The has-flag takes the result of ReadString, which fills messageId_ by reference.
              result.hasMessageId = input.ReadString(ref result.messageId_);
              break;
            }
            case 42: {
              global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation.Builder subBuilder = global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation.CreateBuilder();
              if (result.hasApplication) {
                subBuilder.MergeFrom(Application);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Application = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              result.hasContextFile = input.ReadString(ref result.contextFile_);
              break;
            }
          }
        }
        
        // Unknown fields are attached only when some were seen, so an input made only of known
        // fields keeps the existing set.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      #region Properties

      
      /// <summary>
      /// Has field value been set?
      /// </summary>
      public bool HasType {
        get { return result.hasType; }
      }
      
      /// <summary>
      /// Gets or sets the value of the field
      /// </summary>
      public global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper.Types.MessageType Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      
      /// <summary>
      /// No null check, as MessageType is a value type; any enum value, including an undefined
      /// number, is stored as given.
      /// </summary>
      public Builder SetType(global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper.Types.MessageType value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Restores the same LogEvent default the field starts with, so a cleared Type reads like
        // one that was never set.
        result.type_ = global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper.Types.MessageType.LogEvent;
        return this;
      }
      

      /// <summary>
      /// Has field value been set?
      /// </summary>
      public bool HasMessageId {
        get { return result.hasMessageId; }
      }
      
      public string MessageId {
        get { return result.MessageId; }
        set { SetMessageId(value); }
      }
      
      public Builder SetMessageId(string value) {
        // Null is rejected before the builder copies anything, so a failed call leaves the builder
        // as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMessageId = true;
        result.messageId_ = value;
        return this;
      }
      
      public Builder ClearMessageId() {
        PrepareBuilder();
        result.hasMessageId = false;
        result.messageId_ = "";
        return this;
      }
      

      /// <summary>
      /// Has field value been set?
      /// </summary>
      public bool HasMessage {
        get { return result.hasMessage; }
      }
      
      /// <summary>
      /// Gets or sets the value of the field
      /// </summary>
      public global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage Message {
        get { return result.Message; }
        set { SetMessage(value); }
      }
      public Builder SetMessage(global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMessage = true;
        result.message_ = value;
        return this;
      }
      /// <summary>
      /// Takes the sub-builder's Build result, which may throw if that sub-message is missing
      /// required fields, unlike the BuildPartial used by MergeFrom.
      /// </summary>
      public Builder SetMessage(global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMessage = true;
        result.message_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With no message set, or only the default instance stored, the value is taken as it is.
      /// Otherwise the two are combined through a LoggingEventMessage builder, with fields of value
      /// taking precedence.
      /// </summary>
      public Builder MergeMessage(global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMessage &&
            result.message_ != global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.DefaultInstance) {
            result.message_ = global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.CreateBuilder(result.message_).MergeFrom(value).BuildPartial();
        } else {
          result.message_ = value;
        }
        result.hasMessage = true;
        return this;
      }
      
      public Builder ClearMessage() {
        PrepareBuilder();
        result.hasMessage = false;
        // Storing null rather than the default lets the Message getter supply the shared default
        // instance.
        result.message_ = null;
        return this;
      }
      

      /// <summary>
      /// Has field value been set?
      /// </summary>
      public bool HasStats {
        get { return result.hasStats; }
      }
      
      /// <summary>
      /// Gets or sets the value of the field
      /// </summary>
      public global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation Stats {
        get { return result.Stats; }
        set { SetStats(value); }
      }
      public Builder SetStats(global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStats = true;
        result.stats_ = value;
        return this;
      }
      public Builder SetStats(global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStats = true;
        result.stats_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Works like MergeMessage: the value is taken as it is when nothing real is set, and merged
      /// into the existing statistics otherwise.
      /// </summary>
      public Builder MergeStats(global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStats &&
            result.stats_ != global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.DefaultInstance) {
            result.stats_ = global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.CreateBuilder(result.stats_).MergeFrom(value).BuildPartial();
        } else {
          result.stats_ = value;
        }
        result.hasStats = true;
        return this;
      }
      
      public Builder ClearStats() {
        PrepareBuilder();
        result.hasStats = false;
        result.stats_ = null;
        return this;
      }
      

      /// <summary>
      /// Has field value been set?
      /// </summary>
      public bool HasApplication {
        get { return result.hasApplication; }
      }
      
      /// <summary>
      /// Gets or sets the value of the field
      /// </summary>
      public global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation Application {
        get { return result.Application; }
        set { SetApplication(value); }
      }
      public Builder SetApplication(global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasApplication = true;
        result.application_ = value;
        return this;
      }
      public Builder SetApplication(global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasApplication = true;
        result.application_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Works like MergeMessage: the value is taken as it is when nothing real is set, and merged
      /// into the existing application information otherwise.
      /// </summary>
      public Builder MergeApplication(global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasApplication &&
            result.application_ != global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation.DefaultInstance) {
            result.application_ = global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation.CreateBuilder(result.application_).MergeFrom(value).BuildPartial();
        } else {
          result.application_ = value;
        }
        result.hasApplication = true;
        return this;
      }
      
      public Builder ClearApplication() {
        PrepareBuilder();
        result.hasApplication = false;
        result.application_ = null;
        return this;
      }
      

      /// <summary>
      /// Has field value been set?
      /// </summary>
      public bool HasContextFile {
        get { return result.hasContextFile; }
      }
      
      /// <summary>
      /// Gets or sets the value of the field
      /// </summary>
      public string ContextFile {
        get { return result.ContextFile; }
        set { SetContextFile(value); }
      }
      
      /// <summary>
      /// Rejects null, keeping the rule that ContextFile never returns null; ClearContextFile
      /// resets it to an empty string instead.
      /// </summary>
      public Builder SetContextFile(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContextFile = true;
        result.contextFile_ = value;
        return this;
      }
      
      public Builder ClearContextFile() {
        PrepareBuilder();
        result.hasContextFile = false;
        result.contextFile_ = "";
        return this;
      }
      #endregion
    }
    
    /// <summary>
    /// Reads the companion class's Descriptor and discards the result, only to make that class
    /// initialise before the Descriptor and accessor-table properties here are used.
    /// </summary>
    static MessageWrapper() {
      object.ReferenceEquals(global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.HibernatingRhinosProfilerMessages.Descriptor, null);
    }
  }

  #endregion
  
}
#endregion Designer generated code
