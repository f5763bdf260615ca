/*
 * Wraps one value of the BusinessIndicatorsIndexedSearchOrderParamDataContract enum as a
 * tree-model value node, and lets callers test that node against an enum member name given as a
 * string. The collection type carries nullable enum values through the shared primitive-collection
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Common.Json;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable()]
    public class BusinessIndicatorsIndexedSearchOrderParamValueNode : EnumValueNodeBase<BusinessIndicatorsIndexedSearchOrderParamDataContract>
    {
        public BusinessIndicatorsIndexedSearchOrderParamValueNode()
        : base()
        {
        }

        public BusinessIndicatorsIndexedSearchOrderParamValueNode(BusinessIndicatorsIndexedSearchOrderParamDataContract value)
        : base(value)
        {
            
        }

        /// <summary>
        /// Null, empty and whitespace strings count as "no value", as does a null node or a node
        /// holding nothing. Two empties are equal, and an empty never equals a non-empty. Example:
        /// a node holding nothing compared with "  " returns true, while a node holding a value
        /// compared with null returns false.
        /// </summary>
        public static bool operator ==(BusinessIndicatorsIndexedSearchOrderParamValueNode v1, string v2)
        {
			// The cast to object stops this null test from calling this same operator again,
			// because null also converts to string.
			if((object)v1 != null && v1.Value != null) {
				if(v2 != null && !string.IsNullOrWhiteSpace(v2) ) { 
					// Enum.Parse is case-sensitive and throws ArgumentException when the string
					// names no member, so an unknown name raises instead of returning false.
					return v1.Value.Value.Equals((BusinessIndicatorsIndexedSearchOrderParamDataContract)Enum.Parse(typeof(BusinessIndicatorsIndexedSearchOrderParamDataContract), v2));
				}

				return false;
			}
			

			if(v2 == null || string.IsNullOrWhiteSpace(v2) ) return true;
			
			return false;
        }

        /// <summary>
        /// For every mix of empty and non-empty inputs, this gives exactly the negation of ==, and
        /// it throws the same way on unknown names.
        /// </summary>
        public static bool operator !=(BusinessIndicatorsIndexedSearchOrderParamValueNode v1, string v2)
        {
			if((object)v1 != null && v1.Value != null) {
				if(v2 != null && !string.IsNullOrWhiteSpace(v2) ) {
					return !v1.Value.Value.Equals((BusinessIndicatorsIndexedSearchOrderParamDataContract)Enum.Parse(typeof(BusinessIndicatorsIndexedSearchOrderParamDataContract), v2));
				}

				return true;
			}


			if(v2 != null  && !string.IsNullOrWhiteSpace(v2) ) 
				return true;

			return false;
        }

        /// <summary>
        /// Both overrides only call the base, so Equals(object) and hashing ignore the string
        /// comparison that the operators define.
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
    public class BusinessIndicatorsIndexedSearchOrderParamValueNodeCollection :
    PrimitiveValueNodeCollectionBase<BusinessIndicatorsIndexedSearchOrderParamValueNode, BusinessIndicatorsIndexedSearchOrderParamDataContract?>
    {
        public BusinessIndicatorsIndexedSearchOrderParamValueNodeCollection() : base()
        {
        }
    }
}
