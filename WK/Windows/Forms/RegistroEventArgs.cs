/*
 * Carries the records under edit, and in a save the caller's tag, from a RegistroEditor's events
 * to their handlers; after a save the editor takes Registros back as its selection.
 */
using System;

namespace WK.Windows.Forms
{
	public delegate void RegistroEventHandler(object sender, RegistroEventArgs e);

	public class RegistroEventArgs : EventArgs
	{
		private RegistroCollection registros;
		private object tag;

		public RegistroEventArgs(RegistroCollection registros)
		{
			// The collection is held by reference, so a handler's changes to it reach the editor's
			// own records.
			this.registros = registros;
		}

		public RegistroCollection Registros
		{
			get { return registros; }
		}

		/// <summary>What the caller of Grava(tag) hands on to the handlers.</summary>
		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}
	}
}
