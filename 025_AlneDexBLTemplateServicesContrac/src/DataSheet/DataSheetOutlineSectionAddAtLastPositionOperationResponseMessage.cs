using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    /// <summary>
    /// A Data Sheet Outline Section Add At Last Position operation response message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionAddAtLastPositionOperationResponseMessage : DataSheetOutlineSectionAddAtLastPositionOperationResponseMessageGenerated
    {
        #region Class Constructors
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public DataSheetOutlineSectionAddAtLastPositionOperationResponseMessage() : base()
        {
        }
        #endregion
    }
}
