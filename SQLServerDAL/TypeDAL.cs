/*
 * Maintains the type tree in TypeInfo, where each row names its parent in ParentTypeId; writes
 * return the affected-row count, so a missing id gives 0.
 */
using IDAL;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SQLServerDAL
{
    public class TypeDAL : ITypeInfo
    {
        public List<TypeInfo> getAllTypeInfo()
        {
            return SqlHelper.Query<TypeInfo>("select * from TypeInfo");
        }

        public List<TypeInfo> getParentTypeName(int Id)
        {
            // The subquery reads the child's ParentTypeId and the outer query returns that row:
            // type 3 under 1 gives type 1; no parent row gives an empty list.
            return SqlHelper.Query<TypeInfo>("select * from TypeInfo where TypeId = (select ParentTypeId from TypeInfo where TypeId = @0)", Id);
        }

        public int addTypeInfo(string tn, int ti)
        {
            return SqlHelper.ExecuteNonQuery("insert into TypeInfo (TypeName, ParentTypeId) values (@0, @1)", tn, ti);
        }

        public int removeTypeInfo(int val)
        {
            // Deletes only this row; rows naming it as parent keep that ParentTypeId.
            return SqlHelper.ExecuteNonQuery("delete from TypeInfo where TypeId = @0", val);
        }

        public int updateTypeInfo(string tn, int ti)
        {
            return SqlHelper.ExecuteNonQuery("update TypeInfo set TypeName = @0 where TypeId = @1", tn, ti);
        }

        //st 为正在改名的类型编号，新增时为 0
        public bool checkTypeInfo(string typeName, int ParentTypeId, int st)
        {
            // Names clash only under the same parent, and TypeId <> st leaves out the row itself:
            // "电脑" under 1 clashes with st 0 but not with st 2, its own id.
            return Convert.ToInt32(SqlHelper.ExecuteScalar("select count(*) from TypeInfo where TypeName = @0 and ParentTypeId = @1 and TypeId <> @2", typeName, ParentTypeId, st)) > 0;
        }

        public TypeInfo GetTypeById(int typeId)
        {
            return SqlHelper.Query<TypeInfo>("select * from TypeInfo where TypeId = @0", typeId).FirstOrDefault();
        }

        public List<TypeInfo> GetTypeInfo(int parentId)
        {
            return SqlHelper.Query<TypeInfo>("select * from TypeInfo where ParentTypeId = @0", parentId);
        }
    }
}
