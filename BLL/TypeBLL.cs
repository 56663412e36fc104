/*
 * Wraps TypeInfo data access. Listing, parent lookup, add, remove, update and a check each pass
 * their arguments to a TypeDAL, and the three write methods turn its integer result into a bool.
 * The first six methods create a new TypeDAL on each call, while GetTypeById and GetTypeInfo use
 * the shared static instance.
 */
using Model;
using SQLServerDAL;
using System.Collections.Generic;

namespace BLL
{
    public class TypeBLL
    {
        public static TypeDAL typeDal = new TypeDAL();

        public List<TypeInfo> getParentTypeService(int Id)
        {
            TypeDAL td = new TypeDAL();
            return td.getParentTypeName(Id);
        }

        public List<TypeInfo> getAllTypeInfoService()
        {
            TypeDAL td = new TypeDAL();
            return td.getAllTypeInfo();
        }

        public bool addTypeInfo(string typeName, int ParentTypeId)
        {
            TypeDAL td = new TypeDAL();
            // For example, a DAL result of 1 gives true and 0 gives false; the same rule holds for
            // remove and update below.
            if (td.addTypeInfo(typeName, ParentTypeId) > 0) return true;
            else return false;
        }

        public bool removeTypeInfo(int Id)
        {
            TypeDAL td = new TypeDAL();
            if (td.removeTypeInfo(Id) > 0) return true;
            else return false;
        }

        public bool updateTypeInfo(string tn, int ti)
        {
            TypeDAL td = new TypeDAL();
            if (td.updateTypeInfo(tn, ti) > 0) return true;
            else return false;
        }

        public bool checkTypeInfo(string TypeName, int ParentTypeId, int st)
        {
            TypeDAL td = new TypeDAL();
            return td.checkTypeInfo(TypeName, ParentTypeId, st);
        }

        public TypeInfo GetTypeById(int typeId)
        {
            return typeDal.GetTypeById(typeId);
        }

        public List<TypeInfo> GetTypeInfo(int parentId)
        {
            return typeDal.GetTypeInfo(parentId);
        }
    }
}
