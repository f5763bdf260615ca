/*
 * Provides tree-model value nodes and typed collections for three enum contract types. The two
 * enum value nodes add == and != operators that compare a node with a string. A missing value and
 * a blank string count as a match; otherwise the string is parsed with Enum.Parse before
 * comparing. The three collection classes have no members; each only closes
 * PrimitiveValueNodeCollectionBase over a node type and its nullable contract type.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>
    /// Binds the base collection to DurationTypeValueNode items holding nullable
    /// DurationTypeDataContract values.
    /// </summary>
    [Serializable]
    public class DurationTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<DurationTypeValueNode, DurationTypeDataContract?>
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>
    /// Holds a nullable EnvisagedOperatorsLovDataContract: the operators test Value against null
    /// and then unwrap it, so a node can exist without any member set.
    /// </summary>
    [Serializable]
    public class EnvisagedOperatorsLovValueNode : EnumValueNodeBase<EnvisagedOperatorsLovDataContract>
    {
        public EnvisagedOperatorsLovValueNode()
        {
        }
        public EnvisagedOperatorsLovValueNode(EnvisagedOperatorsLovDataContract value) : base(value)
        {
        }

        /// <summary>
        /// A null node, or one without a value, equals a null, empty or whitespace string and
        /// nothing else. A node with a value never equals a blank string. In the remaining case the
        /// string is parsed as a member name or number and compared. A non-blank string that names
        /// no member makes Enum.Parse throw ArgumentException instead of yielding false.
        /// </summary>
        public static bool operator == (EnvisagedOperatorsLovValueNode v1, string v2)
        {
            // The cast to object is needed because v1 != null would otherwise bind to this type's
            // own != overload with a null string and recurse.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((EnvisagedOperatorsLovDataContract)Enum.Parse(typeof(EnvisagedOperatorsLovDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Exact negation of == in every branch. For example, a null node against "" gives false,
        /// and a node with a value against "  " gives true. It throws on the same unparsable
        /// strings.
        /// </summary>
        public static bool operator != (EnvisagedOperatorsLovValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((EnvisagedOperatorsLovDataContract)Enum.Parse(typeof(EnvisagedOperatorsLovDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Both overrides defer to the base, so Equals and GetHashCode stay paired and are
        /// unaffected by the string operators.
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
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>
    /// Binds the base collection to EnvisagedOperatorsLovValueNode items with nullable contract
    /// values.
    /// </summary>
    [Serializable]
    public class EnvisagedOperatorsLovValueNodeCollection : PrimitiveValueNodeCollectionBase<EnvisagedOperatorsLovValueNode, EnvisagedOperatorsLovDataContract?>
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>
    /// Mirrors EnvisagedOperatorsLovValueNode over ExtensionMethodEnumDataContract, with the same
    /// null, blank and parse rules in its operators.
    /// </summary>
    [Serializable]
    public class ExtensionMethodEnumValueNode : EnumValueNodeBase<ExtensionMethodEnumDataContract>
    {
        public ExtensionMethodEnumValueNode()
        {
        }
        public ExtensionMethodEnumValueNode(ExtensionMethodEnumDataContract value) : base(value)
        {
        }

        public static bool operator == (ExtensionMethodEnumValueNode v1, string v2)
        {
            // Casting to object keeps this null test off the type's own operator overload, which
            // would otherwise be chosen for a null literal.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((ExtensionMethodEnumDataContract)Enum.Parse(typeof(ExtensionMethodEnumDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Negates == branch for branch. A null node compared with "X" gives true without parsing,
        /// while a node with a value goes through the same Enum.Parse call and throws on the same
        /// input.
        /// </summary>
        public static bool operator != (ExtensionMethodEnumValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ExtensionMethodEnumDataContract)Enum.Parse(typeof(ExtensionMethodEnumDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>
    /// Binds the base collection to ExtensionMethodEnumValueNode items with nullable contract
    /// values.
    /// </summary>
    [Serializable]
    public class ExtensionMethodEnumValueNodeCollection : PrimitiveValueNodeCollectionBase<ExtensionMethodEnumValueNode, ExtensionMethodEnumDataContract?>
    {
    }
}
