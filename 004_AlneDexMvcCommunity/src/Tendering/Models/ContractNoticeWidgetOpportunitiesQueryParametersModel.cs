using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a model for query input parameters.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeWidgetOpportunitiesQueryParametersModel : ContractNoticeWidgetOpportunitiesQueryParametersModelGenerated
    {
    }

    /// <summary>
    /// Represents a node to use to work with ContractNoticeWidgetOpportunitiesQueryParameters lazy loaded nodes tree.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode : ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode.
        /// </summary>
        public ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Constructs an instance of ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode from a given ContractNoticeWidgetOpportunitiesQueryParametersModel entity model.
        /// </summary>
		public ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode(ContractNoticeWidgetOpportunitiesQueryParametersModel contractnoticewidgetopportunitiesqueryparameters)
            : base(contractnoticewidgetopportunitiesqueryparameters)
        {
        }
        
        #endregion
    }

    /// <summary>
    /// Represents a collection of nodes from ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode type.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeWidgetOpportunitiesQueryParametersModelCollection : ContractNoticeWidgetOpportunitiesQueryParametersModelCollectionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeWidgetOpportunitiesQueryParametersModelCollection.
        /// </summary>
        public ContractNoticeWidgetOpportunitiesQueryParametersModelCollection()
			: base()        
        {
        }
        
        #endregion
    }

    /// <summary>
    /// Represents a collection node of ContractNoticeWidgetOpportunitiesQueryParametersModelValueNode items.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeCollectionValueNode : ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
		#region Constructors
	         
	         /// <summary>
	         /// Constructs an instance of ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeCollection.
	         /// </summary>
	        public ContractNoticeWidgetOpportunitiesQueryParametersModelValueNodeCollectionValueNode()
			: base()
	        {
	        }
		
		#endregion
    }

    /// <summary>
    /// Represents a model validator.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeWidgetOpportunitiesQueryParametersModelValidator : ContractNoticeWidgetOpportunitiesQueryParametersModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeWidgetOpportunitiesQueryParametersModelValidator.
        /// </summary>
        public ContractNoticeWidgetOpportunitiesQueryParametersModelValidator()
            : base()
        {
        }

        #endregion
    }
}
