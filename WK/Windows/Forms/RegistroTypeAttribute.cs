using System;

namespace WK.Windows.Forms
{
	/// <summary>The type of record that a RegistroEditor edits: a new record is a new instance of it.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class RegistroTypeAttribute : Attribute
	{
		private Type tipo;

		public RegistroTypeAttribute(Type tipo)
		{
			this.tipo = tipo;
		}

		public Type Tipo
		{
			get { return tipo; }
		}
	}
}
