// Stand-in for the product's own generated code: a request amendment found by the search (its unique identifier, reference, name, procedure request reference and title, creation date and state), with the members its callers read (part 024's request amendment management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class RequestAmendmentIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected RequestAmendmentIndexedSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            ProcedureRequestRef = new StringValueNode();
            AddChildNode(ProcedureRequestRef);
            RequestTitle = new StringValueNode();
            AddChildNode(RequestTitle);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
            BaseState = new RequestAmendmentStateValueNode();
            AddChildNode(BaseState);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode ProcedureRequestRef { get; set; }

        public StringValueNode RequestTitle { get; set; }

        public DateTimeValueNode CreateDate { get; set; }

        public RequestAmendmentStateValueNode BaseState { get; set; }
    }
}
