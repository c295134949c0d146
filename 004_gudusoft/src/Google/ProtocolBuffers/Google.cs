/*
 * Declares shared support types for the protocol buffer code: a regex option constant, local
 * delegate shapes, and interfaces for typed messages, RPC services, RPC channels and descriptors.
 * A service gives request and response prototypes for each method descriptor and returns its
 * result through a done callback. A channel instead takes the response prototype from its caller.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Google.ProtocolBuffers
{
	internal static class SilverlightCompatibility
	{
		/// <summary>
		/// Because this is a const, it can be used in attribute arguments and field initializers,
		/// and it can be combined with other options using |.
		/// </summary>
		internal const System.Text.RegularExpressions.RegexOptions CompiledRegexWhereAvailable = System.Text.RegularExpressions.RegexOptions.Compiled;
	}
	/// <summary>
	/// Code inside Google.ProtocolBuffers finds these Action and Func declarations before the
	/// System ones of the same arity, since C# searches the enclosing namespace before using
	/// directives.
	/// </summary>
	internal delegate void Action();
	internal delegate void Action<T1, T2>(T1 arg1, T2 arg2);
	internal delegate TResult Func<TResult>();
	internal delegate TResult Func<T, TResult>(T arg);
	internal delegate TResult Func<T1, T2, TResult>(T1 arg1, T2 arg2);
	internal delegate TResult Func<T1, T2, T3, TResult>(T1 arg1, T2 arg2, T3 arg3);
	internal delegate TResult Func<T1, T2, T3, T4, TResult>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);
	public delegate System.IO.Stream StreamProvider();
	public interface IMessage<TMessage> : IMessage
	{
		TMessage DefaultInstanceForType { get; }
	}
	public interface IService
	{
		Google.ProtocolBuffers.Descriptors.ServiceDescriptor DescriptorForType { get; }
		IMessage GetRequestPrototype(Google.ProtocolBuffers.Descriptors.MethodDescriptor method);

		IMessage GetResponsePrototype(Google.ProtocolBuffers.Descriptors.MethodDescriptor method);
		void CallMethod(Google.ProtocolBuffers.Descriptors.MethodDescriptor method, IRpcController controller, IMessage request, Action<IMessage> done);
	}
	public interface IRpcChannel
	{
		void CallMethod(Google.ProtocolBuffers.Descriptors.MethodDescriptor method, IRpcController controller, IMessage request, IMessage responsePrototype, Action<IMessage> done);
	}
}
namespace Google.ProtocolBuffers.DescriptorProtos
{
	public interface IDescriptorProto<TOptions>
	{
		string Name { get; }
		TOptions Options { get; }
	}
}
namespace Google.ProtocolBuffers.Descriptors
{
	public interface IDescriptor
	{
		string Name { get; }
		string FullName { get; }
		FileDescriptor File { get; }
		IMessage Proto { get; }
	}
	public interface IDescriptor<TProto> : IDescriptor where TProto : IMessage
	{
		/// <summary>
		/// The new keyword hides IDescriptor.Proto with a typed version. An implementer supplies
		/// both, and a caller holding only an IDescriptor gets the untyped IMessage.
		/// </summary>
		new TProto Proto { get; }
	}
	public enum MappedType
	{
		Int32,
		Int64,
		UInt32,
		UInt64,
		Single,
		Double,
		Boolean,
		String,
		ByteString,
		Message,
		Enum
	}
}
