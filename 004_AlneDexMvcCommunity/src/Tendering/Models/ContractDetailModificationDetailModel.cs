/*
 * Wraps the ChangeType enum of a contract detail modification detail in a tree value node and lets
 * it be compared directly with strings. The == and != operators parse the string into the enum and
 * compare it with the node's value. A null node or a node without a value is treated as equal to a
 * null or blank string. Equals and GetHashCode defer to the base class, as C# expects when these
 * operators are defined. The collection type holds such nodes over nullable enum values.
 */
#region using
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Data.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable()]
    public class ContractDetailModificationDetailChangeTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationDetailChangeTypeDataContract>
    {
        public ContractDetailModificationDetailChangeTypeValueNode() 
        {
        }
        
        public ContractDetailModificationDetailChangeTypeValueNode(AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationDetailChangeTypeDataContract value) : base(value)
        {
        }
        
        
        /// <summary>
        /// Cases: a node valued X against "X" gives true, the same node against "" gives false, a
        /// null or empty node against " " gives true, and against "X" it gives false. Enum.Parse is
        /// case-sensitive here and throws ArgumentException for a name it does not know.
        /// </summary>
        public static bool operator ==(ContractDetailModificationDetailChangeTypeValueNode v1, string v2)
        {
            // The cast to object makes this a reference check; without it, the comparison would
            // call this operator again.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationDetailChangeTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationDetailChangeTypeDataContract),v2));
                return false;
            }
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }
        
        /// <summary>
        /// Returns the exact negation of == in each of the four cases, including the same
        /// Enum.Parse exception for unknown names.
        /// </summary>
        public static bool operator !=(ContractDetailModificationDetailChangeTypeValueNode v1, string  v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationDetailChangeTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationDetailChangeTypeDataContract),v2));
                return true;
            }
            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Equality between two nodes, as opposed to node-to-string comparison, stays with the base
        /// class.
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

    
	[Serializable()]
    public class ContractDetailModificationDetailChangeTypeValueNodeCollection: Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<ContractDetailModificationDetailChangeTypeValueNode, AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationDetailChangeTypeDataContract?>
    {
        public ContractDetailModificationDetailChangeTypeValueNodeCollection() 
		{
		}
    }
}
