/*
 * Response contract for award creation from an evaluation sheet; ErrorMessage and
 * CreatedAwardUniqueIdentifier come from the generated base.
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
    public class CreateAwardFromEvaluationSheetResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateAwardFromEvaluationSheetResponseMessageGenerated
    {
    }
}
