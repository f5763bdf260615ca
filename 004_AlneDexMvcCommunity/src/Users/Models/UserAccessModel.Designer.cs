using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserBlockReasonValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Users.UserBlockReasonDataContract>
    {
        public UserBlockReasonValueNode()
        {
        }
        public UserBlockReasonValueNode(AlneDex.Services.Community.Contracts.Users.UserBlockReasonDataContract value)
            : base(value)
        {
        }
        public static bool operator ==(UserBlockReasonValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Users.UserBlockReasonDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.UserBlockReasonDataContract), v2));
                else
                    return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        public static bool operator !=(UserBlockReasonValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Users.UserBlockReasonDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.UserBlockReasonDataContract), v2));
                else
                    return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }

        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class UserBlockReasonValueNodeCollection : PrimitiveValueNodeCollectionBase<UserBlockReasonValueNode, AlneDex.Services.Community.Contracts.Users.UserBlockReasonDataContract?>
    {
    }
}
