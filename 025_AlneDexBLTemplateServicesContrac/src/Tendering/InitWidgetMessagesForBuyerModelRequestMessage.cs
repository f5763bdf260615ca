using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    // ********************* InitWidgetMessagesForBuyerModelRequestMessage ********************* //

    /// <summary>
    /// <para> WCF message contract helper class used for input message  </para>
    /// <para> Implement on your static partial class. </para>
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class InitWidgetMessagesForBuyerModelRequestMessage: InitWidgetMessagesForBuyerModelRequestMessageGenerated
    {

	
	/// <summary>
	/// This keeps the empty constructor protected, as in the generated base.
	/// </summary>
	protected InitWidgetMessagesForBuyerModelRequestMessage() : 
            base()
        {
        }
	
	/// <summary>
	/// These only forward to the generated base, so this partial builds in exactly the same ways.
	/// </summary>
	public InitWidgetMessagesForBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
	
	public InitWidgetMessagesForBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
    }
}
