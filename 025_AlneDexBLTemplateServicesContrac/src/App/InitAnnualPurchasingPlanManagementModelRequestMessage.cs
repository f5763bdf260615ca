/*
 * Exposes the generated init request under its final name. C# does not inherit constructors, so
 * each of the three is redeclared, forwarding its argument unchanged and keeping the protected one
 * protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.App
{
	[MessageContract]
	public partial class InitAnnualPurchasingPlanManagementModelRequestMessage : InitAnnualPurchasingPlanManagementModelRequestMessageGenerated 
	{
		/// <summary>
		/// Removing any of these redeclarations would make that way of constructing the message
		/// unavailable on this type.
		/// </summary>
		protected InitAnnualPurchasingPlanManagementModelRequestMessage() : base()
        {
        }

        public InitAnnualPurchasingPlanManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitAnnualPurchasingPlanManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
	}
}
