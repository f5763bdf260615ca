/*
 * Response contract for copying contract invoices into a contract detail; it adds no members, so
 * its body is the inherited Success flag from the generated base.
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
    public class CopyContractInvoicesToContractDetailResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CopyContractInvoicesToContractDetailResponseMessageGenerated
    {
    }
}
