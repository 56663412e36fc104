/*
 * Exercises the BLL facades against a fresh SQLite database per test, building rows through the
 * BLL or raw SqlHelper calls and reading them back. Ids are assumed to start at 1 in insert order,
 * so the shared setup helpers fix every id the later assertions use: organs 1-2, storages 1-3,
 * types 1-2, assets 1-2. Sequence assertions also expect rows back in insert order, since the
 * queries give no order by.
 */
using BLL;
using Model;
using SQLServerDAL;
using System;
using System.Linq;
using Xunit;

namespace Tests
{
    public class DataTests : Db
    {
        /// <summary>
        /// Organ 1 gets storage 一号库 and organ 2 gets 二号库 and 三号库, the split that Addresses checks
        /// through GetStorageByorgId(2).
        /// </summary>
        private void AddOrgansAndStorages()
        {
            OrganBLL organ = new OrganBLL();
            organ.addOrganInfo("教务处");
            organ.addOrganInfo("后勤处");
            // Literal organ ids 1 and 2 in raw SQL, valid only because the two organs were just
            // inserted into an empty table.
            SqlHelper.ExecuteNonQuery("insert into StorageInfo (StorageName, OrganId) values ('一号库', 1), ('二号库', 2), ('三号库', 2)");
        }

        //两种类型，两样资产（电脑 5 台，投影仪 0 台）
        private AssetBll AddAssets()
        {
            TypeBLL type = new TypeBLL();
            type.addTypeInfo("电子设备", 0);
            // Parent 1 is the type added just above, so 电脑 becomes type 2 under 电子设备.
            type.addTypeInfo("电脑", 1);
            AssetBll asset = new AssetBll();
            // Asset 1 is of type 2 with 5 on hand; asset 2 is of type 1 with none, so
            // GetAssetByNowNum skips it until a purchase.
            asset.AddAssetInfo(new AssetInfo { AssetName = "联想电脑", TypeId = 2, NowNum = 5 });
            asset.AddAssetInfo(new AssetInfo { AssetName = "投影仪", TypeId = 1, NowNum = 0 });
            return asset;
        }

        [Fact]
        public void Organs()
        {
            OrganBLL bll = new OrganBLL();
            Assert.True(bll.addOrganInfo("教务处"));
            Assert.True(bll.addOrganInfo("后勤处"));
            Assert.True(bll.amendOrganInfo("总务处", 2));
            // Id 9 matches no row, so the update count is 0 and the result is false.
            Assert.False(bll.amendOrganInfo("总务处", 9));
            Assert.Equal(new[] { "教务处", "总务处" }, bll.getOrganInfo().Select(o => o.OrganName));
            Assert.Equal("总务处", bll.getOrganInfo(2).OrganName);
            Assert.True(bll.checkOrganInfo("教务处"));
            Assert.False(bll.checkOrganInfo("后勤处"));
        }

        [Fact]
        public void Addresses()
        {
            AddOrgansAndStorages();
            AddressBLL bll = new AddressBLL();
            Assert.True(bll.addAddressInfo("一楼", 1));
            Assert.True(bll.addAddressInfo("二楼", 1));
            Assert.True(bll.addAddressInfo("操场", 2));
            // Renames address 2 (二楼) to 三楼 in organ 1, so organ 1 then lists 一楼 and 三楼.
            Assert.True(bll.amendAddressInfo("三楼", 1, 2));
            Assert.Equal(3, bll.getAddressInfo().Count);
            Assert.Equal(new[] { "一楼", "三楼" }, bll.getAddressInfo(1).Select(a => a.AddressName));
            Assert.Equal(new[] { "操场" }, bll.GetAddressByorgId(2).Select(a => a.AddressName));
            // setPaging looks up by AddressId, so id 2 yields just the renamed address.
            Assert.Equal("三楼", bll.setPaging(2).Single().AddressName);
            Assert.True(bll.getAddressInfo("操场", 2));
            Assert.False(bll.getAddressInfo("操场", 1));
            Assert.Equal(2, bll.GetAllOrgan().Count);
            Assert.Equal("后勤处", bll.GetOrganById(2).OrganName);
            Assert.Equal(new[] { "二号库", "三号库" }, bll.GetStorageByorgId(2).Select(s => s.StorageName));
        }

        [Fact]
        public void Storages()
        {
            AddOrgansAndStorages();
            Assert.Equal(3, StorageInfoBLL.GetAllStorageInfo().Count);
            Assert.Equal("二号库", new StorageInfoBLL().GetNameByStorageId(2));
        }

