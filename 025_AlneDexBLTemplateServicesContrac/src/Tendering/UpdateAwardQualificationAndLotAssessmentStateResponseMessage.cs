/*
 * Exposes the award qualification and lot assessment state response under this name; every body
 * member comes from its base class.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAwardQualificationAndLotAssessmentStateResponseMessage : UpdateAwardQualificationAndLotAssessmentStateResponseMessageGenerated
    {
    }
}
