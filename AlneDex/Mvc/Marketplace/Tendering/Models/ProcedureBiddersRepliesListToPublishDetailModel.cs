// Stand-in for the product's own code: the marketplace detail of one list to publish of a procedure's assessment (its publication
// state), as the procedure assessment edit (part 024) reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureBiddersRepliesListToPublishDetailModel : MVCEntityModelBase
    {
        public ProcedureBiddersRepliesListToPublishDetailModel()
        {
            State = new ListToPublishStateValueNode();
            AddChildNode(State);
            PublishDate = new DateTimeValueNode();
            AddChildNode(PublishDate);
            PublishedByUserCode = new StringValueNode();
            AddChildNode(PublishedByUserCode);
        }

        public ListToPublishStateValueNode State { get; set; }

        // When and by whom (the user's code) the list was published.
        public DateTimeValueNode PublishDate { get; set; }

        public StringValueNode PublishedByUserCode { get; set; }
    }
}
