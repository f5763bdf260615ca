/*
 * Response contract for award creation from a procedure request; DorviFen, ErrorMessage and
 * CreatedAwardUniqueIdentifier are inherited from the generated base.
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
    public class CreateAwardFromProcedureRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateAwardFromProcedureRequestResponseMessageGenerated
    {
    }
}
