using System.ServiceModel;
using System.Xml.Schema;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	#pragma warning disable 1591

    #pragma warning restore 1591
}
