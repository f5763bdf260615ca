using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
    public partial class ExecuteDocumentActionResponseMessage
        : ExecuteDocumentActionResponseMessageGenerated
    {
    }
}
