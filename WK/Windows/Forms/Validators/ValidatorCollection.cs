/*
 * Holds the validators a FormValidator checks, in the order added; that order decides which broken
 * rule is told first.
 */
using System.Collections;

namespace WK.Windows.Forms.Validators
{
	public class ValidatorCollection : CollectionBase
	{
		public BaseValidator this[int index]
		{
			get { return (BaseValidator)List[index]; }
		}

		public int Add(BaseValidator validator)
		{
			return List.Add(validator);
		}

		public void AddRange(BaseValidator[] validators)
		{
			foreach (BaseValidator v in validators) List.Add(v);
		}

		public void AddRange(ValidatorCollection validators)
		{
			foreach (BaseValidator v in validators) List.Add(v);
		}
	}
}
