using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// The WrapperName must stay identical to the one on the generated base class, or the wrapper
	/// element on the wire changes. The protected parameterless constructor is kept for
	/// serialization, so removing it breaks deserialization.
	/// </summary>
	[MessageContract(WrapperName = "AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetSupplierDocumentsModelRequestMessage")]
	public class InitWidgetSupplierDocumentsModelRequestMessage : InitWidgetSupplierDocumentsModelRequestMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Default constructor required for serialization.
		/// </summary>
		protected InitWidgetSupplierDocumentsModelRequestMessage()
			: base()
		{
		}


		///<summary>
		/// Constructor used on client-side to create the request message.
		///</summary>
		public InitWidgetSupplierDocumentsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}


		/// <summary>
		/// Constructor used on server-side to construct the request message.
		/// </summary>
		public InitWidgetSupplierDocumentsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		#endregion
	}
}
