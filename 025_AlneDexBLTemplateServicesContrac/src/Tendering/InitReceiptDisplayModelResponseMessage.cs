/*
 * Declares the response message type with no members of its own. All body parts come from
 * InitReceiptDisplayModelResponseMessageGenerated, and members added here become extra body parts.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Common.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitReceiptDisplayModelResponseMessage : InitReceiptDisplayModelResponseMessageGenerated
    {
    }
}
