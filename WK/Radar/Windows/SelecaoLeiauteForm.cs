/*
 * A modal dialog for picking the layout of a report. Callers add the layout kinds with
 * AdicionaTipoLeiaute, show the form, and on OK read Selecionados. Each kind is stored as a
 * TipoLeiaute item of the list box, and its ToString is the text shown. The first kind added
 * becomes selected. Selecionados then pairs whatever item is selected with ModeloPadrao. The list
 * box uses its default single selection, so the result holds no more than one entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Relatorio.Leiaute;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>Chooses the layout of a report among the kinds added (AdicionaTipoLeiaute); OK gives the one chosen,
	/// with its model (the layout engine's standard one).</summary>
	public class SelecaoLeiauteForm : BaseForm
	{
		/// <summary>A kind of layout: of a module's function, made in a modeller.</summary>
		public class TipoLeiaute
		{
			private Modulo modulo;
			private string funcao, descricao;
			private TipoModelador tipoModelador;

			public TipoLeiaute(Modulo modulo, string funcao, TipoModelador tipoModelador, string descricao)
			{
				this.modulo = modulo;
				this.funcao = funcao;
				this.tipoModelador = tipoModelador;
				this.descricao = descricao;
			}

			public Modulo Modulo { get { return modulo; } }
			public string Funcao { get { return funcao; } }
			public TipoModelador TipoModelador { get { return tipoModelador; } }
			public string Descricao { get { return descricao; } }

			public override string ToString()
			{
				// This is the text shown in the list box. A description "Recibo" made in the Texto
				// modeller shows as "Recibo (texto)", and any other modeller shows the description
				// alone.
				return descricao + (tipoModelador == TipoModelador.Texto ? " (texto)" : string.Empty);
			}
		}

		public class LeiauteSelecionado
		{
			private TipoLeiaute tipoLeiaute;
			private string modelo;

			public LeiauteSelecionado(TipoLeiaute tipoLeiaute, string modelo)
			{
				this.tipoLeiaute = tipoLeiaute;
				this.modelo = modelo;
			}

			public TipoLeiaute TipoLeiaute { get { return tipoLeiaute; } }
			public string Modelo { get { return modelo; } }
		}

		/// <summary>The model every layout has.</summary>
		public const string ModeloPadrao = "Padrão";

		private ListBox tiposListBox = new ListBox();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();

		public SelecaoLeiauteForm()
		{
			ClientSize = new System.Drawing.Size(400, 230);
			StartPosition = FormStartPosition.CenterParent;
			tiposListBox.SetBounds(10, 10, 380, 175);
			okButton.Text = "OK";
			// The buttons sit at the lower right, and Cancel ends at x 390 (315 + 75), the same
			// right edge as the list box (10 + 380).
			okButton.SetBounds(234, 197, 75, 23);
			// A button's DialogResult closes a form shown with ShowDialog and returns that result,
			// so neither button needs a click handler.
			okButton.DialogResult = DialogResult.OK;
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(315, 197, 75, 23);
			cancelarButton.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { tiposListBox, okButton, cancelarButton });
			// Enter presses OK and Esc presses Cancel.
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		public void AdicionaTipoLeiaute(Modulo modulo, string funcao, TipoModelador tipoModelador, string descricao)
		{
			tiposListBox.Items.Add(new TipoLeiaute(modulo, funcao, tipoModelador, descricao));
			// Only the first add selects anything (index 0), so later adds keep the user's current
			// choice.
			if (tiposListBox.SelectedIndex < 0) tiposListBox.SelectedIndex = 0;
		}

		/// <summary>The layout chosen (none when nothing is).</summary>
		public LeiauteSelecionado[] Selecionados
		{
			get
			{
				List<LeiauteSelecionado> selecionados = new List<LeiauteSelecionado>();
				// With an empty list, SelectedItem is null and the array comes back empty;
				// otherwise the array holds the single selected kind with the standard model.
				if (tiposListBox.SelectedItem != null) selecionados.Add(new LeiauteSelecionado((TipoLeiaute)tiposListBox.SelectedItem, ModeloPadrao));
				return selecionados.ToArray();
			}
		}
	}
}
