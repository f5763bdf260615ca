using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    ///     <para>Container that hosts and manages a collection of <see cref="CompanyRegistryFieldGroupModelValueNode"/>.</para>
    /// </summary>
    [Serializable]
    public class CompanyRegistryFieldGroupModelValueNodeCollectionValueNode : CompanyRegistryFieldGroupModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors and destructors

        /// <summary>
        ///     <para>Creates an instance of  <see cref="CompanyRegistryFieldGroupModelValueNodeCollectionValueNode"/>.</para>
        /// </summary>
        public CompanyRegistryFieldGroupModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }
}
