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
    /// Concrete receipts model; it adds nothing and passes both optional arguments to the generated
    /// base unchanged.
    /// </summary>
    [Serializable]
    public class WidgetReceiptsModel : WidgetReceiptsModelGenerated
    {
        /// <summary>
        /// Either argument may be null; InitAction then falls back to Index and CurrentPerspective
        /// to Default.
        /// </summary>
        public WidgetReceiptsModel(WidgetReceiptsInitActionEnum? initAction
		         
		                           , WidgetReceiptsPerspectiveEnum? initPerspective) : base(initAction
			               
			                      , initPerspective)
        { 
        }

    }

    #region WidgetReceipts Model Value Node
    /// <summary>
    /// This class is used to eliminate the compile time dependencies on the 
    /// node model. If you have a node model that will populated later on or 
    /// will not exist in some context(i.e different node model for different 
    /// perspectives) you can use value node instances.
    /// <see cref="MVCModelValueNodeBase"/> class for more information
    /// </summary>
    [Serializable]
    public class WidgetReceiptsModelValueNode : WidgetReceiptsModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless form creates a value node without a model, for contexts where the model is
        /// filled in later.
        /// </summary>
        public WidgetReceiptsModelValueNode() : base() { }
        public WidgetReceiptsModelValueNode(WidgetReceiptsModel value) : base(value) { }
    }
    #endregion WidgetReceipts Model Value Node

    #region WidgetReceipts Model Collection
    /// <summary>
    /// Concrete collection of receipts models; all behaviour comes from the generated base.
    /// </summary>
    [Serializable]
    public class WidgetReceiptsModelCollection : WidgetReceiptsModelCollectionGenerated
    {
        public WidgetReceiptsModelCollection() : base() { }
    }
    #endregion WidgetReceipts Model Collection

    #region WidgetReceiptsModel Collection Value Node
    /// <summary>
    /// This class is used to eliminate the compile time dependencies on the 
    /// node model. If you have a node model collection that will populated later on or 
    /// will not exist in some context(i.e different node model for different 
    /// perspectives) you can use value node collections.
    /// <see cref="MVCModelValueNodeCollectionBase"/> class for more information
    /// </summary>
    [Serializable]
    public class WidgetReceiptsModelValueNodeCollectionValueNode : WidgetReceiptsModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of receipts value nodes, used where the models may be absent for some
        /// perspectives.
        /// </summary>
        public WidgetReceiptsModelValueNodeCollectionValueNode() : 
            base() 
        { 
        }
    }
    #endregion WidgetReceiptsModel Collection Value Node
    /// <summary>
    /// Concrete validator created by the model constructor; it inherits the rule that always
    /// succeeds.
    /// </summary>
    [Serializable]
    public class WidgetReceiptsModelValidator : WidgetReceiptsModelValidatorGenerated
    {
        public WidgetReceiptsModelValidator() : base() { }
    }
}
