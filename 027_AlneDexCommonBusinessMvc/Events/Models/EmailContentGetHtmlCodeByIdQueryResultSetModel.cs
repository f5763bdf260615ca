// Stand-in for the product's own code: a row of the e-mail content HTML read (its id, body and title HTML), which the Events models adapter reads and writes and no file of the part declares.
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EmailContentGetHtmlCodeByIdQueryResultSetModel : MVCModelBase
    {
        public EmailContentGetHtmlCodeByIdQueryResultSetModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            BodyHTMLCode = new StringValueNode();
            AddChildNode(BodyHTMLCode);
            TitleHTMLCode = new StringValueNode();
            AddChildNode(TitleHTMLCode);
        }

        public Int64ValueNode Id { get; }

        public StringValueNode BodyHTMLCode { get; }

        public StringValueNode TitleHTMLCode { get; }
    }
}
