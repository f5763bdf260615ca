// Stand-in for the product's own code: the value node holding an e-mail content HTML row (see EmailContentGetHtmlCodeByIdQueryResultSetModel.cs).
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EmailContentGetHtmlCodeByIdQueryResultSetModelValueNode : MVCModelValueNodeBase<EmailContentGetHtmlCodeByIdQueryResultSetModel>
    {
        public EmailContentGetHtmlCodeByIdQueryResultSetModelValueNode()
        {
        }

        public EmailContentGetHtmlCodeByIdQueryResultSetModelValueNode(EmailContentGetHtmlCodeByIdQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
