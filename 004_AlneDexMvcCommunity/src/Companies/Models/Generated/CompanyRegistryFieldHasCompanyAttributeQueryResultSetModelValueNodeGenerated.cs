using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    /// <summary>
    ///     <para>Entry node in the model tree containing fields for the model <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel" />.</para>
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel>
    {
        #region Constructors and destructors


        /// <summary>
        ///     <para>Creates an instance of <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode"/>.</para>
        /// </summary>
        public CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        ///     <para>Creates an instance of <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode"/> with a given value.</para>
        /// </summary>
        /// <param name="value">
        ///     Node value.
        /// </param>
        public CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNodeGenerated(CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel value) : base(value)
        {
        }

        #endregion

    }
}
