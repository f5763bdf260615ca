using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// The WrapperName must match the generated base class exactly to keep the same wire wrapper.
	/// The protected parameterless constructor must remain for serialization.
	/// </summary>
	[MessageContract(WrapperName = "AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetSuppliersInterestedModelRequestMessage")]
	public class InitWidgetSuppliersInterestedModelRequestMessage : InitWidgetSuppliersInterestedModelRequestMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Default constructor required for serialization.
		/// </summary>
		protected InitWidgetSuppliersInterestedModelRequestMessage()
			: base()
		{
		}


		///<summary>
		/// Constructor used on client-side to create the request message.
		///</summary>
		public InitWidgetSuppliersInterestedModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}


		/// <summary>
		/// Constructor used on server-side to construct the request message.
		/// </summary>
		public InitWidgetSuppliersInterestedModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		#endregion
	}
}
