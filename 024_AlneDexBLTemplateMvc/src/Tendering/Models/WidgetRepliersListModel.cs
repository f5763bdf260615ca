using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Concrete replies list model; it forwards both optional arguments to the generated base
    /// unchanged.
    /// </summary>
    [Serializable]
    public class WidgetRepliersListModel : WidgetRepliersListModelGenerated
    {
        /// <summary>
        /// Null arguments are allowed; InitAction then falls back to Index and CurrentPerspective
        /// to Default.
        /// </summary>
        public WidgetRepliersListModel(WidgetRepliersListInitActionEnum? initAction
		         
		                           , WidgetRepliersListPerspectiveEnum? initPerspective) : base(initAction
			               
			                      , initPerspective)
        { 
        }

    }

    #region WidgetRepliersList Model Value Node
    /// <summary>
    /// This class is used to eliminate the compile time dependencies on the 
    /// node model. If you have a node model that will populated later on or 
    /// will not exist in some context(i.e different node model for different 
    /// perspectives) you can use value node instances.
    /// <see cref="MVCModelValueNodeBase"/> class for more information
    /// </summary>
    [Serializable]
    public class WidgetRepliersListModelValueNode : WidgetRepliersListModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless form creates a value node without a model, so the model can be supplied
        /// later.
        /// </summary>
        public WidgetRepliersListModelValueNode() : base() { }
        public WidgetRepliersListModelValueNode(WidgetRepliersListModel value) : base(value) { }
    }
    #endregion WidgetRepliersList Model Value Node

    #region WidgetRepliersList Model Collection
    /// <summary>
    /// Concrete collection of replies list models; all behaviour comes from the generated base.
    /// </summary>
    [Serializable]
    public class WidgetRepliersListModelCollection : WidgetRepliersListModelCollectionGenerated
    {
        public WidgetRepliersListModelCollection() : base() { }
    }
    #endregion WidgetRepliersList Model Collection

    #region WidgetRepliersListModel Collection Value Node
    /// <summary>
    /// This class is used to eliminate the compile time dependencies on the 
    /// node model. If you have a node model collection that will populated later on or 
    /// will not exist in some context(i.e different node model for different 
    /// perspectives) you can use value node collections.
    /// <see cref="MVCModelValueNodeCollectionBase"/> class for more information
    /// </summary>
    [Serializable]
    public class WidgetRepliersListModelValueNodeCollectionValueNode : WidgetRepliersListModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of replies list value nodes, for contexts where the models may not exist for
        /// a perspective.
        /// </summary>
        public WidgetRepliersListModelValueNodeCollectionValueNode() : 
            base() 
        { 
        }
    }
    #endregion WidgetRepliersListModel Collection Value Node
    /// <summary>
    /// Concrete validator created by the model constructor; it inherits the rule that always
    /// succeeds.
    /// </summary>
    [Serializable]
    public class WidgetRepliersListModelValidator : WidgetRepliersListModelValidatorGenerated
    {
        public WidgetRepliersListModelValidator() : base() { }
    }
}
