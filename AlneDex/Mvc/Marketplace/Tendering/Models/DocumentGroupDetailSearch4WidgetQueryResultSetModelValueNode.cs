// Stand-in for the product's own code: a node of the model tree holding a DocumentGroupDetailSearch4WidgetQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode : MVCModelValueNodeBase<DocumentGroupDetailSearch4WidgetQueryResultSetModel>
    {
        public DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode()
        {
        }

        public DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode(DocumentGroupDetailSearch4WidgetQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
