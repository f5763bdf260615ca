using System;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.PermissionErrorHandling;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.IOC;
using Fenlalio.CommonLibrary.MvcLib.MvcValueProviders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.AppLib;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.GetReceiverRequestByID;
using Fenlalio.Receiver.Services.Contracts.UpdateReceiverRequestStatus;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	///  Model for request external integration data entities.
	/// </summary>    
	[Serializable]
	public class RequestExternalIntegrationDataModel : RequestExternalIntegrationDataModelGenerated
	{
		/// <summary>
		/// Creates an instance of <see cref="RequestExternalIntegrationDataModel"/> class.
		/// </summary>
		public RequestExternalIntegrationDataModel() { }
	}
	/// <summary>
	///  Value Node for Value Node for Model for request external integration data entities..
	/// </summary>    
	[Serializable]
	public class RequestExternalIntegrationDataModelValueNode : RequestExternalIntegrationDataModelValueNodeGenerated
	{
		/// <summary>
		/// Creates an instance of <see cref="RequestExternalIntegrationDataModelValueNode"/> class.
		/// </summary>
		public RequestExternalIntegrationDataModelValueNode()
		{
		}
		
		/// <summary>
		/// Creates an instance of <see cref="RequestExternalIntegrationDataModelValueNode"/> class with passed in value.
		/// </summary>
		public RequestExternalIntegrationDataModelValueNode(RequestExternalIntegrationDataModel value)
			: base(value)
		{
		}	
	}
	/// <summary>
	///  Node collection for Value Node collection for Model for request external integration data entities..
	/// </summary>    
	[Serializable]
	public class RequestExternalIntegrationDataModelCollection : RequestExternalIntegrationDataModelCollectionGenerated
	{
		/// <summary>
		/// Creates an instance of <see cref="RequestExternalIntegrationDataModelCollection"/> class.
		/// </summary>
		public RequestExternalIntegrationDataModelCollection()
		{			
		}
	}
	/// <summary>
	///  Node value collection specifically for collection value provider for Model for request external integration data entities..
	/// </summary>    
	[Serializable]
	public class RequestExternalIntegrationDataModelValueNodeCollectionValueNode : RequestExternalIntegrationDataModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Creates an instance of <see cref="RequestExternalIntegrationDataModelValueNodeCollectionValueNode"/> class.
		/// </summary>
		public RequestExternalIntegrationDataModelValueNodeCollectionValueNode()
		{			
		}
	}
	/// <summary>
	///  Validator for Model for request external integration data entities.
	/// </summary>    
	[Serializable]
	public class RequestExternalIntegrationDataModelValidator: RequestExternalIntegrationDataModelValidatorGenerated
	{		
		/// <summary>
		/// Creates an instance of <see cref="RequestExternalIntegrationDataModelValidator"/> class.
		/// </summary>
		public RequestExternalIntegrationDataModelValidator()
		{
		}
	}
}
