/*
 * Builds a tool bar of eighteen buttons and separators in a fixed order, eight of them hidden.
 * When a RadarCommandList is set, twelve buttons are bound to its commands; Filtro and Localizar
 * are not bound here. A click on an enabled button raises the usual ButtonClick and then has the
 * list run that button's command. When the handle is created, all buttons are added again so every
 * one is shown.
 */
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>The tool bar of the payroll programs: its buttons run the commands of its RadarCommandList.</summary>
	public class RadarToolBar : ToolBar
	{
		private RadarCommandList radarCommandList;
		/// <summary>
		/// Field initializers run before the constructor body, so every button exists when the
		/// constructor adds them.
		/// </summary>
		private ToolBarButton abreEmpresaToolBarButton = Botao("Abrir", "Abrir Empresa");
		private ToolBarButton fechaEmpresaToolBarButton = Botao("Fechar", "Fechar Empresa");
		private ToolBarButton separatorToolBarButton = Separador();
		private ToolBarButton incluirToolBarButton = Botao("Incluir", "Incluir");
		private ToolBarButton excluirToolBarButton = Botao("Excluir", "Excluir");
		private ToolBarButton filtroToolBarButton = Botao("Filtro", "Filtro");
		private ToolBarButton localizarToolBarButton = Botao("Localizar", "Localizar");
		private ToolBarButton imprimirToolBarButton = Botao("Imprimir", "Imprimir");
		private ToolBarButton acoesSeparatorToolBarButton = Separador();
		/// <summary>
		/// Alterar is hidden here and added last in the constructor, so its position follows all
		/// others.
		/// </summary>
		private ToolBarButton alterarToolBarButton = Oculto(Botao("Alterar", "Alterar"));
		private ToolBarButton sobreToolBarButton = Botao("Sobre", "Sobre");
		private ToolBarButton limparToolBarButton = Oculto(Botao("Limpar", "Limpar"));
		private ToolBarButton edicaoSeparatorToolBarButton = Oculto(Separador());
		private ToolBarButton recortarToolBarButton = Oculto(Botao("Recortar", "Recortar"));
		private ToolBarButton copiarToolBarButton = Oculto(Botao("Copiar", "Copiar"));
		private ToolBarButton colarToolBarButton = Oculto(Botao("Colar", "Colar"));
		private ToolBarButton ajudaSeparatorToolBarButton = Oculto(Separador());
		private ToolBarButton ajudaToolBarButton = Oculto(Botao("Ajuda", "Ajuda do Radar"));

		public RadarToolBar()
		{
			// Text sits to the right of each button's image.
			TextAlign = ToolBarTextAlign.Right;
			ImageList = new ImageList();
			// Magenta pixels of images the parts add are drawn transparent.
			ImageList.TransparentColor = System.Drawing.Color.Magenta;
			// The parts place their own buttons by position and take the image count as the index
			// of their first image: the bar's first seventeen buttons, one more than its images, stand
			// where they expect them; the last, Alterar, comes after them.
			for (int i = 0; i < 16; i++)
				ImageList.Images.Add(new System.Drawing.Bitmap(16, 16));
			Buttons.AddRange(new ToolBarButton[] {
				abreEmpresaToolBarButton, fechaEmpresaToolBarButton, separatorToolBarButton,
				incluirToolBarButton, excluirToolBarButton, filtroToolBarButton, localizarToolBarButton,
				imprimirToolBarButton, acoesSeparatorToolBarButton, sobreToolBarButton, limparToolBarButton,
				edicaoSeparatorToolBarButton, recortarToolBarButton, copiarToolBarButton, colarToolBarButton,
				ajudaSeparatorToolBarButton, ajudaToolBarButton, alterarToolBarButton });
		}

		/// <summary>
		/// Returns the same button, so it can wrap a field initializer.
		/// </summary>
		private static ToolBarButton Oculto(ToolBarButton botao)
		{
			botao.Visible = false;
			return botao;
		}

		/// <summary>Mono's Buttons.Insert leaves the button it inserts out of the bar; adding the buttons
		/// again, when the bar is created, takes them all in.</summary>
		protected override void OnHandleCreated(System.EventArgs e)
		{
			// The buttons are copied out first because Clear empties the collection they would be
			// read from; the copy keeps their order.
			ToolBarButton[] botoes = new ToolBarButton[Buttons.Count];
			((System.Collections.ICollection)Buttons).CopyTo(botoes, 0);
			Buttons.Clear();
			Buttons.AddRange(botoes);
			// The base runs after the re-add, so HandleCreated handlers see the full set.
			base.OnHandleCreated(e);
		}

		/// <summary>
		/// A button with a caption and a tooltip; it has no image until a part gives it an
		/// ImageIndex.
		/// </summary>
		private static ToolBarButton Botao(string texto, string dica)
		{
			ToolBarButton botao = new ToolBarButton(texto);
			botao.ToolTipText = dica;
			return botao;
		}

		/// <summary>
		/// A separator has no caption and only spaces the groups.
		/// </summary>
		private static ToolBarButton Separador()
		{
			ToolBarButton botao = new ToolBarButton();
			botao.Style = ToolBarButtonStyle.Separator;
			return botao;
		}

		/// <summary>The command list whose commands the buttons run.</summary>
		public RadarCommandList RadarCommandList
		{
			get { return radarCommandList; }
			set
			{
				radarCommandList = value;
				// Setting null stores it and binds nothing, so clicks then run no command.
				if (radarCommandList == null) return;
				radarCommandList.SetCommand(abreEmpresaToolBarButton, radarCommandList.AbreEmpresaCommand);
				radarCommandList.SetCommand(fechaEmpresaToolBarButton, radarCommandList.FechaEmpresaCommand);
				radarCommandList.SetCommand(incluirToolBarButton, radarCommandList.IncluirCommand);
				radarCommandList.SetCommand(excluirToolBarButton, radarCommandList.ExcluirCommand);
				radarCommandList.SetCommand(imprimirToolBarButton, radarCommandList.ImprimirCommand);
				radarCommandList.SetCommand(sobreToolBarButton, radarCommandList.SobreCommand);
				radarCommandList.SetCommand(limparToolBarButton, radarCommandList.LimparCommand);
				radarCommandList.SetCommand(recortarToolBarButton, radarCommandList.RecortarCommand);
				radarCommandList.SetCommand(copiarToolBarButton, radarCommandList.CopiarCommand);
				radarCommandList.SetCommand(colarToolBarButton, radarCommandList.ColarCommand);
				radarCommandList.SetCommand(ajudaToolBarButton, radarCommandList.AjudaDoRadarCommand);
				// Alterar, though hidden, is bound like the others; it acts once a caller makes it
				// visible.
				radarCommandList.SetCommand(alterarToolBarButton, radarCommandList.AlteracaoConsultaCommand);
			}
		}

		/// <summary>
		/// Ten buttons are exposed for callers to show, hide or enable; the rest are reached only
		/// through Buttons.
		/// </summary>
		public ToolBarButton AbreEmpresaToolBarButton { get { return abreEmpresaToolBarButton; } }
		public ToolBarButton FechaEmpresaToolBarButton { get { return fechaEmpresaToolBarButton; } }
		public ToolBarButton IncluirToolBarButton { get { return incluirToolBarButton; } }
		public ToolBarButton ExcluirToolBarButton { get { return excluirToolBarButton; } }
		public ToolBarButton FiltroToolBarButton { get { return filtroToolBarButton; } }
		public ToolBarButton LocalizarToolBarButton { get { return localizarToolBarButton; } }
		public ToolBarButton ImprimirToolBarButton { get { return imprimirToolBarButton; } }
		public ToolBarButton AcoesSeparatorToolBarButton { get { return acoesSeparatorToolBarButton; } }
		public ToolBarButton AlterarToolBarButton { get { return alterarToolBarButton; } }
		public ToolBarButton SobreToolBarButton { get { return sobreToolBarButton; } }

		protected override void OnButtonClick(ToolBarButtonClickEventArgs e)
		{
			// Mono's flat tool bar reports a disabled button pressed with Return or Space; it runs nothing
			if (!e.Button.Enabled) return;
			base.OnButtonClick(e);
			// Runs after the base, so ButtonClick subscribers act before the command; with no list
			// only they act.
			if (radarCommandList != null) radarCommandList.Executa(e.Button);
		}
	}
}
