// Stand-in for the product's own code: the Resources service adapter that ResourcesServiceGenerated calls
// and the part does not hold (it turns the request into the business transaction's input and its
// output into the response). It uses the contracts of part 028, so it lives in this part.
namespace AlneDex.CommonBusiness.Services.Implementation.Resources
{
    using System;
    using AlneDex.CommonBusiness.Entities.Resources;
    using AlneDex.CommonBusiness.Entities.Resources.BusinessTransactions;
    using AlneDex.CommonBusiness.Services.Contracts.Resources;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    public class ResourcesServiceAdapter : ServiceAdapterBase
    {
        public static InitResourceSearchViewModelBusinessTransactionInput Transform(InitResourceSearchViewModelRequestMessage dc)
        {
            if (dc == null)
                return null;
            return new InitResourceSearchViewModelBusinessTransactionInput { ControllerInitActionName = dc.ControllerInitActionName };
        }

        public static InitResourceSearchViewModelResponseMessage Transform(InitResourceSearchViewModelBusinessTransactionOuput btOutput)
        {
            if (btOutput == null)
                return null;
            return new InitResourceSearchViewModelResponseMessage
            {
                Resources = Transform(btOutput.Resources),
                AllResources = Transform(btOutput.AllResources),
                SelectedResourceCode = btOutput.SelectedResourceCode,
                SelectedResourceCodes = btOutput.SelectedResourceCodes == null ? null : new CustomListDataContract<string>(btOutput.SelectedResourceCodes),
                StartIndex = btOutput.StartIndex,
                EndIndex = btOutput.EndIndex,
                PageNumber = btOutput.PageNumber,
            };
        }

        public static ResourceDataContract Transform(Resource ent)
        {
            if (ent == null)
                return null;
            var dc = new ResourceDataContract { InternalUID = ent.InternalUID, Id = ent.Id, Code = ent.Code, Name = ent.Name, ResourceType = (ResourceTypeDataContract)(int)ent.ResourceType };
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            return dc;
        }

        public static CustomListDataContract<ResourceDataContract> Transform(CustomList<Resource> ents)
        {
            return TransformEntityListToDataContractList<ResourceDataContract, Resource>(ents, Transform);
        }
    }
}
