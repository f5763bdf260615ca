using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    // ********************* InitWidgetMessagesForSupplierModelRequestMessage ********************* //

    /// <summary>
    /// <para> WCF message contract helper class used for input message  </para>
    /// <para> Implement on your static partial class. </para>
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class InitWidgetMessagesForSupplierModelRequestMessage: InitWidgetMessagesForSupplierModelRequestMessageGenerated
    {

	
	/// <summary>
	/// This keeps the empty constructor protected, as in the generated base.
	/// </summary>
	protected InitWidgetMessagesForSupplierModelRequestMessage() : 
            base()
        {
        }
	
	/// <summary>
	/// These only forward to the generated base, matching its three ways of construction.
	/// </summary>
	public InitWidgetMessagesForSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
	
	public InitWidgetMessagesForSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
    }
}
