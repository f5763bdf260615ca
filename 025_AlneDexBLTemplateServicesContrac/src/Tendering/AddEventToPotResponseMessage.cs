/*
 * Response message adding nothing to its Generated base; the implicit public constructor chains to
 * the base's parameterless one.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class AddEventToPotResponseMessage : 
		Generated.AddEventToPotResponseMessageGenerated
	{
	}
}
