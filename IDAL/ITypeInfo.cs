/*
 * Declares type data access: listing types, looking them up by id or parent, adding, removing and
 * updating them, and checking a name and parent id for validity.
 */
using System.Collections.Generic;
using Model;

namespace IDAL
{
    public interface ITypeInfo
    {
        //取得所有类型
        List<Model.TypeInfo> getAllTypeInfo();
        //根据id取得父级名称
        List<Model.TypeInfo> getParentTypeName(int Id);
        //新增
        int addTypeInfo(string tn, int ti);
        //删除
        int removeTypeInfo(int val);
        //更新
        int updateTypeInfo(string tn, int ti);
        //检查类型的有效性
        bool checkTypeInfo(string typeName, int ParentTypeId, int st);
        //根据类型编号取得类型信息
        Model.TypeInfo GetTypeById(int typeId);

        List<TypeInfo> GetTypeInfo(int parentId);
    }
}
