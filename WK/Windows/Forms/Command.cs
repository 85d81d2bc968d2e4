using System;
using System.ComponentModel;

namespace WK.Windows.Forms
{
	/// <summary>An action of the program, run from the menu items, buttons and controls bound to it.
	/// CommandUpdate decides, while the program is idle, whether it can run.</summary>
	public class Command : Component
	{
		private bool enabled = true;
		private bool isChecked;
		private string text;
		private string description;
		private string toolTipText;
		private bool updateOnly;

		public event EventHandler CommandExecute;
		public event CommandUpdateEventHandler CommandUpdate;

		public Command()
		{
		}

		public Command(IContainer container)
		{
			if (container != null) container.Add(this);
		}

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; }
		}

		public bool Checked
		{
			get { return isChecked; }
			set { isChecked = value; }
		}

		/// <summary>When not null, the text that the bound controls show.</summary>
		public string Text
		{
			get { return text; }
			set { text = value; }
		}

		/// <summary>What the command does, shown in the status bar while its menu item is selected.</summary>
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		/// <summary>When not null, the tip that the bound tool bar buttons show.</summary>
		public string ToolTipText
		{
			get { return toolTipText; }
			set { toolTipText = value; }
		}

		/// <summary>When true, the command only keeps its controls up to date and is not run by them.</summary>
		public bool UpdateOnly
		{
			get { return updateOnly; }
			set { updateOnly = value; }
		}

		/// <summary>Runs the command for the component used (the menu item or button clicked), its handler's sender.</summary>
		public void Execute(object sender)
		{
			Atualiza();
			if (enabled && !updateOnly && CommandExecute != null) CommandExecute(sender, EventArgs.Empty);
		}

		/// <summary>Whether CommandUpdate decides the state of the command's components.</summary>
		public bool DecideEstado
		{
			get { return CommandUpdate != null; }
		}

		/// <summary>Asks CommandUpdate whether the command can run now.</summary>
		public void Atualiza()
		{
			CommandUpdateEventArgs e = new CommandUpdateEventArgs(true, isChecked);
			if (CommandUpdate != null) CommandUpdate(this, e);
			enabled = e.Enabled;
			isChecked = e.Checked;
		}
	}
}
