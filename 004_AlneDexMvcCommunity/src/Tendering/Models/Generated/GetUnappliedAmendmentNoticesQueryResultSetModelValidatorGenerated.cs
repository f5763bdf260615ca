using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this abstract class because it is regenerated from the ModelTemplate.t4 template. Instead create a file called GetUnappliedAmendmentNoticesQueryResultSetModelValidator.cs
    /// where you can extend this class and implement additional behavior.
    /// Generated: 02.07.2018 08:12:07
    /// </summary>
    [Serializable]
    public abstract class GetUnappliedAmendmentNoticesQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every model; add rules in the derived validator class, since this file is
        /// regenerated from the template.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModel node)
        {
            // Starts true and is returned unchanged, so validation never fails here.
            bool result = true;

            return result;
        }
    }
}
