using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Response message.
	/// </summary>
	[MessageContract(WrapperName = "AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetRepliesForSupplierModelResponseMessage")]
	public class InitWidgetRepliesForSupplierModelResponseMessage : InitWidgetRepliesForSupplierModelResponseMessageGenerated
	{
	}
}
