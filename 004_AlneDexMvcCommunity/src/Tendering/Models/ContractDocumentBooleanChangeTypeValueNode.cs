/*
 * Wraps a nullable ContractDocumentBooleanChangeTypeDataContract enum value in a tree value node
 * and lets it be compared straight to a string holding an enum member name. The string is turned
 * into the enum with Enum.Parse, so an unknown name throws instead of comparing unequal. An empty
 * value and a null, empty or whitespace string count as equal to each other. A matching collection
 * type holds many such nodes.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Linq.Expressions;
    using AlneDex.Services.Community.Contracts.Tendering;
    
    
    /// <summary>
    /// Value node for ContractDocumentBooleanChangeTypeDataContract type
    /// </summary>
    [System.Serializable()]
    public class ContractDocumentBooleanChangeTypeValueNode : EnumValueNodeBase<ContractDocumentBooleanChangeTypeDataContract> {

        public ContractDocumentBooleanChangeTypeValueNode() {
        }

        public ContractDocumentBooleanChangeTypeValueNode(ContractDocumentBooleanChangeTypeDataContract value) : 
                base(value) {
        }
        
        /// <summary>
        /// Cases: null node or empty Value with a blank string gives true; a node with a Value
        /// against a blank string gives false; otherwise the parsed string is compared. Example:
        /// Value empty and v2 "  " gives true.
        /// </summary>
        public static bool operator ==(ContractDocumentBooleanChangeTypeValueNode v1, string v2) {
            if ((object)v1 != null) {
                if (v1.Value.HasValue) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        return v1.Value.Value.Equals((ContractDocumentBooleanChangeTypeDataContract) Enum.Parse(typeof(ContractDocumentBooleanChangeTypeDataContract), v2));
                    }
                    
                    return false;
                }
            }

            if (string.IsNullOrWhiteSpace(v2)) {
                return true;
            }
            
            return false;
        }


        /// <summary>
        /// Mirrors == case by case. Example: a node with a Value against null gives true; a null
        /// node against a non-blank string gives true without parsing.
        /// </summary>
        public static bool operator !=(ContractDocumentBooleanChangeTypeValueNode v1, string v2) {
            if ((object)v1 != null) {
                if (v1.Value.HasValue) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        return !(v1.Value.Value.Equals((ContractDocumentBooleanChangeTypeDataContract) Enum.Parse(typeof(ContractDocumentBooleanChangeTypeDataContract), v2)));
                    }

                    return true;
                }
            }

            if (!string.IsNullOrWhiteSpace(v2)) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Both overrides defer to the base, so the string operators leave object equality and
        /// hashing as they were.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override bool Equals(object obj) {
            return base.Equals(obj);
        }
    }
    
    /// <summary>
    /// Collection of value nodes for ContractDocumentBooleanChangeTypeDataContract type
    /// </summary>
    [System.Serializable()]
    public class ContractDocumentBooleanChangeTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractDocumentBooleanChangeTypeValueNode, ContractDocumentBooleanChangeTypeDataContract?> {
    }
}
