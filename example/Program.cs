namespace GetRequestEntry.Example
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using Erp.UI.App.GetRequestEntry;
	using Ice.Lib.Framework;

	/// <summary>
	/// Does the Epicor client's part: signs in, launches Get Request Entry with the options the arguments ask for
	/// and runs the form until it closes.
	/// GetRequestEntry.exe [signed-in employee] [--value-in TEXT] [--search EMPLOYEE] [--mes]
	///   [--args EMP JOB ASM OPR | --extended-args EMP JOB ASM OPR WHO] [--modal]
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			List<string> words = args.ToList();
			Func<string, int, string[]> option = delegate (string name, int count)
			{
				int at = words.IndexOf(name);
				if (at < 0)
					return null;
				string[] values = words.GetRange(at + 1, count).ToArray();
				words.RemoveRange(at, count + 1);
				return values;
			};
			bool modal = option("--modal", 0) != null;
			string[] plain = option("--args", 4);
			string[] extended = option("--extended-args", 5);
			string[] valueIn = option("--value-in", 1);
			string[] search = option("--search", 1);
			bool mes = option("--mes", 0) != null;

			LaunchFormOptions options = new LaunchFormOptions();
			if (plain != null)
				options = new GetRequestArgs(plain[0], plain[1], int.Parse(plain[2]), int.Parse(plain[3]), modal);
			if (extended != null)
				options = new GetRequestExtendedArgs(extended[0], extended[1], int.Parse(extended[2]), int.Parse(extended[3]), extended[4], modal);
			options.IsModal = modal;
			options.ValueIn = valueIn != null ? valueIn[0] : search != null ? search[0] : null;
			options.NeedsSearchOptions = search != null;
			if (mes)
				options.Sender = new MesMenu();

			Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
			launch.Session = new Ice.Core.Session(words.FirstOrDefault());
			launch.Run(options);
			if (Application.OpenForms.Count > 0)
				Application.Run(Application.OpenForms[0]);
		}

		/// <summary>
		/// The MES menu as a sender.
		/// </summary>
		private class MesMenu : ILaunch
		{
			public string WhoAmI
			{
				get { return "Erp.Menu.Mes"; }
			}
		}
	}
}
