/*
 * Exposes the generated objections response contract in the Tendering namespace as an empty
 * subclass that inherits every body member unchanged.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public class InitWidgetObjectionsModelResponseMessage : InitWidgetObjectionsModelResponseMessageGenerated
	{
	}
}
