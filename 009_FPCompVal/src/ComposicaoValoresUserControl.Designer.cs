namespace FPCompVal
{
	using System.Windows.Forms;
	using WK;
	using WK.Radar.Folha;
	using WK.Radar.Folha.Biz;
	using WK.Radar.Folha.Objetos;
	using WK.Radar.Folha.Windows;
	using WK.Windows.Forms.Validators;
	using WK.Radar;
	using WK.Radar.Biz;
	using WK.Radar.Objetos;
	using WK.Windows.Forms;

	partial class ComposicaoValoresUserControl
	{
		#region Métodos Públicos

		/// <summary>
		/// Propriedade que armazena o delegate que deve tratar o evento de solicitação da edição da folha de um empregado.
		/// </summary>
		public FolhaFuncionarioEventHandler EditaFolhaFuncionario
		{
			get
			{
				return handler;
			}
			set
			{
				handler = value;
			}
		}

		/// <summary>
		/// Propriedade que retorna o botão de confirmação.
		/// </summary>
		public System.Windows.Forms.Button OKButton
		{ 
			get
			{
				return this.okButton;
			}
		}
		
		/// <summary>
		/// Propriedade que retorna o botão de cancelamento.
		/// </summary>
		public System.Windows.Forms.Button CancelarButton
		{
			get
			{
				return this.cancelarButton;
			}
		}

		
		/// <summary>
		/// Propriedade que retorna o controle de grid.
		/// </summary>
		public WK.Windows.Forms.WKGrid Grid
		{
			get
			{
				return this.funcGrid;
			}
		}

		/// <summary>
		/// Propriedade que armazena os parâmetros (folha do funcionário) que devem ser usados na composição dos valores.
		/// </summary>
		public ParametrosComposicaoValores ParametrosComposicaoValores
		{
			get
			{
				if (this.Gravar && this.funcionarioEditado!=null)
				{
					FolhaFuncionario folhaFunc=this.parametrosComposicao.FolhaFuncionarioCollection.GetFolhaFuncionario(this.funcionarioEditado.Id);
					Totalizador[] totaisMem = folhaFunc.GetTotalizadores();
			
					TotalizadorFolha totaisFolha =new TotalizadorFolha(this.folhaFuncEditado);
					FolhaFuncionarioBiz.GetValoresTotalizadores(totaisMem,folhaFunc.TipoFolha,true, ref totaisFolha);
			
					for( int i=0; i<totaisMem.Length; i++)
					{
						switch( totaisMem[i].TipoAcumulador )
						{
							case TipoAcumulador.FGTS:
							case TipoAcumulador.FGTS13:
							case TipoAcumulador.FGTSRescisao:
							{
								if (this.BaseFGTS!=totaisFolha.AcumuladoFGTS)
								{
									if (((TotalizadorBase)totaisMem[i]).ValorAcumulado==totaisFolha.AcumuladoFGTS)
									{
										((TotalizadorBase)totaisMem[i]).ValorAcumulado = this.BaseFGTS;
									}
									else
									{
										if (totaisMem[i].TipoAcumulador == TipoAcumulador.FGTS)
										{
											((TotalizadorBase)totaisMem[i]).ValorAcumulado += (this.BaseFGTS - totaisFolha.AcumuladoFGTS);
										}
									}
								}
								break;
							}
							case TipoAcumulador.INSS13:
							case TipoAcumulador.INSSRescisao:						
							{
								if (this.BaseINSS!=((TotalizadorBase)totaisMem[i]).ValorBase)
									((TotalizadorBase)totaisMem[i]).ValorBase = this.BaseINSS;
								break;
							}
							case TipoAcumulador.IRRFRescisao:
							case TipoAcumulador.IR13:
							{
								if (totaisMem[i].TipoAcumulador==TipoAcumulador.IR13 && folhaFunc.TipoFolha!=TipoFolha.FolhaFerias)
								{
									if (this.BaseIRRF!=((TotalizadorBase)totaisMem[i]).ValorBase)
										((TotalizadorBase)totaisMem[i]).ValorBase = this.BaseIRRF;
								}
								break;
							}
							case TipoAcumulador.Proventos:
							case TipoAcumulador.Descontos:
							case TipoAcumulador.Salario:
								break;
						}
					}

					folhaFunc.LimpaTotalizadores();
					folhaFunc.AdicionaTotalizador(totaisMem);
						
					this.parametrosComposicao.FolhaFuncionarioCollection.RemoveFolhaFuncionario(this.funcionarioEditado.Id);
					this.parametrosComposicao.FolhaFuncionarioCollection.Add(folhaFunc);
				}
				return this.parametrosComposicao;			
			}

			set
			{
				this.parametrosComposicao = value;

				if (this.parametrosComposicao!=null)
				{
					MessageBox.Show(this, "Os eventos calculados foram processados. Verifique os valores das bases de INSS, FGTS e IRRF. Pressione OK para concluir", "Composição de Valores", MessageBoxButtons.OK, MessageBoxIcon.Information);

					if (this.funcionarioEditado!=null)
						this.folhaFuncEditado = this.parametrosComposicao.FolhaFuncionarioCollection.GetFolhaFuncionario(this.funcionarioEditado.Id);

					this.AtualizaTotais(true);
				}
			}
		}

		/// <summary>
		/// Propriedade que informa se o conteúdo editado deverá ser gravado, ou ele só está sendo passado para o usuário alterar.
		/// </summary>
		public bool Gravar
		{
			get
			{
				return this.salContINSSTextBox.Enabled;
			}
		}

		/// <summary>
		/// Arvore que armazena os cálculos do empregado.
		/// </summary>
		public WK.Radar.Folha.Windows.CalculoTreeView CalculoTree
		{
			get{return this.calculoTreeView;}
		}

		/// <summary>
		/// Propriedade que retorna o valor da base de INSS manipulado.
		/// </summary>
		public decimal BaseINSS
		{
			get{return this.salContINSSTextBox.Valor;}
		}

		/// <summary>
		/// Propriedade que retorna o valor da base de IRRF manipulado.
		/// </summary>
		public decimal BaseIRRF
		{
			get{return this.baseIRRFTextBox.Valor;}
		}

		/// <summary>
		/// Propriedade que retorna o valor da base de FGTS manipulado.
		/// </summary>
		public decimal BaseFGTS
		{
			get{return this.baseFGTSTextBox.Valor;}
		}



		#endregion

		#region Atributos
		
		public EventoBiz EventoBiz
		{
			get 
			{
				if (this.eventoBiz == null)
					this.eventoBiz = new EventoBiz( );
				
				return eventoBiz; 
			}
		}
		
		public FuncionarioBiz FuncionarioBiz
		{
			get 
			{
				if (this.funcionarioBiz == null)
					this.funcionarioBiz = new FuncionarioBiz( );
				
				return funcionarioBiz; 
			}
		}
		
		public FilialFolhaBiz FilialFolhaBiz
		{
			get 
			{
				if (this.filialFolhaBiz == null)
					this.filialFolhaBiz = new FilialFolhaBiz( );
				
				return filialFolhaBiz; 
			}
		}
		
		public FolhaFuncionarioBiz FolhaFuncionarioBiz
		{
			get 
			{
				if (this.folhaFuncionarioBiz == null)
					this.folhaFuncionarioBiz = new FolhaFuncionarioBiz( );
				
				return folhaFuncionarioBiz; 
			}
		}
		
		public CalculoBiz CalculoBiz
		{
			get 
			{
				if (this.calculoBiz == null)
					this.calculoBiz = new CalculoBiz( );
				
				return calculoBiz; 
			}
		}

		public INSSBiz INSSBiz
		{
			get 
			{
				if (this.inssBiz == null)
					this.inssBiz = new INSSBiz( );
				
				return inssBiz; 
			}
		}

		public IRRFBiz IRRFBiz
		{
			get 
			{
				if (this.irrfBiz == null)
					this.irrfBiz = new IRRFBiz( );
				
				return irrfBiz; 
			}
		}

		/// <summary>
		/// Propriedade que retorna the label acaoLabel
		/// </summary>
		public System.Windows.Forms.Label AcaoLabel
		{
			get { return this.acaoLabel; }
		}

		/// <summary>
		/// Propriedade que informa ou retorna o cálculo que se está desenvolvendo.
		/// </summary>
		public WK.Radar.Folha.Objetos.Calculo CalculoEditado
		{
			get{return this.calculoEditado;}
			set{this.calculoEditado = value;}
		}

		/// <summary>
		/// Propriedade que retorna a competencia selecionada na TreeView.
		/// </summary>
		public WK.Radar.Folha.Objetos.Competencia CompetenciaSelecionadaTreeview
		{
			get{return this.calculoTreeView.CompetenciaSelecionada;}
		}
		#endregion


		#region Atributos
		private FolhaFuncionarioEventHandler handler=null;
		#endregion
	}
}
