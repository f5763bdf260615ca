/*
 * Adds no members to InitAwardManagementBulkActionModelResponseMessageGenerated and relies on the
 * implicit public parameterless constructor.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitAwardManagementBulkActionModelResponseMessage :
        InitAwardManagementBulkActionModelResponseMessageGenerated
    {
    }
}
