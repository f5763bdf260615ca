// Stand-in for the product's own code: an evaluation team, as the screens' model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using System.Linq;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationTeamModel : MVCEntityModelBase
    {
        public EvaluationTeamModel()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Roles = new EvaluationTeamRoleModelValueNodeCollectionValueNode();
            AddChildNode(Roles);
        }

        public StringValueNode Name { get; set; }

        // The team's roles.
        public EvaluationTeamRoleModelValueNodeCollectionValueNode Roles { get; set; }

        // Stores the team and its roles through the tendering support service; the team takes the id the service answers.
        public void Persist()
        {
            using (var client = new TenderingSupportServiceClient())
            {
                var dc = new EvaluationTeamDataContract
                {
                    Id = Id.Value,
                    Name = Name.Value,
                    Roles = !Roles.HasValue ? null : Roles.Value.ChildNodes.Select(r => new EvaluationTeamRoleDataContract { UniqueIdentifier = r.Value.UniqueIdentifier.Value, Rolename = r.Value.Rolename.Value }).ToList()
                };
                var response = client.EvaluationTeamSave(new EvaluationTeamSaveRequestMessage(UserContext.CurrentUserContext) { EvaluationTeam = dc });
                if (response.Id.HasValue)
                    Id.Value = response.Id;
            }
        }
    }
}
