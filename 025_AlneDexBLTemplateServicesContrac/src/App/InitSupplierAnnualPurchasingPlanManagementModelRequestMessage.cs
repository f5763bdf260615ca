/*
 * Gives the generated supplier init request its final name, with no members of its own. The three
 * constructors are redeclared because C# does not inherit them, and each passes its argument
 * straight to the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.App
{
	[MessageContract]
	public partial class InitSupplierAnnualPurchasingPlanManagementModelRequestMessage : InitSupplierAnnualPurchasingPlanManagementModelRequestMessageGenerated 
	{
		protected InitSupplierAnnualPurchasingPlanManagementModelRequestMessage() : base()
        {
        }

        public InitSupplierAnnualPurchasingPlanManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitSupplierAnnualPurchasingPlanManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
	}
}