        [Fact]
        public void Types()
        {
            TypeBLL bll = new TypeBLL();
            Assert.True(bll.addTypeInfo("电子设备", 0));
            Assert.True(bll.addTypeInfo("电脑", 1));
            Assert.True(bll.addTypeInfo("打印机", 1));
            Assert.True(bll.addTypeInfo("家具", 0));
            Assert.Equal(4, bll.getAllTypeInfoService().Count);
            // Types 2 and 3 were added under parent 1; type 4 is under 0.
            Assert.Equal(new[] { "电脑", "打印机" }, bll.GetTypeInfo(1).Select(t => t.TypeName));
            // Type 3's parent is type 1, so the single result is 电子设备.
            Assert.Equal("电子设备", bll.getParentTypeService(3).Single().TypeName);
            Assert.True(bll.updateTypeInfo("笔记本电脑", 2));
            Assert.Equal("笔记本电脑", bll.GetTypeById(2).TypeName);
            Assert.True(bll.removeTypeInfo(4));
            // The second delete finds no row, so it returns false and GetTypeById then gives null.
            Assert.False(bll.removeTypeInfo(4));
            Assert.Null(bll.GetTypeById(4));
        }

        [Fact]
        public void TypeNameCheck()
        {
            TypeBLL bll = new TypeBLL();
            bll.addTypeInfo("电子设备", 0);
            bll.addTypeInfo("电脑", 1);
            // Type 2 already holds 电脑 under parent 1; under parent 0 nothing clashes; and st 2
            // excludes type 2 itself, so a rename of type 2 finds no clash.
            Assert.True(bll.checkTypeInfo("电脑", 1, 0));
            Assert.False(bll.checkTypeInfo("电脑", 0, 0));
            Assert.False(bll.checkTypeInfo("电脑", 1, 2));
        }

        [Fact]
        public void StaffAndLogin()
        {
            EmpBLL.AddEmpInfo(new EmpInfo { EmpName = "张三", EmpPwd = "123", RoleId = 1, OrganId = 1 });
            EmpBLL.AddEmpInfo(new EmpInfo { EmpName = "李四", EmpPwd = "456", RoleId = 2, OrganId = 1 });
            // Employee 2's password and role change, so only the new password logs in.
            new EmpBLL().UpdateEmp(new EmpInfo { EmpId = 2, EmpName = "李四", EmpPwd = "789", RoleId = 3, OrganId = 1 });
            Assert.Equal(2, EmpBLL.GetAllEmps().Count);
            Assert.Equal(3, EmpBLL.GetEmpByNamePwd("李四", "789").RoleId);
            Assert.Null(EmpBLL.GetEmpByNamePwd("李四", "456"));
            // No roles are inserted here; they come from the AssetDB.sql script loaded by Db.
            Assert.Equal(new[] { "管理员", "校长", "董事长" }, RoleBLL.GetAllRoles().Select(r => r.RoleName));
        }

        [Fact]
        public void PurchaseAndAllocation()
        {
            AddOrgansAndStorages();
            AssetBll asset = AddAssets();
            Assert.Equal(2, asset.getIdentity());
            Assert.Equal(new[] { "联想电脑" }, asset.GetAssetByNowNum().Select(a => a.AssetName));
            // Buying 3 of asset 2 raises its NowNum from 0 to 3 and updates one row, so both
            // assets now have stock.
            Assert.Equal(1, asset.BuyAssetInfo(new AssetInfo { AssetId = 2, NowNum = 3 }));
            Assert.Equal(2, asset.GetAssetByNowNum().Count);
            Assert.Equal(3, asset.GetAssetInfoById(2).NowNum);
            AssetInfo1 pc = asset.GetAssetById(1);
            Assert.Equal("电脑", pc.TypeName);
            Assert.Equal(5, pc.NowNum);
            Assert.Equal(2, asset.GetAssetByName("投影仪").Single().AssetId);
            Assert.Equal("投影仪", asset.GetNameByAssetId(2));
            // Entries below fall on this day and the next.
            DateTime day = new DateTime(2024, 9, 1, 10, 0, 0);
            LariageBLL lairage = new LariageBLL();
            Assert.Equal(1, lairage.AddLairage(new LairageInfo { AssetId = 1, StorageId = 1, Num = 3, Price = 4999.5m, LairageTime = day }));
            lairage.AddLairage(new LairageInfo { AssetId = 1, StorageId = 2, Num = 2, Price = 5200m, LairageTime = day.AddDays(1) });
            lairage.AddLairage(new LairageInfo { AssetId = 2, StorageId = 3, Num = 3, Price = 2000m, LairageTime = day });
            // The substring "联想" matches only asset 1, whose two entries come back in insert
            // order.
            Assert.Equal(new[] { "一号库", "二号库" }, lairage.ShowLariage("联想").Select(l => l.StorageName));
            Assert.Equal(new[] { 3, 2 }, lairage.ShowLairageById(1).Select(l => l.Num));
            // Only the projector's entry is of type 1; the computer's type 2 entries are not
            // included.
            Assert.Equal(2000m, asset.GetAssetByType("1").Single().Price);
            // 15:00 on the same day still finds the 10:00 entry, since only dates are compared.
            vw_Lairage found = asset.GetAssetByTimeOrPrice(1, day.Date.AddHours(15), 4999.5m);
            Assert.Equal("联想电脑", found.AssetName);
            Assert.Equal(day, found.LairageTime);
            // The 5200 entry is dated the next day, so asking for it on day returns null.
            Assert.Null(asset.GetAssetByTimeOrPrice(1, day, 5200m));
        }

