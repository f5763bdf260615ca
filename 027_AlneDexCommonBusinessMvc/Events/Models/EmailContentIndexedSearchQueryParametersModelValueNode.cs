// Stand-in for the product's own code: the value node holding e-mail content search parameters (see EmailContentIndexedSearchQueryParametersModel.cs).
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EmailContentIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<EmailContentIndexedSearchQueryParametersModel>
    {
        public EmailContentIndexedSearchQueryParametersModelValueNode()
        {
        }

        public EmailContentIndexedSearchQueryParametersModelValueNode(EmailContentIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
