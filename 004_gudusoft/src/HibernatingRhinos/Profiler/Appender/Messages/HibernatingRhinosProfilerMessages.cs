#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace HibernatingRhinos.Profiler.Appender.Messages {
  
  /// <summary>
  /// Static holder whose static constructor fills every field below before any of them can be read,
  /// since C# runs a static constructor once, before the first static member access.
  /// </summary>
  public static class HibernatingRhinosProfilerMessages {
    
    #region Static variables
    /// <summary>
    /// Descriptor for LoggingEventMessage, taken as entry 0 of the file's top-level message types.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__Descriptor;
    /// <summary>
    /// Accessor table linking LoggingEventMessage and its Builder to that descriptor. It is filled
    /// in the constructor from a twelve-name list.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage, global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__FieldAccessorTable;
    /// <summary>
    /// Descriptor for StackTraceFrame, the first nested type inside LoggingEventMessage's
    /// descriptor rather than a top-level type.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceFrame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceFrame, global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceFrame.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceFrame__FieldAccessorTable;
    /// <summary>
    /// Descriptor for StackTraceInfo, the second nested type of LoggingEventMessage. Its accessor
    /// table is built from the single name Frames.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceInfo, global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceInfo.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceInfo__FieldAccessorTable;
    /// <summary>
    /// Descriptor for StatisticsInformation, entry 1 of the top-level message types.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation, global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__FieldAccessorTable;
    /// <summary>
    /// Descriptor for KeyValue, the only nested type the constructor reads from
    /// StatisticsInformation, at position 0.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation_KeyValue__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation.Types.KeyValue, global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation.Types.KeyValue.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation_KeyValue__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ApplicationInformation, entry 2 of the top-level message types. Its table
    /// uses the names Id and Name.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_ApplicationInformation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.ApplicationInformation, global::HibernatingRhinos.Profiler.Appender.Messages.ApplicationInformation.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_ApplicationInformation__FieldAccessorTable;
    /// <summary>
    /// Descriptor for MessageWrapper, entry 3 of the top-level message types.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.MessageWrapper, global::HibernatingRhinos.Profiler.Appender.Messages.MessageWrapper.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Public entry point to the whole file descriptor. It returns the private field, which the
    /// static constructor assigns before it reads this property itself.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only in the static constructor. Every per-message descriptor below is reached through
    /// it.
    /// </summary>
    private static readonly pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The steps run in a fixed order: decode the bytes, build the file descriptor, then read the
    /// message types. Reading Descriptor.MessageTypes before the descriptor field is assigned would
    /// return null and throw.
    /// </summary>
    static HibernatingRhinosProfilerMessages() {
      // The Base64 pieces are joined into one string before decoding, so splitting or re-wrapping
      // them is harmless as long as the joined text stays the same.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CilIaWJlcm5hdGluZ1JoaW5vcy5Qcm9maWxlci5NZXNzYWdlcy5wcm90bxIs",
            "SGliZXJuYXRpbmdSaGlub3MuUHJvZmlsZXIuQXBwZW5kZXIuTWVzc2FnZXMi",
            "wgQKE0xvZ2dpbmdFdmVudE1lc3NhZ2USDwoHTWVzc2FnZRgBIAIoCRIOCgZM",
            "b2dnZXIYAiACKAkSKAogRGF0ZUFzTWlsbGlzZWNvbmRzU2luY2VVbml4RXBv",
            "Y2gYAyACKAMSEQoJU2Vzc2lvbklkGAQgAigJEgsKA1VybBgFIAIoCRINCgVM",
            "ZXZlbBgHIAIoBRIVCg1UaHJlYWRDb250ZXh0GAggAigJEhAKCFRocmVhZElk",
            "GAogASgJEmQKClN0YWNrVHJhY2UYBiABKAsyUC5IaWJlcm5hdGluZ1JoaW5v",
            "cy5Qcm9maWxlci5BcHBlbmRlci5NZXNzYWdlcy5Mb2dnaW5nRXZlbnRNZXNz",
            "YWdlLlN0YWNrVHJhY2VJbmZvEhEKCUV4Y2VwdGlvbhgJIAEoCRIRCglEYkRp",
            "YWxlY3QYCyABKAkSDwoHQ3VsdHVyZRgMIAEoCRp2Cg9TdGFja1RyYWNlRnJh",
            "bWUSDAoEVHlwZRgBIAIoCRIMCgRMaW5lGAIgAigFEg4KBkNvbHVtbhgDIAIo",
            "BRIOCgZNZXRob2QYBCACKAkSEQoJTmFtZXNwYWNlGAUgAigJEhQKDEZ1bGxG",
            "aWxlbmFtZRgGIAEoCRpzCg5TdGFja1RyYWNlSW5mbxJhCgZGcmFtZXMYASAD",
            "KAsyUS5IaWJlcm5hdGluZ1JoaW5vcy5Qcm9maWxlci5BcHBlbmRlci5NZXNz",
            "YWdlcy5Mb2dnaW5nRXZlbnRNZXNzYWdlLlN0YWNrVHJhY2VGcmFtZSKqAQoV",
            "U3RhdGlzdGljc0luZm9ybWF0aW9uEgwKBE5hbWUYASACKAkSWwoFSXRlbXMY",
            "AiADKAsyTC5IaWJlcm5hdGluZ1JoaW5vcy5Qcm9maWxlci5BcHBlbmRlci5N",
            "ZXNzYWdlcy5TdGF0aXN0aWNzSW5mb3JtYXRpb24uS2V5VmFsdWUaJgoIS2V5",
            "VmFsdWUSCwoDS2V5GAEgAigJEg0KBVZhbHVlGAIgAygJIjIKFkFwcGxpY2F0",
            "aW9uSW5mb3JtYXRpb24SCgoCSWQYASACKAkSDAoETmFtZRgCIAIoCSKTBAoO",
            "TWVzc2FnZVdyYXBwZXISVgoEVHlwZRgBIAIoDjJILkhpYmVybmF0aW5nUmhp",
            "bm9zLlByb2ZpbGVyLkFwcGVuZGVyLk1lc3NhZ2VzLk1lc3NhZ2VXcmFwcGVy",
            "Lk1lc3NhZ2VUeXBlEhEKCU1lc3NhZ2VJZBgEIAIoCRJSCgdNZXNzYWdlGAIg",
            "ASgLMkEuSGliZXJuYXRpbmdSaGlub3MuUHJvZmlsZXIuQXBwZW5kZXIuTWVz",
            "c2FnZXMuTG9nZ2luZ0V2ZW50TWVzc2FnZRJSCgVTdGF0cxgDIAEoCzJDLkhp",
            "YmVybmF0aW5nUmhpbm9zLlByb2ZpbGVyLkFwcGVuZGVyLk1lc3NhZ2VzLlN0",
            "YXRpc3RpY3NJbmZvcm1hdGlvbhJZCgtBcHBsaWNhdGlvbhgFIAEoCzJELkhp",
            "YmVybmF0aW5nUmhpbm9zLlByb2ZpbGVyLkFwcGVuZGVyLk1lc3NhZ2VzLkFw",
            "cGxpY2F0aW9uSW5mb3JtYXRpb24SEwoLQ29udGV4dEZpbGUYBiABKAkifgoL",
            "TWVzc2FnZVR5cGUSDAoITG9nRXZlbnQQARIOCgpTdGF0aXN0aWNzEAISGwoX",
            "QnJpbmdBcHBsaWNhdGlvblRvRnJvbnQQAxIbChdTaHV0ZG93bkFuZE91dHB1",
            "dFJlcG9ydBAEEhcKE0FwcGxpY2F0aW9uQXR0YWNoZWQQBUJICjNoaWJlcm5h",
            "dGluZ3JoaW5vcy5oaWJlcm5hdGUucHJvZmlsZXIubWVzc2FnZXMucHJvdG9C",
            "D1Byb2ZpbGVyTWVzc2FnZUgB"));
      // The empty array means the descriptor is built without importing any other file descriptor,
      // so every type it refers to must be defined in these same bytes.
      descriptor = pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          });
      // Index 0 selects the first message type in declaration order within the descriptor bytes.
      // Reordering types there without changing these indexes would pair descriptors with the
      // wrong C# classes.
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__Descriptor = Descriptor.MessageTypes[0];
      // The name list is read in the descriptor's field order, one name per field. Adding or
      // removing a field means changing this array to match.
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage, global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__Descriptor,
              new string[] { "Message", "Logger", "DateAsMillisecondsSinceUnixEpoch", "SessionId", "Url", "Level", "ThreadContext", "ThreadId", "StackTrace", "Exception", "DbDialect", "Culture", });
      // Nested types are reached through their parent's descriptor, not through the file's
      // MessageTypes list. Here index 0 of LoggingEventMessage's nested types is StackTraceFrame.
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceFrame__Descriptor = internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__Descriptor.NestedTypes[0];
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceFrame__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceFrame, global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceFrame.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceFrame__Descriptor,
              new string[] { "Type", "Line", "Column", "Method", "Namespace", "FullFilename", });
      // Index 1 of LoggingEventMessage's nested types is StackTraceInfo, so it must come after
      // StackTraceFrame in the descriptor for these indexes to hold.
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceInfo__Descriptor = internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__Descriptor.NestedTypes[1];
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceInfo__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceInfo, global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceInfo.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceInfo__Descriptor,
              new string[] { "Frames", });
      // Index 1 of the top-level types, so StatisticsInformation must come after
      // LoggingEventMessage in the descriptor bytes.
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__Descriptor = Descriptor.MessageTypes[1];
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation, global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__Descriptor,
              new string[] { "Name", "Items", });
      // KeyValue sits inside StatisticsInformation. Its table lists Key then Value, one name per
      // field in field order.
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation_KeyValue__Descriptor = internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__Descriptor.NestedTypes[0];
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation_KeyValue__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation.Types.KeyValue, global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation.Types.KeyValue.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation_KeyValue__Descriptor,
              new string[] { "Key", "Value", });
      // Index 2 of the top-level types, ApplicationInformation.
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_ApplicationInformation__Descriptor = Descriptor.MessageTypes[2];
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_ApplicationInformation__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.ApplicationInformation, global::HibernatingRhinos.Profiler.Appender.Messages.ApplicationInformation.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_ApplicationInformation__Descriptor,
              new string[] { "Id", "Name", });
      // Index 3, the last top-level type the constructor reads, MessageWrapper.
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__Descriptor = Descriptor.MessageTypes[3];
      // MessageWrapper's table names six properties: Type, MessageId, Message, Stats, Application
      // and ContextFile. As with the other tables, a mismatch with the descriptor's field list
      // shows up when the table is built or used, not when the code compiles.
      internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__FieldAccessorTable =
          new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.Appender.Messages.MessageWrapper, global::HibernatingRhinos.Profiler.Appender.Messages.MessageWrapper.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__Descriptor,
              new string[] { "Type", "MessageId", "Message", "Stats", "Application", "ContextFile", });
    }
    #endregion
    
  }
}

#endregion Designer generated code
