/*
 * Response message contract for GetProcedureDocumentRegions with no members of its own.
 * DocumentRegions, a CustomListDataContract of region contracts, and ExtensionData come from the
 * generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	using System.ServiceModel;
	using System.Xml.Serialization;
	using Fenlalio.Common.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Performance;
	using Fenlalio.CommonLibrary.Debug;
	using Fenlalio.CommonLibrary.SOA;
 
	[MessageContract]
	public class GetProcedureDocumentRegionsResponseMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.GetProcedureDocumentRegionsResponseMessageGenerated
	{
	}
}
