using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    // ********************* InitWidgetEventsModelRequestMessage ********************* //

    /// <summary>
    /// <para> WCF message contract helper class used for input message  </para>
    /// <para> Implement on your static partial class. </para>
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class InitWidgetEventsModelRequestMessage: InitWidgetEventsModelRequestMessageGenerated
    {

	
	/// <summary>
	/// This keeps parameterless construction protected, so only the serializer and derived types
	/// can create an empty request.
	/// </summary>
	protected InitWidgetEventsModelRequestMessage() : 
            base()
        {
        }
	
	/// <summary>
	/// These constructors only forward to the generated base, so the hand-written partial exposes
	/// the same ways to build the message.
	/// </summary>
	public InitWidgetEventsModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
	
	public InitWidgetEventsModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
    }
}
