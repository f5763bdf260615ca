/*
 * Supplies the validation hook for InterestSearchQueryParametersModel nodes. OnValidate overrides
 * the NodeValidator base and returns true for every node without reading any field, so the model's
 * constructor, which assigns its Validator, gets no field checks from this class.
 */
using System;
using AlneDex.Mvc.Community.Interests.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    /// <summary>
    /// Validate InterestSearchQueryParametersModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class InterestSearchQueryParametersModelValidatorGenerated :
            NodeValidator<InterestSearchQueryParametersModel>
    {
        #region Validation method

        /// <summary>
        /// OnValidate
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        protected override bool OnValidate(InterestSearchQueryParametersModel node)
        {

            // Starts as true and nothing lowers it, so the node argument, even null, is never
            // examined.
            bool _genValidatorInnerValidationResult = true;

            return
                _genValidatorInnerValidationResult;

        }

        #endregion Validation method

    }

}
