/*
 * Checks server rules through Screen. An assembly or operation that the job lacks is refused with
 * a message, and the field reverts. Processing queues only lines whose request is not zero.
 */
using Xunit;

namespace GetRequestEntry.Tests
{
	/// <summary>
	/// The server's rules that the screen rests on.
	/// </summary>
	public class RuleTests
	{
		[Fact]
		public void Server_RefusesAnAssemblyOrOperationTheJobLacks()
		{
			using (Screen screen = new Screen())
			{
				screen.Enter("100", "1001", "5", "");
				Assert.Contains("Assembly 5 is not on job 1001.", screen.Messages);
				Assert.Equal("0", screen["cboAssemblySeq"]);

				screen.Type("cboOprSeq", "30");
				Assert.Contains("Operation 30 is not on assembly 0 of job 1001.", screen.Messages);
				Assert.Equal(new[] { "0", "" }, new[] { screen["cboOprSeq"], screen["tbxOpCode"] });
			}
		}

		[Fact]
		public void Process_QueuesOnlyLinesThatRequestAQuantity()
		{
			using (Screen screen = new Screen())
			{
				screen.Enter("101", "1001", "0", "20");
				Assert.Equal(new[] { "BOX-L", "TAPE" }, screen.Column("PartNum"));
				// The value is a decimal, matching how Column formats request quantities.
				screen.Grid.Rows[1].Cells["RequestQty"].Value = 0m;
				screen.Click("btnProcessLines");
				screen.Enter("101", "1001", "0", "20");
				// Only the first line was queued, with its 20.
				Assert.Equal(new[] { "20", "0" }, screen.Column("MtlQueueQty"));
			}
		}
	}
}
