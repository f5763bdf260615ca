/*
 * Concrete validator for the total-size result model, created by the generated model constructor.
 * It adds no rules, so validation stays the inherited check that returns true.
 */
#pragma warning disable CS1591
#pragma warning disable CS1998
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [System.Serializable]
    public class GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValidator : GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValidatorGenerated
    {
    }
}

#pragma warning restore CS1998
#pragma warning restore CS1591
