using System.ServiceModel;
using System.Xml.Schema;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
	#pragma warning disable 1591

    #pragma warning restore 1591
}
