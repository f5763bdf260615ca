/*
 * Concrete edit-model request type that only re-exposes the generated base's three constructors,
 * keeping the parameterless one protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	[MessageContract]
	public partial class InitCategorizationEditModelRequestMessage : Generated.InitCategorizationEditModelRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply a caller or request info.
		/// </summary>
		protected InitCategorizationEditModelRequestMessage()
			: base()
		{
		}

		public InitCategorizationEditModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitCategorizationEditModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
