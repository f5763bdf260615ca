using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
	/// <summary>
	/// Response message for get by id operation of DateEventConfiguration entity
	/// </summary>
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0")]
	[MessageContract]
	public partial class DateEventConfigurationGetByIdResponseMessage : DateEventConfigurationGetByIdResponseMessageGenerated {
	}
}
