// 替身：Windows Workflow Foundation 3 (System.Workflow.*) 只有 .NET Framework 才有。
// 这里只放本项目的文件和宿主用到的类型与成员，状态机同步运行。
using System.Collections.Generic;

namespace System.Workflow.ComponentModel
{
    public class Activity
    {
        public string Name { get; set; }
    }

    public class CompositeActivity : Activity
    {
        public List<Activity> Activities { get; } = new List<Activity>();
        protected bool CanModifyActivities { get; set; }
    }

    public class DependencyProperty
    {
    }

    public class ActivityBind
    {
        public string Name { get; set; }
        public string Path { get; set; }
    }

    public class WorkflowParameterBinding
    {
        public static readonly DependencyProperty ValueProperty = new DependencyProperty();
        public string ParameterName { get; set; }
        internal ActivityBind Bind { get; private set; }

        /// <summary>
        /// This ignores the property argument and keeps a single bind, whereas WF3 stores each
        /// binding under its dependency property.
        /// </summary>
        public void SetBinding(DependencyProperty property, ActivityBind bind)
        {
            Bind = bind;
        }
    }
}
