using System;
using AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.DataSheetManager.Mvc.Controllers;
using AlneDex.DataSheetManager.MvcLib;
using AlneDex.ProcurementProcedureDocuments.Web.Mvc.Controllers;
using AlneDex.ProcurementProcedureDocuments.Web.Mvc.Views;
using AlneDex.ProcurementProcedureDocuments.Web.Mvc.Views.ProcurementProcedureDocumentRequest;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ReferenceData.Client;
using Fenlalio.CommonLibrary.Mvc;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models
{
        /// <summary>
        /// Validator class for the Edit() operation of the EAuctionRequest class
        /// </summary>
    [Serializable]
    public partial class EAuctionRequestEditModelValidator : EAuctionRequestEditModelValidatorGenerated
    {

    }
}
