// Stand-in for the product's own generated code: the criteria of the search of a catalog's procedure teams, with the members its callers read
// (part 024's procedure profile catalog team management).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureTeamIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Each criterion node is created and handed to AddChildNode in one step, so every property
        /// starts as the same instance that was registered as a child.
        /// </summary>
        protected ProcedureTeamIndexedSearchQueryParametersModelGenerated()
        {
            // AllWords2Search is inherited, not created here; it is registered as the base
            // constructor left it, ahead of this class's own criteria.
            AddChildNode(AllWords2Search);
            AddChildNode(ExactPhrase2Search = new StringValueNode());
            AddChildNode(OneOrMoreWords2Search = new StringValueNode());
            AddChildNode(WordsToExclude2Search = new StringValueNode());
            AddChildNode(CatalogName = new StringValueNode());
            // CatalogVersion is an Int32 node, while the StartIdx and EndIdx nodes below are
            // Int64.
            AddChildNode(CatalogVersion = new Int32ValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(State = new BaseStateValueNode());
            AddChildNode(OriginSide = new ProcedureOriginSideValueNode());
            AddChildNode(TeamDefault = new BooleanValueNode());
            AddChildNode(OrderParam = new ProcedureTeamIndexedSearchOrderParamDataContractValueNode());
            // This class sets no value or range on StartIdx and EndIdx; both start as empty nodes.
            AddChildNode(StartIdx = new Int64ValueNode());
            AddChildNode(EndIdx = new Int64ValueNode());
        }

        /// <summary>
        /// The setters are plain auto-properties, so a node assigned later is not passed to
        /// AddChildNode here, and the property and the registered child may then differ.
        /// </summary>
        public StringValueNode ExactPhrase2Search { get; set; }

        public StringValueNode OneOrMoreWords2Search { get; set; }

        public StringValueNode WordsToExclude2Search { get; set; }

        public StringValueNode CatalogName { get; set; }

        public Int32ValueNode CatalogVersion { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public BaseStateValueNode State { get; set; }

        public ProcedureOriginSideValueNode OriginSide { get; set; }

        public BooleanValueNode TeamDefault { get; set; }

        /// <summary>
        /// OrderParam holds a value of ProcedureTeamIndexedSearchOrderParamDataContract and starts
        /// with no value set.
        /// </summary>
        public ProcedureTeamIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
