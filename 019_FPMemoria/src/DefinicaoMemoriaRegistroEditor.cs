/*
 * Keeps the company's memory definitions in a typed list and hands the editor copies of it through
 * DataSource. The list is refilled from Busca whenever RadarInstance reports that a company
 * opened. A save writes each edited definition by reference and swaps the event's records for
 * initial/saved pairs. The RegistrosGravados handler uses those pairs to replace the initial in
 * the list or to append new ones.
 */
using System.Collections.Generic;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPMemoria
{
	[RegistroType(typeof(DefinicaoMemoria))]
	internal sealed class DefinicaoMemoriaRegistroEditor : RadarRegistroEditor
	{
		private DefinicaoMemoriaBiz definicaoMemoriaBiz;
		private List<DefinicaoMemoria> list = new List<DefinicaoMemoria>();

		internal DefinicaoMemoriaBiz DefinicaoMemoriaBiz
		{
			get
			{
				if (definicaoMemoriaBiz == null) definicaoMemoriaBiz = new DefinicaoMemoriaBiz(RadarInstance.EmpresaAtual);
				return definicaoMemoriaBiz;
			}
		}

		public DefinicaoMemoriaRegistroEditor()
		{
			if (!DesignMode)
			{
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
			base.Dispose(disposing);
		}

		/// <summary>The memories, as an array.</summary>
		public override object DataSource
		{
			// ToArray gives a new array on each read, so the editor must read DataSource again to
			// see later changes, and editing the array leaves list untouched.
			get { return list.ToArray(); }
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			if (definicaoMemoriaBiz != null) definicaoMemoriaBiz.Empresa = e.Empresa;
			list.Clear();
			list.AddRange(DefinicaoMemoriaBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				DefinicaoMemoria memoria = (DefinicaoMemoria)editados[i];
				DefinicaoMemoriaBiz.Grava(ref memoria);
				registros.Add(new Registro(iniciais[i], memoria));
			}
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			foreach (Registro r in e.Registros)
			{
				DefinicaoMemoria inicial = (DefinicaoMemoria)r.Inicial;
				// IndexOf compares with the type's default equality; an initial Id of 0 skips the
				// search and appends.
				int indice = inicial.Id == 0 ? -1 : list.IndexOf(inicial);
				if (indice >= 0) list[indice] = (DefinicaoMemoria)r.Editado;
				else list.Add((DefinicaoMemoria)r.Editado);
			}
		}
	}
}
