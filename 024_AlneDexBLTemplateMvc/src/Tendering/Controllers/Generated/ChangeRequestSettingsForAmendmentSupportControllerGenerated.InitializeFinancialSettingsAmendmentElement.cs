/*
 * Builds the financial settings fieldset of the amendment request settings once and registers it
 * with the controller. Its visibility is a delegate over the model, so it is worked out each time
 * it is read rather than fixed at build time. The fieldset hangs under the request settings
 * wrapper and holds two children, added in order: the financial settings table and then the
 * warranty documents div.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.CommonBusiness.Models;
    using AlneDex.Services.Marketplace.Contracts.Generated;
    using AlneDex.Mvc.Community.Models.Generated;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Services.DataSheetManager.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Archive.Client;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.Mvc.Community.Controllers;
    using System.Web;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        // Method InitializeFinancialSettingsAmendmentElement, Elements.FinancialSettings.FinancialSettingsAmendment
        public virtual void InitializeFinancialSettingsAmendmentElement()
        {
            // The null check makes repeat calls do nothing, so the children are never added a
            // second time and the instance is registered only once.
            if (_fdsFinancialSettingsAmendment == null)
            {
                StringValueWrapper fdsFinancialSettingsAmendmentFieldSetLegnendValueWrapper = new StringValueWrapper("Financial Settings");
                // Visible only when FinancialSettingsVisible holds true and the current amendment
                // is neither a schedule nor a publicity amendment; for example, true, false and
                // true gives hidden. ParentElement takes whatever _divRequestSettingsWrapper holds
                // at this moment.
                _fdsFinancialSettingsAmendment = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsFinancialSettingsAmendment") { Controller = this, Id = "fdsFinancialSettingsAmendment", IsVisible = new DelegateValueWrapper<bool?>(() => Model.FinancialSettingsVisible?.Value != null && Model.FinancialSettingsVisible.Value.Value && !Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value && !Model.IsPublicityAmendment.Value.Value), ParentElement = _divRequestSettingsWrapper };
                _fdsFinancialSettingsAmendment.SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsFinancialSettingsAmendment";
                _fdsFinancialSettingsAmendment.Legend = fdsFinancialSettingsAmendmentFieldSetLegnendValueWrapper;
                // The collection must exist before the adds below, which write into it.
                _fdsFinancialSettingsAmendment.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each Initialize call fills its field before the Add that follows it, and the
                // order of the adds sets the order of the children.
                InitializeFinancialSettingsAmendmentTableElement();
                _fdsFinancialSettingsAmendment.ChildElements.Add(_tblFinancialSettingsAmendmentTable);
                InitializeWarrantyDocumentsAmendmentDivElement();
                _fdsFinancialSettingsAmendment.ChildElements.Add(_divWarrantyDocumentsAmendmentDiv);

                // Registered under the key "FinancialSettingsAmendment".
                AddViewElementInstance("FinancialSettingsAmendment", _fdsFinancialSettingsAmendment);
            }
        }
    }
}
