// Stand-in for the product's own generated code: an amendment of a procedure request: its identifier, state (the profile's state, its label and the base state), the profile document it
// is made on, its effective date and its dispatch text, with the members its callers read (part 024's buyer work area's amendments list).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            State = new StringValueNode();
            AddChildNode(State);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            BaseState = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentStateValueNode();
            AddChildNode(BaseState);
            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);
            EffectiveDate = new DateTimeValueNode();
            AddChildNode(EffectiveDate);
            DispatchText = new StringValueNode();
            AddChildNode(DispatchText);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode State { get; set; }

        public StringValueNode StateLabel { get; set; }

        public AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentStateValueNode BaseState { get; set; }

        public StringValueNode ProfileDocUniqueName { get; set; }

        public DateTimeValueNode EffectiveDate { get; set; }

        public StringValueNode DispatchText { get; set; }
    }
}
