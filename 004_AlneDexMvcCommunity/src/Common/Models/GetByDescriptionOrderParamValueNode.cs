using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.ReferenceData.GlobalIds;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Represents the specific domain <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase{T}" />
    /// usable in <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{T}" /> based entities.
    /// </summary>
    [Serializable]
    public class GetByDescriptionOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract> {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetByDescriptionOrderParamValueNode"/> class.
        /// </summary>
        public GetByDescriptionOrderParamValueNode()
            : base() { 
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetByDescriptionOrderParamValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetByDescriptionOrderParamValueNode(AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract value)
            : base(value) { 
        }
        
        /// <summary>
        /// Implements the = operator.
        /// </summary>
        /// <param name="v1">The value.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>The result of the operation.</returns>
        public static bool operator ==(GetByDescriptionOrderParamValueNode v1, String v2) {
            // The cast to object makes the null test a reference check; comparing v1 with null
            // through == here would call this operator again.
            if((object)v1 != null && v1.Value != null) {
                if(!String.IsNullOrWhiteSpace(v2)) {
                    // Enum.Parse throws on a name the enum lacks, so an unknown string raises an
                    // exception rather than giving false.
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract) Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract), v2));
                }
                return false;
            }
            // A null node or a node with no value equals only a null, empty or whitespace string;
            // for example null == "  " is true.
            if(String.IsNullOrWhiteSpace(v2)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Implements the != operator.
        /// </summary>
        /// <param name="v1">The value.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>The result of the operation.</returns>
        public static bool operator !=(GetByDescriptionOrderParamValueNode v1, String v2) {
            // The opposite of ==, case by case: a set value differs from a blank string, and a
            // missing value differs from any non-blank string.
            if((object)v1 != null && v1.Value != null) {
                if(!String.IsNullOrWhiteSpace(v2)) {
                    return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract) Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract), v2));
                }
                return true;
            }
            if(!String.IsNullOrWhiteSpace(v2)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="T:System.Object"/> methods.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode() {
            // Defers to the base hash, which pairs with Equals below; the string operators above
            // play no part in either.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
        /// <returns>
        ///   <see langword="true"/> if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public override bool Equals(object obj) {
            return base.Equals(obj);
        }
    }
}
