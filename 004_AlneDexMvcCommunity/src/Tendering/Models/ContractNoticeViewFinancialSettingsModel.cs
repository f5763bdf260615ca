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
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a model of contract notice financial settings.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeViewFinancialSettingsModel : ContractNoticeViewFinancialSettingsModelGenerated
    {
		/// <summary>
        /// Gets a model by Id.
        /// </summary>
        /// <param name="id">The requested id.</param>
        /// <returns>The model by id.</returns>
        public static ContractNoticeViewFinancialSettingsModel GetById(long id)
        {
	// Service request message.
	ContractNoticeViewFinancialSettingsGetByIdRequestMessage requestMessage = new ContractNoticeViewFinancialSettingsGetByIdRequestMessage(UserContext.CurrentUserContext);
	
	// The id is sent as given; no check for zero or negative values happens before the service
	// call.
	requestMessage.Id = id;
	
	// Declared outside the using block so the response outlives the client, which is disposed
	// before the transform runs.
	ContractNoticeViewFinancialSettingsGetByIdResponseMessage response = null;
	
	// Create service client.
	using (TenderingServiceClient client = new TenderingServiceClient())
	{		
		// Call service and return response.
		response = (ContractNoticeViewFinancialSettingsGetByIdResponseMessage)client.ContractNoticeViewFinancialSettingsGetById(requestMessage);
	}
	
	// Runs after the client is disposed, so only data already held in the response is read. A null
	// response or QueryResult reaches the adapter unchecked; if the service call throws, the
	// exception leaves this method and no model is returned.
	return TenderingModelsAdapter.Transform(new ContractNoticeViewFinancialSettingsModel(), response.QueryResult);
        }
    }

    /// <summary>
    /// Represents a node to use to work with ContractNoticeViewFinancialSettings lazy loaded nodes tree.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeViewFinancialSettingsModelValueNode : ContractNoticeViewFinancialSettingsModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeViewFinancialSettingsModelValueNode.
        /// </summary>
        public ContractNoticeViewFinancialSettingsModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Constructs an instance of ContractNoticeViewFinancialSettingsModelValueNode from a given ContractNoticeViewFinancialSettingsModel entity model.
        /// </summary>
		public ContractNoticeViewFinancialSettingsModelValueNode(ContractNoticeViewFinancialSettingsModel section)
            : base(section)
        {
        }
        
        #endregion
    }

    /// <summary>
    /// Represents a collection of nodes from ContractNoticeViewFinancialSettingsModelValueNode type.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeViewFinancialSettingsModelCollection : ContractNoticeViewFinancialSettingsModelCollectionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeViewFinancialSettingsModelCollection.
        /// </summary>
        public ContractNoticeViewFinancialSettingsModelCollection()
			: base()        
        {
        }
        
        #endregion
    }

    /// <summary>
    /// Represents a collection node of ContractNoticeViewFinancialSettingsModelValueNode items.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeViewFinancialSettingsModelValueNodeCollectionValueNode : ContractNoticeViewFinancialSettingsModelValueNodeCollectionValueNodeGenerated
    {
		#region Constructors
	         
	         /// <summary>
	         /// Constructs an instance of ContractNoticeViewFinancialSettingsModelValueNodeCollection.
	         /// </summary>
	        public ContractNoticeViewFinancialSettingsModelValueNodeCollectionValueNode()
			: base()
	        {
	        }
		
		#endregion
    }

    /// <summary>
    /// Represents a model validator.
    /// </summary>
    [Serializable]
    public partial class ContractNoticeViewFinancialSettingsModelValidator : ContractNoticeViewFinancialSettingsModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of ContractNoticeViewFinancialSettingsModelValidator.
        /// </summary>
        public ContractNoticeViewFinancialSettingsModelValidator()
            : base()
        {
        }

        #endregion
    }
}
