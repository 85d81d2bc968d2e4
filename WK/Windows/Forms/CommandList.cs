using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Binds menu items, tool bar buttons and controls to commands: using one runs its command, and
	/// while the program is idle each shows whether its command can run.
	/// </summary>
	public class CommandList : Component, ISupportInitialize
	{
		private Dictionary<object, Command> ligacoes = new Dictionary<object, Command>();
		private List<Command> commands = new List<Command>();

		/// <summary>The form's own commands, brought up to date with the bound ones.</summary>
		public List<Command> Commands
		{
			get { return commands; }
		}

		public CommandList()
		{
			Application.Idle += new EventHandler(OnIdle);
		}

		public CommandList(IContainer container) : this()
		{
			if (container != null) container.Add(this);
		}

		/// <summary>Binds the component to the command; a null command unbinds it.</summary>
		public void SetCommand(object componente, Command command)
		{
			if (componente == null) return;
			bool novo = !ligacoes.ContainsKey(componente);
			if (command == null)
			{
				ligacoes.Remove(componente);
				return;
			}
			ligacoes[componente] = command;
			if (!novo) return;
			if (componente is MenuItem)
			{
				((MenuItem)componente).Click += new EventHandler(OnClick);
				((MenuItem)componente).Select += delegate(object s, EventArgs e)
				{
					Command c = GetCommand(s);
					if (c != null && c.Description != null) MostraDescricao(c.Description);
				};
			}
			else if (componente is ButtonBase) ((ButtonBase)componente).Click += new EventHandler(OnClick);
		}

		public Command GetCommand(object componente)
		{
			Command command;
			return componente != null && ligacoes.TryGetValue(componente, out command) ? command : null;
		}

		/// <summary>Runs the command of a component (a tool bar button reports its clicks here).</summary>
		public void Executa(object componente)
		{
			Command command = GetCommand(componente);
			if (command != null) command.Execute(componente);
		}

		/// <summary>Shows what a command does (in the status bar, where there is one).</summary>
		protected virtual void MostraDescricao(string descricao)
		{
		}

		private void OnClick(object sender, EventArgs e)
		{
			Executa(sender);
		}

		/// <summary>Brings every bound component up to date with its command.</summary>
		public void Atualiza()
		{
			foreach (Command c in commands) c.Atualiza();
			foreach (KeyValuePair<object, Command> par in new List<KeyValuePair<object, Command>>(ligacoes))
			{
				Command c = par.Value;
				c.Atualiza();
				// A command that decides nothing (no CommandUpdate) leaves its components' state as the form sets it;
				// its menu items are enabled as the form sets its tool bar button, where it has one.
				bool estado = c.DecideEstado;
				if (par.Key is MenuItem)
				{
					if (!estado)
					{
						ToolBarButton botao = BotaoDe(c);
						if (botao != null) ((MenuItem)par.Key).Enabled = botao.Enabled;
						continue;
					}
					((MenuItem)par.Key).Enabled = c.Enabled;
					((MenuItem)par.Key).Checked = c.Checked;
				}
				else if (par.Key is ToolBarButton)
				{
					if (estado)
					{
						((ToolBarButton)par.Key).Enabled = c.Enabled;
						((ToolBarButton)par.Key).Pushed = c.Checked;
					}
					if (c.ToolTipText != null) ((ToolBarButton)par.Key).ToolTipText = c.ToolTipText;
				}
				else if (par.Key is Label)
				{
					if (c.Text != null) ((Label)par.Key).Text = c.Text;
				}
				else if (par.Key is Control && estado)
				{
					((Control)par.Key).Enabled = c.Enabled;
				}
			}
		}

		private ToolBarButton BotaoDe(Command command)
		{
			foreach (KeyValuePair<object, Command> par in ligacoes)
				if (par.Value == command && par.Key is ToolBarButton) return (ToolBarButton)par.Key;
			return null;
		}

		private void OnIdle(object sender, EventArgs e)
		{
			Atualiza();
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Application.Idle -= new EventHandler(OnIdle);
			base.Dispose(disposing);
		}
	}
}
