// Small working replacement of the Epicor application server behind Erp.Adapters: the GetRequest business object,
// which checks the employee, job, assembly and operation, computes the request lines and queues them.
namespace Erp.Adapters
{
	using System;
	using System.Data;
	using Erp.BO;
	using Ice.Common;

	/// <summary>
	/// Adapter to the GetRequest business object.
	/// </summary>
	public class GetRequestAdapter : ServerAdapter
	{
		public GetRequestAdapter(object parent) : this(parent, new GetRequestDataSet()) { }

		private GetRequestAdapter(object parent, GetRequestDataSet data) : base(parent, data, new GetRequestListDataSet(), "EmpBasic")
		{
			GetRequestData = data;
		}

		public GetRequestDataSet GetRequestData { get; private set; }

		/// <summary>
		/// Starts a request for the employee.
		/// </summary>
		public void GetNewEmpInfo(string empID)
		{
			DataRow employee = FindEmployee(empID);
			Merge(delegate
			{
				DataRow row = GetRequestData.GetRequest.NewRow();
				row["EmpID"] = employee["EmpID"];
				row["EmpName"] = employee["Name"];
				row["JobNum"] = string.Empty;
				row["CalcOption"] = "O";
				row["NeedByDate"] = DateTime.Today;
				GetRequestData.GetRequest.Rows.Add(row);
				row.AcceptChanges();
			});
		}

		/// <summary>
		/// Checks the employee and gives the name.
		/// </summary>
		public void CheckEmployee(string empID, ref string empName)
		{
			empName = FindEmployee(empID)["Name"].ToString();
		}

		public void OnChangeJobNum(string jobNum, GetRequestDataSet ds)
		{
			DataRow job = Find("JobHead", "JobNum = " + ServerData.Quote(jobNum), "Job {0} is not valid.", jobNum);
			DataRow[] assemblies = ServerData.Table("JobAsmbl").Select("AssemblySeq = 0 AND JobNum = " + ServerData.Quote(jobNum));
			Merge(delegate
			{
				DataRow head = ds.GetRequest[0];
				head["JobNum"] = jobNum;
				head["JobPartNum"] = job["PartNum"];
				head["JobPartDesc"] = job["PartDescription"];
				head["AssemblySeq"] = 0;
				head["AsmPartNum"] = assemblies.Length > 0 ? assemblies[0]["PartNum"] : string.Empty;
				head["AsmPartDesc"] = assemblies.Length > 0 ? assemblies[0]["Description"] : string.Empty;
				ResetOperation(ds);
			});
		}

		public void OnChangeAssembly(int assemblySeq, GetRequestDataSet ds)
		{
			DataRow head = ds.GetRequest[0];
			DataRow assembly = Find("JobAsmbl", "AssemblySeq = " + assemblySeq + " AND JobNum = " + ServerData.Quote(head["JobNum"]),
				"Assembly {0} is not on job " + head["JobNum"] + ".", assemblySeq);
			Merge(delegate
			{
				head["AssemblySeq"] = assemblySeq;
				head["AsmPartNum"] = assembly["PartNum"];
				head["AsmPartDesc"] = assembly["Description"];
				ResetOperation(ds);
			});
		}

		public void OnChangeOpr(int oprSeq, GetRequestDataSet ds)
		{
			DataRow head = ds.GetRequest[0];
			DataRow operation = Find("JobOper", OperationFilter(head) + " AND OprSeq = " + oprSeq,
				"Operation {0} is not on assembly " + head["AssemblySeq"] + " of job " + head["JobNum"] + ".", oprSeq);
			Merge(delegate
			{
				head["OprSeq"] = oprSeq;
				head["OpCode"] = operation["OpCode"];
				head["OpDesc"] = operation["OpDesc"];
				head["RunQty"] = operation["RunQty"];
				head["QtyCompleted"] = operation["QtyCompleted"];
				head["QtyRemaining"] = (decimal)operation["RunQty"] - (decimal)operation["QtyCompleted"];
				head["EstProdHours"] = operation["EstProdHours"];
				head["CompletedHours"] = operation["ActProdHours"];
				head["RemaingHours"] = Math.Max(0, (decimal)operation["EstProdHours"] - (decimal)operation["ActProdHours"]);
				foreach (string column in new[] { "CalcPiecesUOM", "RunQtyUOM", "QtyCompletedUOM", "QtyRemainingUOM" })
					head[column] = operation["IUM"];
				BuildLines(ds);
			});
		}

		public void OnChangeCalcOption(string calcOption, GetRequestDataSet ds)
		{
			Merge(delegate
			{
				ds.GetRequest[0]["CalcOption"] = calcOption;
				BuildLines(ds);
			});
		}

		public void OnChangeCalcPieces(decimal pieces, GetRequestDataSet ds)
		{
			Merge(delegate
			{
				ds.GetRequest[0]["CalcPieces"] = pieces;
				BuildLines(ds);
			});
		}

		public void OnChangeCalcHours(decimal hours, GetRequestDataSet ds)
		{
			Merge(delegate
			{
				ds.GetRequest[0]["CalcHours"] = hours;
				BuildLines(ds);
			});
		}

