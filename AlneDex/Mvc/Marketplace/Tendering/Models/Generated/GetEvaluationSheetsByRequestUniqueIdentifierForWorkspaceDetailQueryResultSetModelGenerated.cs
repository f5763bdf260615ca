// Stand-in for the product's own generated code: an evaluation sheet of a request: its identifier, reference, name, state, creation and approval dates, with the members its callers read (part 024's buyer work area grids).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            BaseState = new StringValueNode();
            AddChildNode(BaseState);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
            ApprovedDate = new DateTimeValueNode();
            AddChildNode(ApprovedDate);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode BaseState { get; set; }

        public DateTimeValueNode CreateDate { get; set; }

        public DateTimeValueNode ApprovedDate { get; set; }

        // The label of the sheet's state (part 024's buyer dossier workspace grids show it).
        public StringValueNode StateLabel { get; set; }
    }
}
