/*
 * Defines the envelope message exchanged with the profiler in protocol buffers form. It carries a
 * type tag, a string id, and optional payloads for a logging event, statistics, application
 * information and a context file. Each field keeps a has-flag beside its value, so an unset field
 * reads as its default but is skipped when writing and sizing. Instances are filled through the
 * nested Builder, which mutates one private MessageWrapper and hands it out on BuildPartial. Every
 * ParseFrom overload creates a builder, merges the input into it and calls BuildParsed.
 */
namespace HibernatingRhinos.Profiler.Appender.Messages {
  public sealed class MessageWrapper : Google.ProtocolBuffers.GeneratedMessage<MessageWrapper, MessageWrapper.Builder> {
    /// <summary>
    /// Shared empty instance with every has-flag false; the builder compares against it by
    /// reference to skip merges that would change nothing.
    /// </summary>
    public static MessageWrapper DefaultInstance {
      get { return defaultInstance; }
    }
    public override MessageWrapper DefaultInstanceForType {
      get { return defaultInstance; }
    }
    protected override MessageWrapper ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// The schema description and the field accessor table are read from static members of
    /// HibernatingRhinosProfilerMessages rather than stored on this class.
    /// </summary>
    public static Google.ProtocolBuffers.Descriptors.MessageDescriptor Descriptor {
      get { return HibernatingRhinos.Profiler.Appender.Messages.HibernatingRhinosProfilerMessages.internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__Descriptor; }
    }
    protected override Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<MessageWrapper, MessageWrapper.Builder> InternalFieldAccessors {
      get { return HibernatingRhinos.Profiler.Appender.Messages.HibernatingRhinosProfilerMessages.internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__FieldAccessorTable; }
    }
    #region Nested types
    public static class Types {
      /// <summary>
      /// These numbers are the values written on the wire; parsing keeps any value not listed here
      /// as an unknown field instead of casting it to MessageType.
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
    
    /// <summary>
    /// Field numbers do not follow declaration order: MessageId is 4 while Message is 2, and these
    /// numbers, not the order of the members here, decide the wire tags.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// Defaults to LogEvent, so Type reads as LogEvent even when HasType is false; only HasType
    /// tells an explicit LogEvent from an unset field.
    /// </summary>
    private MessageWrapper.Types.MessageType type_ = MessageWrapper.Types.MessageType.LogEvent;
    public bool HasType {
      get { return hasType; }
    }
    public MessageWrapper.Types.MessageType Type {
      get { return type_; }
    }
    
    public const int MessageIdFieldNumber = 4;
    private bool hasMessageId;
    private string messageId_ = "";
    public bool HasMessageId {
      get { return hasMessageId; }
    }
    public string MessageId {
      get { return messageId_; }
    }
    
    public const int MessageFieldNumber = 2;
    private bool hasMessage;
    /// <summary>
    /// Sub-message defaults are the shared default instances, never null, so a reader can
    /// dereference Message, Stats or Application without checking its has-flag first.
    /// </summary>
    private LoggingEventMessage message_ = LoggingEventMessage.DefaultInstance;
    public bool HasMessage {
      get { return hasMessage; }
    }
    public LoggingEventMessage Message {
      get { return message_; }
    }
    
    public const int StatsFieldNumber = 3;
    private bool hasStats;
    private StatisticsInformation stats_ = StatisticsInformation.DefaultInstance;
    public bool HasStats {
      get { return hasStats; }
    }
    public StatisticsInformation Stats {
      get { return stats_; }
    }
    
