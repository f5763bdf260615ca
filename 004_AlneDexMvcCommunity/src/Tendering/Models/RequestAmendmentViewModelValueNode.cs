/*
 * Value node wrapping a RequestAmendmentViewModel. Both constructors forward to the generated
 * base, either empty or with an initial model.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public partial class RequestAmendmentViewModelValueNode : RequestAmendmentViewModelValueNodeGenerated
    {
        public RequestAmendmentViewModelValueNode() : base()
        {
        }

        public RequestAmendmentViewModelValueNode(RequestAmendmentViewModel value) : base(value)
        {
        }
    }
}