        [Fact]
        public void TakingAssets()
        {
            AssetBll asset = AddAssets();
            EmpBLL.AddEmpInfo(new EmpInfo { EmpName = "张三", EmpPwd = "123", RoleId = 1, OrganId = 1 });
            asset.TakeAssetInfo(new TakeInfo { AssetId = 1, EmpId = 1, Num = 2, TakeTime = DateTime.Today });
            asset.TakeAssetInfo(new TakeInfo { AssetId = 1, EmpId = 1, Num = 1, TakeTime = DateTime.Today });
            // 5 on hand minus takes of 2 and 1 leaves 2.
            Assert.Equal(2, asset.GetAssetInfoById(1).NowNum);
            Assert.Equal(new[] { 2, 1 }, asset.TakeAsset().Select(t => t.Num));
            // Both rows join to asset 1's name and employee 1's name through the view.
            Assert.All(asset.TakeAsset(), t => Assert.Equal("联想电脑张三", t.AssetName + t.EmpName));
        }

        [Fact]
        public void MovingAssets()
        {
            AssetBll asset = AddAssets();
            // A single insert returns 1; moves do not touch NowNum.
            Assert.Equal(1, asset.MoveAsset(new MoveInfo { AssetId = 1, OrganId = 2, AddressId = 1, Num = 2, MoveTime = DateTime.Today }));
            asset.MoveAsset(new MoveInfo { AssetId = 2, OrganId = 1, AddressId = 2, Num = 1, MoveTime = DateTime.Today });
            Assert.Equal(new[] { 2, 1 }, new MoveInfoBLL().GetAllMoveInfo().Select(m => m.OrganId));
        }

        [Fact]
        public void Repairs()
        {
            AssetBll asset = AddAssets();
            Assert.Equal(1, asset.RepairAsset(new RepairInfo { AssetId = 1, Num = 1, RepairTime = DateTime.Today }));
            asset.RepairAsset(new RepairInfo { AssetId = 2, Num = 2, RepairTime = DateTime.Today });
            Assert.Equal(new[] { 1, 2 }, RepairBLL.GetALLRepairInfo().Select(r => r.AssetId));
        }

        [Fact]
        public void Scrapping()
        {
            AssetBll asset = AddAssets();
            asset.BadAsset(new BadInfo { AssetId = 1, Num = 1, BadTime = DateTime.Today });
            asset.BadAsset(new BadInfo { AssetId = 1, Num = 4, BadTime = DateTime.Today });
            // 5 - 1 - 4 leaves 0 on hand.
            Assert.Equal(0, asset.GetAssetInfoById(1).NowNum);
            Assert.Equal(new[] { 1, 4 }, BadBLL.GetALLBadInfo().Select(b => b.Num));
        }

        [Fact]
        public void PurchaseRequests()
        {
            // No workflow runs here; StockState text is set directly and ids are fresh Guids.
            StockInfo a = new StockInfo { StockId = Guid.NewGuid(), AssetName = "电脑", Num = 3, Price = 4999.5m, StockState = "等待校长审批" };
            StockInfo b = new StockInfo { StockId = Guid.NewGuid(), AssetName = "投影仪", Num = 1, Price = 2000m, StockState = "等待校长审批" };
            StockInfoBLL.AddStockInfo(a);
            StockInfoBLL.AddStockInfo(b);
            // Only b advances, so a is the only request left in the first state and the "not first
            // state" query returns b alone.
            b.StockState = "等待董事长审批";
            StockInfoBLL.UpdateStockInfo(b);
            Assert.Equal(4999.5m, StockInfoBLL.GetStockInfoById(a.StockId).Price);
            Assert.Equal(b.StockId, StockInfoBLL.GetStockInfoByStatus("等待董事长审批").Single().StockId);
            Assert.Equal(2, StockInfoBLL.GetStockInfoByStatus("等待校长审批", "等待董事长审批").Count);
            Assert.Equal("投影仪", StockInfoBLL.GetStockInfoByNoStatus("等待校长审批").Single().AssetName);
        }
    }
}
