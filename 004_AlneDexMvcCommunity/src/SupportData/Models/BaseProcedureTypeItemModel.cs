/*
 * Saves, deletes and loads one procedure type item through SupportDataServiceClient, and each
 * request carries UserContext.CurrentUserContext. Persist builds a single CUD request holding
 * either a create or an update contract, as chosen by IsNew. It sends the request and copies the
 * first returned entity back onto this model through SupportDataModelsAdapter.Transform. Both
 * Delete overloads send ids in the delete list of the same CUD operation. Every call opens its own
 * client, which the using block disposes.
 */
#region Fenlalio Generated Code
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
#endregion

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class BaseProcedureTypeItemModel : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseProcedureTypeItemModelGenerated
	{		
	// Custom Code

		public void Persist(string defaultLanguage)
		{
      // Set before the contract is built below, so the adapter reads the language passed in rather
      // than the earlier value.
      DefaultLanguage.Value = defaultLanguage;

			CUDBaseProcedureTypeItemRequestMessage rq = new CUDBaseProcedureTypeItemRequestMessage(UserContext.CurrentUserContext);

			// Only one of the two lists is filled; IsNew alone decides whether the service creates
			// or updates.
			if (IsNew)
			{
				rq.EntitiesToCreate = new CustomListDataContract<BaseProcedureTypeItemCreateDataContract>();
				rq.EntitiesToCreate.Items = new CustomList<BaseProcedureTypeItemCreateDataContract>();
				rq.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
      }
			else
			{
				rq.EntitiesToUpdate = new CustomListDataContract<BaseProcedureTypeItemUpdateDataContract>();
				rq.EntitiesToUpdate.Items = new CustomList<BaseProcedureTypeItemUpdateDataContract>();
				rq.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
			}
						
			CUDBaseProcedureTypeItemResponseMessage rsp;
			
			using (var client = new SupportDataServiceClient())
			{
				 rsp = client.CUDBaseProcedureTypeItem(rq);
			}

			// IsNew is tested again to pick which response list holds the result; First throws if
			// the service returns an empty list.
			if (IsNew)
			{
				SupportDataModelsAdapter.Transform(this, rsp.CreatedEntities.Items.First(x => true));
			}
			else
			{
				SupportDataModelsAdapter.Transform(this, rsp.UpdatedEntities.Items.First(x => true));
			}			
    }


		public void Delete()
		{
			CUDBaseProcedureTypeItemRequestMessage rq = new CUDBaseProcedureTypeItemRequestMessage(UserContext.CurrentUserContext);

			rq.EntitiesToDelete = new CustomListDataContract<long>();
			rq.EntitiesToDelete.Items = new CustomList<long>();
			// The model must already have an Id; its inner value is unwrapped here, before any
			// service call is made.
			rq.EntitiesToDelete.Items.Add(Id.Value.Value);

		  using (SupportDataServiceClient client = new SupportDataServiceClient())
			{
				 client.CUDBaseProcedureTypeItem(rq);
			}
		}


		/// <summary>
		/// Batch form of Delete that sends all given ids in one request; an empty sequence sends an
		/// empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			CUDBaseProcedureTypeItemRequestMessage rq = new CUDBaseProcedureTypeItemRequestMessage(UserContext.CurrentUserContext);

			rq.EntitiesToDelete = new CustomListDataContract<long>();
			rq.EntitiesToDelete.Items = new CustomList<long>();
			rq.EntitiesToDelete.Items.AddRange(ids);

			using (var client = new SupportDataServiceClient())
			{
				 client.CUDBaseProcedureTypeItem(rq);
			}
		}


		public static BaseProcedureTypeItemModel GetById(long id)
		{
			BaseProcedureTypeItemGetByIdRequestMessage rq = new BaseProcedureTypeItemGetByIdRequestMessage(UserContext.CurrentUserContext); ;

			rq.Id = id;
			
			BaseProcedureTypeItemGetByIdResponseMessage rsp;
			using (var client = new SupportDataServiceClient())
			{
				 rsp = client.BaseProcedureTypeItemGetById(rq);
			}
			
      // The result is always a fresh model filled from QueryResult; no existing instance is
      // changed.
      return SupportDataModelsAdapter.Transform(new BaseProcedureTypeItemModel(), rsp.QueryResult);
    }	
	}
}
