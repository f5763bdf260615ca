/*
 * Generated validation base for the buyer-company-code query parameters model; its OnValidate
 * reports every node valid because it reads no property.
 */
using System;
#region InheritedTypes Using Statements
using AlneDex.Mvc.Community.BiSupport.Helper;
using AlneDex.Mvc.Community.BiSupport.Models;
#endregion InheritedTypes Using Statements
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



namespace AlneDex.Mvc.Community.BiSupport.Models.Generated
{
    #region Node Validator
    /// <summary>
    /// Abstract; the concrete validator in Models derives from it and is what models instantiate.
    /// </summary>
    [Serializable()]
    public abstract class CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModelValidatorGenerated : NodeValidator <CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel>
    {
        /// <summary>
        /// Receives the model being validated but never inspects it.
        /// </summary>
        protected override bool OnValidate(CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    #endregion
}
