// Stand-in for the product's own generated code: a comparative analysis of a request: its identifier, reference, name, state (and its label), award value, creation and approval dates, with the members its callers read (part 024's buyer work area grids).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            State = new StringValueNode();
            AddChildNode(State);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            AwardValue = new DecimalValueNode();
            AddChildNode(AwardValue);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
            ApprovedDate = new DateTimeValueNode();
            AddChildNode(ApprovedDate);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode State { get; set; }

        public StringValueNode StateLabel { get; set; }

        public DecimalValueNode AwardValue { get; set; }

        public DateTimeValueNode CreateDate { get; set; }

        public DateTimeValueNode ApprovedDate { get; set; }
    }
}
