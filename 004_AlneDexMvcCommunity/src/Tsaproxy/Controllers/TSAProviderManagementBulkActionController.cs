/*
 * Overrides the set-default action of the TSA provider bulk-action controller, the one action
 * given its own code here. It requires exactly one selected provider, looks up that provider's
 * name by id, and asks the service to make the provider with that name the default. Each outcome
 * is reported as a panel message rather than through the returned view.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Serializers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.ReferenceData.Mvc.Client;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Base;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Services.Community.Contracts.Tsaproxy.Models;

using AlneDex.Archive.Client;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers
{
	/// <summary>
	/// Inherits the shared callbacks and service helpers; only the set-default action is
	/// overridden.
	/// </summary>
	public class TSAProviderManagementBulkActionController : Controllers.Generated.TSAProviderManagementBulkActionControllerGenerated
	{
		/// <summary>
		/// Every path returns EmptyResult, so the user learns the outcome only from the message
		/// added to the panel. With 0 selected the selection error is shown, with 2 or more the
		/// multi-selection error, and with exactly 1 both service calls run.
		/// </summary>
		protected override ActionResult SetDefaultTSAProvidersInternal()
		{
			if (Model.TSAProvidersSelected.Value.ChildNodesCount == 0)
			{
				
				AddMessageToPanel(MessageType.Error, CommunitySentences.TSAProxyMessages.TSAProviderManagementBulkActionSetDefaultTSAProvidersSelectionValidation.Value);
				return new EmptyResult();
			}
			else if (Model.TSAProvidersSelected.Value.ChildNodesCount > 1)
			{
				AddMessageToPanel(MessageType.Error, CommunitySentences.TSAProxyMessages.TSAProviderManagementBulkActionSetDefaultTSAProvidersMultiSelectionValidation.Value);				
				return new EmptyResult();                
			}
			
			// Assigned inside the using block and read after it for the success message.
			String tsaProviderName = "";
			// One client serves both calls and is disposed when the block ends, before the success
			// message is added.
			using (TsaproxyServiceClient client = new TsaproxyServiceClient())
			{
				TSAProviderGetByIdRequestMessage requestMsg = new TSAProviderGetByIdRequestMessage(CurrentUserContext);
				// Index 0 is the only entry, as the count checks above guarantee.
				requestMsg.Id = Model.TSAProvidersSelected.Value[0].Value.Value;
				TSAProviderGetByIdResponseMessage responseMsg = client.TSAProviderGetById(requestMsg);
				tsaProviderName = responseMsg.QueryResult.ProviderName;

				// The default is set by provider name, not by id, which is why the lookup by id
				// comes first.
				TSAProviderSetDefaultRequestMessage setDefaultRequestMsg = new TSAProviderSetDefaultRequestMessage(CurrentUserContext);
				setDefaultRequestMsg.TSAProviderName = tsaProviderName;

				client.TSAProviderSetDefault(setDefaultRequestMsg);
			}
			
			// The success template is formatted with the provider name as its first argument.
			AddMessageToPanel(MessageType.Information, String.Format(CommunitySentences.TSAProxyMessages.TSAProviderManagementBulkActionSetDefaultTSAProvidersSuccess.Value, tsaProviderName));
			return new EmptyResult();
		}
	}
}
