/*
 * Builds, on first use, the buttons cell of the friendly search table row and the reset-search
 * link inside it, and wires that link to an Ajax call of the ResetSearchAjax action on the
 * AnnualPurchasingPlanManagement controller. Each initializer does its work only while its backing
 * field is null, so later calls reuse the element already built. The cell initializer runs the
 * reset-search and save-search link initializers before adding their fields as children, which is
 * why those fields are filled by the time they are added. The link copies the model's current
 * perspective and init action into its click arguments when it is built.
 */
#region Using Directives

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Concrete;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.BLTemplate.Mvc.App.Models;



using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;

#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel> {

        #region EventHandlers
        /// <summary>
        /// Creates the buttons cell once and fills it with its two links. The parent reference is
        /// read from the row field at this moment, so the row should be initialized before this
        /// runs or the cell gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The reset-search link is added before the save-search link, and this order sets
                // the order of the cell's children.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                // This line relies on the call above having filled the link field; adding before
                // initializing would put null into the collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the reset-search link once, sets its parent to the buttons cell field as it
        /// stands at this moment, and attaches its click trigger and service action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // A single wrapper instance serves as the link's help text, title and visible
                // text, so all three show the same string.
                StringValueWrapper resetSearchText = new StringValueWrapper("Reset search");
                // OpenInNewWindow is given a delegate that always returns false, so the link opens
                // in the current window.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = resetSearchText,
                    Title = resetSearchText,
                    Text = resetSearchText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
                };

                // Only when the link text is a format wrapper does the link get a
                // data-sentencevalues attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper wtext = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wVal in wtext.Values)
                    {
                        // Each format value becomes a pair with an empty label; a value whose
                        // HasValue is false is written as an empty string instead of its Value.
                        sentenceValues.Add(new { label = string.Empty, value = wVal.HasValue ? wVal.Value : string.Empty });
                    }
                    // The collected pairs are serialized through JsonHelper into a form meant for
                    // an HTML attribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // The trigger sends an Ajax GET that blocks the form, with the arguments
                // perspective and initAction. Both are turned into strings here, when the link is
                // built, so a later change to the model's perspective or init action does not
                // reach this link's arguments. Model must be non-null at this point.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanManagement",
                    ActionName = "ResetSearchAjax", UseAjax = true, BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) } })
                });

                // The link and the key of the action its trigger calls are passed to
                // GetServiceActionConfiguration after the trigger has been attached.
                GetServiceActionConfiguration(new List<string>() { "AnnualPurchasingPlanManagement.ResetSearchAjax" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        #endregion

    }
}
