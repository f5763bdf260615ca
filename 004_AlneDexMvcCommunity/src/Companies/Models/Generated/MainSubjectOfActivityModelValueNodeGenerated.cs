namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using AlneDex.Services.Community.Contracts.Companies;
    using System;
    using Fenlalio.CommonLibrary.CommonData.DataContracts.Entities;
    using Fenlalio.CommonLibrary.MvcLib.Distances;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Mvc.Filters.ClientValidation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Companies.Models;

    /// <summary>
    /// Represents a node containing the MainSubjectOfActivityModel.
    /// </summary>
    [Serializable]
    public abstract class MainSubjectOfActivityModelValueNodeGenerated : MVCEntityModelValueNodeBase<MainSubjectOfActivityModel>
    {
        #region Constructeurs

        /// <summary>
        /// Constructs the node
        /// </summary>
        public MainSubjectOfActivityModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Constructs the node
        /// </summary>
        public MainSubjectOfActivityModelValueNodeGenerated(MainSubjectOfActivityModel value) : base(value)
        {
        }

        #endregion

    }
}
