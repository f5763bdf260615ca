using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    ///     <para>Entry node in the model tree containing fields for the model <see cref="CompanyRegistryFieldGroupModel" />.</para>
    /// </summary>
    [Serializable]
    public class CompanyRegistryFieldGroupModelValueNode : CompanyRegistryFieldGroupModelValueNodeGenerated
    {
        #region Constructors and destructors

        /// <summary>
        ///     <para>Creates an instance of  <see cref="CompanyRegistryFieldGroupModelValueNode"/>.</para>
        /// </summary>
        public CompanyRegistryFieldGroupModelValueNode()
        {
        }

        /// <summary>
        ///     <para>Creates an instance of  <see cref="CompanyRegistryFieldGroupModelValueNode"/> with a given value.</para>
        /// </summary>
        /// <param name="value">
        ///     Node value.
        /// </param>
        public CompanyRegistryFieldGroupModelValueNode(CompanyRegistryFieldGroupModel value) : base(value)
        {

        }

        #endregion
    }
}
