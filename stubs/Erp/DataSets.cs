// Small working replacement of the Epicor application server behind Erp.Adapters: the data sets (Erp.BO) that the
// app reads and binds, with their schema.
namespace Erp.BO
{
	using System;
	using System.Data;

	/// <summary>
	/// A table whose rows are found by index. Its columns are given as "Name", "Name:Type" or "Name:Type:Caption";
	/// a numeric column defaults to zero.
	/// </summary>
	public class EpiDataTable : DataTable
	{
		public EpiDataTable(string name, params string[] columns) : base(name)
		{
			foreach (string column in columns)
			{
				string[] parts = column.Split(':');
				DataColumn dataColumn = Columns.Add(parts[0], parts.Length > 1 && parts[1].Length > 0 ? Type.GetType("System." + parts[1]) : typeof(string));
				if (parts.Length > 2)
					dataColumn.Caption = parts[2];
				if (dataColumn.DataType == typeof(decimal) || dataColumn.DataType == typeof(int))
					dataColumn.DefaultValue = Convert.ChangeType(0, dataColumn.DataType);
			}
		}

		public int Count
		{
			get { return Rows.Count; }
		}

		public DataRow this[int index]
		{
			get { return Rows[index]; }
		}
	}

	/// <summary>
	/// The request of an employee for the materials of a job operation, and its lines.
	/// </summary>
	public class GetRequestDataSet : DataSet
	{
		public GetRequestDataSet()
		{
			DataSetName = "GetRequestDataSet";
			GetRequest = new EpiDataTable("GetRequest", "EmpID", "EmpName", "JobNum", "JobPartNum", "JobPartDesc",
				"AssemblySeq:Int32", "AsmPartNum", "AsmPartDesc", "OprSeq:Int32", "OpCode", "OpDesc", "CalcOption",
				"CalcPieces:Decimal", "CalcPiecesUOM", "CalcHours:Decimal", "NeedByDate:DateTime", "NeedByTime:Int32",
				"RunQty:Decimal", "RunQtyUOM", "QtyCompleted:Decimal", "QtyCompletedUOM", "QtyRemaining:Decimal",
				"QtyRemainingUOM", "EstProdHours:Decimal", "CompletedHours:Decimal", "RemaingHours:Decimal", "Warning", "RowMod");
			RequestLines = new EpiDataTable("RequestLines", "JobNum", "AssemblySeq:Int32:Asm", "JobSeq:Int32:Mtl",
				"JobSeqType", "PartNum::Part", "Description::Description", "RequiredQty:Decimal:Required Qty",
				"QtyIssued:Decimal:Issued Qty", "QtyStaged:Decimal:Staged Qty", "IUM", "TranType::Tran Type",
				"MtlQueueQty:Decimal:Queued Qty", "RequestQty:Decimal:Request Qty", "NextJobSeq:Int32", "FromBinNum",
				"FromWhse", "ToBinNum", "ToWhse", "DummyKeyField", "DummyLineField", "FromWhseDesc", "FromBinDesc",
				"ToWhseDesc", "ToBinDesc", "IssuedUM::Issued UOM", "ThisTranQty:Decimal:This Tran Qty", "RequiredQtyUOM",
				"RequestQtyUOM", "QtyStagedUOM", "MtlQueueQtyUOM::Queued UOM", "QtyIssuedUOM", "SysRowID:Guid", "RowMod");
			Tables.Add(GetRequest);
			Tables.Add(RequestLines);
		}

		public EpiDataTable GetRequest { get; private set; }
		public EpiDataTable RequestLines { get; private set; }
	}

	/// <summary>
	/// The list of requests.
	/// </summary>
	public class GetRequestListDataSet : DataSet { }

	public class EmpBasicDataSet : DataSet
	{
		public EmpBasicDataSet()
		{
			EmpBasic = new EpiDataTable("EmpBasic", "EmpID::Employee", "Name");
			Tables.Add(EmpBasic);
		}

		public EpiDataTable EmpBasic { get; private set; }
	}

	public class JobEntryListDataSet : DataSet
	{
		public JobEntryListDataSet()
		{
			JobHeadList = new EpiDataTable("JobHeadList", "JobNum::Job", "PartNum::Part", "PartDescription::Description");
			Tables.Add(JobHeadList);
		}

		public EpiDataTable JobHeadList { get; private set; }
	}

	public class JobAsmSearchListDataSet : DataSet
	{
		public JobAsmSearchListDataSet()
		{
			JobAsmblList = new EpiDataTable("JobAsmblList", "JobNum::Job", "AssemblySeq:Int32:Asm", "PartNum::Part",
				"Description::Description");
			Tables.Add(JobAsmblList);
		}

		public EpiDataTable JobAsmblList { get; private set; }
	}

	public class JobOperSearchListDataSet : DataSet
	{
		public JobOperSearchListDataSet()
		{
			JobOperList = new EpiDataTable("JobOperList", "JobNum::Job", "AssemblySeq:Int32:Asm", "OprSeq:Int32:Opr",
				"OpCode::Operation", "OpDesc::Description");
			Tables.Add(JobOperList);
		}

		public EpiDataTable JobOperList { get; private set; }
	}
}
