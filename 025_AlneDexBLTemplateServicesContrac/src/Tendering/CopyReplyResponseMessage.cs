/*
 * Response contract for a reply copy; ReplyReference and CopySucess come from the generated base,
 * and no member is added here.
 */
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Validation;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Web;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
    public class CopyReplyResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CopyReplyResponseMessageGenerated
    {
    }
}
