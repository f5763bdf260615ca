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
    /// Collection of MainSubjectOfActivityModel
    /// </summary>
    [Serializable]
    public abstract class MainSubjectOfActivityModelCollectionGenerated : NodeBase<MainSubjectOfActivityModel>
    {
        #region Constructeurs

        /// <summary>
        /// Constructs the collection
        /// </summary>
        protected MainSubjectOfActivityModelCollectionGenerated() : base()
        {
        }

        #endregion

    }
}
