/*
 * Adds no members to InitAwardEditModelResponseMessageGenerated and republishes that body as a
 * message contract in the Tendering namespace.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitAwardEditModelResponseMessage : InitAwardEditModelResponseMessageGenerated
    {
    }
}
