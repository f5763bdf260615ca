namespace AlneDex.Mvc.Community.Administration.Models
{
    #region Using Directives

    using AlneDex.Mvc.Community.Administration.Models.Generated;
    using System;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    #endregion Using Directives


    ///<summary>
    ///Model Extended class for TermsOfUseLog entity type. This Model displays the logs for each Terms Of Use Version.
    ///</summary>
    [Serializable]
    public class TermsOfUseLogModelValidator: TermsOfUseLogModelValidatorGenerated
    {
    }
}
