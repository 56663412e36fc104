/*
 * Drives one purchase request through Workflow1 by raising Project's events and checking the
 * StockState read back after each. The constructor registers the exchange service with the
 * runtime, hooks Project's events through it, starts the instance and keys the shared StockInfo to
 * its InstanceId, so every raised event reaches that instance.
 */
using AssetWorkflow;
using BLL;
using IDAL;
using Model;
using System;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using Xunit;

namespace Tests
{
    public class WorkflowTests : Db
    {
        private WorkflowRuntime runtime = new WorkflowRuntime();
        private Project project = new Project();
        private StockInfo info;

        public WorkflowTests()
        {
            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            exchange.AddService(project);
            WorkflowInstance instance = runtime.CreateWorkflow(typeof(Workflow1));
            instance.Start();
            info = new StockInfo { StockId = instance.InstanceId, AssetName = "电脑", Num = 2, Price = 4999.5m };
        }

        /// <summary>
        /// Raises one event with the shared info, then asserts the state stored for that request.
        /// </summary>
        private void Step(Action<StockInfo> raise, string state)
        {
            raise(info);
            Assert.Equal(state, StockInfoBLL.GetStockInfoById(info.StockId).StockState);
        }

        [Fact]
        public void ApprovalPath()
        {
            Step(project.RaiseAdminSubmit, "等待校长审批");
            Step(project.RaiseSMSubmit, "等待董事长审批");
            Step(project.RaiseCMSubMit, "董事长通过");
            // After final approval a reject throws and the stored state stays unchanged.
            Assert.ThrowsAny<Exception>(() => project.RaiseCMReject(info));
            Assert.Equal("董事长通过", StockInfoBLL.GetStockInfoById(info.StockId).StockState);
        }

        [Fact]
        public void SMRejectBackToAdminThenDelete()
        {
            Step(project.RaiseAdminSubmit, "等待校长审批");
            // Rejection lets the request be resubmitted, and the cycle can repeat before
            // RaiseAdminDelete ends it.
            Step(project.RaiseSMReject, "校长拒绝");
            Step(project.RaiseAdminSubmit, "等待校长审批");
            Step(project.RaiseSMReject, "校长拒绝");
            Step(project.RaiseAdminDelete, "结束");
            Assert.Single(StockInfoBLL.GetStockInfoByStatus("结束"));
        }

        [Fact]
        public void CMRejectBackToSM()
        {
            Step(project.RaiseAdminSubmit, "等待校长审批");
            Step(project.RaiseSMSubmit, "等待董事长审批");
            // After RaiseCMReject, RaiseSMSubmit is accepted again and returns the request to the
            // same waiting state.
            Step(project.RaiseCMReject, "董事长拒绝");
            Step(project.RaiseSMSubmit, "等待董事长审批");
        }

        [Fact]
        public void UnhandledEventChangesNothing()
        {
            Step(project.RaiseAdminSubmit, "等待校长审批");
            // Events the current state does not handle throw and leave the stored state unchanged,
            // and the correct event still works afterwards.
            Assert.ThrowsAny<Exception>(() => project.RaiseCMSubMit(info));
            Assert.ThrowsAny<Exception>(() => project.RaiseAdminDelete(info));
            Assert.Equal("等待校长审批", StockInfoBLL.GetStockInfoById(info.StockId).StockState);
            Step(project.RaiseSMSubmit, "等待董事长审批");
        }
    }
}
