/*
 * WCF response message for the export-all call; its body members and extension data come from the
 * generated base class.
 */
#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	[MessageContract]
	public class ExportAllToDORNEFENResponseMessage : ExportAllToDORNEFENResponseMessageGenerated
	{
		public ExportAllToDORNEFENResponseMessage()
		{
		}
    }
}
