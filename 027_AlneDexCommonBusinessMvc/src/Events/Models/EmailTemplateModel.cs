/*
 * Holds the email template model's save and delete calls to the events service, plus wrapper,
 * collection and validator types that add nothing to their generated bases. Persist tags the model
 * with a default language, wraps it as a create or an update depending on IsNew, and sends it
 * through a new EventsServiceClient. It then copies the first returned entity back into the model.
 * Both Delete methods send only ids in the same request type.
 */
using System;
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// The <see cref="EmailTemplateModel"/> type.
	/// </summary>
	[Serializable()]
	public class EmailTemplateModel : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateModelGenerated
	{
		/// <summary>
		/// Sends this template to the service and then refreshes it from the service's reply, so
		/// the model afterwards reflects what the service stored.
		/// </summary>
		public void Persist(string defaultLanguage)
		{
			// Set before the adapter builds the data contract, so the language is part of what is
			// sent.
			DefaultLanguage.Value = defaultLanguage;
			// The request carries the current user's context.
			var request = new CUDEmailTemplateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			// The request is filled in only one direction: new models go in EntitiesToCreate,
			// existing ones in EntitiesToUpdate.
			if (IsNew)
			{

				// A one-item list built from this model by the adapter.
				request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateCreateDataContract>()
				{
					Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateCreateDataContract>()
					{ AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.TransformToCreate(this) }
				};
			}
			else
			{
				request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateUpdateDataContract>()
				{
					Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateUpdateDataContract>()
					{ AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.TransformToUpdate(this)  }
				};
			}
			AlneDex.CommonBusiness.Services.Contracts.Events.CUDEmailTemplateResponseMessage response = null;
			// The client is disposed as soon as the call returns, and the reply is kept in the
			// outer variable.
			using (AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient client = new AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient())
			{
				response = client.CUDEmailTemplate(request);
			}
			// IsNew has not been changed since the request was built, so this picks the reply list
			// that matches the request's list.
			if (IsNew)
			{
				// First throws if the service returns no created entity.
				AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}

		}
		/// <summary>
		/// Deletes only this template, by its id.
		/// </summary>
		public void Delete()
		{
			var request = new CUDEmailTemplateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Requires Id to hold a value; the id is unwrapped twice to get the plain long.
			request.EntitiesToDelete.Items.Add(Id.Value.Value);
			// The try/finally disposes the client even when the call throws, the same as the using
			// blocks elsewhere.
			AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient client = new AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient();
			try
			{
				client.CUDEmailTemplate(request);
			}
			finally
			{
				client.Dispose();
			}

		}
		/// <summary>
		/// Deletes several templates in a single request; an empty sequence still sends a request
		/// with an empty list.
		/// </summary>
		public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
		{
			var request = new CUDEmailTemplateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);
			using (AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient client = new AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient())
			{
				client.CUDEmailTemplate(request);
			}
		}
	}
}
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// A wrapper class for the <see cref="EmailTemplateModel"/> class so it can be used as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNode"/> inside 
	/// some other model.
	/// </summary>
	[Serializable()]
	public class EmailTemplateModelValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateModelValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EmailTemplateModelValueNode"/> class. 
		/// </summary>
		public EmailTemplateModelValueNode()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="EmailTemplateModelValueNode"/> class from a <see cref="EmailTemplateModel"/> instance. 
		/// </summary>
		public EmailTemplateModelValueNode(EmailTemplateModel value)
			: base(value)
		{
		}
	}
}
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// A <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{EmailTemplateModel}"/> type that is a collection of <see cref="EmailTemplateModel"/> instances.
	/// </summary>
	[Serializable()]
	public class EmailTemplateModelCollection : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateModelCollectionGenerated
	{
	}
}
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// A value node that can hold a collection of <see cref="EmailTemplateModel"/> instances inside it.
	/// </summary>
	[Serializable()]
	public class EmailTemplateModelValueNodeCollectionValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateModelValueNodeCollectionValueNodeGenerated
	{
	}
}
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// Validator class for the <see cref="EmailTemplateModel"/> type.
	/// </summary>
	[Serializable()]
	public class EmailTemplateModelValidator : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateModelValidatorGenerated
	{
	}
}
