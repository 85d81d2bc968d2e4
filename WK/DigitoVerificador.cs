/*
 * Checks the check digits of CPF, CNPJ and NIT numbers given as strings of bare digits, each
 * character read as its digit value; CPF and CNPJ apply the shared modulo-11 rule in Modulo11
 * twice, while NIT has its own rule for its single digit.
 */
namespace WK
{
	/// <summary>The check digits of the Brazilian registration numbers (CPF, CNPJ, NIT/PIS/PASEP).</summary>
	public static class DigitoVerificador
	{
		private static int Modulo11(string digitos, int[] pesos)
		{
			int soma = 0;
			for (int i = 0; i < pesos.Length; i++) soma += (digitos[i] - '0') * pesos[i];
			int resto = soma % 11;
			// Remainders 0 and 1 give 0, others 11 minus the remainder: a sum of 100 leaves 1, so
			// 0; a sum of 105 leaves 6, so 5.
			return resto < 2 ? 0 : 11 - resto;
		}

		public static bool CPFValido(string cpf)
		{
			// A string of one repeated digit passes the arithmetic, so it is rejected before it.
			if (cpf.Length != 11 || new string(cpf[0], 11) == cpf) return false;
			int d1 = Modulo11(cpf, new int[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 });
			int d2 = Modulo11(cpf, new int[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 });
			return cpf[9] - '0' == d1 && cpf[10] - '0' == d2;
		}

		public static bool CNPJValido(string cnpj)
		{
			if (cnpj.Length != 14 || new string(cnpj[0], 14) == cnpj) return false;
			int d1 = Modulo11(cnpj, new int[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 });
			int d2 = Modulo11(cnpj, new int[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 });
			return cnpj[12] - '0' == d1 && cnpj[13] - '0' == d2;
		}

		public static bool NITValido(string nit)
		{
			if (nit.Length != 11) return false;
			int soma = 0;
			int[] pesos = { 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
			for (int i = 0; i < 10; i++) soma += (nit[i] - '0') * pesos[i];
			int resto = 11 - soma % 11;
			return nit[10] - '0' == (resto >= 10 ? 0 : resto);
		}
	}
}
