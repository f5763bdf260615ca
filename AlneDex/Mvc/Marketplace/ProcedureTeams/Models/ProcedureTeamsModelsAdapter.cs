// Stand-in for the product's own code: the transforms between the procedure teams' data contracts and their models (part 024's procedure
// profile admin team management, the team member detail and document regions dialogs).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static class ProcedureTeamsModelsAdapter
    {
        // The procedure's team: the given model (a new one when none is given); the model holds none of the contract's members yet.
        public static ProcedureTeamModel Transform(ProcedureTeamModel model, ProcedureTeamDataContract dataContract)
        {
            if (model == null)
                model = new ProcedureTeamModel();
            return model;
        }

        // The team on the wire, to be stored: its id, catalog and version, its stored version and whether it is the default team.
        public static ProcedureTeamDataContract Transform(this ProcedureTeamModel model)
        {
            if (model == null)
                return null;
            var dataContract = new ProcedureTeamDataContract
            {
                ProcedureUniqueName = model.ProcedureUniqueName.Value,
                ProcedureVersion = model.ProcedureVersion.Value,
                VersionNumber = model.VersionNumber.Value,
                Default = model.Default.Value
            };
            dataContract.Id = model.Id.Value ?? 0;
            return dataContract;
        }

        // A team found: its id, name, description, reference and procedure put into the model (a new model when none is given).
        public static ProcedureTeamIndexedSearchAllQueryResultSetModel Transform(ProcedureTeamIndexedSearchAllQueryResultSetModel model, ProcedureTeamIndexedSearchAllQueryResultSetDataContract dc)
        {
            model = model ?? new ProcedureTeamIndexedSearchAllQueryResultSetModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            model.Reference.Value = dc.Reference;
            model.ProcedureUniqueName.Value = dc.ProcedureUniqueName;
            return model;
        }

        // A model per team found, added to the given list (a new list when none is given); the list says whether more follow.
        public static NodeBase<ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode> Transform(NodeBase<ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode> list, CustomListDataContract<ProcedureTeamIndexedSearchAllQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureTeamIndexedSearchAllQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }

        // The criteria of the search of all teams put into the model (a new model when none is given).
        public static ProcedureTeamIndexedSearchAllQueryParametersModel Transform(ProcedureTeamIndexedSearchAllQueryParametersModel model, ProcedureTeamIndexedSearchAllQueryParametersDataContract dc)
        {
            model = model ?? new ProcedureTeamIndexedSearchAllQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            model.Reference.Value = dc.Reference;
            model.ProcedureUniqueName.Value = dc.ProcedureUniqueName;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // A team of a catalog found: its id, name, description, state, side and whether it is the default put into the model (a new model when
        // none is given).
        public static ProcedureTeamIndexedSearchQueryResultSetModel Transform(ProcedureTeamIndexedSearchQueryResultSetModel model, ProcedureTeamIndexedSearchQueryResultSetDataContract dc)
        {
            model = model ?? new ProcedureTeamIndexedSearchQueryResultSetModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            model.State.Value = dc.State;
            model.OriginSide.Value = dc.OriginSide;
            model.Default.Value = dc.Default;
            return model;
        }

        // A model per team of a catalog found, added to the given list (a new list when none is given); the list says whether more follow.
        public static NodeBase<ProcedureTeamIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<ProcedureTeamIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<ProcedureTeamIndexedSearchQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureTeamIndexedSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureTeamIndexedSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ProcedureTeamIndexedSearchQueryResultSetModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }

        // The criteria of the search of a catalog's teams put into the model (a new model when none is given).
        public static ProcedureTeamIndexedSearchQueryParametersModel Transform(ProcedureTeamIndexedSearchQueryParametersModel model, ProcedureTeamIndexedSearchQueryParametersDataContract dc)
        {
            model = model ?? new ProcedureTeamIndexedSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
            model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
            model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
            model.CatalogName.Value = dc.CatalogName;
            model.CatalogVersion.Value = dc.CatalogVersion;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            model.State.Value = dc.State;
            model.OriginSide.Value = dc.OriginSide;
            model.TeamDefault.Value = dc.TeamDefault;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // A region of a team document: its name and label put into the model (a new model when none is given), shown unless a member
        // hides it.
        public static ProcedureTeamDocumentRegionModel Transform(ProcedureTeamDocumentRegionModel model, ProcedureTeamDocumentRegionDataContract dc)
        {
            model = model ?? new ProcedureTeamDocumentRegionModel();
            if (dc == null)
                return model;
            model.Region.Value = dc.Region;
            model.Label.Value = dc.Label;
            model.Selected.Value = true;
            return model;
        }

        // A model per region of a team document, added to the given list (a new list when none is given).
        public static NodeBase<ProcedureTeamDocumentRegionModelValueNode> Transform(NodeBase<ProcedureTeamDocumentRegionModelValueNode> list, CustomListDataContract<ProcedureTeamDocumentRegionDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureTeamDocumentRegionModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureTeamDocumentRegionDataContract dc in dcs)
                list.AddChildNode(new ProcedureTeamDocumentRegionModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }

        // A line of a team member's details: its text put into the model (a new model when none is given).
        public static GetTeamMembersDetailsByIdQueryResultSetModel Transform(GetTeamMembersDetailsByIdQueryResultSetModel model, GetTeamMembersDetailsByIdQueryResultSetDataContract dc)
        {
            model = model ?? new GetTeamMembersDetailsByIdQueryResultSetModel();
            if (dc == null)
                return model;
            model.Label.Value = dc.Label;
            return model;
        }

        // A model per line of a team member's details, added to the given list (a new list when none is given); the list says whether more
        // follow.
        public static NodeBase<GetTeamMembersDetailsByIdQueryResultSetModelValueNode> Transform(NodeBase<GetTeamMembersDetailsByIdQueryResultSetModelValueNode> list, CustomListDataContract<GetTeamMembersDetailsByIdQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetTeamMembersDetailsByIdQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetTeamMembersDetailsByIdQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetTeamMembersDetailsByIdQueryResultSetModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }

        // A team document: the given model (a new one when none is given); the contract holds none of its members yet.
        public static ProcedureTeamDocumentModel Transform(ProcedureTeamDocumentModel model, ProcedureTeamDocumentDataContract dc)
        {
            return model ?? new ProcedureTeamDocumentModel();
        }

        // A model per team document, added to the given list (a new list when none is given).
        public static NodeBase<ProcedureTeamDocumentModelValueNode> Transform(NodeBase<ProcedureTeamDocumentModelValueNode> list, CustomListDataContract<ProcedureTeamDocumentDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureTeamDocumentModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureTeamDocumentDataContract dc in dcs)
                list.AddChildNode(new ProcedureTeamDocumentModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }

        // A team member: the given model (a new one when none is given); the contract holds none of its members yet.
        public static ProcedureTeamMemberModel Transform(ProcedureTeamMemberModel model, ProcedureTeamMemberDataContract dc)
        {
            return model ?? new ProcedureTeamMemberModel();
        }

        // A users group: the given model (a new one when none is given), with the contract's id, key, name and owner company.
        public static UsersGroupModel Transform(UsersGroupModel model, UsersGroupDataContract dc)
        {
            model = model ?? new UsersGroupModel();
            if (dc != null)
            {
                model.Id.Value = dc.Id;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.Name.Value = dc.Name;
                model.OwnerCompany.Value = dc.OwnerCompany;
            }
            return model;
        }

        // A model per users group, added to the given list (a new list when none is given).
        public static NodeBase<UsersGroupModelValueNode> Transform(NodeBase<UsersGroupModelValueNode> list, CustomListDataContract<UsersGroupDataContract> dcs)
        {
            list = list ?? new NodeBase<UsersGroupModelValueNode>();
            if (dcs == null)
                return list;
            foreach (UsersGroupDataContract dc in dcs)
                list.AddChildNode(new UsersGroupModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }

        // A model per team (through the team's transform) added to the list (a new list when none is given): part 024's workflow
        // view's available teams.
        public static NodeBase<ProcedureTeamModelValueNode> Transform(NodeBase<ProcedureTeamModelValueNode> list, CustomListDataContract<ProcedureTeamDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureTeamModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureTeamDataContract dc in dcs)
                list.AddChildNode(new ProcedureTeamModelValueNode(Transform(null, dc)));
            return list;
        }

        // A team available to a procedure: the given model (a new one when none is given), with the contract's id and name.
        public static ProcedureTeamModel Transform(ProcedureTeamModel model, ProcedureTeamAvailableTeamsDataContract dc)
        {
            model = model ?? new ProcedureTeamModel();
            if (dc != null)
            {
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
            }
            return model;
        }

        // A model per team available added to the list (a new list when none is given): part 024's team change dialog of the buyer
        // work area.
        public static NodeBase<ProcedureTeamModelValueNode> Transform(NodeBase<ProcedureTeamModelValueNode> list, CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureTeamModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureTeamAvailableTeamsDataContract dc in dcs)
                list.AddChildNode(new ProcedureTeamModelValueNode(Transform(null, dc)));
            return list;
        }
    }
}
