/*
 * Lazily builds one branch of the company search form in the support view: a table cell spanning
 * three columns, a button row inside it holding a cancel button and a search button, and a results
 * field set that wraps the company grid. Each initializer creates its element only while the
 * backing field is still null, so repeated calls leave the existing element in place. A parent
 * initializer assigns its own field before it calls its children's initializers, because each
 * child reads its parent from that field when it is built. Both buttons post to controller actions
 * through Ajax GET triggers and are then handed, with their action key, to
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase.Base;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Grids.Filters;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Mvc;
using System.Web.Routing;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Util;
using AlneDex.CommonBusiness.Common.Security;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager.Common;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated: BusinessLineSupportControllerBase<OpportunityDossierFromScratchModel>
    {
        /// <summary>
        /// Initializes the _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1TdCell1 .
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow1Cell1Element()
        {
            // The null check makes the method idempotent, so the cell and its child tree are built
            // at most once per controller instance.
            if(_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1TdCell1 == null)
            {
                // The cell's parent is the row field as it stands now, so that row field should
                // already be set when this runs; otherwise ParentElement stays null.
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmCompanySupport_fdsCompanySearchWidgetFieldSet_tblCompanySearchWidgetTable_trRow1_tdCell1",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1,
                    ColumnSpan = new IntValueWrapper(3)
                };
                // This runs only after the cell field is assigned, so the button div can record
                // this cell as its ParentElement.
                InitializeCompanyButtonsElement();
                // The add follows the initializer, so it picks up the div field even when an
                // earlier call created it.
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1TdCell1.ChildElements.Add(_divCompanyButtons);
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Initializes the _divCompanyButtons .
        /// </summary>
        public virtual void InitializeCompanyButtonsElement()
        {
            // If this is called before the cell initializer, the div is still created, but its
            // ParentElement is null because it reads the cell field at construction time.
            if(_divCompanyButtons == null)
            {
                // The div starts with an empty child collection so the two buttons below can be
                // appended in order.
                _divCompanyButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divCompanyButtons",
                    CssClass = "FenlalioButtonLine",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1TdCell1
                };
                // The cancel button is added first and search second, and that order sets their
                // order in the collection.
                InitializeCancelAndClose2GenElement();
                _divCompanyButtons.ChildElements.Add(_btnCancelAndClose2Gen);
                InitializeSearchCompanyElement();
                _divCompanyButtons.ChildElements.Add(_btnSearchCompany);
            }
        }
        /// <summary>
        /// CancelAndClose2
        /// Cancel and close
        /// Cancel
        /// Initializes the _btnCancelAndClose2Gen .
        /// </summary>
        public virtual void InitializeCancelAndClose2GenElement()
        {
            if(_btnCancelAndClose2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Cancel and close" string.
                StringValueWrapper lHelpTextAndTitle = new StringValueWrapper("Cancel and close");
                // The constructor receives a dotted key made of the view path and the element id.
                _btnCancelAndClose2Gen = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.btnCancelAndClose2Gen")
                {
                    Controller = this,
                    Id = "btnCancelAndClose2Gen",
                    ParentElement = _divCompanyButtons,
                    HelpText = lHelpTextAndTitle,
                    Title = lHelpTextAndTitle,
                    Text = lHelpTextAndTitle
                };
                // This block runs only when Text is a StringFormatValueWrapper; it then stores the
                // format's values as JSON in a data-sentencevalues attribute.
                if(_btnCancelAndClose2Gen.Text is StringFormatValueWrapper)
                {
                    List<object> lSentenceValues = new List<object>();
                    StringFormatValueWrapper lSentenceFormattedValues = _btnCancelAndClose2Gen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> lValue in lSentenceFormattedValues.Values)
                    {
                        // Each value becomes an entry with an empty CodAttribute, and an unset
                        // value becomes an empty CodSentence, so a format holding two values
                        // yields two entries.
                        lSentenceValues.Add(new { CodAttribute = "", CodSentence = lValue.HasValue ? lValue.Value : "" });
                    }
                    _btnCancelAndClose2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lSentenceValues);
                }
                // Clicking calls the Cancel action of this controller's area and controller with
                // an Ajax GET and blocks the form while the call runs.
                _btnCancelAndClose2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // The action key given here is the view-support name followed by the action name,
                // and it matches the trigger's ActionName.
                GetServiceActionConfiguration(new [] { "OpportunityDossierFromScratchSupportViewSupport.Cancel" }, _btnCancelAndClose2Gen);
            }
        }
        /// <summary>
        /// Search
        /// Search
        /// SearchCompany
        /// Initializes the _btnSearchCompany .
        /// </summary>
        public virtual void InitializeSearchCompanyElement()
        {
            if(_btnSearchCompany == null)
            {
                // As with cancel, one "Search" wrapper feeds the help text, title and caption.
                StringValueWrapper lHelpTextAndTitle = new StringValueWrapper("Search");
                _btnSearchCompany = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.btnSearchCompany")
                {
                    Controller = this,
                    Id = "btnSearchCompany",
                    ParentElement = _divCompanyButtons,
                    HelpText = lHelpTextAndTitle,
                    Title = lHelpTextAndTitle,
                    Text = lHelpTextAndTitle
                };
                // This follows the same sentence-values step as the cancel button, keyed on this
                // button's own Text.
                if(_btnSearchCompany.Text is StringFormatValueWrapper)
                {
                    List<object> lSentenceValues = new List<object>();
                    StringFormatValueWrapper lSentenceFormattedValues = _btnSearchCompany.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> lValue in lSentenceFormattedValues.Values)
                    {
                        lSentenceValues.Add(new { CodAttribute = "", CodSentence = lValue.HasValue ? lValue.Value : "" });
                    }
                    _btnSearchCompany.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lSentenceValues);
                }
                // Besides the Ajax GET to SearchCompany, this trigger passes one argument named
                // inputString.
                _btnSearchCompany.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SearchCompany",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument() { Name = "inputString", Value = new MVCViewFormElementArgumentValue() {
Element = () => _txtCompanySearchBox, AddEncodeUri = true } } })
                });
                // The key pairs the view-support name with the SearchCompany action, matching the
                // trigger above.
                GetServiceActionConfiguration(new [] { "OpportunityDossierFromScratchSupportViewSupport.SearchCompany" }, _btnSearchCompany);
            }
        }
        /// <summary>
        /// Results
        /// Initializes the _fdsCompanyTableWidgetP2Gen .
        /// </summary>
        public virtual void InitializeCompanyTableWidgetP2GenElement()
        {
            // This field set hangs directly under the company support form element, not under the
            // search cell built above, and nothing in this file adds it to a parent's child list.
            if(_fdsCompanyTableWidgetP2Gen == null)
            {
                StringValueWrapper lHelpTextAndTitle = new StringValueWrapper("Results");
                // Legend, Title and HelpText share the "Results" wrapper, while SentenceCode
                // points to a separate help-text key that ends in ScreenElementHelpText.
                _fdsCompanyTableWidgetP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.fdsCompanyTableWidgetP2Gen")
                {
                    Controller = this,
                    Id = "fdsCompanyTableWidgetP2Gen",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupport,
                    HelpText = lHelpTextAndTitle,
                    Title = lHelpTextAndTitle,
                    Legend = lHelpTextAndTitle,
                    SentenceCode = "BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.fdsCompanyTableWidgetP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The grid field is added right after its initializer runs, so the add sees
                // whatever that call left in the field.
                InitializeCompanyElement();
                _fdsCompanyTableWidgetP2Gen.ChildElements.Add(_grdCompany);
            }
        }
    }
}
