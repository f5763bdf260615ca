// Stand-in for the product's own code: a reply of a request as the buyer dossier work area's replies widget lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyAnalysisWidgetSearchQueryResultSetModel : Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated
    {
        /// <summary>
        /// C# runs the generated base's constructor first, so these four string nodes are created
        /// and registered with AddChildNode after whatever that base registers. Each of these
        /// properties is non-null once construction ends.
        /// </summary>
        public ReplyAnalysisWidgetSearchQueryResultSetModel()
        {
            State = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(State);
            OriginatorCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(OriginatorCompanyCode);
            OriginatorPartyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(OriginatorPartyName);
            RequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
        }

        /// <summary>
        /// Setting one of these later only replaces the reference. AddChildNode is called only for
        /// the nodes made in the constructor, so a reassigned node is not registered by this class.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OriginatorCompanyCode { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OriginatorPartyName { get; set; }

        /// <summary>
        /// ReplyAnalysisWidgetSearchQueryResultSetModelValueNode passes this member through as its
        /// own RequestUniqueIdentifier, returning null while it holds no row.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestUniqueIdentifier { get; set; }
    }
}
