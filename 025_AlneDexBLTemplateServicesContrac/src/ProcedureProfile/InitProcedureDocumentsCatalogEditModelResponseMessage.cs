/*
 * Response message contract for InitProcedureDocumentsCatalogEditModel with no members of its own.
 * The generated base holds CurrentCatalog, the RevisionType string and RevisionTypes, a list of
 * key-value pair contracts.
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
	public class InitProcedureDocumentsCatalogEditModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogEditModelResponseMessageGenerated
	{
	}
}
