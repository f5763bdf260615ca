/*
 * Response contract for award creation from a comparative map; DorviFen, the redirect flag, error
 * text and award identifier are inherited from the generated base.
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
    public class CreateAwardFromComparativeMapResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateAwardFromComparativeMapResponseMessageGenerated
    {
    }
}
