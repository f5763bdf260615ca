/*
 * Wraps a PPCatalogSearchOrderParamDataContract enum value in a value node that can be compared
 * directly with a string. The == and != operators treat a null node, or a node without a value, as
 * equal to any null, empty or whitespace string. Otherwise they parse the string as an enum member
 * before comparing. Equals and GetHashCode stay with EnumValueNodeBase. A typed collection holds
 * nullable values of the enum.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.TupleModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using TM = Fenlalio.CommonLibrary.TupleModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using MSS = Fenlalio.CommonLibrary.MetaModels.StandardDataContracts;
    using MeSes = Fenlalio.CommonLibrary.MvcLib.Session;
    using Fenlalio.CommonLibrary.MvcLib.WebControls.Grid;
    using Fenlalio.CommonLibrary.MetaModels.WebControls.Grid;
    using MeWeCoGRI = Fenlalio.CommonLibrary.MetaModels.WebControls.Common.Repeater.Items;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Internationalization;
    using Fenlalio.CommonLibrary.MetaModels.WebControls.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.WebControls;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Services = Fenlalio.CommonLibrary.MvcLib.Services.Generated;

    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;


    [Serializable]
    public partial class PPCatalogSearchOrderParamValueNode : EnumValueNodeBase<PPCatalogSearchOrderParamDataContract>
    {
        public PPCatalogSearchOrderParamValueNode(): base()
        { 
        }

        public PPCatalogSearchOrderParamValueNode(PPCatalogSearchOrderParamDataContract value) :
            base(value)
        {
        }

        /// <summary>
        /// Cases: a node with a value and a non-blank string compares against the parsed member; a
        /// node with a value and a blank string gives false; a null node or a missing value gives
        /// true only for a blank string, so a valueless node == "  " is true. Enum.Parse is
        /// case-sensitive here, also accepts numeric strings and throws ArgumentException for a
        /// name that is not a member.
        /// </summary>
        public static bool operator ==(PPCatalogSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((PPCatalogSearchOrderParamDataContract)Enum.Parse(typeof(PPCatalogSearchOrderParamDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the exact negation of == in every case and parses the same way, so an unknown
        /// name throws here too.
        /// </summary>
        public static bool operator !=(PPCatalogSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((PPCatalogSearchOrderParamDataContract)Enum.Parse(typeof(PPCatalogSearchOrderParamDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Kept with Equals so that hashing follows the base equality, not the string operators.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Delegates to the base, so node.Equals("Name") does not go through the string operators
        /// above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public partial class PPCatalogSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<PPCatalogSearchOrderParamValueNode, PPCatalogSearchOrderParamDataContract?>
    {
    }
}
