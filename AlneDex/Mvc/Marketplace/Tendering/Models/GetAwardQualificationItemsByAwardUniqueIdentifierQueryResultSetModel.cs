// Stand-in for the product's own code: a row of the qualification items of an award, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Holds one row of an award's qualification items as a tree of typed value nodes. The
    /// constructor creates each node and registers it with the base, and callers read or set a
    /// column through the node its property exposes.
    /// </summary>
    [Serializable]
    public class GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel : MVCModelBase
    {
        /// <summary>
        /// Each node is built and then passed straight to AddChildNode, so the children are
        /// registered in the order of these calls. Each property points to the same instance that
        /// was handed to the base.
        /// </summary>
        public GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel()
        {
            // Identifiers such as this one and PartyID use 64-bit nodes, while the count, Rank and
            // ArrivalOrder use 32-bit nodes.
            QualificationItemID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(QualificationItemID);
            NotesAndNonCompliancesCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NotesAndNonCompliancesCount);
            // Result is the only member typed with a node from this project's Models namespace
            // rather than the library's value nodes.
            Result = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardItemResultValueNode();
            AddChildNode(Result);
            // The unique identifiers of the reply analysis, lot, reply and party are kept as
            // string nodes, not as numeric ids.
            ReplyAnalysisUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ReplyAnalysisUniqueIdentifier);
            CompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CompanyName);
            CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CompanyCode);
            Rank = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(Rank);
            // Score and QualificationItemValue are decimal nodes, so fractional values keep exact
            // decimal digits rather than binary floating point.
            Score = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            AddChildNode(Score);
            LotUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(LotUniqueIdentifier);
            ReplyUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);
            ReplyAnalysisReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ReplyAnalysisReference);
            // ArrivalOrder is a node apart from Rank; this class sets neither value and ties no
            // rule between them.
            ArrivalOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(ArrivalOrder);
            IsQualified = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsQualified);
            PartyID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(PartyID);
            PartyUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(PartyUniqueIdentifier);
            ChangedInLastPhase = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(ChangedInLastPhase);
            QualificationItemValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            AddChildNode(QualificationItemValue);
        }

        // The qualification item of the row (the notes and non-compliances dialog matches its selected item on it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode QualificationItemID { get; set; }

        // How many notes and non-compliances the item holds (the dialog counts those it adds and removes).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NotesAndNonCompliancesCount { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models or as the edit uses them.
        public AlneDex.Mvc.Marketplace.Tendering.Models.AwardItemResultValueNode Result { get; set; }

        /// <summary>
        /// The setters are public, but only the constructor calls AddChildNode, so a node assigned
        /// through a setter later is not registered as a child by this class.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReplyAnalysisUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Rank { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode Score { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LotUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReplyUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReplyAnalysisReference { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ArrivalOrder { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsQualified { get; set; }

        /// <summary>
        /// The party is held both as a 64-bit id and as a string identifier in two separate nodes,
        /// and nothing here keeps the two in step.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PartyID { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PartyUniqueIdentifier { get; set; }

        /// <summary>
        /// ChangedInLastPhase and IsQualified are boolean nodes whose values come from whoever
        /// fills the row, since the constructor only creates empty nodes.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ChangedInLastPhase { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode QualificationItemValue { get; set; }
    }
}
