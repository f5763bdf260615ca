using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a model for ContractNoticeView.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeViewModel : ContractNoticeViewModelGenerated
    {
		#region Constructors
		 
 		/// <summary>
		/// Constructs an instance of ContractNoticeViewModel.
		/// </summary>
        public ContractNoticeViewModel(ContractNoticeViewInitActionEnum? initAction, ContractNoticeViewPerspectiveEnum? initPerspective)
			: base(initAction,initPerspective)
        {
        }
		#endregion

    }

    /// <summary>
    /// Represents a node to use to work with ContractNoticeView lazy loaded nodes tree.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeViewModelValueNode : ContractNoticeViewModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeViewModelValueNode.
        /// </summary>
        public ContractNoticeViewModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Constructs an instance of ContractNoticeViewModelValueNode from a given ContractNoticeViewModel entity model.
        /// </summary>
		public ContractNoticeViewModelValueNode(ContractNoticeViewModel contractnoticeview)
            : base(contractnoticeview)
        {
        }
        
        #endregion
    }

    /// <summary>
    /// Represents a collection of nodes from ContractNoticeViewModelValueNode type.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeViewModelCollection : ContractNoticeViewModelCollectionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeViewModelCollection.
        /// </summary>
        public ContractNoticeViewModelCollection()
			: base()        
        {
        }
        
        #endregion
    }

    /// <summary>
    /// Represents a collection node of ContractNoticeViewModelValueNode items.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeViewModelValueNodeCollectionValueNode : ContractNoticeViewModelValueNodeCollectionValueNodeGenerated
    {
		#region Constructors
	         
	         /// <summary>
	         /// Constructs an instance of ContractNoticeViewModelValueNodeCollection.
	         /// </summary>
	        public ContractNoticeViewModelValueNodeCollectionValueNode()
			: base()
	        {
	        }
		
		#endregion
    }

    /// <summary>
    /// Represents a model validator.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeViewModelValidator : ContractNoticeViewModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeViewModelValidator.
        /// </summary>
        public ContractNoticeViewModelValidator()
            : base()
        {
        }

        #endregion
    }
}
