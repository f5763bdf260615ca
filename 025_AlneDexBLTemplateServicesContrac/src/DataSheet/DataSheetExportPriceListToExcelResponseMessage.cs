using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that transports the reply of the 'DataSheetExportPriceListToExcel' operation.
	///
	/// It transports the following parameters:
	/// 	'ErrorsDuringExport'
	/// 		Type = System.Boolean
	/// 		DefaultValue = ''
	/// 		Description = ''
	///
	/// 	'ExportedFileUri'
	/// 		Type = System.String
	/// 		DefaultValue = ''
	/// 		Description = ''
	///
	/// 	'ExportedFileId'
	/// 		Type = System.String
	/// 		DefaultValue = ''
	/// 		Description = ''
	/// </summary>
	[MessageContract]
	public class DataSheetExportPriceListToExcelResponseMessage: DataSheetExportPriceListToExcelResponseMessageGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DataSheetExportPriceListToExcelResponseMessage() { }
	}
} // end of namespace
