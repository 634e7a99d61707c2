// Small working replacement of the Epicor application server behind Erp.Adapters: its data, loaded from
// Data/Erp.xml, the material queue that requests fill for the life of the process, and the search adapters.
namespace Erp.Adapters
{
	using System.Data;
	using System.IO;
	using Erp.BO;
	using Ice.Lib.Framework;

	/// <summary>
	/// The server's tables.
	/// </summary>
	internal static class ServerData
	{
		private static DataSet tables;

		internal static DataTable Table(string name)
		{
			if (tables == null)
				tables = Load();
			return tables.Tables[name];
		}

		/// <summary>
		/// A row filter literal.
		/// </summary>
		internal static string Quote(object value)
		{
			return "'" + value.ToString().Replace("'", "''") + "'";
		}

		private static DataSet Load()
		{
			DataSet data = new DataSet("Erp");
			data.Tables.Add(new EpiDataTable("EmpBasic", "EmpID::Employee", "Name"));
			data.Tables.Add(new EpiDataTable("JobHead", "JobNum::Job", "PartNum::Part", "PartDescription::Description"));
			data.Tables.Add(new EpiDataTable("JobAsmbl", "JobNum::Job", "AssemblySeq:Int32:Asm", "PartNum::Part", "Description"));
			data.Tables.Add(new EpiDataTable("JobOper", "JobNum::Job", "AssemblySeq:Int32:Asm", "OprSeq:Int32:Opr", "OpCode::Operation",
				"OpDesc::Description", "RunQty:Decimal", "QtyCompleted:Decimal", "EstProdHours:Decimal", "ActProdHours:Decimal", "IUM"));
			data.Tables.Add(new EpiDataTable("JobMtl", "JobNum", "AssemblySeq:Int32", "MtlSeq:Int32", "PartNum", "Description",
				"QtyPer:Decimal", "RequiredQty:Decimal", "IssuedQty:Decimal", "IUM", "RelatedOperation:Int32", "WarehouseCode", "BinNum"));
			data.Tables.Add(new EpiDataTable("UOM", "UOMCode", "UOMDesc"));
			foreach (DataTable table in data.Tables)
				foreach (DataColumn column in table.Columns)
					column.ColumnMapping = MappingType.Attribute;
			// Unlike the real Erp adapters, which fetch their rows from the Epicor application
			// server, this stub reads every table once from a resource embedded in its own
			// assembly; ServerData.Table triggers this on its first call.
			using (Stream stream = typeof(ServerData).Assembly.GetManifestResourceStream("Erp.Data.xml"))
				data.ReadXml(stream, XmlReadMode.IgnoreSchema);
			data.Tables.Add(new EpiDataTable("MtlQueue", "EmpID", "JobNum", "AssemblySeq:Int32", "MtlSeq:Int32", "PartNum",
				"Quantity:Decimal", "UOM", "FromWhse", "FromBinNum", "NeedByDate:DateTime"));
			return data;
		}
	}

	/// <summary>
	/// An adapter to a business object of the server; a search lists the rows of one of its tables.
	/// </summary>
	public abstract class ServerAdapter : EpiBaseAdapter
	{
		private readonly string candidates;

		protected ServerAdapter(object parent, DataSet data, DataSet list, string candidates) : base(parent, data, list)
		{
			this.candidates = candidates;
		}

		protected override DataTable SearchCandidates
		{
			get { return ServerData.Table(candidates); }
		}

		/// <summary>
		/// The real adapters' BOConnect connects to the application server's business object; here
		/// it does no more than make sure the tables are loaded.
		/// </summary>
		public override void BOConnect()
		{
			ServerData.Table(candidates);
		}
	}

	public class EmpBasicAdapter : ServerAdapter
	{
		public EmpBasicAdapter(object parent) : this(parent, new EmpBasicDataSet()) { }

		private EmpBasicAdapter(object parent, EmpBasicDataSet data) : base(parent, data, new DataSet(), "EmpBasic")
		{
			EmpBasicData = data;
		}

		public EmpBasicDataSet EmpBasicData { get; private set; }
	}

	public class JobEntryAdapter : ServerAdapter
	{
		public JobEntryAdapter(object parent) : this(parent, new JobEntryListDataSet()) { }

		private JobEntryAdapter(object parent, JobEntryListDataSet list) : base(parent, new DataSet(), list, "JobHead")
		{
			JobEntryList = list;
		}

		public JobEntryListDataSet JobEntryList { get; private set; }
	}

	public class JobAsmSearchAdapter : ServerAdapter
	{
		public JobAsmSearchAdapter(object parent) : this(parent, new JobAsmSearchListDataSet()) { }

		private JobAsmSearchAdapter(object parent, JobAsmSearchListDataSet list) : base(parent, new DataSet(), list, "JobAsmbl")
		{
			JobAsmSearchList = list;
		}

		public JobAsmSearchListDataSet JobAsmSearchList { get; private set; }
	}

	public class JobOperSearchAdapter : ServerAdapter
	{
		public JobOperSearchAdapter(object parent) : this(parent, new JobOperSearchListDataSet()) { }

		private JobOperSearchAdapter(object parent, JobOperSearchListDataSet list) : base(parent, new DataSet(), list, "JobOper")
		{
			JobOperSearchList = list;
		}

		public JobOperSearchListDataSet JobOperSearchList { get; private set; }
	}
}
