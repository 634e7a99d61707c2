namespace Erp.UI.App.GetRequestEntry
{
	using Ice.Lib.Framework;

	/// <summary>
	/// Launch options a calling program hands to Get Request Entry: the employee, job, assembly and operation to request for
	/// </summary>
	public class GetRequestArgs : LaunchFormOptions
	{
		#region Declarations
		public string employeeID;
		public string jobNumber;
		public int assemblySeq;
		public int operationSeq;
		#endregion

		#region Constructor
		/// <summary>
		/// Public constructor for GetRequestArgs
		/// </summary>
		/// <param name="employeeID">Employee requesting the material</param>
		/// <param name="jobNumber">Job number</param>
		/// <param name="assemblySeq">Assembly sequence</param>
		/// <param name="operationSeq">Operation sequence</param>
		/// <param name="isModal">True to show the form modally</param>
		public GetRequestArgs(string employeeID, string jobNumber, int assemblySeq, int operationSeq, bool isModal)
		{
			this.employeeID = employeeID;
			this.jobNumber = jobNumber;
			this.assemblySeq = assemblySeq;
			this.operationSeq = operationSeq;
			this.IsModal = isModal;
		}
		#endregion
	}

	/// <summary>
	/// Launch options as GetRequestArgs, that also say who called the form
	/// </summary>
	public class GetRequestExtendedArgs : LaunchFormOptions
	{
		#region Declarations
		public string employeeID;
		public string jobNumber;
		public int assemblySeq;
		public int operationSeq;
		public string whoCalledMe;
		#endregion

		#region Constructor
		/// <summary>
		/// Public constructor for GetRequestExtendedArgs
		/// </summary>
		/// <param name="employeeID">Employee requesting the material</param>
		/// <param name="jobNumber">Job number</param>
		/// <param name="assemblySeq">Assembly sequence</param>
		/// <param name="operationSeq">Operation sequence</param>
		/// <param name="whoCalledMe">Calling program, such as "MES"</param>
		/// <param name="isModal">True to show the form modally</param>
		public GetRequestExtendedArgs(string employeeID, string jobNumber, int assemblySeq, int operationSeq, string whoCalledMe, bool isModal)
		{
			this.employeeID = employeeID;
			this.jobNumber = jobNumber;
			this.assemblySeq = assemblySeq;
			this.operationSeq = operationSeq;
			this.whoCalledMe = whoCalledMe;
			this.IsModal = isModal;
		}
		#endregion
	}
}
