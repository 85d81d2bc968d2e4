/*
 * This is the state a CommandUpdate handler sets. Command.Atualiza seeds Enabled true and the
 * current Checked, then reads both back.
 */
using System;

namespace WK.Windows.Forms
{
	public delegate void CommandUpdateEventHandler(object sender, CommandUpdateEventArgs e);

	public class CommandUpdateEventArgs : EventArgs
	{
		public bool Enabled;
		public bool Checked;

		public CommandUpdateEventArgs(bool enabled, bool isChecked)
		{
			Enabled = enabled;
			Checked = isChecked;
		}
	}
}
