namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
	using System;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

	/// <summary>
	/// The Fenlalio.AlneDex.SOA.GetDateEventConfigurationsByDateTypeRequestMessage datacontract Type.
	/// </summary>
	[MessageContract()]
	public class GetDateEventConfigurationsByDateTypeRequestMessage: GetDateEventConfigurationsByDateTypeRequestMessageGenerated
	{
		#region Constructors

		/// <summary>
		/// The Type empty constructor.
		/// </summary>
		protected GetDateEventConfigurationsByDateTypeRequestMessage():base()
		{
		}

		/// <summary>
		/// The Type constructor with a IRequestCaller parameter.
		/// </summary>
		/// <param name="reqCaller">The request caller object.</param>
		public  GetDateEventConfigurationsByDateTypeRequestMessage(IRequestCaller reqCaller):base(reqCaller)
		{
		}

		/// <summary>
		/// The Type constructor with a RequestMessageInfo parameter.
		/// </summary>
		/// <param name="reqInfo">The request message info object.</param>
		public  GetDateEventConfigurationsByDateTypeRequestMessage(RequestMessageInfo reqInfo):base(reqInfo)
		{
		}
		#endregion Constructors
	}
}
