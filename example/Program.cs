/*
 * Rebuilds the database file from the AssetDB.sql script, then registers a Project object with the
 * workflow runtime through an ExternalDataExchangeService. It starts one workflow instance per
 * purchase request and raises Project events against each request in turn. After each event it
 * prints the state stored for that request, and at the end it lists requests by state.
 */
using AssetWorkflow;
using BLL;
using IDAL;
using Model;
using SQLServerDAL;
using System;
using System.IO;
using System.Workflow.Activities;
using System.Workflow.Runtime;

namespace Example
{
    //宿主：建库，启动工作流运行时，让两份采购申请走完审批
    class Program
    {
        static WorkflowRuntime runtime = new WorkflowRuntime();

        static void Main()
        {
            string db = Path.Combine(AppContext.BaseDirectory, "example.db");
            // File.Delete does not throw when the file is absent, so every run starts from a fresh
            // database built by the script below.
            File.Delete(db);
            SqlHelper.ConnectionString = "Data Source=" + db;
            SqlHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "AssetDB.sql")));

            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            Project project = new Project();
            exchange.AddService(project);

            StockInfo computer = NewRequest("电脑", 10, 4999.5m);
            StockInfo projector = NewRequest("投影仪", 2, 2000m);
            Step("管理员提交", project.RaiseAdminSubmit, computer);
            Step("校长通过", project.RaiseSMSubmit, computer);
            Step("董事长通过", project.RaiseCMSubMit, computer);
            Step("管理员提交", project.RaiseAdminSubmit, projector);
            Step("校长拒绝", project.RaiseSMReject, projector);
            Step("管理员删除", project.RaiseAdminDelete, projector);

            Console.WriteLine("采购申请:");
            foreach (StockInfo s in StockInfoBLL.GetStockInfoByStatus("董事长通过", "结束"))
                Console.WriteLine("  {0} x{1} 单价 {2}: {3}", s.AssetName, s.Num, s.Price, s.StockState);
        }

        static StockInfo NewRequest(string assetName, int num, decimal price)
        {
            WorkflowInstance instance = runtime.CreateWorkflow(typeof(Workflow1));
            instance.Start();
            // StockId is set to the new workflow instance's id, and Step later reads the stored
            // record back by this same id.
            return new StockInfo { StockId = instance.InstanceId, AssetName = assetName, Num = num, Price = price };
        }

        static void Step(string step, Action<StockInfo> raise, StockInfo info)
        {
            raise(info);
            // The printed state is read back through StockInfoBLL by StockId rather than from
            // info, so it shows what the database holds after the event.
            Console.WriteLine("{0} {1} -> {2}", info.AssetName, step, StockInfoBLL.GetStockInfoById(info.StockId).StockState);
        }
    }
}