    public const int ApplicationFieldNumber = 5;
    private bool hasApplication;
    private ApplicationInformation application_ = ApplicationInformation.DefaultInstance;
    public bool HasApplication {
      get { return hasApplication; }
    }
    public ApplicationInformation Application {
      get { return application_; }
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
    /// Type and MessageId are required. ContextFile is never checked, and each sub-message is
    /// validated only when its has-flag is set, so an unset Stats can never fail this check.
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
    /// Writes the present fields in ascending field number, 1 through 6, then appends the unknown
    /// fields kept from parsing so they survive a round trip.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      if (HasType) {
        output.WriteEnum(1, (int) Type);
      }
      if (HasMessage) {
        output.WriteMessage(2, Message);
      }
      if (HasStats) {
        output.WriteMessage(3, Stats);
      }
      if (HasMessageId) {
        output.WriteString(4, MessageId);
      }
      if (HasApplication) {
        output.WriteMessage(5, Application);
      }
      if (HasContextFile) {
        output.WriteString(6, ContextFile);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is never negative, so the sentinel cannot
    /// clash with a computed value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The size is cached on first read, which relies on the fields not changing after that. The
    /// summing order differs from WriteTo, but addition gives the same total either way.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasType) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(1, (int) Type);
        }
        if (HasMessageId) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(4, MessageId);
        }
        if (HasMessage) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(2, Message);
        }
        if (HasStats) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(3, Stats);
        }
        if (HasApplication) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(5, Application);
        }
        if (HasContextFile) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(6, ContextFile);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the input into it and finishes with
    /// BuildParsed; the variants differ only in the input form and in whether an extension registry
    /// is passed.
    /// </summary>
    public static MessageWrapper ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static MessageWrapper ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static MessageWrapper ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static MessageWrapper ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static MessageWrapper ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static MessageWrapper ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static MessageWrapper ParseFrom(Google.ProtocolBuffers.CodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static MessageWrapper ParseFrom(Google.ProtocolBuffers.CodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static MessageWrapper.Builder CreateBuilder() { return new MessageWrapper.Builder(); }
    /// <summary>
    /// ToBuilder copies this message's set fields into a new builder holding its own
    /// MessageWrapper, so edits made through it leave this instance untouched.
    /// </summary>
    public override MessageWrapper.Builder ToBuilder() { return CreateBuilder(this); }
    public override MessageWrapper.Builder CreateBuilderForType() { return new MessageWrapper.Builder(); }
    public static MessageWrapper.Builder CreateBuilder(MessageWrapper prototype) {
      return new MessageWrapper.Builder().MergeFrom(prototype);
    }
    public MessageWrapper() { }
    /// <summary>
    /// Built with BuildPartial and no fields set, so IsInitialized is false for it because Type and
    /// MessageId are missing.
    /// </summary>
    private static readonly MessageWrapper defaultInstance = new MessageWrapper.Builder().BuildPartial();
    
    /// <summary>
    /// The builder owns a single mutable MessageWrapper in result, and every setter, clear and
    /// merge writes straight into that instance.
    /// </summary>
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilder<MessageWrapper, Builder> {
      protected override MessageWrapper.Builder ThisBuilder {
        get { return this; }
      }
      private MessageWrapper result = new MessageWrapper();
      public Builder() { }
      protected override MessageWrapper MessageBeingBuilt {
        get { return result; }
      }
      /// <summary>
      /// Clear swaps in a fresh message rather than resetting each flag, which also makes the
      /// builder usable again after BuildPartial has detached its message.
      /// </summary>
      public override MessageWrapper.Builder Clear() {
        result = new MessageWrapper();
        return this;
      }
      /// <summary>
      /// Clone copies the current fields into a new builder, so changes made to either builder
      /// afterwards do not reach the other.
      /// </summary>
      public override MessageWrapper.Builder Clone() {
        return new MessageWrapper.Builder().MergeFrom(result);
      }
      public override Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType {
        get { return MessageWrapper.Descriptor; }
      }
      public override MessageWrapper DefaultInstanceForType {
        get { return MessageWrapper.DefaultInstance; }
      }
      /// <summary>
      /// Returns the message without checking required fields and sets result to null, so the
      /// builder keeps no handle on the message it gave away; call Clear before using this builder
      /// again.
      /// </summary>
      public override MessageWrapper BuildPartial() {
        MessageWrapper returnMe = result;
        result = null;
        return returnMe;
      }
      public override MessageWrapper.Builder MergeFrom(Google.ProtocolBuffers.IMessage other) {
        // A MessageWrapper goes to the typed merge below; any other message type is handed to the
        // base class merge.
        if (other is MessageWrapper) {
          return MergeFrom((MessageWrapper) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      public override MessageWrapper.Builder MergeFrom(MessageWrapper other) {
        // Reference check against the shared empty instance, since merging it would leave every
        // field unchanged.
        if (other == MessageWrapper.DefaultInstance) return this;
        // Present scalars in other overwrite ours, present sub-messages are merged field by field,
        // and unset fields in other leave ours alone. Example: ours has Type Statistics and
        // MessageId "a", other has only MessageId "b"; the result keeps Statistics and takes "b".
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
      public override MessageWrapper.Builder MergeFrom(Google.ProtocolBuffers.CodedInputStream input) {
        // Parsing without a registry is the same as parsing with ExtensionRegistry.Empty.
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until tag 0 (end of input) or an end-group tag. A tag is the field number times
      /// 8 plus the wire type, so 8 is field 1 as a varint, and 18, 26, 34, 42 and 50 are fields 2
      /// to 6 as length-delimited data. The default arm sits first, but C# switch matching does not
      /// depend on the order of the arms.
      /// </summary>
      public override MessageWrapper.Builder MergeFrom(Google.ProtocolBuffers.CodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
        // Created only when the first unknown field or undefined enum value turns up, seeded with
        // the unknown fields already held, and stored back on UnknownFields when the loop ends.
        Google.ProtocolBuffers.UnknownFieldSet.Builder unknownFields = null;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
              }
              return this;
            }
            default: {
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag);
              break;
            }
            // An enum value not defined in MessageType, such as 9, is kept as an unknown varint on
            // field 1 instead of being cast, so Type keeps its previous value and the number is
            // still written back out by WriteTo.
            case 8: {
              int rawValue = input.ReadEnum();
              if (!global::System.Enum.IsDefined(typeof(MessageWrapper.Types.MessageType), rawValue)) {
                if (unknownFields == null) {
                  unknownFields = Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong) rawValue);
              } else {
                Type = (MessageWrapper.Types.MessageType) rawValue;
              }
              break;
            }
            case 18: {
              // When Message already holds a value, it is merged into the sub-builder first, so a
              // field that occurs twice in the input merges with its earlier occurrence rather
              // than replacing it.
              LoggingEventMessage.Builder subBuilder = LoggingEventMessage.CreateBuilder();
              if (HasMessage) {
                subBuilder.MergeFrom(Message);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Message = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // Same merge-before-read rule as field 2, applied to Stats.
              StatisticsInformation.Builder subBuilder = StatisticsInformation.CreateBuilder();
              if (HasStats) {
                subBuilder.MergeFrom(Stats);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Stats = subBuilder.BuildPartial();
              break;
            }
            // A string field that occurs twice simply takes the later value.
            case 34: {
              MessageId = input.ReadString();
              break;
            }
            case 42: {
              // Same merge-before-read rule as field 2, applied to Application.
              ApplicationInformation.Builder subBuilder = ApplicationInformation.CreateBuilder();
              if (HasApplication) {
                subBuilder.MergeFrom(Application);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Application = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              ContextFile = input.ReadString();
              break;
            }
          }
        }
      }
      
      public bool HasType {
        get { return result.HasType; }
      }
      public MessageWrapper.Types.MessageType Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public MessageWrapper.Builder SetType(MessageWrapper.Types.MessageType value) {
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public MessageWrapper.Builder ClearType() {
        result.hasType = false;
        result.type_ = MessageWrapper.Types.MessageType.LogEvent;
        return this;
      }
      
      public bool HasMessageId {
        get { return result.HasMessageId; }
      }
      public string MessageId {
        get { return result.MessageId; }
        set { SetMessageId(value); }
      }
      /// <summary>
      /// A null value throws through ThrowHelper; to drop the id, use ClearMessageId, which clears
      /// the flag and resets the value to an empty string.
      /// </summary>
      public MessageWrapper.Builder SetMessageId(string value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        result.hasMessageId = true;
        result.messageId_ = value;
        return this;
      }
      public MessageWrapper.Builder ClearMessageId() {
        result.hasMessageId = false;
        result.messageId_ = "";
        return this;
      }
      
      public bool HasMessage {
        get { return result.HasMessage; }
      }
      public LoggingEventMessage Message {
        get { return result.Message; }
        set { SetMessage(value); }
      }
      public MessageWrapper.Builder SetMessage(LoggingEventMessage value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        result.hasMessage = true;
        result.message_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build() at the time of this call, not the
      /// builder itself.
      /// </summary>
      public MessageWrapper.Builder SetMessage(LoggingEventMessage.Builder builderForValue) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasMessage = true;
        result.message_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into an existing, non-default Message through a new builder; if Message is
      /// unset or is the shared default, value is stored as is. In both cases HasMessage ends up
      /// true.
      /// </summary>
      public MessageWrapper.Builder MergeMessage(LoggingEventMessage value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasMessage &&
            result.message_ != LoggingEventMessage.DefaultInstance) {
            result.message_ = LoggingEventMessage.CreateBuilder(result.message_).MergeFrom(value).BuildPartial();
        } else {
          result.message_ = value;
        }
        result.hasMessage = true;
        return this;
      }
      /// <summary>
      /// Resets to the shared default instance rather than null, matching the field's initial
      /// state.
      /// </summary>
      public MessageWrapper.Builder ClearMessage() {
        result.hasMessage = false;
        result.message_ = LoggingEventMessage.DefaultInstance;
        return this;
      }
      
      public bool HasStats {
        get { return result.HasStats; }
      }
      public StatisticsInformation Stats {
        get { return result.Stats; }
        set { SetStats(value); }
      }
      public MessageWrapper.Builder SetStats(StatisticsInformation value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        result.hasStats = true;
        result.stats_ = value;
        return this;
      }
      public MessageWrapper.Builder SetStats(StatisticsInformation.Builder builderForValue) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasStats = true;
        result.stats_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeMessage, applied to Stats.
      /// </summary>
      public MessageWrapper.Builder MergeStats(StatisticsInformation value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasStats &&
            result.stats_ != StatisticsInformation.DefaultInstance) {
            result.stats_ = StatisticsInformation.CreateBuilder(result.stats_).MergeFrom(value).BuildPartial();
        } else {
          result.stats_ = value;
        }
        result.hasStats = true;
        return this;
      }
      public MessageWrapper.Builder ClearStats() {
        result.hasStats = false;
        result.stats_ = StatisticsInformation.DefaultInstance;
        return this;
      }
      
      public bool HasApplication {
        get { return result.HasApplication; }
      }
      public ApplicationInformation Application {
        get { return result.Application; }
        set { SetApplication(value); }
      }
      public MessageWrapper.Builder SetApplication(ApplicationInformation value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        result.hasApplication = true;
        result.application_ = value;
        return this;
      }
      public MessageWrapper.Builder SetApplication(ApplicationInformation.Builder builderForValue) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasApplication = true;
        result.application_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeMessage, applied to Application.
      /// </summary>
      public MessageWrapper.Builder MergeApplication(ApplicationInformation value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasApplication &&
            result.application_ != ApplicationInformation.DefaultInstance) {
            result.application_ = ApplicationInformation.CreateBuilder(result.application_).MergeFrom(value).BuildPartial();
        } else {
          result.application_ = value;
        }
        result.hasApplication = true;
        return this;
      }
      public MessageWrapper.Builder ClearApplication() {
        result.hasApplication = false;
        result.application_ = ApplicationInformation.DefaultInstance;
        return this;
      }
      
      public bool HasContextFile {
        get { return result.HasContextFile; }
      }
      public string ContextFile {
        get { return result.ContextFile; }
        set { SetContextFile(value); }
      }
      /// <summary>
      /// ContextFile is optional, and IsInitialized ignores it, so a message built without it still
      /// passes the required-field check.
      /// </summary>
      public MessageWrapper.Builder SetContextFile(string value) {
        Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
        result.hasContextFile = true;
        result.contextFile_ = value;
        return this;
      }
      public MessageWrapper.Builder ClearContextFile() {
        result.hasContextFile = false;
        result.contextFile_ = "";
        return this;
      }
    }
  }
}
