using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    /// <summary>
    ///     <para>Container that hosts and manages a collection of <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode"/>.</para>
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValueNode, CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel>
    {
    }
}
