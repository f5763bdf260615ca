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
    ///Model Generated class for TermsOfUseLog entity type. This Model displays the logs for each Terms Of Use Version.
    ///</summary>
    [Serializable]
    public abstract class TermsOfUseLogModelValidatorGenerated: NodeValidator<TermsOfUseLogModel>
    {
        ///<summary>
        ///Validates itself.
        ///</summary>
        ///<param name="node">Model to validate</param>
        protected override bool OnValidate(TermsOfUseLogModel node)
        {
            // Always true here, so a log entry is accepted whatever its version, user or company
            // code. Rules belong before the return and should clear isValid.
            bool isValid = true;
            
            return isValid;
        }
    }

}
