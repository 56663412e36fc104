#pragma warning disable 1591

namespace AssetWorkflow
{
    partial class Workflow1
    {
        #region Designer generated code
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind5 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind6 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding1 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding2 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding3 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding4 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding5 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
            System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding6 = new System.Workflow.ComponentModel.WorkflowParameterBinding(); 
            this.setStateActivity5 = new System.Workflow.Activities.SetStateActivity();
            this.OnCMReject = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity3 = new System.Workflow.Activities.SetStateActivity(); 
            this.OnCMSubMit = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity4 = new System.Workflow.Activities.SetStateActivity();
            this.OnSMReject = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity2 = new System.Workflow.Activities.SetStateActivity(); 
            this.OnSMSubmit = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity6 = new System.Workflow.Activities.SetStateActivity();
            this.OnAdminDelete = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity1 = new System.Workflow.Activities.SetStateActivity(); 
            this.OnAdminSubmit = new System.Workflow.Activities.HandleExternalEventActivity();
            this.CMRejectEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.CMSubmitEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.SMRejectEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.SMSubmitEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.AdminDeleteEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.AdminSubmitEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.Over = new System.Workflow.Activities.StateActivity();
            this.CM = new System.Workflow.Activities.StateActivity();
            this.SM = new System.Workflow.Activities.StateActivity();
            this.Admin = new System.Workflow.Activities.StateActivity();
            // 
            // setStateActivity5
            // 
            this.setStateActivity5.Name = "setStateActivity5";
            this.setStateActivity5.TargetStateName = "SM";
            // 
            // OnCMReject
            // 
            this.OnCMReject.EventName = "OnCMReject";
            this.OnCMReject.InterfaceType = typeof(IDAL.IProject);
            this.OnCMReject.Name = "OnCMReject";
            activitybind1.Name = "Workflow1";
            activitybind1.Path = "Info";
            workflowparameterbinding1.ParameterName = "e";
            workflowparameterbinding1.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind1);
            this.OnCMReject.ParameterBindings.Add(workflowparameterbinding1);
            this.OnCMReject.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.OnCMReject_Invoked);
            // 
            // setStateActivity3
            // 
            this.setStateActivity3.Name = "setStateActivity3";
            this.setStateActivity3.TargetStateName = "Over";
            // 
            // OnCMSubMit
            // 
            this.OnCMSubMit.EventName = "OnCMSubMit";
            this.OnCMSubMit.InterfaceType = typeof(IDAL.IProject);
            this.OnCMSubMit.Name = "OnCMSubMit";
            activitybind2.Name = "Workflow1";
            activitybind2.Path = "Info";
            workflowparameterbinding2.ParameterName = "e";
            workflowparameterbinding2.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind2);
            this.OnCMSubMit.ParameterBindings.Add(workflowparameterbinding2);
            this.OnCMSubMit.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.OnCMSubMit_Invoked);
            // 
            // setStateActivity4
            // 
            this.setStateActivity4.Name = "setStateActivity4";
            this.setStateActivity4.TargetStateName = "Admin";
            // 
            // OnSMReject
            // 
            this.OnSMReject.EventName = "OnSMReject";
            this.OnSMReject.InterfaceType = typeof(IDAL.IProject);
            this.OnSMReject.Name = "OnSMReject";
            activitybind3.Name = "Workflow1";
            activitybind3.Path = "Info";
            workflowparameterbinding3.ParameterName = "e";
            workflowparameterbinding3.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind3);
            this.OnSMReject.ParameterBindings.Add(workflowparameterbinding3);
            this.OnSMReject.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.OnSMReject_Invoked);
            // 
            // setStateActivity2
            // 
            this.setStateActivity2.Name = "setStateActivity2";
            this.setStateActivity2.TargetStateName = "CM";
            // 
            // OnSMSubmit
            // 
            this.OnSMSubmit.EventName = "OnSMSubmit";
            this.OnSMSubmit.InterfaceType = typeof(IDAL.IProject);
            this.OnSMSubmit.Name = "OnSMSubmit";
            activitybind4.Name = "Workflow1";
            activitybind4.Path = "Info";
            workflowparameterbinding4.ParameterName = "e";
            workflowparameterbinding4.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind4);
            this.OnSMSubmit.ParameterBindings.Add(workflowparameterbinding4);
            this.OnSMSubmit.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.OnSMSubmit_Invoked);
            // 
            // setStateActivity6
            // 
            this.setStateActivity6.Name = "setStateActivity6";
            this.setStateActivity6.TargetStateName = "Over";
            // 
            // OnAdminDelete
            // 
            this.OnAdminDelete.EventName = "OnAdminDelete";
            this.OnAdminDelete.InterfaceType = typeof(IDAL.IProject);
            this.OnAdminDelete.Name = "OnAdminDelete";
            activitybind5.Name = "Workflow1";
            activitybind5.Path = "Info";
            workflowparameterbinding5.ParameterName = "e";
            workflowparameterbinding5.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind5);
            this.OnAdminDelete.ParameterBindings.Add(workflowparameterbinding5);
            this.OnAdminDelete.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.OnAdminDelete_Invoked);
            // 
            // setStateActivity1
            // 
            this.setStateActivity1.Name = "setStateActivity1";
            this.setStateActivity1.TargetStateName = "SM";
            // 
            // OnAdminSubmit
            // 
            this.OnAdminSubmit.EventName = "OnAdminSubmit";
            this.OnAdminSubmit.InterfaceType = typeof(IDAL.IProject);
            this.OnAdminSubmit.Name = "OnAdminSubmit";
            activitybind6.Name = "Workflow1";
            activitybind6.Path = "Info";
            workflowparameterbinding6.ParameterName = "e";
            workflowparameterbinding6.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind6);
            this.OnAdminSubmit.ParameterBindings.Add(workflowparameterbinding6);
            this.OnAdminSubmit.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.OnAdminSubmit_Invoked);
            // 
            // CMRejectEvent
            // 
            this.CMRejectEvent.Activities.Add(this.OnCMReject);
            this.CMRejectEvent.Activities.Add(this.setStateActivity5);
            this.CMRejectEvent.Name = "CMRejectEvent";
            // 
            // CMSubmitEvent
            // 
            this.CMSubmitEvent.Activities.Add(this.OnCMSubMit);
            this.CMSubmitEvent.Activities.Add(this.setStateActivity3);
            this.CMSubmitEvent.Name = "CMSubmitEvent";
            // 
            // SMRejectEvent
            // 
            this.SMRejectEvent.Activities.Add(this.OnSMReject);
            this.SMRejectEvent.Activities.Add(this.setStateActivity4);
            this.SMRejectEvent.Name = "SMRejectEvent";
            // 
            // SMSubmitEvent
            // 
            this.SMSubmitEvent.Activities.Add(this.OnSMSubmit);
            this.SMSubmitEvent.Activities.Add(this.setStateActivity2);
            this.SMSubmitEvent.Name = "SMSubmitEvent";
            // 
            // AdminDeleteEvent
            // 
            this.AdminDeleteEvent.Activities.Add(this.OnAdminDelete);
            this.AdminDeleteEvent.Activities.Add(this.setStateActivity6);
            this.AdminDeleteEvent.Name = "AdminDeleteEvent";
            // 
            // AdminSubmitEvent
            // 
            this.AdminSubmitEvent.Activities.Add(this.OnAdminSubmit);
            this.AdminSubmitEvent.Activities.Add(this.setStateActivity1);
            this.AdminSubmitEvent.Name = "AdminSubmitEvent";
            // 
            // Over
            // 
            this.Over.Name = "Over";
            // 
            // CM
            // 
            this.CM.Activities.Add(this.CMSubmitEvent);
            this.CM.Activities.Add(this.CMRejectEvent);
            this.CM.Name = "CM";
            // 
            // SM
            // 
            this.SM.Activities.Add(this.SMSubmitEvent);
            this.SM.Activities.Add(this.SMRejectEvent);
            this.SM.Name = "SM";
            // 
            // Admin
            // 
            this.Admin.Activities.Add(this.AdminSubmitEvent);
            this.Admin.Activities.Add(this.AdminDeleteEvent);
            this.Admin.Name = "Admin";
            // 
            // Workflow1
            // 
            this.Activities.Add(this.Admin);
            this.Activities.Add(this.SM);
            this.Activities.Add(this.CM);
            this.Activities.Add(this.Over);
            this.CompletedStateName = "Over";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "Admin";
            this.Name = "Workflow1";
            this.CanModifyActivities = false;
        }

        #endregion

        private System.Workflow.Activities.HandleExternalEventActivity OnAdminSubmit;
        private System.Workflow.Activities.EventDrivenActivity AdminSubmitEvent;
        private System.Workflow.Activities.StateActivity SM;
        private System.Workflow.Activities.HandleExternalEventActivity OnSMSubmit;
        private System.Workflow.Activities.EventDrivenActivity SMSubmitEvent;
        private System.Workflow.Activities.EventDrivenActivity CMSubmitEvent;
        private System.Workflow.Activities.StateActivity CM;
        private System.Workflow.Activities.HandleExternalEventActivity OnCMSubMit;
        private System.Workflow.Activities.SetStateActivity setStateActivity3;
        private System.Workflow.Activities.SetStateActivity setStateActivity2;
        private System.Workflow.Activities.SetStateActivity setStateActivity1;
        private System.Workflow.Activities.StateActivity Over;
        private System.Workflow.Activities.HandleExternalEventActivity OnSMReject;
        private System.Workflow.Activities.EventDrivenActivity SMRejectEvent;
        private System.Workflow.Activities.HandleExternalEventActivity OnCMReject;
        private System.Workflow.Activities.EventDrivenActivity CMRejectEvent;
        private System.Workflow.Activities.SetStateActivity setStateActivity4;
        private System.Workflow.Activities.SetStateActivity setStateActivity5;
        private System.Workflow.Activities.HandleExternalEventActivity OnAdminDelete;
        private System.Workflow.Activities.EventDrivenActivity AdminDeleteEvent;
        private System.Workflow.Activities.SetStateActivity setStateActivity6;
        private System.Workflow.Activities.StateActivity Admin;

        private Model.StockInfo info;

        public Model.StockInfo Info
        {
            get { return info; }
            set { info = value; }
        }


    }
}

#pragma warning restore 1591
