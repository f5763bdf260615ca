/*
 * Adds no members to InitBiddersRepliesListItemsModelResponseMessageGenerated and uses the
 * implicit public parameterless constructor.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitBiddersRepliesListItemsModelResponseMessage : InitBiddersRepliesListItemsModelResponseMessageGenerated
    {
    }
}
