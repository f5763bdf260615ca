// Stand-in for the product's own code: the transforms between the Marketplace workflow service's data contracts and their models (part
// 024's workflow dialog of a procedure team).
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using AlneDex.Services.Marketplace.Contracts.Workflow;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static class WorkflowModelsAdapter
    {
        // An active workflow found: its id, name, description, skeleton, unique identifier and hook type put into the model (a new model
        // when none is given).
        public static GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel Transform(GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel model, GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetDataContract dc)
        {
            model = model ?? new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            model.SkeletonCode.Value = dc.SkeletonCode;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.HookType.Value = dc.HookType;
            return model;
        }

        // A model per active workflow found, added to the given list (a new list when none is given); the list says whether more follow.
        public static NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode> Transform(NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode> list, CustomListDataContract<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }

        // An approval workflow: its id, name, description, skeleton, unique identifier, hook type and owner company put into the model (a
        // new model when none is given).
        public static ApprovalWorkflowModel Transform(ApprovalWorkflowModel model, ApprovalWorkflowDataContract dc)
        {
            model = model ?? new ApprovalWorkflowModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            model.SkeletonCode.Value = dc.SkeletonCode;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.HookType.Value = dc.HookType;
            model.OwnerCompany.Value = dc.OwnerCompany;
            return model;
        }

        // A hook of a team's approval workflow on the wire: its id, name and kind.
        public static ProcedureWorkflowHookDataContract Transform(ProcedureWorkflowHookModel model)
        {
            if (model == null)
                return null;
            return new ProcedureWorkflowHookDataContract
            {
                Id = model.Id.Value,
                ProcedureHookName = model.ProcedureHookName.Value,
                ProcedureHookType = model.ProcedureHookType.Value
            };
        }
    

        // A task of a team's approval workflow on the wire: its id, its owner (from its template) and whether it changed.
        public static AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowTaskDataContract Transform(ApprovalWorkflowTaskModel model)
        {
            if (model == null)
                return null;
            var dc = new AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowTaskDataContract
            {
                Id = model.Id.Value,
                TaskChanged = model.TaskChanged.Value
            };
            if (model.Template.HasValue)
            {
                dc.OwnerCode = model.Template.Value.OwnerCode.Value;
                dc.OwnerType = model.Template.Value.OwnerType.Value;
                dc.OwnerCompanyCode = model.Template.Value.OwnerCompanyCode.Value;
                dc.OwnerLabel = model.Template.Value.OwnerLabel.Value;
            }
            return dc;
        }
    }
}
