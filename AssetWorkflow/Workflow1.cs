/*
 * Runs a stock request through a state machine that starts in Admin, moves on submit to SM, then
 * CM, then Over, while rejects send it back one stage. Each event handler writes a new status text
 * onto Info, bound from the event's e argument, and saves it through StockInfoBLL.
 */
using Model;
using BLL;


namespace AssetWorkflow
{
    public sealed partial class Workflow1: System.Workflow.Activities.StateMachineWorkflowActivity
    {
        public Workflow1()
        {
            InitializeComponent();
        }

        private void OnAdminDelete_Invoked(object sender, System.Workflow.Activities.ExternalDataEventArgs e)
        {
            info.StockState = "结束";
            StockInfoBLL.UpdateStockInfo(info);
        }

        /// <summary>
        /// Inserts the record when no row with its StockId exists yet, otherwise updates it, so a
        /// resubmission after an SM reject overwrites the same row.
        /// </summary>
        private void OnAdminSubmit_Invoked(object sender, System.Workflow.Activities.ExternalDataEventArgs e)
        {
            info.StockState = "等待校长审批";
            if (StockInfoBLL.GetStockInfoById(info.StockId) == null)
                StockInfoBLL.AddStockInfo(info);
            else
                StockInfoBLL.UpdateStockInfo(info);
        }

        /// <summary>
        /// The transition after this handler returns the request to Admin.
        /// </summary>
        private void OnSMReject_Invoked(object sender, System.Workflow.Activities.ExternalDataEventArgs e)
        {
            info.StockState = "校长拒绝";
            StockInfoBLL.UpdateStockInfo(info);
        }

        private void OnSMSubmit_Invoked(object sender, System.Workflow.Activities.ExternalDataEventArgs e)
        {
            info.StockState ="等待董事长审批";
            StockInfoBLL.UpdateStockInfo(info);
        }

        /// <summary>
        /// The transition after this handler returns the request to SM.
        /// </summary>
        private void OnCMReject_Invoked(object sender, System.Workflow.Activities.ExternalDataEventArgs e)
        {
            info.StockState = "董事长拒绝";
            StockInfoBLL.UpdateStockInfo(info);
        }

        private void OnCMSubMit_Invoked(object sender, System.Workflow.Activities.ExternalDataEventArgs e)
        {
            info.StockState = "董事长通过";
            StockInfoBLL.UpdateStockInfo(info);
        }


    }
}
