using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.App
{
	/// <summary>
    //A message contract. It is linked to SAppInitAccessDeniedViewModel request method
    //Response message is used to return data respond for this contract to UI
    //See also InitAccessDeniedViewModelRequestMessage
	/// </summary>
    [MessageContract]
    public class InitAccessDeniedViewModelResponseMessage : Generated.InitAccessDeniedViewModelResponseMessageGenerated
    {        

    }
}
