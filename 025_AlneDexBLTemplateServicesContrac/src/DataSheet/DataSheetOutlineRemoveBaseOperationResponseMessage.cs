using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    /// <summary>
    /// A Data Sheet Outline Remove base message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineRemoveBaseOperationResponseMessage : DataSheetOutlineRemoveBaseOperationResponseMessageGenerated
    {
        #region Class Constructors
        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        public DataSheetOutlineRemoveBaseOperationResponseMessage() : base()
        {
        }
        #endregion
    }
}
