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
    ///Query Result Set Model Generated class for TermsOfUse entity type. Model for filtering the Versions by given Id when searching for it by text.
    ///</summary>
    [Serializable]
    public abstract class TermsOfUseGetVersionsByIdQueryResultSetModelValidatorGenerated: NodeValidator<TermsOfUseGetVersionsByIdQueryResultSetModel>
    {
        ///<summary>
        ///Validates itself.
        ///</summary>
        ///<param name="node">Model to validate</param>
        protected override bool OnValidate(TermsOfUseGetVersionsByIdQueryResultSetModel node)
        {
            // Starts true and is returned unchanged, so result rows are accepted as they stand.
            // New checks should set isValid to false rather than return early.
            bool isValid = true;
            
            return isValid;
        }
    }

}
