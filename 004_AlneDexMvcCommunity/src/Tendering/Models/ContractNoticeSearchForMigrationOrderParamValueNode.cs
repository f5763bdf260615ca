/*
 * Wraps a nullable ordering enum in a tree value node and lets code compare that node directly
 * with an enum name held in a string. Both operators treat a null node or an unset value as equal
 * only to a null, empty or whitespace string. Otherwise the string is parsed into the enum and
 * compared with the stored member. A collection type holds several such nodes over the nullable
 * enum.
 */
using System;
using System.Diagnostics.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UIContracts;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeSearchForMigrationOrderParamValueNode : EnumValueNodeBase<Services.Community.Contracts.Tendering.ContractNoticeSearchForMigrationOrderParamDataContract>
    {
        public ContractNoticeSearchForMigrationOrderParamValueNode()
        { }

        public ContractNoticeSearchForMigrationOrderParamValueNode(Services.Community.Contracts.Tendering.ContractNoticeSearchForMigrationOrderParamDataContract value)
            : base(value)
        { }

    /// <summary>
    /// Example: a node holding member M gives true for "M" and false for another member's name or "
    /// ", while a null node gives true for "" and false for "M". Enum.Parse throws
    /// ArgumentException for a non-blank string that names no member, so callers must pass valid
    /// names.
    /// </summary>
    public static bool operator ==(ContractNoticeSearchForMigrationOrderParamValueNode v1, string v2)
    {
        if ((object)v1 != null && v1.Value != null)
        {
            return !String.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((Services.Community.Contracts.Tendering.ContractNoticeSearchForMigrationOrderParamDataContract) System.Enum.Parse(typeof(Services.Community.Contracts.Tendering.ContractNoticeSearchForMigrationOrderParamDataContract), v2));
        }

        return (String.IsNullOrWhiteSpace(v2));
    }

    /// <summary>
    /// Negates the same test as ==, including the throw on an unknown name, so for any string that
    /// parses the two operators give opposite results.
    /// </summary>
    public static bool operator !=(ContractNoticeSearchForMigrationOrderParamValueNode v1, string v2)
    {
        if ((object)v1 != null && v1.Value != null)
        {
            return !(!String.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((Services.Community.Contracts.Tendering.ContractNoticeSearchForMigrationOrderParamDataContract) System.Enum.Parse(typeof(Services.Community.Contracts.Tendering.ContractNoticeSearchForMigrationOrderParamDataContract), v2)));
        }

        return (!String.IsNullOrWhiteSpace(v2));
    }

    /// <summary>
    /// Equals and GetHashCode only defer to the base node, so object equality and hashing are
    /// unaffected by the string operators above.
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
    public class ContractNoticeSearchForMigrationOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractNoticeSearchForMigrationOrderParamValueNode, Services.Community.Contracts.Tendering.ContractNoticeSearchForMigrationOrderParamDataContract?>
    {
    }
}
