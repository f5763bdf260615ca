using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    /// <summary>
    ///     <para>Entry node in the model tree containing fields for the model <see cref="CompanyRegistryFieldGroupModel" />.</para>
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryFieldGroupModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyRegistryFieldGroupModel>
    {
        #region Constructors and destructors


        /// <summary>
        ///     <para>Creates an instance of <see cref="CompanyRegistryFieldGroupModelValueNode"/>.</para>
        /// </summary>
        public CompanyRegistryFieldGroupModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        ///     <para>Creates an instance of <see cref="CompanyRegistryFieldGroupModelValueNode"/> with a given value.</para>
        /// </summary>
        /// <param name="value">
        ///     Node value.
        /// </param>
        public CompanyRegistryFieldGroupModelValueNodeGenerated(CompanyRegistryFieldGroupModel value) : base(value)
        {
        }

        #endregion

    }
}
