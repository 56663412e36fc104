// 替身：WF3 的工作流运行时，见 ComponentModel.cs 顶部。
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    public class WorkflowRuntime
    {
        private Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        /// <summary>
        /// Only an ExternalDataExchangeService is linked to this runtime and any other service is
        /// dropped, whereas WF3 keeps every added service.
        /// </summary>
        public void AddService(object service)
        {
            ExternalDataExchangeService exchange = service as ExternalDataExchangeService;
            if (exchange != null)
                exchange.Runtime = this;
        }

        public WorkflowInstance CreateWorkflow(Type workflowType)
        {
            WorkflowInstance instance = new WorkflowInstance(this, (StateMachineWorkflowActivity)Activator.CreateInstance(workflowType));
            instances.Add(instance.InstanceId, instance);
            return instance;
        }

        internal WorkflowInstance GetWorkflow(Guid instanceId)
        {
            WorkflowInstance instance;
            if (!instances.TryGetValue(instanceId, out instance))
                throw new InvalidOperationException("没有这个工作流实例: " + instanceId);
            return instance;
        }

        internal void Remove(Guid instanceId)
        {
            instances.Remove(instanceId);
        }
    }

    public class WorkflowInstance
    {
        private WorkflowRuntime runtime;
        private StateMachineWorkflowActivity workflow;
        private string state;

        internal WorkflowInstance(WorkflowRuntime runtime, StateMachineWorkflowActivity workflow)
        {
            this.runtime = runtime;
            this.workflow = workflow;
            InstanceId = Guid.NewGuid();
        }

        public Guid InstanceId { get; private set; }

        public void Start()
        {
            // Only the initial state name is recorded and no activity runs, whereas WF3 enters the
            // initial state and executes it.
            state = workflow.InitialStateName;
        }

        //当前状态里等这个事件的 EventDrivenActivity：绑定 e，触发 Invoked，再转到目标状态
        internal void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e)
        {
            CompositeActivity current = (CompositeActivity)workflow.Activities.Find(a => a.Name == state);
            Activity driven = current == null ? null : current.Activities.Find(a =>
            {
                HandleExternalEventActivity h = (HandleExternalEventActivity)((EventDrivenActivity)a).Activities[0];
                return h.InterfaceType == interfaceType && h.EventName == eventName;
            });
            if (driven == null)
                throw new InvalidOperationException("状态 " + state + " 不处理事件 " + eventName);
            List<Activity> steps = ((EventDrivenActivity)driven).Activities;
            HandleExternalEventActivity handler = (HandleExternalEventActivity)steps[0];
            foreach (WorkflowParameterBinding binding in handler.ParameterBindings)
                if (binding.ParameterName == "e")
                    workflow.GetType().GetProperty(binding.Bind.Path).SetValue(workflow, e);
            handler.OnInvoked(e);
            state = ((SetStateActivity)steps[1]).TargetStateName;
            if (state == workflow.CompletedStateName)
                runtime.Remove(InstanceId);
        }
    }
}
