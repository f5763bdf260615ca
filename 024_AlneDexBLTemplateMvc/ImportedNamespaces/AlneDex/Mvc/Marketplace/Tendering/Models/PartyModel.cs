// Stand-in for the product's own code: a party (a company taking part, e.g. a catalogue's supplier), as part 024's screens hold it:
// its company (its name and party type in its generated base, in AlneDex/); GetById reads one from the marketplace Tendering service (whose client is beside part 028, so the model
// stands here and not in AlneDex/).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    [Serializable]
    public class PartyModel : Generated.PartyModelGenerated
    {
        public PartyModel()
        {
            Owner = new CompanyRefDataModelValueNode();
            AddChildNode(Owner);
        }

        public CompanyRefDataModelValueNode Owner { get; set; }

        // The party of the given id, or none when the service knows no such party.
        public static PartyModel GetById(long id)
        {
            var request = new PartyGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;
            PartyGetByIdResponseMessage response;
            using (var client = new TenderingServiceClient())
            {
                response = client.PartyGetById(request);
            }
            if (response.QueryResult == null)
                return null;
            PartyModel party = new PartyModel();
            party.Name.Value = response.QueryResult.Name;
            if (response.QueryResult.Owner != null)
            {
                party.Owner.Value = new CompanyRefDataModel();
                party.Owner.Value.Code.Value = response.QueryResult.Owner.Code;
            }
            return party;
        }
    }
}
