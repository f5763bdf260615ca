// Stand-in for the product's own code: the value node holding e-mail content HTML read parameters (see EmailContentGetHtmlCodeByIdQueryParametersModel.cs).
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EmailContentGetHtmlCodeByIdQueryParametersModelValueNode : MVCModelValueNodeBase<EmailContentGetHtmlCodeByIdQueryParametersModel>
    {
        public EmailContentGetHtmlCodeByIdQueryParametersModelValueNode()
        {
        }

        public EmailContentGetHtmlCodeByIdQueryParametersModelValueNode(EmailContentGetHtmlCodeByIdQueryParametersModel value)
            : base(value)
        {
        }
    }
}
