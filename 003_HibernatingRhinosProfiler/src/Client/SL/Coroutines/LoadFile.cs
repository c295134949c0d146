/*
 * Starts a load from file through the backend bridge and, when its callback delivers the opened
 * file's info, stores it in FileInfo and raises Completed.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Coroutines
{
	using System;
	using Caliburn.Micro;
	using HibernatingRhinos.Profiler.BackEnd.Bridge;

	public class LoadFile : IResult
	{
		public IAsyncBackendBridge AsyncBackend { get; set; }

		public void Execute(ActionExecutionContext context)
		{
			AsyncBackend.StartLoadFromFile(fileInfo =>
			{
				FileInfo = fileInfo;
				Completed(this, new ResultCompletionEventArgs());
			});
		}
        
		public OpenFileInfo FileInfo { get; set; }

		public event EventHandler<ResultCompletionEventArgs> Completed = delegate { };
	}
}
