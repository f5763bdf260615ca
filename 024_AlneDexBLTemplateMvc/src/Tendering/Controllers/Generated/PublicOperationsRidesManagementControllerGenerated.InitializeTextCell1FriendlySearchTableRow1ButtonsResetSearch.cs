/*
 * Builds the "Reset search" link in the buttons cell of the friendly-search table and wires it to
 * an AJAX GET action that resets the search. The link is created once and stored in a field of the
 * partial controller. Its parent is the buttons-cell field, which is read as it stands, so that
 * cell should already be initialized or the parent will be null. After the text, the click trigger
 * and the service action configuration are set up, the link is ready to render.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
       
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null check makes repeat calls do nothing, so the first call fixes the link and
            // the argument values it captured.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // A single wrapper serves as help text, title and text, so all three show the same
                // string.
                StringValueWrapper _linkTextWrapper = new StringValueWrapper("Reset search");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = _linkTextWrapper, Title = _linkTextWrapper, Text = _linkTextWrapper, OpenInNewWindow =new DelegateValueWrapper<bool>(delegate { return false; })
                };
                // This branch runs only when the text wrapper is a format wrapper. Each part
                // becomes an object with an empty resource key and the part's value, or an empty
                // string when the part has no value.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> _sentenceObjects = new List<object>();
                    StringFormatValueWrapper _sentenceWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _sentencePart in _sentenceWrapper.Values)
                    {
                        _sentenceObjects.Add(new {ResourceKey = string.Empty, ResourceValue = _sentencePart.HasValue ? _sentencePart.Value : string.Empty});
                    }
                    // The list is serialized in a form fit to place inside an HTML attribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceObjects);
                }

                // The perspective and init action are turned into strings now, so later changes to
                // the model don't reach this link. The trigger blocks the form while the GET
                // request runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "PublicOperationsRidesManagement", ActionName = "ResetSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())})
                });
                // Applies the configuration for the reset action key to this link.
                GetServiceActionConfiguration(new string[] {"PublicOperationsRidesManagement.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
    }
}
