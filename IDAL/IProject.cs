/*
 * Declares the external data-exchange events a workflow listens to for StockInfo submit, delete
 * and reject steps.
 */
using System;
using System.Workflow.Activities;
using Model;
namespace IDAL
{
    /// <summary>
    /// This attribute lets Windows Workflow Foundation bind to these events.
    /// </summary>
    [ExternalDataExchange]
    public interface IProject
    {
        //管理员提交
        event System.EventHandler<ExternalDataEventArgs> OnAdminSubmit;
        //管理员删除
        event EventHandler<StockInfo> OnAdminDelete;
        //生管提交
        event EventHandler<StockInfo> OnSMSubmit;
        //生管拒绝
        event EventHandler<StockInfo> OnSMReject;
        //财管提交
        event EventHandler<StockInfo> OnCMSubMit;
        //财管拒绝
        event EventHandler<StockInfo> OnCMReject;
    }
}
