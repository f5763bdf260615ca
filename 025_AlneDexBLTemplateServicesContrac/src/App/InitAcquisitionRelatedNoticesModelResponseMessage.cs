using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.App
{
	/// <summary>
    //A message contract. It is linked to SAppInitAcquisitionRelatedNoticesModel request method
    //Response message is used to return data respond for this contract to UI
    //See also InitAcquisitionRelatedNoticesModelRequestMessage
	/// </summary>
    [MessageContract]
    public class InitAcquisitionRelatedNoticesModelResponseMessage : Generated.InitAcquisitionRelatedNoticesModelResponseMessageGenerated
    {        

    }
}
