/*
 * WCF message contract for the outline update response, also serving as base of the question
 * update response.
 */
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract]
    public class DataSheetOutlineUpdateBaseOperationResponseMessage : DataSheetOutlineUpdateBaseOperationResponseMessageGenerated
    {
    }
}