		/// <summary>
		/// Queues each line that requests a quantity.
		/// </summary>
		public bool ProcessLines(GetRequestDataSet ds)
		{
			DataRow head = ds.GetRequest[0];
			foreach (DataRow line in ds.RequestLines.Rows)
				if ((decimal)line["RequestQty"] > 0)
					ServerData.Table("MtlQueue").Rows.Add(head["EmpID"], line["JobNum"], line["AssemblySeq"], line["JobSeq"], line["PartNum"],
						line["RequestQty"], line["RequestQtyUOM"], line["FromWhse"], line["FromBinNum"], head["NeedByDate"]);
			return true;
		}

		private static DataRow Find(string table, string filter, string message, object value)
		{
			DataRow[] rows = ServerData.Table(table).Select(filter);
			if (rows.Length == 0)
				throw new BusinessObjectException(string.Format(message, value));
			return rows[0];
		}

		private static DataRow FindEmployee(string empID)
		{
			return Find("EmpBasic", "EmpID = " + ServerData.Quote(empID), "Employee {0} is not found.", empID);
		}

		private static string OperationFilter(DataRow head)
		{
			return "JobNum = " + ServerData.Quote(head["JobNum"]) + " AND AssemblySeq = " + head["AssemblySeq"];
		}

		private static void ResetOperation(GetRequestDataSet ds)
		{
			DataRow head = ds.GetRequest[0];
			head["OprSeq"] = 0;
			foreach (string column in new[] { "OpCode", "OpDesc", "CalcPiecesUOM", "RunQtyUOM", "QtyCompletedUOM", "QtyRemainingUOM", "Warning" })
				head[column] = string.Empty;
			foreach (string column in new[] { "RunQty", "QtyCompleted", "QtyRemaining", "EstProdHours", "CompletedHours", "RemaingHours" })
				head[column] = 0m;
			ds.RequestLines.Clear();
		}

		/// <summary>
		/// Makes a line for each material of the operation. RequestQty is the outstanding quantity for option "O", the
		/// pieces times the quantity per piece for "P", and for "H" the pieces that the hours make; pieces beyond
		/// what remains of the operation set the warning.
		/// </summary>
		private static void BuildLines(GetRequestDataSet ds)
		{
			DataRow head = ds.GetRequest[0];
			ds.RequestLines.Clear();
			head["Warning"] = string.Empty;
			DataRow[] operations = ServerData.Table("JobOper").Select(OperationFilter(head) + " AND OprSeq = " + head["OprSeq"]);
			if (operations.Length == 0)
				return;
			decimal runQty = (decimal)operations[0]["RunQty"];
			decimal hoursPerPiece = runQty == 0 ? 0 : (decimal)operations[0]["EstProdHours"] / runQty;
			string option = head["CalcOption"].ToString();
			decimal pieces = (decimal)head["CalcPieces"];
			if (option == "H")
				head["CalcPieces"] = pieces = hoursPerPiece == 0 ? 0 : (decimal)head["CalcHours"] / hoursPerPiece;
			else if (option == "P")
				head["CalcHours"] = pieces * hoursPerPiece;
			if (option != "O" && pieces > (decimal)head["QtyRemaining"])
				head["Warning"] = string.Format("{0:G29} pieces are more than the {1:G29} that remain of operation {2}.", pieces, head["QtyRemaining"], head["OprSeq"]);
			foreach (DataRow material in ServerData.Table("JobMtl").Select(OperationFilter(head) + " AND RelatedOperation = " + head["OprSeq"], "MtlSeq"))
			{
				object queued = ServerData.Table("MtlQueue").Compute("Sum(Quantity)", OperationFilter(head) + " AND MtlSeq = " + material["MtlSeq"]);
				decimal queuedQty = queued is DBNull ? 0 : (decimal)queued;
				decimal outstanding = Math.Max(0, (decimal)material["RequiredQty"] - (decimal)material["IssuedQty"] - queuedQty);
				DataRow line = ds.RequestLines.NewRow();
				line["JobNum"] = head["JobNum"];
				line["AssemblySeq"] = head["AssemblySeq"];
				line["JobSeq"] = material["MtlSeq"];
				line["JobSeqType"] = "M";
				line["PartNum"] = material["PartNum"];
				line["Description"] = material["Description"];
				line["RequiredQty"] = material["RequiredQty"];
				line["QtyIssued"] = material["IssuedQty"];
				line["MtlQueueQty"] = queuedQty;
				line["RequestQty"] = option == "O" ? outstanding : pieces * (decimal)material["QtyPer"];
				foreach (string column in new[] { "IUM", "IssuedUM", "RequiredQtyUOM", "RequestQtyUOM", "QtyStagedUOM", "MtlQueueQtyUOM", "QtyIssuedUOM" })
					line[column] = material["IUM"];
				line["FromWhse"] = material["WarehouseCode"];
				line["FromBinNum"] = material["BinNum"];
				line["TranType"] = "STK-MTL";
				line["SysRowID"] = Guid.NewGuid();
				line["RowMod"] = "A";
				ds.RequestLines.Rows.Add(line);
			}
		}
	}
}
