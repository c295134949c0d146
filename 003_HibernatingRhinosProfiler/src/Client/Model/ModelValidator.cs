using System.Text.RegularExpressions;

namespace HibernatingRhinos.Profiler.Client.Model
{
	/// <summary>
	/// Field checks of the dialogs: each validator returns true when the value FAILS the check; the
	/// Fail methods give the message for the named field.
	/// </summary>
	public static class ModelValidator
	{
		private static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.Compiled);

		public static bool EmptyOrNullValidator(string value)
		{
			return string.IsNullOrWhiteSpace(value);
		}

		public static string EmptyOrNullFail(string fieldName)
		{
			return fieldName + " is required.";
		}

		public static bool EmailValidator(string email)
		{
			return email == null || EmailRegex.IsMatch(email.Trim()) == false;
		}

		public static string EmailFail(string fieldName)
		{
			return fieldName + " is not a valid e-mail address.";
		}
	}
}
