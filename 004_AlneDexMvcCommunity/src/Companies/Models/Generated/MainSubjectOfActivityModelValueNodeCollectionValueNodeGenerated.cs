namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using AlneDex.Services.Community.Contracts.Companies;
    using System;
    using Fenlalio.CommonLibrary.CommonData.DataContracts.Entities;
    using Fenlalio.CommonLibrary.MvcLib.Distances;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Mvc.Filters.ClientValidation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Companies.Models;

    /// <summary>
    /// Node containing a collection of MainSubjectOfActivityModel
    /// </summary>
    [Serializable]
    public abstract class MainSubjectOfActivityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MainSubjectOfActivityModelValueNode, MainSubjectOfActivityModel>
    {
        #region Constructeurs

        /// <summary>
        /// Constructs the node
        /// </summary>
        protected MainSubjectOfActivityModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }

        #endregion

    }
}
