/*
 * Adds persistence to the award report document detail model by sending create, update and delete
 * requests to the tendering service. Persist picks create or update from IsNew and converts the
 * model through TenderingModelsAdapter. It then sends one CUD request and copies the first
 * returned entity back onto this instance. The two Delete methods send the same request type,
 * carrying only ids. The other classes in the file add nothing to their generated bases except the
 * value node constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
	public class AwardReportDocumentDetailModel : Generated.AwardReportDocumentDetailModelGenerated
	{
		/// <summary>
		/// Each call sends exactly one entity, and only one of the request's create and update
		/// lists is filled, so a new model never also goes out as an update.
		/// </summary>
		public void Persist()
		{
			var request = new Services.Community.Contracts.Tendering.CUDAwardReportDocumentDetailRequestMessage(UserContext.CurrentUserContext);
			if (this.IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<Services.Community.Contracts.Tendering.AwardReportDocumentDetailCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.AwardReportDocumentDetailCreateDataContract>();
				request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<Services.Community.Contracts.Tendering.AwardReportDocumentDetailUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Tendering.AwardReportDocumentDetailUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
			}
			
			Services.Community.Contracts.Tendering.CUDAwardReportDocumentDetailResponseMessage result = null;
			using (var client = new Services.Community.Contracts.Tendering.TenderingServiceClient())
			{
				result = client.CUDAwardReportDocumentDetail(request);
			}
			
			//Update local instance
			if (IsNew)
			{
				// The reply is read from the list that matches the branch taken above; First
				// throws InvalidOperationException if that list is empty, and this instance is
				// then left unchanged.
				TenderingModelsAdapter.Transform(this, result.CreatedEntities.Items.First());
			}
			else
			{
				TenderingModelsAdapter.Transform(this, result.UpdatedEntities.Items.First());
			}
		}
		
		/// <summary>
		/// Id must hold a value, since both levels of Value are read directly; the reply from the
		/// service call is not read.
		/// </summary>
		public void Delete()
		{	
			var request = new Services.Community.Contracts.Tendering.CUDAwardReportDocumentDetailRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			
			using (var client = new Services.Community.Contracts.Tendering.TenderingServiceClient())
			{
				client.CUDAwardReportDocumentDetail(request);
			}
		}
		
		/// <summary>
		/// An empty ids sequence still sends a request, with an empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{	
			var request = new Services.Community.Contracts.Tendering.CUDAwardReportDocumentDetailRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);
			
			using (var client = new Services.Community.Contracts.Tendering.TenderingServiceClient())
			{
				client.CUDAwardReportDocumentDetail(request);
			}
		}
	}







    [Serializable]
	public class AwardReportDocumentDetailModelValueNode : Generated.AwardReportDocumentDetailModelValueNodeGenerated
	{
		public AwardReportDocumentDetailModelValueNode() { }
		public AwardReportDocumentDetailModelValueNode(AwardReportDocumentDetailModel value) : base(value)	{ }
	}






    [Serializable]
	public class AwardReportDocumentDetailModelCollection :Generated.AwardReportDocumentDetailModelCollectionGenerated
	{

	}







    [Serializable]
	public class AwardReportDocumentDetailModelValueNodeCollectionValueNode : Generated.AwardReportDocumentDetailModelValueNodeCollectionValueNodeGenerated
	{
	}
  

    [Serializable]
	public class AwardReportDocumentDetailModelValidator : Generated.AwardReportDocumentDetailModelValidatorGenerated
	{
	}
}
