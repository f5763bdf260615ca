/*
 * WCF message contract for the change-lot response; all its content comes from the generated base
 * it extends.
 */
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract]
    public class DataSheetOutlineChangeLotBaseOperationResponseMessage : DataSheetOutlineChangeLotBaseOperationResponseMessageGenerated
    {
    }
}
