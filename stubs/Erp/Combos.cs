// Small working replacement of the Epicor application server behind Erp.Adapters: the Erp combos, editable and
// bound like any Epi control, listing the server's rows that their filters leave.
namespace Erp.UI.Controls.Combos
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using Erp.Adapters;
	using Ice.Lib.Framework;

	/// <summary>
	/// A combo listing one column of the server's rows.
	/// </summary>
	public abstract class ServerCombo : EpiUltraComboPlus
	{
		/// <summary>
		/// Fills the list as the control gets the focus and as the mouse goes down on it, before the list can open:
		/// under Mono a combo shows only the items that it holds as it starts to drop down.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			Fill();
			base.OnEnter(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			Fill();
			base.OnMouseDown(e);
		}

		protected virtual void Fill()
		{
		}

		protected void Fill(DataRow[] rows, string column)
		{
			Items.Clear();
			foreach (DataRow row in rows)
				Items.Add(row[column]);
		}
	}

	/// <summary>
	/// The assemblies of the job in the bound row.
	/// </summary>
	public class JobAsmSearchCombo : ServerCombo
	{
		protected override void Fill()
		{
			Fill(ServerData.Table("JobAsmbl").Select("JobNum = " + ServerData.Quote(GetFilterValue("JobNumColumn"))), "AssemblySeq");
		}
	}

	/// <summary>
	/// The operations of the job and assembly in the bound row.
	/// </summary>
	public class JobOperSearchCombo : ServerCombo
	{
		protected override void Fill()
		{
			Fill(ServerData.Table("JobOper").Select("JobNum = " + ServerData.Quote(GetFilterValue("JobNumColumn"))
				+ " AND AssemblySeq = " + ServerData.Quote(GetFilterValue("AsmSeqColumn"))), "OprSeq");
		}
	}

	/// <summary>
	/// The units of measure.
	/// </summary>
	public class UOMCombo : ServerCombo
	{
		public UOMCombo()
		{
			Fill(ServerData.Table("UOM").Select(), "UOMCode");
		}
	}
}
