/*
 * Launch setup that creates a transaction object, then a form built on it.
 */
namespace Ice.Lib.App
{
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            lTrans = new Erp.UI.App.GetRequestEntry.Transaction(this);
            // The form's constructor takes lTrans, so this must follow its assignment.
            lForm = new Erp.UI.App.GetRequestEntry.GetRequestEntryForm(lTrans);
        }
    }
}
