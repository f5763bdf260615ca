/*
 * Abstract validator base for the top recommendations result model; its OnValidate defines no
 * rules.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    [Serializable]
    public abstract class CompanyProfileGetTopRecomendationsQueryResultSetModelValidatorGenerated: NodeValidator<CompanyProfileGetTopRecomendationsQueryResultSetModel>
    {
        protected override bool OnValidate(CompanyProfileGetTopRecomendationsQueryResultSetModel node)
        {
            // isValid starts true and nothing clears it, so every node passes, including a null
            // one, since node is never read.
            bool isValid = true;


            return isValid;
        }
    }
}
