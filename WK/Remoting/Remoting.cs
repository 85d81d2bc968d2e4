using System;

namespace WK.Remoting
{
	/// <summary>What a job that may run in another process tells the one that started it.</summary>
	public delegate void RemoteEventHandler(object sender, EventArgs e);

	/// <summary>Receives the events of a job on this side: the job raises the handler it is given
	/// (GetLocalRemoteEventHandler), and RemoteEvent reaches the listeners here.</summary>
	public class RemoteEventListener : MarshalByRefObject
	{
		public event RemoteEventHandler RemoteEvent;

		public RemoteEventHandler GetLocalRemoteEventHandler()
		{
			return new RemoteEventHandler(Repassa);
		}

		private void Repassa(object sender, EventArgs e)
		{
			if (RemoteEvent != null) RemoteEvent(sender, e);
		}
	}

	/// <summary>Shows on this side the progress of a job run in another process, which cannot
	/// report it as it goes: the progress is announced when the job starts and when it ends.</summary>
	public class RemoteEventBroadcaster : MarshalByRefObject
	{
		public event RemoteEventHandler RemoteEvent;

		public void SimulateProgress(ProgressBarEventArgs e)
		{
			if (RemoteEvent != null) RemoteEvent(this, e);
		}

		public void SimulateProgressKill(ProgressBarEventArgs e)
		{
			if (RemoteEvent != null) RemoteEvent(this, e);
		}
	}
}
