/*
 * Supplies the validation hook for the search parameters model. OnValidate makes no checks and
 * reports every node valid, and the concrete validator class adds no override.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    
    /// <summary> Skeleton implementation for the PublicityAmendmentSearchQueryParametersModelValidator. (Generated) </summary>
	[Serializable]
    public abstract class PublicityAmendmentSearchQueryParametersModelValidatorGenerated: NodeValidator<PublicityAmendmentSearchQueryParametersModel>
    {

        /// <summary> (Generated) </summary>
        protected override bool OnValidate(PublicityAmendmentSearchQueryParametersModel node)
        {
            // Starts true and nothing clears it, so the result is always true.
            bool isOk = true;

            return isOk;
        }

        /// <summary> (Generated) </summary>
        protected PublicityAmendmentSearchQueryParametersModelValidatorGenerated()
        {
        }
    }
}
