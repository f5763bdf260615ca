using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that is the request input to DataSheetExportPriceListToExcel.
	/// It transports the following parameters for this operation::
	///
	/// 	Parameter name = 'ContainerId', Type = 'System.Int64'
	/// 	Parameter name = 'DocumentTypeName', Type = 'System.String'
	/// 	Parameter name = 'CurrentCurrency', Type = 'System.String'
	/// 	Parameter name = 'ProcedureRequestUniqueIdentifier', Type = 'System.String'
	/// 	Parameter name = 'ProcedureRequestReference', Type = 'System.String'
	/// 	Parameter name = 'ProcedureReplyUniqueIdentifier', Type = 'System.String'
	/// 	Parameter name = 'ProcedureReplyReference', Type = 'System.String'
	/// 	Parameter name = 'ExportSaveFormat', Type = 'Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract'
	/// and other parameters inherited from DataSheetBaseRequestMessage parameter.
	/// </summary>
	[MessageContract]
	public class DataSheetExportPriceListToExcelRequestMessage: DataSheetExportPriceListToExcelRequestMessageGenerated
	{
		/// <summary>
		/// Constructor that allows serialization when calling of the operations
		/// </summary>		
		protected DataSheetExportPriceListToExcelRequestMessage() : base() { }		
		/// <summary>
		/// Constructor that allows bootstraping of the message.
		/// </summary>
		/// <param name="reqCaller">Request caller that allows bootstraping of the Message fields.</param>		
		public DataSheetExportPriceListToExcelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Builds the message from RequestMessageInfo and hands it straight to
		/// DataSheetBaseRequestMessage. This request does not derive from the outline-question
		/// export chain, so it declares its own DocumentTypeName and CurrentCurrency. ContainerId
		/// is a plain long and defaults to zero, not null, when unassigned, so the receiver cannot
		/// tell a missing id from zero.
		/// </summary>
		public DataSheetExportPriceListToExcelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {} 
	}
} // end of AlneDex.BLTemplate.Services.Contracts.DataSheet
