using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    ///     <para> Container for a collection of <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel" />.</para>
    /// </summary>
    [Serializable]
    public class CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelCollection : CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelCollectionGenerated
    {
        #region Constructors and destructors
        
        /// <summary>
        ///     <para>Creates an instance of <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelCollection"/>.</para>
        /// </summary>
        public CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelCollection()
        {

        }

        #endregion
    }
}
