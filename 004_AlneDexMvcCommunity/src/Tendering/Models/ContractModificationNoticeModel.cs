/*
 * Declares the contract modification notice model and its companion shells, plus a value node that
 * holds an optional notice state and can be compared directly with a state name given as text. The
 * == and != operators treat a missing node, a node without a value and a blank string as equal to
 * each other. They parse a non-blank string with Enum.Parse and compare the result with the held
 * state. A matching collection type stores several such nullable states.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Utils.Helper;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils.PagerHelper;
using Fenlalio.CommonLibrary.MvcLib.Utils.PagerHelper.Controls;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

//Specific Info
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
	public partial class ContractModificationNoticeModel : Generated.ContractModificationNoticeModelGenerated
	{
    }

    [Serializable]
    public partial class ContractModificationNoticeModelValueNode : Generated.ContractModificationNoticeModelValueNodeGenerated
    {
        public ContractModificationNoticeModelValueNode() : base() { }
        public ContractModificationNoticeModelValueNode(ContractModificationNoticeModel value) : base(value) { }
	}

	[Serializable]
	public partial class ContractModificationNoticeModelCollection : Generated.ContractModificationNoticeModelCollectionGenerated { }

	[Serializable]
	public partial class ContractModificationNoticeModelValueNodeCollectionValueNode : Generated.ContractModificationNoticeModelValueNodeCollectionValueNodeGenerated { }

	[Serializable]
	public partial class ContractModificationNoticeModelValidator : Generated.ContractModificationNoticeModelValidatorGenerated { }

    [Serializable]
    public partial class ContractModificationNoticeStateValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractModificationNoticeStateDataContract>
    {
        public ContractModificationNoticeStateValueNode() : base() { }
        public ContractModificationNoticeStateValueNode(AlneDex.Services.Community.Contracts.Tendering.ContractModificationNoticeStateDataContract value) : base(value) { }

        /// <summary>
        /// Checks the cases in order: a node that holds a value against a non-blank string compares
        /// the parsed state, and against a blank string gives false. A null node or a node without
        /// a value equals only a null, empty or whitespace string. For example, a node holding
        /// state S compared with the name of S gives true, and an empty node compared with "" also
        /// gives true.
        /// </summary>
        public static bool operator ==(ContractModificationNoticeStateValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive here and throws ArgumentException when the
                        // text is neither a member name nor a number, so callers must pass a valid
                        // state name.
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractModificationNoticeStateDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractModificationNoticeStateDataContract), v2));
                    }
                    return false;
                }
            }
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirrors == case by case and always returns its exact negation: for example, an empty
        /// node against "" gives false, and an empty node against any non-blank text gives true.
        /// </summary>
        public static bool operator !=(ContractModificationNoticeStateValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractModificationNoticeStateDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractModificationNoticeStateDataContract), v2));
                    }
                    return true;
                }
            }
            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Present so the type declares GetHashCode and Equals alongside its custom operators; both
        /// defer to the base, so equality between two nodes is unaffected by the string
        /// comparisons.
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
    public partial class ContractModificationNoticeStateValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<ContractModificationNoticeStateValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractModificationNoticeStateDataContract>> { }
}
