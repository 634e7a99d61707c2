// Plain stand-in of the Epicor client framework (Ice.*), the host program that loads this app: the session,
// the business error, the message boxes and the app strings.
namespace Ice.Core
{
	/// <summary>
	/// The signed-in session (a sign-in stand-in): who is signed in as an employee, if anyone.
	/// </summary>
	public class Session
	{
		public Session(string employeeID)
		{
			EmployeeID = employeeID;
		}

		public string EmployeeID { get; private set; }
	}
}

namespace Ice.Common
{
	using System;

	/// <summary>
	/// A business rule of the server refused the request.
	/// </summary>
	public class BusinessObjectException : Exception
	{
		public BusinessObjectException(string message) : base(message) { }
	}
}

namespace Ice.Lib
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using Ice.Lib.Framework;

	/// <summary>
	/// The host's message box.
	/// </summary>
	public static class EpiMessageBox
	{
		/// <summary>
		/// When set, answers every box in place of a person, given its text and buttons (the tests set it).
		/// </summary>
		public static Func<string, MessageBoxButtons, DialogResult> Answer;

		public static DialogResult Show(string text)
		{
			return Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return Answer != null ? Answer(text, buttons) : MessageBox.Show(text, caption, buttons, icon);
		}

		/// <summary>
		/// Shows the message and title that the calling app's strings hold under the keys.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DialogResult ShowLocale(string msgKey, string titleKey, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			Assembly app = Assembly.GetCallingAssembly();
			return Show(EpiString.GetString(msgKey, app), EpiString.GetString(titleKey, app), buttons, icon);
		}
	}

	/// <summary>
	/// Shows an exception's message.
	/// </summary>
	public static class ExceptionBox
	{
		public static void Show(Exception ex)
		{
			EpiMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}

namespace Ice.Lib.Framework
{
	using System;
	using System.Linq;
	using System.Reflection;
	using System.Resources;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// The strings of an app: the resource named *.Strings that the app's assembly embeds.
	/// </summary>
	public static class EpiString
	{
		/// <summary>
		/// The calling app's string under the key, or the key where it has none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string key)
		{
			return GetString(key, Assembly.GetCallingAssembly());
		}

		internal static string GetString(string key, Assembly app)
		{
			string resource = app.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".Strings.resources"));
			string text = resource == null ? null : new ResourceManager(resource.Substring(0, resource.Length - ".resources".Length), app).GetString(key);
			return text ?? key;
		}
	}

	/// <summary>
	/// The user interface refused a change; whoever threw it has told the user why.
	/// </summary>
	public class UIException : Exception
	{
		public UIException() { }
		public UIException(string message) : base(message) { }
	}
}
