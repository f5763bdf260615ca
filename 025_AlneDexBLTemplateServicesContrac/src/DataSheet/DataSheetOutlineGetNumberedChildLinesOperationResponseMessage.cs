/*
 * WCF message contract for the numbered get-child-lines response; its ChildLines list of position
 * result sets comes from the generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract]
    public class DataSheetOutlineGetNumberedChildLinesOperationResponseMessage : DataSheetOutlineGetNumberedChildLinesOperationResponseMessageGenerated
    {
    }
}
