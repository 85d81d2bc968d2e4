using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Windows;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Binds controls to properties of the record under edit: Mostra writes the record's values into
	/// the controls, Recupera writes the controls' values back into every record under edit.
	/// </summary>
	[ProvideProperty("BindProperty", typeof(Control))]
	public class FormDataBinder : Component, IExtenderProvider
	{
		private class Ligacao
		{
			public DataBindActions Actions = DataBindActions.Both;
			public DataBindFormat Format = DataBindFormat.Text;
			public string Property;
		}

		/// <summary>The bits of DataBindActions: record to control, control to record.</summary>
		private const int Mostrar = 1, Recuperar = 2;

		private Dictionary<Control, Ligacao> ligacoes = new Dictionary<Control, Ligacao>();

		public bool CanExtend(object extendee)
		{
			return extendee is Control;
		}

		private Ligacao GetLigacao(Control control)
		{
			Ligacao ligacao;
			if (!ligacoes.TryGetValue(control, out ligacao))
			{
				ligacao = new Ligacao();
				ligacoes.Add(control, ligacao);
			}
			return ligacao;
		}

		public void SetBindActions(Control control, DataBindActions actions)
		{
			GetLigacao(control).Actions = actions;
		}

		public void SetBindFormat(Control control, DataBindFormat format)
		{
			GetLigacao(control).Format = format;
		}

		public void SetBindProperty(Control control, string property)
		{
			GetLigacao(control).Property = property;
		}

		public string GetBindProperty(Control control)
		{
			return GetLigacao(control).Property;
		}

		/// <summary>Shows the first record under edit in the bound controls.</summary>
		public void Mostra(RegistroCollection registros)
		{
			if (registros.Count > 0) Mostra(registros[0].Editado);
		}

		/// <summary>Shows the object in the bound controls.</summary>
		public void Mostra(object registro)
		{
			foreach (KeyValuePair<Control, Ligacao> par in ligacoes)
			{
				if (string.IsNullOrEmpty(par.Value.Property) || ((int)par.Value.Actions & Mostrar) == 0) continue;
				object dono;
				PropertyInfo propriedade = Propriedade(registro, par.Value.Property, out dono);
				if (propriedade == null) continue;
				EscreveControle(par.Key, dono == null ? null : propriedade.GetValue(dono, null));
			}
		}

		/// <summary>Writes the bound controls' values into every record under edit.</summary>
		public void Recupera(RegistroCollection registros)
		{
			foreach (Registro r in registros) Recupera(r.Editado);
		}

		/// <summary>Writes the bound controls' values into the object; an enum box that shows none of its
		/// values (the object's is one its Filtro leaves out) leaves the object's value as it is.</summary>
		public void Recupera(object registro)
		{
			foreach (KeyValuePair<Control, Ligacao> par in ligacoes)
			{
				if (string.IsNullOrEmpty(par.Value.Property) || ((int)par.Value.Actions & Recuperar) == 0) continue;
				if (par.Key is BaseEnumComboBox && ((BaseEnumComboBox)par.Key).SelectedEnumValue == null) continue;
				object dono;
				PropertyInfo propriedade = Propriedade(registro, par.Value.Property, out dono);
				if (propriedade == null || dono == null || !propriedade.CanWrite) continue;
				propriedade.SetValue(dono, LeControle(par.Key, propriedade.PropertyType), null);
			}
		}

		/// <summary>The property named by a path such as "Endereco.Cidade", and the object that holds it.</summary>
		private static PropertyInfo Propriedade(object registro, string caminho, out object dono)
		{
			dono = registro;
			PropertyInfo propriedade = null;
			string[] partes = caminho.Split('.');
			for (int i = 0; i < partes.Length; i++)
			{
				if (dono == null) return null;
				if (i > 0) dono = propriedade.GetValue(dono, null);
				if (dono == null) return null;
				propriedade = dono.GetType().GetProperty(partes[i]);
				if (propriedade == null) return null;
			}
			return propriedade;
		}

		/// <summary>Writes the value the way the control takes it: a date or month into a DataTextBox, an
		/// amount into a WKValorTextBox, a competência into a CompetenciaTextBox, a flag into a CheckBox, an enum value into a BaseEnumComboBox,
		/// anything else as text.</summary>
		private static void EscreveControle(Control control, object valor)
		{
			if (control is CheckBox)
				((CheckBox)control).Checked = valor is bool && (bool)valor;
			else if (control is DataTextBox && valor is DateTime)
				((DataTextBox)control).Data = (DateTime)valor;
			else if (control is DataTextBox && valor is MesAno)
				((DataTextBox)control).MesAno = (MesAno)valor;
			else if (control is CompetenciaTextBox && valor is Competencia)
				((CompetenciaTextBox)control).Competencia = (Competencia)valor;
			else if (control is WKValorTextBox && valor is decimal)
				((WKValorTextBox)control).Valor = (decimal)valor;
			else if (control is BaseEnumComboBox && valor is Enum)
				((BaseEnumComboBox)control).SelectedEnumValue = valor;
			else if (control is RegistroTextBox)
				((RegistroTextBox)control).ValorLigado = valor;
			else
				control.Text = Formata(valor);
		}

		private static object LeControle(Control control, Type tipo)
		{
			if (control is CheckBox) return ((CheckBox)control).Checked;
			if (control is DataTextBox && tipo == typeof(DateTime)) return ((DataTextBox)control).Data;
			if (control is DataTextBox && tipo == typeof(MesAno)) return ((DataTextBox)control).MesAno;
			if (control is CompetenciaTextBox && tipo == typeof(Competencia)) return ((CompetenciaTextBox)control).Competencia;
			if (control is WKValorTextBox && tipo == typeof(decimal)) return ((WKValorTextBox)control).Valor;
			if (control is BaseEnumComboBox && tipo.IsEnum)
				return ((BaseEnumComboBox)control).SelectedEnumValue ?? Enum.ToObject(tipo, 0);
			if (control is RegistroTextBox && !(((RegistroTextBox)control).ValorLigado is string))
				return Convert.ChangeType(((RegistroTextBox)control).ValorLigado, tipo, CultureInfo.CurrentCulture);
			return Converte(control.Text, tipo);
		}

		private static string Formata(object valor)
		{
			if (valor == null) return string.Empty;
			if (valor is Enum) return EnumHelper.GetDescricao((Enum)valor);
			return Convert.ToString(valor, CultureInfo.CurrentCulture);
		}

		private static object Converte(string texto, Type tipo)
		{
			Type subjacente = Nullable.GetUnderlyingType(tipo);
			if (tipo == typeof(string)) return texto;
			if (texto.Trim().Length == 0)
				return subjacente != null || !tipo.IsValueType ? null : Activator.CreateInstance(tipo);
			// A type of the program's own (a ChaveComposta, a MesAno) reads its text with its Parse.
			System.Reflection.MethodInfo parse = tipo.GetMethod("Parse", new Type[] { typeof(string) });
			if (parse != null && parse.IsStatic && !typeof(IConvertible).IsAssignableFrom(tipo))
				return parse.Invoke(null, new object[] { texto.Trim() });
			return Convert.ChangeType(texto.Trim(), subjacente != null ? subjacente : tipo, CultureInfo.CurrentCulture);
		}
	}
}
