/*
 * Validator base for RideRequestsModel whose OnValidate defines no rules: it adds no messages and
 * returns true for any model passed in.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Rides.Models;

#region Using Directives
using AlneDex.Services.Community.Contracts.Rides;
#endregion
namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class RideRequestsModelValidatorGenerated : NodeValidator<RideRequestsModel>
    {



        protected override bool OnValidate(RideRequestsModel node)
        {

            bool __isValid = true;
            return __isValid;
        }
    }
}
