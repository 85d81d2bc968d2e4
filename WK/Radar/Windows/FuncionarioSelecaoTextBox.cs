using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>A box for the codes of several employees of the open company (of the branch of
	/// FilialTextBox, when it holds one), as "1;3;5-8"; their names show in DescricaoLabel.</summary>
	public class FuncionarioSelecaoTextBox : WKTextBox
	{
		private Label descricaoLabel;
		private FilialTextBox filialTextBox;
		private uint[] selecionados = new uint[0];

		public Label DescricaoLabel
		{
			get { return descricaoLabel; }
			set { descricaoLabel = value; }
		}

		public FilialTextBox FilialTextBox
		{
			get { return filialTextBox; }
			set { filialTextBox = value; }
		}

		/// <summary>The Ids of the employees whose codes are in the box.</summary>
		public uint[] Selecionados
		{
			get
			{
				Le();
				return selecionados;
			}
			set
			{
				List<string> codigos = new List<string>();
				foreach (Funcionario f in Funcionarios())
					if (value != null && Array.IndexOf(value, f.Id) >= 0) codigos.Add(f.Codigo.ToString());
				Text = string.Join(";", codigos.ToArray());
				Le();
			}
		}

		public void LimpaSelecionados()
		{
			Text = string.Empty;
			Le();
		}

		private Funcionario[] Funcionarios()
		{
			if (!RadarInstance.TemEmpresaAberta) return new Funcionario[0];
			Funcionario[] todos = new FuncionarioBiz().Busca();
			if (filialTextBox == null || filialTextBox.IdFilial == 0) return todos;
			return Array.FindAll(todos, delegate(Funcionario f) { return f.IdFilial == filialTextBox.IdFilial; });
		}

		/// <summary>Reads the codes of the box into the employees, and shows their names.</summary>
		private void Le()
		{
			List<uint> ids = new List<uint>();
			List<string> nomes = new List<string>();
			Funcionario[] funcionarios = Funcionarios();
			foreach (string parte in Text.Split(';', ','))
			{
				string[] limites = parte.Split('-');
				uint de, ate;
				if (!uint.TryParse(limites[0].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out de)) continue;
				if (limites.Length < 2 || !uint.TryParse(limites[1].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out ate)) ate = de;
				foreach (Funcionario f in funcionarios)
					if (f.Codigo >= de && f.Codigo <= ate && !ids.Contains(f.Id))
					{
						ids.Add(f.Id);
						nomes.Add(f.Codigo + " - " + f.Nome);
					}
			}
			selecionados = ids.ToArray();
			if (descricaoLabel != null) RegistroTextBox.MostraDescricao(descricaoLabel, string.Join("; ", nomes.ToArray()));
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			Le();
		}
	}
}
