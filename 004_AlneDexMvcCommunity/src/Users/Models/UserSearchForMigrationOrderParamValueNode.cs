/*
 * Holds a UserSearchForMigrationOrderParamDataContract in an enum value node and supports == and
 * != against a string naming an enum member. A node that is null or has no value equals any null,
 * empty or whitespace string and differs from every other string. Each != result is the inverse of
 * the matching == result. The paired collection stores these nodes over nullable enum values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
        public class UserSearchForMigrationOrderParamValueNode : EnumValueNodeBase<UserSearchForMigrationOrderParamDataContract> {
        public UserSearchForMigrationOrderParamValueNode() : base() {
        }

        public UserSearchForMigrationOrderParamValueNode(UserSearchForMigrationOrderParamDataContract value) : base(value) {
        }

        /// <summary>
        /// With a value present, a blank v2 gives false at once, and any other v2 is parsed by
        /// Enum.Parse and compared with the stored member. Parse throws for text that is neither a
        /// member name nor a number, so callers must pass valid names.
        /// </summary>
        public static bool operator ==(UserSearchForMigrationOrderParamValueNode v1, string v2)
        {
            if (((object)v1 != null) && (v1.Value!=null))
            {
                if(!String.IsNullOrWhiteSpace(v2)) return v1.Value.Value.Equals((UserSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(UserSearchForMigrationOrderParamDataContract),v2));
                return false;
            }
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(UserSearchForMigrationOrderParamValueNode v1, string v2)
        {
            if (((object)v1 != null) && (v1.Value!=null))
            {
                if(!String.IsNullOrWhiteSpace(v2)) return !v1.Value.Value.Equals((UserSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(UserSearchForMigrationOrderParamDataContract),v2));
               return true;
            }
            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// These overrides defer to the base, leaving object equality and hashing independent of
        /// the string comparisons.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
    [Serializable]
        public class UserSearchForMigrationOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<UserSearchForMigrationOrderParamValueNode, Nullable<UserSearchForMigrationOrderParamDataContract>>{}
}
