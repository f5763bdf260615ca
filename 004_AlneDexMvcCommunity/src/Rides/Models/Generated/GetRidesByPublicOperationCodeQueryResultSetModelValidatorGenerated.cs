/*
 * Serves as the generated validator base for the ride result-set model. Its only check starts true
 * and is never changed, so every model passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Rides.Models;


namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class GetRidesByPublicOperationCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetRidesByPublicOperationCodeQueryResultSetModel>
    {
        /// <summary>
        /// The node argument is not inspected. A subclass must override this method to add real
        /// rules.
        /// </summary>
        protected override bool OnValidate(GetRidesByPublicOperationCodeQueryResultSetModel node)
        {
            bool Result = true;

            return Result;
        }
    }
}
