/*
 * Exposes the update-and-notify response under this name and adds no members to its base class.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAndNotifyUserResponseMessage : UpdateAndNotifyUserResponseMessageGenerated
    {
    }
}
