#pragma warning disable 1591, 0612, 3021

namespace HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages {

  using pb = global::Google.ProtocolBuffers;
  using pbd = global::Google.ProtocolBuffers.Descriptors;
    
  #region Messages
  /// <summary>
  /// Marks the whole class as non-user code, so the debugger steps over its members rather than
  /// into them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class HibernatingRhinosProfilerMessages {
  #region Static variables
      /// <summary>
      /// Fields come in pairs, one descriptor and one accessor table per message type, for seven
      /// pairs in all. Each is assigned only inside the assigner callback in the static
      /// constructor.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceFrame__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Types.StackTraceFrame, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Types.StackTraceFrame.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceFrame__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceInfo__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Types.StackTraceInfo, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Types.StackTraceInfo.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceInfo__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation_KeyValue__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.Types.KeyValue, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.Types.KeyValue.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation_KeyValue__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_ApplicationInformation__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_ApplicationInformation__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper.Builder> internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__FieldAccessorTable;
  #endregion
      #region Extension registration
      /// <summary>
      /// Leaves the registry unchanged because none of these messages declares extensions.
      /// </summary>
      public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      }
      #endregion
      #region Static variables
      /// <summary>
      /// Root descriptor for the whole schema; only the assigner callback writes it.
      /// </summary>
      private static pbd::FileDescriptor descriptor;

      /// <summary>
      /// Returns null only until the static constructor finishes; the callback itself reads this
      /// property right after setting the backing field.
      /// </summary>
      public static pbd::FileDescriptor Descriptor {
        get { return descriptor; }
      }
      #endregion
      /// <summary>
      /// The runtime runs this once, before the first access to any static member of the class. If
      /// anything here throws, such as a FormatException from bad Base64 text, every later access
      /// to the class fails with a TypeInitializationException.
      /// </summary>
      static HibernatingRhinosProfilerMessages() {
        // The chunks are joined in order into one Base64 text and decoded into the serialized
        // descriptor bytes. Changing any chunk changes the schema that every later index lookup
        // depends on.
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
          "CilIaWJlcm5hdGluZ1JoaW5vcy5Qcm9maWxlci5NZXNzYWdlcy5wcm90bxIs",
          "SGliZXJuYXRpbmdSaGlub3MuUHJvZmlsZXIuQXBwZW5kZXIuTWVzc2FnZXMi",
          "6AQKE0xvZ2dpbmdFdmVudE1lc3NhZ2USDwoHTWVzc2FnZRgBIAIoCRIOCgZM",
          "b2dnZXIYAiACKAkSKAogRGF0ZUFzTWlsbGlzZWNvbmRzU2luY2VVbml4RXBv",
          "Y2gYAyACKAMSEQoJU2Vzc2lvbklkGAQgAigJEgsKA1VybBgFIAIoCRINCgVM",
          "ZXZlbBgHIAIoBRIVCg1UaHJlYWRDb250ZXh0GAggAigJEhAKCFRocmVhZElk",
          "GAogASgJEmQKClN0YWNrVHJhY2UYBiABKAsyUC5IaWJlcm5hdGluZ1JoaW5v",
          "cy5Qcm9maWxlci5BcHBlbmRlci5NZXNzYWdlcy5Mb2dnaW5nRXZlbnRNZXNz",
          "YWdlLlN0YWNrVHJhY2VJbmZvEhEKCUV4Y2VwdGlvbhgJIAEoCRIRCglEYkRp",
          "YWxlY3QYCyABKAkSDwoHQ3VsdHVyZRgMIAEoCRIRCglTdGFyQ29sb3IYDSAB",
          "KAkSEQoJU2NvcGVOYW1lGA4gASgJGnYKD1N0YWNrVHJhY2VGcmFtZRIMCgRU",
          "eXBlGAEgAigJEgwKBExpbmUYAiACKAUSDgoGQ29sdW1uGAMgAigFEg4KBk1l",
          "dGhvZBgEIAIoCRIRCglOYW1lc3BhY2UYBSACKAkSFAoMRnVsbEZpbGVuYW1l",
          "GAYgASgJGnMKDlN0YWNrVHJhY2VJbmZvEmEKBkZyYW1lcxgBIAMoCzJRLkhp",
          "YmVybmF0aW5nUmhpbm9zLlByb2ZpbGVyLkFwcGVuZGVyLk1lc3NhZ2VzLkxv",
          "Z2dpbmdFdmVudE1lc3NhZ2UuU3RhY2tUcmFjZUZyYW1lIqoBChVTdGF0aXN0",
          "aWNzSW5mb3JtYXRpb24SDAoETmFtZRgBIAIoCRJbCgVJdGVtcxgCIAMoCzJM",
          "LkhpYmVybmF0aW5nUmhpbm9zLlByb2ZpbGVyLkFwcGVuZGVyLk1lc3NhZ2Vz",
          "LlN0YXRpc3RpY3NJbmZvcm1hdGlvbi5LZXlWYWx1ZRomCghLZXlWYWx1ZRIL",
          "CgNLZXkYASACKAkSDQoFVmFsdWUYAiADKAkiMgoWQXBwbGljYXRpb25JbmZv",
          "cm1hdGlvbhIKCgJJZBgBIAIoCRIMCgROYW1lGAIgAigJIpMECg5NZXNzYWdl",
          "V3JhcHBlchJWCgRUeXBlGAEgAigOMkguSGliZXJuYXRpbmdSaGlub3MuUHJv",
          "ZmlsZXIuQXBwZW5kZXIuTWVzc2FnZXMuTWVzc2FnZVdyYXBwZXIuTWVzc2Fn",
          "ZVR5cGUSEQoJTWVzc2FnZUlkGAQgAigJElIKB01lc3NhZ2UYAiABKAsyQS5I",
          "aWJlcm5hdGluZ1JoaW5vcy5Qcm9maWxlci5BcHBlbmRlci5NZXNzYWdlcy5M",
          "b2dnaW5nRXZlbnRNZXNzYWdlElIKBVN0YXRzGAMgASgLMkMuSGliZXJuYXRp",
          "bmdSaGlub3MuUHJvZmlsZXIuQXBwZW5kZXIuTWVzc2FnZXMuU3RhdGlzdGlj",
          "c0luZm9ybWF0aW9uElkKC0FwcGxpY2F0aW9uGAUgASgLMkQuSGliZXJuYXRp",
          "bmdSaGlub3MuUHJvZmlsZXIuQXBwZW5kZXIuTWVzc2FnZXMuQXBwbGljYXRp",
          "b25JbmZvcm1hdGlvbhITCgtDb250ZXh0RmlsZRgGIAEoCSJ+CgtNZXNzYWdl",
          "VHlwZRIMCghMb2dFdmVudBABEg4KClN0YXRpc3RpY3MQAhIbChdCcmluZ0Fw",
          "cGxpY2F0aW9uVG9Gcm9udBADEhsKF1NodXRkb3duQW5kT3V0cHV0UmVwb3J0",
          "EAQSFwoTQXBwbGljYXRpb25BdHRhY2hlZBAFQkgKM2hpYmVybmF0aW5ncmhp",
          "bm9zLmhpYmVybmF0ZS5wcm9maWxlci5tZXNzYWdlcy5wcm90b0IPUHJvZmls",
          "ZXJNZXNzYWdlSAE="));
        // The assigner runs after the descriptor has been built from the bytes. It is the only
        // place where the static fields above are filled in.
        pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
          // This must be the first step, because every following line reads the Descriptor
          // property, which returns this field.
          descriptor = root;
          // Top-level types are taken by position in the serialized schema: 0 is
          // LoggingEventMessage, 1 StatisticsInformation, 2 ApplicationInformation and 3
          // MessageWrapper. If the types were reordered in the bytes, a table would be bound to
          // the wrong message.
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__Descriptor = Descriptor.MessageTypes[0];
          // The accessor table pairs each name with the descriptor field at the same position, so
          // this array of 14 names has to follow the descriptor's field order and count exactly.
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__Descriptor,
                  new string[] { "Message", "Logger", "DateAsMillisecondsSinceUnixEpoch", "SessionId", "Url", "Level", "ThreadContext", "ThreadId", "StackTrace", "Exception", "DbDialect", "Culture", "StarColor", "ScopeName", });
          // Nested descriptors are read from the parent descriptor, so this must come after the
          // parent is assigned. Index 0 of LoggingEventMessage's nested types is StackTraceFrame.
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceFrame__Descriptor = internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__Descriptor.NestedTypes[0];
          // There are six frame properties, listed in descriptor field order.
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceFrame__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Types.StackTraceFrame, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Types.StackTraceFrame.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceFrame__Descriptor,
                  new string[] { "Type", "Line", "Column", "Method", "Namespace", "FullFilename", });
          // Index 1 of the same parent's nested types is StackTraceInfo, and its only field is the
          // repeated Frames.
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceInfo__Descriptor = internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage__Descriptor.NestedTypes[1];
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceInfo__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Types.StackTraceInfo, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.LoggingEventMessage.Types.StackTraceInfo.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_LoggingEventMessage_StackTraceInfo__Descriptor,
                  new string[] { "Frames", });
          // StatisticsInformation is the second top-level type, and it has its own nested type
          // that is resolved next.
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__Descriptor = Descriptor.MessageTypes[1];
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__Descriptor,
                  new string[] { "Name", "Items", });
          // KeyValue is nested inside StatisticsInformation at index 0, so this line needs the
          // StatisticsInformation descriptor assigned just above.
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation_KeyValue__Descriptor = internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation__Descriptor.NestedTypes[0];
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation_KeyValue__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.Types.KeyValue, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.StatisticsInformation.Types.KeyValue.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_StatisticsInformation_KeyValue__Descriptor,
                  new string[] { "Key", "Value", });
          // ApplicationInformation is the third top-level type and has two fields, Id and Name.
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_ApplicationInformation__Descriptor = Descriptor.MessageTypes[2];
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_ApplicationInformation__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.ApplicationInformation.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_ApplicationInformation__Descriptor,
                  new string[] { "Id", "Name", });
          // MessageWrapper is the fourth top-level type. Its table covers the message kind, the
          // identifier and the optional embedded payloads.
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__Descriptor = Descriptor.MessageTypes[3];
          // There are six names, listed in descriptor field order rather than in any other order,
          // because the pairing is positional.
          internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper, global::HibernatingRhinos.Profiler.BackEnd.OldAppender.Messages.MessageWrapper.Builder>(internal__static_HibernatingRhinos_Profiler_Appender_Messages_MessageWrapper__Descriptor,
                  new string[] { "Type", "MessageId", "Message", "Stats", "Application", "ContextFile", });
          // A null result means the callback supplies no extension registry for the descriptor
          // data, which matches RegisterAllExtensions adding nothing.
          return null;
        };
        // No dependency descriptors are passed, so the schema is built from these bytes alone
        // before the assigner is invoked with the resulting root.
        pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
            new pbd::FileDescriptor[] {
            }, assigner);
      }
      
  }
  #endregion
  
}

#pragma warning restore 1591, 0612, 3021
