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
    public class CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode : CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNodeGenerated
    {
        #region Constructors and destructors

        /// <summary>
        ///     <para>Creates an instance of  <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode"/>.</para>
        /// </summary>
        public CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        ///     <para>Creates an instance of  <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode"/> with a given value.</para>
        /// </summary>
        /// <param name="value">
        ///     Node value.
        /// </param>
        public CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode(CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel value) : base(value)
        {

        }

        #endregion
    }
}
