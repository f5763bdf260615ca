using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.App
{
	/// <summary>
    //A message contract. It is linked to SAppInitAcquisitionRelatedProceduresModel request method
    //Response message is used to return data respond for this contract to UI
    //See also InitAcquisitionRelatedProceduresModelRequestMessage
	/// </summary>
    [MessageContract]
    public class InitAcquisitionRelatedProceduresModelResponseMessage : Generated.InitAcquisitionRelatedProceduresModelResponseMessageGenerated
    {        

    }
}
