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
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.GetReceiverRequestByID;
using Fenlalio.Receiver.Services.Contracts.UpdateReceiverRequestStatus;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class RequestExternalIntegrationDataModelValidatorGenerated : NodeValidator<RequestExternalIntegrationDataModel>
	{
		/// <summary>
		/// Implements validation logic of each node.
		/// </summary>
		/// <param name="node">Node to be validated.</param>
		/// <returns>
		/// 			<b>True</b> if node validates successfully, <b>false</b> otherwise.
		/// 		</returns>
		protected override bool OnValidate(RequestExternalIntegrationDataModel node)
		{
			// No field rules are checked here, so every request external integration data model
			// passes validation; checks added for it belong here, and a false result marks the
			// node invalid.
			bool validation = true;
			// Returned as a variable so that extra checks can be combined into it with logical and
			// before returning.
			return validation;
		}
	}
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class RequestExternalIntegrationDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<RequestExternalIntegrationDataModel>
	{
		/// <summary>
		/// Creates instance of <see cref="RequestExternalIntegrationDataModelValueNode"/> class.
		/// </summary>
		public RequestExternalIntegrationDataModelValueNodeGenerated()
			: base()
		{
		}
		/// <summary>
		/// Creates instance of <see cref="RequestExternalIntegrationDataModelValueNode"/> class.
		/// </summary>
		/// <param name="value">Value node value.</param>
		public RequestExternalIntegrationDataModelValueNodeGenerated(RequestExternalIntegrationDataModel value)
			: base(value)
		{
		}
	}
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class RequestExternalIntegrationDataModelCollectionGenerated : NodeBase<RequestExternalIntegrationDataModel>
	{		
	}
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class RequestExternalIntegrationDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<RequestExternalIntegrationDataModelValueNode, RequestExternalIntegrationDataModel>
	{
	}
}
