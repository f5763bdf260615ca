using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
	/// <summary>
	/// EmailContentGetHtmlCodeByIdQueryParametersDataContract
	/// </summary>
	[Serializable]
	[DataContract(Name = "EmailContentGetHtmlCodeByIdQueryParameters", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0")]	
	public partial class EmailContentGetHtmlCodeByIdQueryParametersDataContract : EmailContentGetHtmlCodeByIdQueryParametersDataContractGenerated {
	}
}
