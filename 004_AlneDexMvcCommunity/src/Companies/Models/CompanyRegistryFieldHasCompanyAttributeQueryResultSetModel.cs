using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    ///     <para>Entry node in the model tree containing fields for the model <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel" />.</para>
    /// </summary>
    [Serializable]
    public class CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel : CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelGenerated
    {
        #region Constructors and destructors

        #endregion

        #region Methods

        #endregion
    }
}
