/*
 * Wraps a TSAProviderSearchOrderParamDataContract enum value as a node that can be compared
 * directly with a string. The == and != operators parse the string as an enum member name. An
 * absent node or absent value counts as equal only to a null, empty or whitespace string.
 */
using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.SOA;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Tsaproxy.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models {
    [Serializable]
    public class TSAProviderSearchOrderParamValueNode: EnumValueNodeBase<TSAProviderSearchOrderParamDataContract>{
        public TSAProviderSearchOrderParamValueNode(): base() {            
        }

        public TSAProviderSearchOrderParamValueNode(TSAProviderSearchOrderParamDataContract value): base(value) {    
        }

        /// <summary>
        /// Example: a node holding a member compared with that member's name yields true, with ""
        /// yields false, and a null node compared with "" yields true.
        /// </summary>
        public static bool operator ==(TSAProviderSearchOrderParamValueNode v1, string v2)
        {
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value != null)
                {
                    // Enum.Parse throws ArgumentException for a non-blank string that is not a
                    // member name, and by default it matches names case-sensitively.
                    return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((TSAProviderSearchOrderParamDataContract) Enum.Parse(typeof(TSAProviderSearchOrderParamDataContract), v2));
                }
            }


            // Reached when the node or its value is null; only a blank string counts as equal
            // then.
            return string.IsNullOrWhiteSpace(v2);   
        }
        
        public static bool operator !=(TSAProviderSearchOrderParamValueNode v1, string v2)
        {
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value != null)
                {
                    // Mirrors the == operator: a blank string is unequal whenever a value is
                    // present, and an unknown name throws instead of returning true.
                    return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((TSAProviderSearchOrderParamDataContract) Enum.Parse(typeof(TSAProviderSearchOrderParamDataContract), v2));
                }
            }            

            // With no node or no value, any non-blank string is unequal.
            return !string.IsNullOrWhiteSpace(v2);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Delegates to the base, so Equals ignores the string operators and keeps the base type's
        /// comparison.
        /// </summary>
        public override bool Equals(object obj) {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class TSAProviderSearchOrderParamValueNodeCollection: PrimitiveValueNodeCollectionBase<TSAProviderSearchOrderParamValueNode, TSAProviderSearchOrderParamDataContract?> {
    }
}
