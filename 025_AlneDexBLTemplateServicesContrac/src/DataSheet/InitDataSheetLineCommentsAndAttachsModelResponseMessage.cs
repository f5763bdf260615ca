/*
 * WCF response message contract for the line comments and attachments model; its content comes
 * from the generated base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;

    [MessageContract]
    public class InitDataSheetLineCommentsAndAttachsModelResponseMessage : Generated.InitDataSheetLineCommentsAndAttachsModelResponseMessageGenerated
    {
        public InitDataSheetLineCommentsAndAttachsModelResponseMessage() : base() { }
    }
}
