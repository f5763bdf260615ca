/*
 * Request message contract that adds only constructors over its generated base, which declares the
 * file import body members.
 */
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
    public partial class ImportRequestLotsFromFileRequestMessage
        : ImportRequestLotsFromFileRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must use a public constructor.
		/// </summary>
		protected ImportRequestLotsFromFileRequestMessage()
		{
		}

		/// <summary>
		/// Forwards the caller unchanged to the base.
		/// </summary>
		public ImportRequestLotsFromFileRequestMessage( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public ImportRequestLotsFromFileRequestMessage( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
    }
}
