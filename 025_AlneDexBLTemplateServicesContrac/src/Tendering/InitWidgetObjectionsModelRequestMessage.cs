using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    // ********************* InitWidgetObjectionsModelRequestMessage ********************* //

    /// <summary>
    /// <para> WCF message contract helper class used for input message  </para>
    /// <para> Implement on your static partial class. </para>
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class InitWidgetObjectionsModelRequestMessage: InitWidgetObjectionsModelRequestMessageGenerated
    {

	
	/// <summary>
	/// This keeps the empty constructor protected, as in the generated base.
	/// </summary>
	protected InitWidgetObjectionsModelRequestMessage() : 
            base()
        {
        }
	
	/// <summary>
	/// These only forward to the generated base, matching its three ways of construction.
	/// </summary>
	public InitWidgetObjectionsModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
	
	public InitWidgetObjectionsModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
    }
}
