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
    ///Query Result Set Model Extended class for TermsOfUse entity type. Model for filtering the Versions by given Id when searching for it by text.
    ///</summary>
    [Serializable]
    public class TermsOfUseGetVersionsByIdQueryResultSetModelValidator: TermsOfUseGetVersionsByIdQueryResultSetModelValidatorGenerated
    {
    }
}
