/*
 * Abstract base for a tree node whose children are ReportParameterModel instances; the concrete
 * ReportParameterModelCollection derives from it and adds no behavior.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    /// <summary>
    /// The constructor is protected and the class is abstract, so only derived types can be
    /// created.
    /// </summary>
    [Serializable]
    public abstract class ReportParameterModelCollectionGenerated : NodeBase<ReportParameterModel>
    {
        #region Constructors

        /// <summary>Initializes a new instance of the ReportParameterModelCollection class.</summary>
        protected ReportParameterModelCollectionGenerated()
            : base()
        {
        }

        #endregion Constructors
    }
}
