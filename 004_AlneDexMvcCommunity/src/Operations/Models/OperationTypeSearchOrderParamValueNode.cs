/*
 * Value node for the ordering choice of an operation-type search, with operators that compare it
 * against the text name of an enum member. A null, empty or whitespace string counts as no value.
 * Such a string equals a node that is null or holds no value, and it never equals a node that
 * holds one.
 */
namespace AlneDex.Mvc.Community.Operations.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Operations;
    
    
    [Serializable()]
    public class OperationTypeSearchOrderParamValueNode : EnumValueNodeBase<OperationTypeSearchOrderParamDataContract> {
        
        public OperationTypeSearchOrderParamValueNode() {
        }
        
        public OperationTypeSearchOrderParamValueNode(OperationTypeSearchOrderParamDataContract value) : 
                base(value) {
        }
        
        /// <summary>
        /// Parses v2 with Enum.Parse, which matches names case-sensitively, also accepts numeric
        /// text and throws ArgumentException for anything else. For example, a node with no value
        /// compared with "  " gives true, and compared with any non-blank string gives false
        /// without parsing.
        /// </summary>
        public static bool operator ==(OperationTypeSearchOrderParamValueNode v1, string v2) {
            if (!object.ReferenceEquals(v1, null)) {
                if ((v1.Value != null)) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        return v1.Value.Value.Equals(((OperationTypeSearchOrderParamDataContract)(Enum.Parse(typeof(OperationTypeSearchOrderParamDataContract), v2))));
                    }
                    else {
                        return false;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(v2)) {
                return true;
            }
            else {
                return false;
            }
        }
        
        /// <summary>
        /// Mirrors == branch by branch, so for any inputs the two operators return opposite
        /// results, and the same parse exceptions apply.
        /// </summary>
        public static bool operator !=(OperationTypeSearchOrderParamValueNode v1, string v2) {
            if (!object.ReferenceEquals(v1, null)) {
                if ((v1.Value != null)) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        return !v1.Value.Value.Equals(((OperationTypeSearchOrderParamDataContract)(Enum.Parse(typeof(OperationTypeSearchOrderParamDataContract), v2))));
                    }
                    else {
                        return true;
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(v2)) {
                return true;
            }
            else {
                return false;
            }
        }
        
        /// <summary>
        /// Both overrides delegate to the base, so Equals(object) and hashing follow the base
        /// rules, not the string comparison done by ==.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        public override bool Equals(object obj) {
            return base.Equals(obj);
        }
    }
}
