// 替身：WF3 的状态机活动与外部数据交换，见 ComponentModel.cs 顶部。
using System.Collections.Generic;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace System.Workflow.Activities
{
    [AttributeUsage(AttributeTargets.Interface)]
    public class ExternalDataExchangeAttribute : Attribute
    {
    }

    [Serializable]
    public class ExternalDataEventArgs : EventArgs
    {
        public Guid InstanceId { get; set; }
    }

    public class StateActivity : CompositeActivity
    {
    }

    public class EventDrivenActivity : CompositeActivity
    {
    }

    public class SetStateActivity : Activity
    {
        public string TargetStateName { get; set; }
    }

    public class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }
        public string EventName { get; set; }
        public List<WorkflowParameterBinding> ParameterBindings { get; } = new List<WorkflowParameterBinding>();
        public event EventHandler<ExternalDataEventArgs> Invoked;

        internal void OnInvoked(ExternalDataEventArgs e)
        {
            if (Invoked != null)
                Invoked(this, e);
        }
    }

    public class StateMachineWorkflowActivity : StateActivity
    {
        public string InitialStateName { get; set; }
        public string CompletedStateName { get; set; }
        public object DynamicUpdateCondition { get; set; }
    }

    public class ExternalDataExchangeService
    {
        internal WorkflowRuntime Runtime { get; set; }

        //订阅服务实现的每个 [ExternalDataExchange] 接口的事件，交给 e.InstanceId 对应的实例；参数须可序列化
        public void AddService(object service)
        {
            // A service with no [ExternalDataExchange] interface is accepted here and subscribes
            // nothing; WF3 throws instead.
            foreach (Type type in service.GetType().GetInterfaces())
                if (type.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                    foreach (EventInfo ev in type.GetEvents())
                    {
                        EventHandler<ExternalDataEventArgs> handler = (sender, e) =>
                        {
                            if (!e.GetType().IsSerializable)
                                throw new InvalidOperationException("事件参数不可序列化: " + e.GetType());
                            Runtime.GetWorkflow(e.InstanceId).Deliver(type, ev.Name, e);
                        };
                        ev.AddEventHandler(service, Delegate.CreateDelegate(ev.EventHandlerType, handler, handler.GetType().GetMethod("Invoke")));
                    }
        }
    }
}
