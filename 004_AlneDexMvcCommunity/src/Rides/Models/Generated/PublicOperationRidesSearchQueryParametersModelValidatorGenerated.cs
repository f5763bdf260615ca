/*
 * Serves as the generated validator base for the search-parameter model. The check sets Result to
 * true and returns it, so every model passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Rides.Models;


namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class PublicOperationRidesSearchQueryParametersModelValidatorGenerated : NodeValidator<PublicOperationRidesSearchQueryParametersModel>
    {
        /// <summary>
        /// The node argument is unused here. Rules have to come from an override in a subclass.
        /// </summary>
        protected override bool OnValidate(PublicOperationRidesSearchQueryParametersModel node)
        {
            bool Result = true;

            return Result;
        }
    }
}
