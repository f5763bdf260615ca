using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[MessageContract]
public partial class GetMyRidesByPublicOperationCodeResponseMessage : GetMyRidesByPublicOperationCodeResponseMessageGenerated
{
}

}
