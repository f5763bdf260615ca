// Stand-in for the product's own code: the parameters of the e-mail content HTML read (the content's id and the language), which the Events models adapter reads and writes and no file of the part declares.
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EmailContentGetHtmlCodeByIdQueryParametersModel : MVCModelBase
    {
        public EmailContentGetHtmlCodeByIdQueryParametersModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            LanguageCode = new StringValueNode();
            AddChildNode(LanguageCode);
        }

        public Int64ValueNode Id { get; }

        public StringValueNode LanguageCode { get; }
    }
}
