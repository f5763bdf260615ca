namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    #region Using Directives
    using System;
    using System.Web;



    using AlneDex.Mvc.Community.Administration.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    #endregion Using Directives


    ///<summary>
    ///Query Parameters Model Generated class for TermsOfUse entity type. Model for filtering the Versions by given Id when searching for it by text.
    ///</summary>
    [Serializable]
    public abstract class TermsOfUseGetVersionsByIdQueryParametersModelValidatorGenerated: NodeValidator<TermsOfUseGetVersionsByIdQueryParametersModel>
    {
        ///<summary>
        ///Validates itself.
        ///</summary>
        ///<param name="node">Model to validate</param>
        protected override bool OnValidate(TermsOfUseGetVersionsByIdQueryParametersModel node)
        {
            // The result starts as true and nothing changes it, so every node passes this step.
            // Any rule added here should clear isValid rather than return early.
            bool isValid = true;
            
            return isValid;
        }
    }

}
