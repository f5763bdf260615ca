using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    ///     <para> Container for a collection of <see cref="CompanyRegistryFieldGroupModel" />.</para>
    /// </summary>
    [Serializable]
    public class CompanyRegistryFieldGroupModelCollection : CompanyRegistryFieldGroupModelCollectionGenerated
    {
        #region Constructors and destructors
        
        /// <summary>
        ///     <para>Creates an instance of <see cref="CompanyRegistryFieldGroupModelCollection"/>.</para>
        /// </summary>
        public CompanyRegistryFieldGroupModelCollection()
        {

        }

        #endregion
    }
}
