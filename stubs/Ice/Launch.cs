// Plain stand-in of the Epicor client framework (Ice.*), the host program that loads this app: the launch.
namespace Ice.Lib.Framework
{
	/// <summary>
	/// A program that launches forms, known by name.
	/// </summary>
	public interface ILaunch
	{
		string WhoAmI { get; }
	}

	/// <summary>
	/// What a calling program hands to the form it launches.
	/// </summary>
	public class LaunchFormOptions
	{
		public bool IsModal { get; set; }
		public object ValueIn { get; set; }
		public object Sender { get; set; }
		public bool NeedsSearchOptions { get; set; }
	}

	/// <summary>
	/// Launch options of a web session.
	/// </summary>
	public class Win2WebArgs { }

	/// <summary>
	/// Launches an app: creates its transaction and form, loads the transaction and hands the options to the form.
	/// </summary>
	public abstract class EpiBaseLaunch : ILaunch
	{
		protected EpiTransaction lTrans;
		protected EpiBaseForm lForm;

		/// <summary>
		/// The signed-in session.
		/// </summary>
		public Ice.Core.Session Session { get; set; }

		public virtual string WhoAmI
		{
			get { return GetType().Namespace; }
		}

		/// <summary>
		/// Creates the transaction and the form.
		/// </summary>
		protected abstract void InitializeLaunch();

		/// <summary>
		/// Runs the launch with the options of the calling program.
		/// </summary>
		public void Run(object options)
		{
			InitializeLaunch();
			lTrans.TransactionLoad();
			lForm.StartLaunch(options);
		}
	}
}
