using System.Linq.Expressions;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller generated for <see cref="RequestContractDocumentsModel"/>
    /// </summary>
    public abstract partial class RequestContractDocumentsControllerGenerated: ProcedureDocumentControllerBase<RequestContractDocumentsModel>
    {
        /// <summary>
        /////BL<br />
        ///BODY : if (DocumentList.Value.ContractDocuments.IsEnabled == true && CurrentPerspective != RequestContractDocumentsPerspectiveEnum.ViewProcedure) result.Value = true;<br />
        ///NOTES: Expression that can return true if the property should be allowed to edit<br />
        /// </summary>
        private bool? IsContractDocumentsEditable()
        {
            // IsEnabled is compared with == true, so a null IsEnabled counts as not enabled and
            // the list stays locked. Editing needs both an enabled list and a perspective other
            // than ViewProcedure; Equals compares the perspective values, so any other
            // perspective, including an unset one, allows editing when the list is enabled.
            return Model.DocumentList.Value.ContractDocuments.IsEnabled == true && !Equals(Model.CurrentPerspective, RequestContractDocumentsPerspectiveEnum.ViewProcedure);
        }
        /// <summary>
        /////BL<br />
        ///NOTES: Expression that computes the resulting readOnly of Collection Result Value.<br />
        /// </summary>
        private static bool GetCollectionResultReadOnly()
        {
            // Fixed at false, so the result collection is never reported as read-only.
            return false;
        }
        /// <summary>
        /////BL<br />
        ///NOTES: Expression that computes the resulting updating of Collection Result Value.<br />
        /// </summary>
        private static bool GetCollectionResultUpdating()
        {
            // Fixed at false, so the result collection is never reported as updating.
            return false;
        }
    }
}
