/*
 * Holds a person's name, empty rather than null at first, and birth date, unset as
 * DateTime.MinValue.
 */
using System;

namespace WK.Objetos
{
	public class Pessoa
	{
		private string nome = string.Empty;
		private DateTime dataNascimento;

		public string Nome { get { return nome; } set { nome = value; } }
		public DateTime DataNascimento { get { return dataNascimento; } set { dataNascimento = value; } }
	}
}
