/*
 * Adds service operations to the date-term model: saving it, deleting it alone or by a list of
 * ids, and loading one by id through TenderingServiceClient. Each operation builds a request
 * stamped with the current user context and sends it. The client is disposed before the reply is
 * used. Persist picks create or update from IsNew and then copies the entity returned by the
 * service back into this model through TenderingModelsAdapter, so values the service sets replace
 * the local ones.
 */
using System.Linq;
using System.Web;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.DocumentManager;
using System.Linq.Expressions;
using Fenlalio.CommonBusiness.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Models.Lists;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models {
	[global::System.SerializableAttribute()]
	public class DateTermModel : AlneDex.Mvc.Community.Tendering.Models.Generated.DateTermModelGenerated {
		#region Public Service Methods
		/// <summary>
		/// Sends exactly one entity. IsNew is checked once to fill the request and again after the
		/// reply, so that the first item is read from the matching Created or Updated list. If that
		/// list is empty, LINQ's First throws.
		/// </summary>
		public void Persist() {
			CUDDateTermRequestMessage requestMessage = new CUDDateTermRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			if (IsNew)
			{
				requestMessage.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.DateTermCreateDataContract>();
				requestMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.DateTermCreateDataContract>();
				requestMessage.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
			} else {
				requestMessage.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Tendering.DateTermUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.DateTermUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
			}
			CUDDateTermResponseMessage responseMessage = null;
			// The using block disposes the client as soon as the call returns, even if it throws,
			// so the adapter below works only on the reply already received.
			using(var service = new TenderingServiceClient())
			{
				responseMessage = service.CUDDateTerm(requestMessage);
			}
			if (IsNew) {
				// Copies the service's version of the new entity into this model, which brings
				// back any values the service filled in.
				TenderingModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
			} else {
				TenderingModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
			}
		}

		/// <summary>
		/// Deletes this model alone by sending its id as a one-item delete list. The reply is
		/// ignored.
		/// </summary>
		public void Delete() {
			CUDDateTermRequestMessage requestMessage = new CUDDateTermRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
			requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
			// Reads the raw long from the id node, so the model must have an id before Delete is
			// called.
			requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);
			// The client is disposed in the finally block, so it is released even when the call
			// throws.
			TenderingServiceClient service = new TenderingServiceClient();
			try {
				service.CUDDateTerm(requestMessage);
			} finally {
				((IDisposable)service).Dispose();
			}
		}

		/// <summary>
		/// Adds all given ids to one request, so deleting many costs one service call. Nothing here
		/// checks the sequence for null or for being empty.
		/// </summary>
		public static void Delete(IEnumerable<long> ids) {
			CUDDateTermRequestMessage requestMessage = new CUDDateTermRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
			requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
			requestMessage.EntitiesToDelete.Items.AddRange(ids);
			using(var service = new TenderingServiceClient())
			{
				service.CUDDateTerm(requestMessage);
			}
		}

		/// <summary>
		/// Fills a fresh model from the reply's QueryResult through the adapter and returns
		/// whatever Transform returns.
		/// </summary>
		public static DateTermModel GetById(long id) {
			DateTermGetByIdRequestMessage requestMessage = new DateTermGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			requestMessage.Id = id;
			DateTermGetByIdResponseMessage responseMessage;
			using(var service = new TenderingServiceClient())
			{
				responseMessage = service.DateTermGetById(requestMessage);
			}
			return TenderingModelsAdapter.Transform(new DateTermModel(), responseMessage.QueryResult);
		}
		#endregion  Services
	}
}
