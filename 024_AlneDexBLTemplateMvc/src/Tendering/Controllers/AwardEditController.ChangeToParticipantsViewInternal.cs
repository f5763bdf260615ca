/*
 * Customizes the award editing screen's controller. It switches between the participants and
 * contracts views, opens the reply analysis and contracts management screens by writing a redirect
 * into the response, styles both cancel-award buttons as links, prints the party qualification
 * grids to PDF, and re-sorts the party qualification list. The inherited InPrintMode flag ties the
 * single-grid print trigger to the per-row initializers. While it is true during grid
 * initialization, each row hides its qualification radio group and shows a printable label
 * instead. Sorting state lives in the model as a criteria string, so each sort request toggles the
 * direction of the previous one.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Security;
using System.Reflection;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Attributes;
using System.Web.UI;
using Fenlalio.Translator.Services.Contracts.Core;


using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Common.Controllers;
using AlneDex.Mvc.ReferenceData.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Core;
using Newtonsoft.Json;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;



using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Models;
using System.Text;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Core;

/*
Module: BLTemplate.Mvc
Namespace: AlneDex.BLTemplate.Mvc.Tendering.Controllers
Model: AwardEdit
*/

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// <para>
    /// Module: BLTemplate.Mvc
    /// </para>
    /// <para>
    /// Screen: AwardEdit
    /// </para>
    /// </summary>
	public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Bound Control Trigger Methods

        //all methods that are part of the generated code should only be in the generated partial class

        /// <summary>
        /// <para> Trigger method for ChangeToParticipantsView action.</para>
        /// </summary>
        protected override ActionResult ChangeToParticipantsViewInternal()
        {
            // The flag is set before RefresPageElements so the refresh runs against the new
            // selection; swapping the two lines would refresh using the previously selected view.
            this.Model.IsParticipantsViewSelected.Value = true;
            this.RefresPageElements();
            return new EmptyResult();
        }
        
        /// <summary>
        /// <para> Trigger method for ChangeToContractsView action.</para>
        /// </summary>
        protected override ActionResult ChangeToContractsViewInternal()
        {
            // Mirror of the participants trigger: clearing the flag before the refresh selects the
            // contracts view.
            this.Model.IsParticipantsViewSelected.Value = false;
            this.RefresPageElements();
            return new EmptyResult();
        }

        protected override ActionResult RedirectToReplyAnalysisEditInNewWindowInternal()
        {
            // The only argument is the document identifier held in the
            // RedirectToReplyAnalysisEditInNewWindowDocUniqueIdentifier property, wrapped as a
            // string value.
            MVCViewArgumentCollection args = new MVCViewArgumentCollection(
                new MVCViewArgument { Name = "DocUniqueIdentifier", Value = new StringValueWrapper(this.RedirectToReplyAnalysisEditInNewWindowDocUniqueIdentifier) });
            using (var writer = this.CreateHtmlTextWriter())
            {
                // The URL targets the Update action of ReplyAnalysisEdit under Tendering, with the
                // identifier carried as a URL argument.
                string url = MVCHelper.CreateUrl("Tendering", "ReplyAnalysisEdit", "Update", args);
                // The redirect is written through the writer rather than returned as an MVC
                // redirect result, which is why the action itself returns an EmptyResult.
                this.WriteRedirectToUrl(writer, url, true);
            }
            return new EmptyResult();
        }

        protected override ActionResult ContractsManagementInNewWindowInternal()
        {
            // Five string arguments are forwarded: the document, award and buyer dossier
            // identifiers plus the previous context label and URL, each read from its matching
            // property.
            MVCViewArgumentCollection args = new MVCViewArgumentCollection(
                    new MVCViewArgument { Name = "DocUniqueIdentifier", Value = new StringValueWrapper(this.ContractsManagementInNewWindowDocUniqueIdentifier) },
                    new MVCViewArgument { Name = "AwardUniqueIdentifier", Value = new StringValueWrapper(this.ContractsManagementInNewWindowAwardUniqueIdentifier) },
                    new MVCViewArgument { Name = "BuyerDossierUniqueIdentifier", Value = new StringValueWrapper(this.ContractsManagementInNewWindowBuyerDossierUniqueIdentifier) },
                    new MVCViewArgument { Name = "PrevCtxLbl", Value = new StringValueWrapper(this.ContractsManagementInNewWindowPrevCtxLbl) },
                    new MVCViewArgument { Name = "PrevCtxUrl", Value = new StringValueWrapper(this.ContractsManagementInNewWindowPrevCtxUrl) }
                );

            using (var writer = this.CreateHtmlTextWriter())
            {
                StringBuilder redirectUrl = new StringBuilder();
                // The screen key is composed as
                // "ContractsManagement.Tendering.ProcurementContractEdit" and resolved by
                // GetScreenLink for the "View" action. The argument string is then appended to
                // that link, unlike the reply analysis redirect, which builds the whole URL
                // through MVCHelper.CreateUrl.
                redirectUrl.Append(GetScreenLink(string.Format("{0}.{1}.{2}", "ContractsManagement", "Tendering", "ProcurementContractEdit"), "View"));
                redirectUrl.Append(MVCHelper.CreateUrlArguments(args));
                WriteRedirectToUrl(writer, redirectUrl.ToString(), true);
            }
            return new EmptyResult();
        }

        #endregion

        /// <summary>
        /// This method initializes the label <see cref="_btnCancelAward"/> so that
        /// it has an hyperlink visual format.
        /// </summary>
        public override void InitializeCancelAwardElement()
        {
            base.InitializeCancelAwardElement();
            // The CSS class is replaced after the base initialization, so this link styling
            // overrides whatever class the base assigned; moving it before the base call would let
            // the base value win.
            _btnCancelAward.CssClass = "btn-link Underline";
        }

        /// <summary>
        /// This method initializes the label <see cref="_tbToolBarPlaceHolderBtnCancelAward"/> so that
        /// it has an hyperlink visual format.
        /// </summary>
        public override void InitializeToolBarPlaceHolderCancelAwardElement()
        {
            base.InitializeToolBarPlaceHolderCancelAwardElement();
            // Same override as for the main cancel button, applied to the toolbar placeholder copy
            // after its base initialization.
            _tbToolBarPlaceHolderBtnCancelAward.CssClass = "btn-link Underline";
        }

        /// <summary>
        /// Trigger method for printing Party Qualification GRID Datatable.
        /// </summary>
        protected override ActionResult PartyQualificationPrintToPdfInternal(FormCollection frmData)
        {
            // InPrintMode must be true before the grid is initialized, because the row
            // initializers InitializeIsQualifiedRadioElement and
            // InitializeQualificationLabelToPrintElement read it while the grid builds its rows.
            InPrintMode = true;
            this.InitializePartyQualificationListElement();
            _grdPartyQualificationList.ViewMode = MVCViewElementViewMode.Print;
            CustomList<MVCViewElement> elements = new CustomList<MVCViewElement>();
            elements.Add(this._grdPartyQualificationList);
            // The document name comes from the localized sentence when it has a value; otherwise
            // its default value is used, so the file gets a name even without a translation.
            string documentName = BusinessLineSentences.TenderingMessages.Award_PartyQualification_Document.HasValue
                ? BusinessLineSentences.TenderingMessages.Award_PartyQualification_Document.Value
                : BusinessLineSentences.TenderingMessages.Award_PartyQualification_Document.DefaultValue.Value;
            string filename = documentName + ".pdf";
            // The helper builds an archive URL for the PDF generated from the listed elements,
            // using the document name plus ".pdf" as the file name.
            string url = PrintToPDFHelper.PrintToPDFArchiveURL(this, filename, elements, "User");
            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRedirectToUrl(writer, url, true);
            }
            // Resetting the flag after the redirect is written restores normal row rendering for
            // later requests that reuse this controller state.
            InPrintMode = false;
            return new EmptyResult();
        }

        /// <summary>
        /// Outside print mode the base radio group is returned unchanged; in print mode only its
        /// visibility is forced off, so the printed grid shows no input controls.
        /// </summary>
        public override MVCViewRadioButtonGroup InitializeIsQualifiedRadioElement(MVCViewElement parent, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
        {
            MVCViewRadioButtonGroup result = base.InitializeIsQualifiedRadioElement(parent, item, rowIdxPartyQualificationList);
            if (InPrintMode)
            {
                result.IsVisible = new BooleanValueWrapper(false);
            }
            return result;
        }

        public override MVCViewLabel InitializeQualificationLabelToPrintElement(MVCViewElement parent, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
        {
            // The label is produced by the base in every mode; only print mode changes its
            // visibility and text.
            MVCViewLabel result = base.InitializeQualificationLabelToPrintElement(parent, item, rowIdxPartyQualificationList);

            if (InPrintMode)
            {
                result.IsVisible = new BooleanValueWrapper(true);
                // The label has three cases: a missing wrapper or a null value prints "-", true
                // prints the translated Yes text, and false prints the translated No text.
                if (item.Value.IsQualified == null || item.Value.IsQualified.Value == null)
                {
                    result.Text = new StringValueWrapper("-");
                }
                else if (item.Value.IsQualified.Value.Value == true)
                {
                    // The translated text is looked up by screen code in the ScreenMail scope, and
                    // "Yes" is used as the default if no translation is found.
                    result.Text = new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.AwardEdit.rdbgIsQualifiedItemRadio@TrueText",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenMail,
                        DefaultValue = new StringValueWrapper("Yes"),
                    };
                }
                else if (item.Value.IsQualified.Value.Value == false)
                {
                    result.Text = new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.AwardEdit.rdbgIsQualifiedItemRadio@FalseText",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenMail,
                        DefaultValue = new StringValueWrapper("No"),
                    };
                }
            }
            return result;
        }

		/// <summary>
        /// Trigger method for printing Party Qualification GRID Datatable and the Assigned Items Grid.
        /// </summary>
        protected override ActionResult PartyQualificationItemPrintToPdfInternal(FormCollection frmData)
        {
            // This trigger does not set InPrintMode, so rows of this grid keep their normal radio
            // and label behaviour; only the grid's ViewMode is switched to Print.
            this.InitializePartyAndItemsQualificationListElement();
            _grdPartyAndItemsQualificationList.ViewMode = MVCViewElementViewMode.Print;
            CustomList<MVCViewElement> elements = new CustomList<MVCViewElement>();
            elements.Add(this._grdPartyAndItemsQualificationList);
            // It uses the same localized document name, with the same fallback to the default
            // value, as the single-grid print.
            string documentName = BusinessLineSentences.TenderingMessages.Award_PartyQualification_Document.HasValue
                ? BusinessLineSentences.TenderingMessages.Award_PartyQualification_Document.Value
                : BusinessLineSentences.TenderingMessages.Award_PartyQualification_Document.DefaultValue.Value;
            string filename = documentName + ".pdf";
            string url = PrintToPDFHelper.PrintToPDFArchiveURL(this, filename, elements, "User");
            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRedirectToUrl(writer, url, true);
            }
            return new EmptyResult();
        }

        protected override ActionResult PartyQualificationListOrderByInternal(string columnId, string sort)
        {
            List<GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode> orderedPartyData = null;
            // Only PartyNameCol sorts and toggles. If the stored criteria is "PartyNameColDESC",
            // the list is ordered ascending and "PartyNameColASC" is stored. Any other value,
            // including an initial empty or null one, orders descending and stores
            // "PartyNameColDESC". For example, the first click sorts Z to A and the second sorts A
            // to Z.
            switch (columnId)
            {
                case "PartyNameCol":

					if (this.Model.PartyQualificationListSearchCriteria.Value == "PartyNameColDESC")
					{
						orderedPartyData = this.Model.AvailablePartiesForQualification.Value.ChildNodes.OrderBy(o => o.Value.PartyName.Value).ToList();
						this.Model.PartyQualificationListSearchCriteria.Value = "PartyNameColASC";
					}
					else
					{
						orderedPartyData = this.Model.AvailablePartiesForQualification.Value.ChildNodes.OrderByDescending(o => o.Value.PartyName.Value).ToList();
						this.Model.PartyQualificationListSearchCriteria.Value = "PartyNameColDESC";
					}
					break;
                default:
                    // An unrecognized column keeps the current order, and the criteria string is
                    // left untouched.
                    orderedPartyData = this.Model.AvailablePartiesForQualification.Value.ChildNodes.ToList();

					break;
            }

            // ToList above materializes the ordered nodes before the children are cleared; because
            // LINQ ordering is deferred, enumerating after the clear would yield an empty list.
            this.Model.AvailablePartiesForQualification.Value.ClearChildNodes();
            this.Model.AvailablePartiesForQualification.Value.AddChildNodes(orderedPartyData);
            // The grid is rebuilt from the reordered model, and only the grid markup is rendered
            // into the response instead of the whole page.
            this.InitializePartyQualificationListElement();
            using (var writer = this.CreateHtmlTextWriter())
                this._grdPartyQualificationList.Render(writer);
            return new EmptyResult();
        }
    }
}
