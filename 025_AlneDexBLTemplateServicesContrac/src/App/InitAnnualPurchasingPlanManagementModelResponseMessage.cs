using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Community.Contracts.MemberImpl;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.App
{
	[MessageContract]
	public partial class InitAnnualPurchasingPlanManagementModelResponseMessage : InitAnnualPurchasingPlanManagementModelResponseMessageGenerated 
	{
	}
}
