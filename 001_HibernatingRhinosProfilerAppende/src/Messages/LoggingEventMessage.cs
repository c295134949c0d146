/*
 * Holds one logging event as a Google.Protobuf message with fourteen fields: thirteen strings or
 * numbers plus an optional nested stack trace, which is a list of frames. To write, WriteTo passes
 * the message to the output stream, and the stream calls InternalWriteTo. InternalWriteTo emits
 * every field that is not at its default value, in field-number order, and then any kept unknown
 * fields. CalculateSize must count exactly the same bytes, or length prefixes written around this
 * message will be wrong. To read, Parser or MergeFrom(CodedInputStream) leads to
 * InternalMergeFrom, which loops over wire tags and keeps unrecognized ones so they survive a
 * round trip. StackTraceInfo and StackTraceFrame follow the same write, size, read, merge and
 * equality pattern.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace HibernatingRhinos.Profiler.Appender.Messages {

  public sealed class LoggingEventMessage : pb::IMessage<LoggingEventMessage>, pb::IMessage, global::System.IEquatable<LoggingEventMessage>, pb::IDeepCloneable<LoggingEventMessage>, pb::IBufferMessage {
    /// <summary>
    /// One parser shared by all callers. Its factory creates a new empty message for each parse, so
    /// parsed instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<LoggingEventMessage> _parser = new pb::MessageParser<LoggingEventMessage>(() => new LoggingEventMessage());
    /// <summary>
    /// Null until a parse or merge meets a tag that no case recognizes. When set, it is written
    /// back after the known fields, added to the size, compared in Equals and mixed into the hash.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<LoggingEventMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the first message type of the reflection file descriptor. The index has to match the
      // position of this message in that descriptor, or reflection and JSON formatting would
      // describe the wrong type.
      get { return global::HibernatingRhinos.Profiler.Appender.Messages.HibernatingRhinosProfilerMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public LoggingEventMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public LoggingEventMessage(LoggingEventMessage other) : this() {
      // Strings are immutable, so copying their references is enough. The stack trace below is
      // cloned instead, so adding frames to the copy cannot change the original.
      message_ = other.message_;
      logger_ = other.logger_;
      dateAsMillisecondsSinceUnixEpoch_ = other.dateAsMillisecondsSinceUnixEpoch_;
      sessionId_ = other.sessionId_;
      url_ = other.url_;
      level_ = other.level_;
      threadContext_ = other.threadContext_;
      threadId_ = other.threadId_;
      // A null stack trace stays null, so "absent" is kept as absent rather than turned into an
      // empty trace.
      stackTrace_ = other.stackTrace_ != null ? other.stackTrace_.Clone() : null;
      exception_ = other.exception_;
      dbDialect_ = other.dbDialect_;
      culture_ = other.culture_;
      starColor_ = other.starColor_;
      scopeName_ = other.scopeName_;
      // Unknown fields are cloned too, so the copy writes the same extra bytes as the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public LoggingEventMessage Clone() {
      return new LoggingEventMessage(this);
    }

    /// <summary>Field number for the "Message" field.</summary>
    public const int MessageFieldNumber = 1;
    /// <summary>
    /// Every string field starts as "" and its setter rejects null through CheckNotNull. That is
    /// why Equals, GetHashCode, write and size code can read .Length without null checks. An empty
    /// string counts as "not set" and is never written.
    /// </summary>
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Logger" field.</summary>
    public const int LoggerFieldNumber = 2;
    private string logger_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Logger {
      get { return logger_; }
      set {
        logger_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DateAsMillisecondsSinceUnixEpoch" field.</summary>
    public const int DateAsMillisecondsSinceUnixEpochFieldNumber = 3;
    /// <summary>
    /// A signed 64-bit count with no range check. Zero is the default, so an event stamped exactly
    /// at the epoch is not written and reads back as 0 anyway.
    /// </summary>
    private long dateAsMillisecondsSinceUnixEpoch_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public long DateAsMillisecondsSinceUnixEpoch {
      get { return dateAsMillisecondsSinceUnixEpoch_; }
      set {
        dateAsMillisecondsSinceUnixEpoch_ = value;
      }
    }

    /// <summary>Field number for the "SessionId" field.</summary>
    public const int SessionIdFieldNumber = 4;
    private string sessionId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string SessionId {
      get { return sessionId_; }
      set {
        sessionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Url" field.</summary>
    public const int UrlFieldNumber = 5;
    private string url_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Url {
      get { return url_; }
      set {
        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 7;
    /// <summary>
    /// Declared with field number 7 although it sits between fields 5 and 8 in this class. It has
    /// no range check, and 0 is treated as unset. A negative level is still written, as a
    /// sign-extended varint.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "ThreadContext" field.</summary>
    public const int ThreadContextFieldNumber = 8;
    private string threadContext_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string ThreadContext {
      get { return threadContext_; }
      set {
        threadContext_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ThreadId" field.</summary>
    public const int ThreadIdFieldNumber = 10;
    private string threadId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string ThreadId {
      get { return threadId_; }
      set {
        threadId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StackTrace" field.</summary>
    public const int StackTraceFieldNumber = 6;
    /// <summary>
    /// Unlike the string fields, this setter accepts null, and null is the only "absent" state. An
    /// empty StackTraceInfo that is not null is still written, as a zero-length submessage.
    /// </summary>
    private global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceInfo stackTrace_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceInfo StackTrace {
      get { return stackTrace_; }
      set {
        stackTrace_ = value;
      }
    }

    /// <summary>Field number for the "Exception" field.</summary>
    public const int ExceptionFieldNumber = 9;
    private string exception_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Exception {
      get { return exception_; }
      set {
        exception_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DbDialect" field.</summary>
    public const int DbDialectFieldNumber = 11;
    private string dbDialect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string DbDialect {
      get { return dbDialect_; }
      set {
        dbDialect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Culture" field.</summary>
    public const int CultureFieldNumber = 12;
    private string culture_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Culture {
      get { return culture_; }
      set {
        culture_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StarColor" field.</summary>
    public const int StarColorFieldNumber = 13;
    private string starColor_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string StarColor {
      get { return starColor_; }
      set {
        starColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ScopeName" field.</summary>
    public const int ScopeNameFieldNumber = 14;
    private string scopeName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string ScopeName {
      get { return scopeName_; }
      set {
        scopeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      // For a null argument or an object of another type, `as` yields null, and the typed Equals
      // then returns false.
      return Equals(other as LoggingEventMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(LoggingEventMessage other) {
      // Null is never equal. The same reference returns true early and skips the field walk.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared with ==, which is an ordinal, case-sensitive value comparison.
      if (Message != other.Message) return false;
      if (Logger != other.Logger) return false;
      if (DateAsMillisecondsSinceUnixEpoch != other.DateAsMillisecondsSinceUnixEpoch) return false;
      if (SessionId != other.SessionId) return false;
      if (Url != other.Url) return false;
      if (Level != other.Level) return false;
      if (ThreadContext != other.ThreadContext) return false;
      if (ThreadId != other.ThreadId) return false;
      // object.Equals handles the cases where one or both traces are null before it calls
      // StackTraceInfo.Equals.
      if (!object.Equals(StackTrace, other.StackTrace)) return false;
      if (Exception != other.Exception) return false;
      if (DbDialect != other.DbDialect) return false;
      if (Culture != other.Culture) return false;
      if (StarColor != other.StarColor) return false;
      if (ScopeName != other.ScopeName) return false;
      // Two messages that differ only in kept unknown fields are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Default fields are skipped,
      // which agrees with Equals because two defaults are always equal to each other.
      int hash = 1;
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (Logger.Length != 0) hash ^= Logger.GetHashCode();
      if (DateAsMillisecondsSinceUnixEpoch != 0L) hash ^= DateAsMillisecondsSinceUnixEpoch.GetHashCode();
      if (SessionId.Length != 0) hash ^= SessionId.GetHashCode();
      if (Url.Length != 0) hash ^= Url.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (ThreadContext.Length != 0) hash ^= ThreadContext.GetHashCode();
      if (ThreadId.Length != 0) hash ^= ThreadId.GetHashCode();
      // Checks the field rather than the property, but both return the same reference, so this
      // only guards against hashing null.
      if (stackTrace_ != null) hash ^= StackTrace.GetHashCode();
      if (Exception.Length != 0) hash ^= Exception.GetHashCode();
      if (DbDialect.Length != 0) hash ^= DbDialect.GetHashCode();
      if (Culture.Length != 0) hash ^= Culture.GetHashCode();
      if (StarColor.Length != 0) hash ^= StarColor.GetHashCode();
      if (ScopeName.Length != 0) hash ^= ScopeName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Returns JSON text from the library's diagnostic formatter, meant for logs and debugging
      // and not for wire use.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through IBufferMessage, so all field
      // encoding lives in that one method.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is the field number shifted left by three, OR'd with the wire type. For
      // Message, field 1 is length-delimited (type 2), so 1<<3|2 = 10. For the date, field 3 is a
      // varint (type 0), so 3<<3|0 = 24.
      if (Message.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Message);
      }
      if (Logger.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Logger);
      }
      if (DateAsMillisecondsSinceUnixEpoch != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(DateAsMillisecondsSinceUnixEpoch);
      }
      if (SessionId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(SessionId);
      }
      if (Url.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Url);
      }
      // Field 6 is written before Level (7), so the output follows field-number order even though
      // the properties are declared in a different order. Tag 50 = 6<<3|2 marks a length-prefixed
      // submessage.
      if (stackTrace_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(StackTrace);
      }
      // Tag 56 = 7<<3|0 is a varint. A level of 3 therefore takes 2 bytes: the tag and then the
      // value.
      if (Level != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Level);
      }
      if (ThreadContext.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ThreadContext);
      }
      if (Exception.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Exception);
      }
      if (ThreadId.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ThreadId);
      }
      if (DbDialect.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(DbDialect);
      }
      if (Culture.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(Culture);
      }
      if (StarColor.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(StarColor);
      }
      if (ScopeName.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(ScopeName);
      }
      // Unknown fields go last, as the raw bytes that were originally read, so a reader that knows
      // those fields can still decode them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      // Every field number here is 14 or less, so each tag is below 128 and fits in one varint
      // byte. That is where each constant 1 comes from. Example: Message "abc" adds 1 tag byte, 1
      // length byte and 3 UTF-8 bytes, which is 5.
      int size = 0;
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (Logger.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Logger);
      }
      if (DateAsMillisecondsSinceUnixEpoch != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DateAsMillisecondsSinceUnixEpoch);
      }
      if (SessionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionId);
      }
      if (Url.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (ThreadContext.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ThreadContext);
      }
      if (ThreadId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ThreadId);
      }
      if (stackTrace_ != null) {
        // ComputeMessageSize counts both the length prefix and the nested CalculateSize result,
        // matching WriteMessage.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StackTrace);
      }
      if (Exception.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Exception);
      }
      if (DbDialect.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DbDialect);
      }
      if (Culture.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Culture);
      }
      if (StarColor.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StarColor);
      }
      if (ScopeName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ScopeName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // The total has to equal what InternalWriteTo emits for the same state. If a field is added
      // to one method and not the other, enclosing length prefixes will be wrong.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(LoggingEventMessage other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. As a result, merging cannot reset a field that is
      // already set back to "" or 0. For example, Message "a" merged with Message "" keeps "a".
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.Logger.Length != 0) {
        Logger = other.Logger;
      }
      if (other.DateAsMillisecondsSinceUnixEpoch != 0L) {
        DateAsMillisecondsSinceUnixEpoch = other.DateAsMillisecondsSinceUnixEpoch;
      }
      if (other.SessionId.Length != 0) {
        SessionId = other.SessionId;
      }
      if (other.Url.Length != 0) {
        Url = other.Url;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.ThreadContext.Length != 0) {
        ThreadContext = other.ThreadContext;
      }
      if (other.ThreadId.Length != 0) {
        ThreadId = other.ThreadId;
      }
      // If the source has a trace, this side gets one, created empty if needed. The source's
      // frames are then appended to any frames already present, not put in their place.
      if (other.stackTrace_ != null) {
        if (stackTrace_ == null) {
          StackTrace = new global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceInfo();
        }
        StackTrace.MergeFrom(other.StackTrace);
      }
      if (other.Exception.Length != 0) {
        Exception = other.Exception;
      }
      if (other.DbDialect.Length != 0) {
        DbDialect = other.DbDialect;
      }
      if (other.Culture.Length != 0) {
        Culture = other.Culture;
      }
      if (other.StarColor.Length != 0) {
        StarColor = other.StarColor;
      }
      if (other.ScopeName.Length != 0) {
        ScopeName = other.ScopeName;
      }
      // Combines both sets of unknown fields, so neither side's extra data is lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom. Reading into a message that already has values
      // behaves like a merge, not a reset.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Any tag is consumed
      // together with its value in the matching branch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // This branch takes any tag not listed, including a known field number sent with an
            // unexpected wire type. For example, field 1 sent as a varint has tag 8, not 10, so it
            // is kept as unknown and does not set Message.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a field appears more than once, the last value read wins, because each occurrence
            // simply assigns the property again.
            Message = input.ReadString();
            break;
          }
          case 18: {
            Logger = input.ReadString();
            break;
          }
          case 24: {
            DateAsMillisecondsSinceUnixEpoch = input.ReadInt64();
            break;
          }
          case 34: {
            SessionId = input.ReadString();
            break;
          }
          case 42: {
            Url = input.ReadString();
            break;
          }
          case 50: {
            // A repeated occurrence of field 6 merges into the existing trace instead of replacing
            // it, so frames from both occurrences add up.
            if (stackTrace_ == null) {
              StackTrace = new global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceInfo();
            }
            input.ReadMessage(StackTrace);
            break;
          }
          case 56: {
            Level = input.ReadInt32();
            break;
          }
          case 66: {
            ThreadContext = input.ReadString();
            break;
          }
          case 74: {
            Exception = input.ReadString();
            break;
          }
          case 82: {
            ThreadId = input.ReadString();
            break;
          }
          case 90: {
            DbDialect = input.ReadString();
            break;
          }
          case 98: {
            Culture = input.ReadString();
            break;
          }
          case 106: {
            StarColor = input.ReadString();
            break;
          }
          case 114: {
            ScopeName = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the LoggingEventMessage message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static partial class Types {
      /// <summary>
      /// Describes one stack frame as a type name, a line, a column, a method, a namespace and a
      /// full file name. It follows the same pattern as the outer message: an empty string or 0
      /// means unset and is not written, null strings are rejected, unrecognized tags are kept as
      /// unknown fields, and merging copies only non-default values. Tags run from 10 (field 1
      /// string) through 16 and 24 (varint line and column) to 50 (field 6 string).
      /// </summary>
      public sealed class StackTraceFrame : pb::IMessage<StackTraceFrame>, pb::IMessage, global::System.IEquatable<StackTraceFrame>, pb::IDeepCloneable<StackTraceFrame>, pb::IBufferMessage {
        private static readonly pb::MessageParser<StackTraceFrame> _parser = new pb::MessageParser<StackTraceFrame>(() => new StackTraceFrame());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<StackTraceFrame> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
          // First nested type of the outer descriptor. It must stay in step with the order of
          // nested types in that descriptor.
          get { return global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public StackTraceFrame() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public StackTraceFrame(StackTraceFrame other) : this() {
          // Every field is an immutable string or an int, so a field-by-field copy is a full copy.
          type_ = other.type_;
          line_ = other.line_;
          column_ = other.column_;
          method_ = other.method_;
          namespace_ = other.namespace_;
          fullFilename_ = other.fullFilename_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public StackTraceFrame Clone() {
          return new StackTraceFrame(this);
        }

        /// <summary>Field number for the "Type" field.</summary>
        public const int TypeFieldNumber = 1;
        private string type_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string Type {
          get { return type_; }
          set {
            type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "Line" field.</summary>
        public const int LineFieldNumber = 2;
        /// <summary>
        /// No range check. Zero means unset, so a frame whose line is unknown or 0 writes no line
        /// field.
        /// </summary>
        private int line_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int Line {
          get { return line_; }
          set {
            line_ = value;
          }
        }

        /// <summary>Field number for the "Column" field.</summary>
        public const int ColumnFieldNumber = 3;
        private int column_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int Column {
          get { return column_; }
          set {
            column_ = value;
          }
        }

        /// <summary>Field number for the "Method" field.</summary>
        public const int MethodFieldNumber = 4;
        private string method_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string Method {
          get { return method_; }
          set {
            method_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "Namespace" field.</summary>
        public const int NamespaceFieldNumber = 5;
        private string namespace_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string Namespace {
          get { return namespace_; }
          set {
            namespace_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "FullFilename" field.</summary>
        public const int FullFilenameFieldNumber = 6;
        private string fullFilename_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string FullFilename {
          get { return fullFilename_; }
          set {
            fullFilename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as StackTraceFrame);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(StackTraceFrame other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Type != other.Type) return false;
          if (Line != other.Line) return false;
          if (Column != other.Column) return false;
          if (Method != other.Method) return false;
          if (Namespace != other.Namespace) return false;
          if (FullFilename != other.FullFilename) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // XOR of the hashes of non-default fields, starting from 1, so that defaults do not
          // affect the result, just as in the outer message.
          if (Type.Length != 0) hash ^= Type.GetHashCode();
          if (Line != 0) hash ^= Line.GetHashCode();
          if (Column != 0) hash ^= Column.GetHashCode();
          if (Method.Length != 0) hash ^= Method.GetHashCode();
          if (Namespace.Length != 0) hash ^= Namespace.GetHashCode();
          if (FullFilename.Length != 0) hash ^= FullFilename.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (Type.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Type);
          }
          if (Line != 0) {
            // Tag 16 = 2<<3|0 marks Line as a varint. Column uses 24 = 3<<3|0.
            output.WriteRawTag(16);
            output.WriteInt32(Line);
          }
          if (Column != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(Column);
          }
          if (Method.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(Method);
          }
          if (Namespace.Length != 0) {
            output.WriteRawTag(42);
            output.WriteString(Namespace);
          }
          if (FullFilename.Length != 0) {
            output.WriteRawTag(50);
            output.WriteString(FullFilename);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (Type.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
          }
          if (Line != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Line);
          }
          if (Column != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Column);
          }
          if (Method.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Method);
          }
          if (Namespace.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Namespace);
          }
          if (FullFilename.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(FullFilename);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(StackTraceFrame other) {
          if (other == null) {
            return;
          }
          // Only non-default values from the source overwrite, so merging a frame that has only a
          // Line keeps the other fields of this frame.
          if (other.Type.Length != 0) {
            Type = other.Type;
          }
          if (other.Line != 0) {
            Line = other.Line;
          }
          if (other.Column != 0) {
            Column = other.Column;
          }
          if (other.Method.Length != 0) {
            Method = other.Method;
          }
          if (other.Namespace.Length != 0) {
            Namespace = other.Namespace;
          }
          if (other.FullFilename.Length != 0) {
            FullFilename = other.FullFilename;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // The loop stops when ReadTag returns 0, at the end of this frame's length-limited
          // section inside the parent.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                Type = input.ReadString();
                break;
              }
              case 16: {
                Line = input.ReadInt32();
                break;
              }
              case 24: {
                Column = input.ReadInt32();
                break;
              }
              case 34: {
                Method = input.ReadString();
                break;
              }
              case 42: {
                Namespace = input.ReadString();
                break;
              }
              case 50: {
                FullFilename = input.ReadString();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// A list of StackTraceFrame entries, stored as repeated field 1. It is the value of the
      /// outer message's StackTrace field.
      /// </summary>
      public sealed class StackTraceInfo : pb::IMessage<StackTraceInfo>, pb::IMessage, global::System.IEquatable<StackTraceInfo>, pb::IDeepCloneable<StackTraceInfo>, pb::IBufferMessage {
        private static readonly pb::MessageParser<StackTraceInfo> _parser = new pb::MessageParser<StackTraceInfo>(() => new StackTraceInfo());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<StackTraceInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
          // Second nested type of the outer descriptor, right after StackTraceFrame.
          get { return global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public StackTraceInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public StackTraceInfo(StackTraceInfo other) : this() {
          // RepeatedField.Clone deep-clones message elements, so copied frames can be changed
          // without affecting the source trace.
          frames_ = other.frames_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public StackTraceInfo Clone() {
          return new StackTraceInfo(this);
        }

        /// <summary>Field number for the "Frames" field.</summary>
        public const int FramesFieldNumber = 1;
        /// <summary>
        /// One codec shared by write, size and read. It pairs tag 10 (field 1, length-delimited)
        /// with the frame parser, so each frame is encoded as its own tag, length and body.
        /// </summary>
        private static readonly pb::FieldCodec<global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceFrame> _repeated_frames_codec
            = pb::FieldCodec.ForMessage(10, global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceFrame.Parser);
        /// <summary>
        /// Read-only and never null, with no setter. Callers add or remove frames through Frames,
        /// and an empty list means no frames.
        /// </summary>
        private readonly pbc::RepeatedField<global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceFrame> frames_ = new pbc::RepeatedField<global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceFrame>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceFrame> Frames {
          get { return frames_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as StackTraceInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(StackTraceInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // RepeatedField equality compares element by element in order, so the same frames in a
          // different order are not equal.
          if(!frames_.Equals(other.frames_)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // The list is hashed even when empty, unlike the conditional fields of the other
          // messages.
          hash ^= frames_.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Writes each frame as tag 10, its length and its bytes. An empty list writes nothing,
          // so an empty trace has zero length.
          frames_.WriteTo(ref output, _repeated_frames_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          // Adds one tag byte, one length varint and the body size for each frame, matching what
          // WriteTo emits for the same codec.
          size += frames_.CalculateSize(_repeated_frames_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(StackTraceInfo other) {
          if (other == null) {
            return;
          }
          // Appends the source frames after the existing ones and never removes any. Merging a
          // trace into itself doubles its frame count.
          frames_.Add(other.frames_);
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // Each occurrence of tag 10 reads one length-delimited frame and appends it, so
                // frame order matches the order on the wire.
                frames_.AddEntriesFrom(ref input, _repeated_frames_codec);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }
}

#endregion Designer generated code
