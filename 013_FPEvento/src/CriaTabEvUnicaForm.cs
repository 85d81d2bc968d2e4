namespace FPEvento
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Formulário para seleção da tabela de eventos a ser utilizada para geração dos
	/// assentamentos de eventos unificados.
	/// </summary>
	public class CriaTabEvUnicaForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button unificarButton;
		private System.Windows.Forms.ComboBox tabEventosComboBox;

		/// <summary>
		/// Necessário para suporte ao Designer do Windows Forms.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ArrayList tabelasEventos = new ArrayList();
		/// <summary>
		/// Stays -1 until the combo loses focus, or OK or close is used, with an item selected.
		/// </summary>
		private int idTabelaEventosSelecionada = -1;

		/// <summary>
		/// Construtor da classe.
		/// </summary>
		public CriaTabEvUnicaForm()
		{
			InitializeComponent();
		}

		private void unificarButton_Click(object sender, System.EventArgs e)
		{
			// Exiting the application here ends the message loop, and the caller can then read
			// IdTabelaEventosSelecionada.
			tabEventosComboBox_Leave(sender, e);
			if (this.tabEventosComboBox.SelectedIndex == -1)
				MostraMsgSelecaoTabelaEvento();
			else
				Application.Exit();	
		}
		#region CÓDIGO GERADO PELO DESIGNER
		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de códigos.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CriaTabEvUnicaForm));
			this.label1 = new System.Windows.Forms.Label();
			this.unificarButton = new System.Windows.Forms.Button();
			this.tabEventosComboBox = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(264, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Selecione a tabela de eventos que servirá como base:";
			// 
			// unificarButton
			// 
			this.unificarButton.Location = new System.Drawing.Point(537, 11);
			this.unificarButton.Name = "unificarButton";
			this.unificarButton.Size = new System.Drawing.Size(75, 23);
			this.unificarButton.TabIndex = 1;
			this.unificarButton.Text = "&OK";
			this.unificarButton.UseVisualStyleBackColor = true;
			this.unificarButton.Click += new System.EventHandler(this.unificarButton_Click);
			// 
			// tabEventosComboBox
			// 
			this.tabEventosComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tabEventosComboBox.FormattingEnabled = true;
			this.tabEventosComboBox.Location = new System.Drawing.Point(273, 12);
			this.tabEventosComboBox.Name = "tabEventosComboBox";
			this.tabEventosComboBox.Size = new System.Drawing.Size(248, 21);
			this.tabEventosComboBox.TabIndex = 0;
			this.tabEventosComboBox.Leave += new System.EventHandler(this.tabEventosComboBox_Leave);
			// 
			// CriaTabEvUnicaForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 43);
			this.Controls.Add(this.tabEventosComboBox);
			this.Controls.Add(this.unificarButton);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CriaTabEvUnicaForm";
			this.Text = "Unificação das Tabelas de Eventos";
			this.Load += new System.EventHandler(this.CriaTabEvUnicaForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void CriaTabEvUnicaForm_Load(object sender, System.EventArgs e)
		{
			string[] arguments = Environment.GetCommandLineArgs();		
			foreach (string arg in arguments)
			{
				// The prefix check ignores case, so "-c" is also accepted.
				if (arg.ToUpper().StartsWith("-C"))
				{
					// Expected argument format: "-C12|Folha%20Mensal+15|Ferias" gives the entries
					// {"12","Folha Mensal"} and {"15","Ferias"}. Each piece separated by '+' must
					// contain '|', with the id before it and the name after it.
					string paramStr = arg.Substring(2, arg.Length - 2);
					string[] parametros = paramStr.Split(new char[] { '+' });
					foreach (string parametro in parametros)
					{
						string id = parametro.Substring(0, parametro.IndexOf('|'));
						string nomeTab = parametro.Substring(parametro.IndexOf('|') + 1,
							parametro.Length - parametro.IndexOf('|') - 1);
						nomeTab = nomeTab.Replace("%20", " ");
						this.tabelasEventos.Add(new string[] { id, nomeTab });
					}
				}
			}

			// With no tables passed on the command line, the application exits.
			if (this.tabelasEventos.Count > 0)
			{
				foreach (string[] dadosTabela in this.tabelasEventos)
				{
					this.tabEventosComboBox.Items.Add(dadosTabela[1]);
				}
			}
			else
				Application.Exit();
		}

		/// <summary>
		/// ID da tabela de eventos selecionada.
		/// </summary>
		public int IdTabelaEventosSelecionada
		{
			get { return this.idTabelaEventosSelecionada; }
		}

		/// <summary>
		/// The id is set when focus leaves the combo, or on OK or close, by matching the displayed name. If two tables
		/// share a name, the first one in the list wins.
		/// </summary>
		private void tabEventosComboBox_Leave(object sender, System.EventArgs e)
		{			
			for (int i = 0; i < this.tabelasEventos.Count; i++)
			{
				if (((string[])this.tabelasEventos[i])[1]
					== (string)tabEventosComboBox.SelectedItem)
				{
					this.idTabelaEventosSelecionada = Convert.ToInt32(
						((string[])this.tabelasEventos[i])[0]);
					return;
				}
			}
		}

		/// <summary>
		/// Intercepts the window close message (WM_CLOSE, 0x0010) for this form. The form closes
		/// only when a table is selected. Otherwise it shows the warning and does not pass the
		/// message to the base class, so the window stays open.
		/// </summary>
		protected override void WndProc(ref Message msg)
		{
 			//Capta se o evento de fechamento de tela foi acionado.
			if (msg.Msg == 0x0010 && msg.HWnd == this.Handle)
			{
				tabEventosComboBox_Leave(this, EventArgs.Empty);
				if (this.tabEventosComboBox.SelectedIndex != -1)
					Dispose();
				else
				{
					MostraMsgSelecaoTabelaEvento();										
				}			
			}
			else
				base.WndProc (ref msg);
		}

		/// <summary>
		/// Mostra a mensagem informando a obrigatoriedade da seleção da tabela de
		/// eventos que servirá como base.
		/// </summary>
		private void MostraMsgSelecaoTabelaEvento()
		{
			MessageBox.Show(this,
				"A tabela de eventos que servirá como base não foi selecionada." + Environment.NewLine +
				"Selecione uma das tabelas de evento disponíveis.",
				"Unificação das Tabelas de Eventos", MessageBoxButtons.OK, 
				MessageBoxIcon.Warning);
			this.tabEventosComboBox.Focus();			
		}
	}
}
