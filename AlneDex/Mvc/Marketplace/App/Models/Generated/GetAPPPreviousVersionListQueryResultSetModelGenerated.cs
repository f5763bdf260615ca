// Stand-in for the product's own generated code: the generated base of a previous version of a plan (a query row), with the members part 024's plan edit reads (typed as
// the same members of part 004's supplier models).
namespace AlneDex.Mvc.Marketplace.App.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetAPPPreviousVersionListQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetAPPPreviousVersionListQueryResultSetModelGenerated()
        {
            AddChildNode(APPCreateAuthorName = new StringValueNode());
            AddChildNode(APPVersionNumber = new Int32ValueNode());
            AddChildNode(PublishingDate = new DateTimeValueNode());
            AddChildNode(APPLastModifyDate = new DateTimeValueNode());
            AddChildNode(ModificationDate = new DateTimeValueNode());
            AddChildNode(StrategicPerspective = new StringValueNode());
            AddChildNode(MissionandVision = new StringValueNode());
        }

        public StringValueNode APPCreateAuthorName { get; set; }

        public Int32ValueNode APPVersionNumber { get; set; }

        public DateTimeValueNode PublishingDate { get; set; }

        public DateTimeValueNode APPLastModifyDate { get; set; }

        public DateTimeValueNode ModificationDate { get; set; }

        public StringValueNode StrategicPerspective { get; set; }

        public StringValueNode MissionandVision { get; set; }
    }
}
