/*
 * Implements IProject as the event source that a workflow host raises. Each Raise method fires its
 * matching event with a null sender and the given StockInfo, and does nothing when no handler is
 * attached.
 */
using System;
using System.Workflow.Activities;
using Model;
namespace IDAL
{
    /// <summary>
    /// Every event is raised with a null sender, so handlers must take what they need from the
    /// StockInfo argument alone.
    /// </summary>
    public class Project : IProject
    {
        #region IProject 成员
        //管理员提交
        public event System.EventHandler<ExternalDataEventArgs> OnAdminSubmit;
        //管理员删除
        public event EventHandler<StockInfo> OnAdminDelete;
        //生管提交
        public event EventHandler<StockInfo> OnSMSubmit;
        //财管拒绝
        public event EventHandler<StockInfo> OnCMReject;
        //财管提交
        public event EventHandler<StockInfo> OnCMSubMit;
        //生管拒绝
        public event EventHandler<StockInfo> OnSMReject;
        #endregion
        //进行管理员提交
        public void RaiseAdminSubmit(StockInfo info)
        {
            // Passing a StockInfo to this ExternalDataEventArgs-typed event compiles only because
            // StockInfo converts to ExternalDataEventArgs, which carries the workflow instance id.
            if (OnAdminSubmit != null)
                OnAdminSubmit(null, info);
        }
        //进行管理员删除
        public void RaiseAdminDelete(StockInfo info)
        {
            if (OnAdminDelete != null)
                OnAdminDelete(null, info);
        }
        //进行生管提交
        public void RaiseSMSubmit(StockInfo info)
        {
            if (OnSMSubmit != null)
                OnSMSubmit(null, info);
        }
        //进行财管提交
        public void RaiseCMSubMit(StockInfo info)
        {
            if (OnCMSubMit != null)
                OnCMSubMit(null, info);
        }
        //进行生管拒绝
        public void RaiseSMReject(StockInfo info)
        {
            if (OnSMReject != null)
                OnSMReject(null, info);
        }
        //进行财管拒绝
        public void RaiseCMReject(StockInfo info)
        {
            if (OnCMReject != null)
                OnCMReject(null, info);
        }
    }
}
