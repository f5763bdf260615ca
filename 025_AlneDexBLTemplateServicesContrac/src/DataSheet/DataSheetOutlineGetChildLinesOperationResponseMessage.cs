/*
 * WCF message contract for the get-child-lines response; the ChildLines body member it carries is
 * declared on its generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [MessageContract]
    public class DataSheetOutlineGetChildLinesOperationResponseMessage : DataSheetOutlineGetChildLinesOperationResponseMessageGenerated
    {
    }
}
