/*
 * Builds, once per process, the Google.Protobuf file descriptor for the profiler appender's
 * message types and exposes it through a static property. The static constructor joins the
 * embedded Base64 pieces, decodes them into descriptor bytes, and passes those to
 * FileDescriptor.FromGeneratedCode. It also passes a table that pairs each message CLR type with
 * its parser, its property names and its nested types. Because the CLR runs the static constructor
 * before the first access to Descriptor, readers of the property see the finished descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace HibernatingRhinos.Profiler.Appender.Messages {

  /// <summary>Holder for reflection information generated from HibernatingRhinos.Profiler.Messages.proto</summary>
  public static class HibernatingRhinosProfilerMessagesReflection {

    #region Descriptor
    /// <summary>
    /// Returns the descriptor built in the static constructor. If that constructor threw, every
    /// access here throws TypeInitializationException instead of returning a value.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this type initializer once and blocks concurrent first callers until it
    /// finishes, so the descriptor is never built twice.
    /// </summary>
    static HibernatingRhinosProfilerMessagesReflection() {
      // The literals are concatenated in their listed order into one Base64 text before decoding.
      // Reordering or editing any piece changes the decoded bytes. A malformed piece makes
      // FromBase64String throw FormatException, which surfaces to callers as a
      // TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CilIaWJlcm5hdGluZ1JoaW5vcy5Qcm9maWxlci5NZXNzYWdlcy5wcm90bxIs",
            "SGliZXJuYXRpbmdSaGlub3MuUHJvZmlsZXIuQXBwZW5kZXIuTWVzc2FnZXMi",
            "6AQKE0xvZ2dpbmdFdmVudE1lc3NhZ2USDwoHTWVzc2FnZRgBIAEoCRIOCgZM",
            "b2dnZXIYAiABKAkSKAogRGF0ZUFzTWlsbGlzZWNvbmRzU2luY2VVbml4RXBv",
            "Y2gYAyABKAMSEQoJU2Vzc2lvbklkGAQgASgJEgsKA1VybBgFIAEoCRINCgVM",
            "ZXZlbBgHIAEoBRIVCg1UaHJlYWRDb250ZXh0GAggASgJEhAKCFRocmVhZElk",
            "GAogASgJEmQKClN0YWNrVHJhY2UYBiABKAsyUC5IaWJlcm5hdGluZ1JoaW5v",
            "cy5Qcm9maWxlci5BcHBlbmRlci5NZXNzYWdlcy5Mb2dnaW5nRXZlbnRNZXNz",
            "YWdlLlN0YWNrVHJhY2VJbmZvEhEKCUV4Y2VwdGlvbhgJIAEoCRIRCglEYkRp",
            "YWxlY3QYCyABKAkSDwoHQ3VsdHVyZRgMIAEoCRIRCglTdGFyQ29sb3IYDSAB",
            "KAkSEQoJU2NvcGVOYW1lGA4gASgJGnYKD1N0YWNrVHJhY2VGcmFtZRIMCgRU",
            "eXBlGAEgASgJEgwKBExpbmUYAiABKAUSDgoGQ29sdW1uGAMgASgFEg4KBk1l",
            "dGhvZBgEIAEoCRIRCglOYW1lc3BhY2UYBSABKAkSFAoMRnVsbEZpbGVuYW1l",
            "GAYgASgJGnMKDlN0YWNrVHJhY2VJbmZvEmEKBkZyYW1lcxgBIAMoCzJRLkhp",
            "YmVybmF0aW5nUmhpbm9zLlByb2ZpbGVyLkFwcGVuZGVyLk1lc3NhZ2VzLkxv",
            "Z2dpbmdFdmVudE1lc3NhZ2UuU3RhY2tUcmFjZUZyYW1lIqoBChVTdGF0aXN0",
            "aWNzSW5mb3JtYXRpb24SDAoETmFtZRgBIAEoCRJbCgVJdGVtcxgCIAMoCzJM",
            "LkhpYmVybmF0aW5nUmhpbm9zLlByb2ZpbGVyLkFwcGVuZGVyLk1lc3NhZ2Vz",
            "LlN0YXRpc3RpY3NJbmZvcm1hdGlvbi5LZXlWYWx1ZRomCghLZXlWYWx1ZRIL",
            "CgNLZXkYASABKAkSDQoFVmFsdWUYAiADKAkiMgoWQXBwbGljYXRpb25JbmZv",
            "cm1hdGlvbhIKCgJJZBgBIAEoCRIMCgROYW1lGAIgASgJIp4ECg5NZXNzYWdl",
            "V3JhcHBlchJWCgRUeXBlGAEgASgOMkguSGliZXJuYXRpbmdSaGlub3MuUHJv",
            "ZmlsZXIuQXBwZW5kZXIuTWVzc2FnZXMuTWVzc2FnZVdyYXBwZXIuTWVzc2Fn",
            "ZVR5cGUSEQoJTWVzc2FnZUlkGAQgASgJElIKB01lc3NhZ2UYAiABKAsyQS5I",
            "aWJlcm5hdGluZ1JoaW5vcy5Qcm9maWxlci5BcHBlbmRlci5NZXNzYWdlcy5M",
            "b2dnaW5nRXZlbnRNZXNzYWdlElIKBVN0YXRzGAMgASgLMkMuSGliZXJuYXRp",
            "bmdSaGlub3MuUHJvZmlsZXIuQXBwZW5kZXIuTWVzc2FnZXMuU3RhdGlzdGlj",
            "c0luZm9ybWF0aW9uElkKC0FwcGxpY2F0aW9uGAUgASgLMkQuSGliZXJuYXRp",
            "bmdSaGlub3MuUHJvZmlsZXIuQXBwZW5kZXIuTWVzc2FnZXMuQXBwbGljYXRp",
            "b25JbmZvcm1hdGlvbhITCgtDb250ZXh0RmlsZRgGIAEoCSKIAQoLTWVzc2Fn",
            "ZVR5cGUSCAoETm9uZRAAEgwKCExvZ0V2ZW50EAESDgoKU3RhdGlzdGljcxAC",
            "EhsKF0JyaW5nQXBwbGljYXRpb25Ub0Zyb250EAMSGwoXU2h1dGRvd25BbmRP",
            "dXRwdXRSZXBvcnQQBBIXChNBcHBsaWNhdGlvbkF0dGFjaGVkEAVCSAozaGli",
            "ZXJuYXRpbmdyaGlub3MuaGliZXJuYXRlLnByb2ZpbGVyLm1lc3NhZ2VzLnBy",
            "b3RvQg9Qcm9maWxlck1lc3NhZ2VIAWIGcHJvdG8z"));
      // The empty array means the descriptor is built with no dependency files. Within the
      // GeneratedClrTypeInfo table, each entry gives a CLR type, its parser and its property
      // names, followed by nested enums and nested message types. LoggingEventMessage nests
      // StackTraceFrame and StackTraceInfo, StatisticsInformation nests KeyValue, and
      // MessageWrapper carries the MessageType enum. Google.Protobuf pairs these entries with the
      // descriptor's messages and fields by position. Adding or reordering a field or message
      // therefore needs matching changes both here and in the descriptor bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage), global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Parser, new[]{ "Message", "Logger", "DateAsMillisecondsSinceUnixEpoch", "SessionId", "Url", "Level", "ThreadContext", "ThreadId", "StackTrace", "Exception", "DbDialect", "Culture", "StarColor", "ScopeName" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceFrame), global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceFrame.Parser, new[]{ "Type", "Line", "Column", "Method", "Namespace", "FullFilename" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceInfo), global::HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage.Types.StackTraceInfo.Parser, new[]{ "Frames" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation), global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation.Parser, new[]{ "Name", "Items" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation.Types.KeyValue), global::HibernatingRhinos.Profiler.Appender.Messages.StatisticsInformation.Types.KeyValue.Parser, new[]{ "Key", "Value" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::HibernatingRhinos.Profiler.Appender.Messages.ApplicationInformation), global::HibernatingRhinos.Profiler.Appender.Messages.ApplicationInformation.Parser, new[]{ "Id", "Name" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HibernatingRhinos.Profiler.Appender.Messages.MessageWrapper), global::HibernatingRhinos.Profiler.Appender.Messages.MessageWrapper.Parser, new[]{ "Type", "MessageId", "Message", "Stats", "Application", "ContextFile" }, null, new[]{ typeof(global::HibernatingRhinos.Profiler.Appender.Messages.MessageWrapper.Types.MessageType) }, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
