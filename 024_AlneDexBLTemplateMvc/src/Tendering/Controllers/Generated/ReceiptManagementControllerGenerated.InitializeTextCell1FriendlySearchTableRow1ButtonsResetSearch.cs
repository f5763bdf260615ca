/*
 * Lazily builds the "Reset search" link for the friendly search table's buttons cell and caches it
 * in a field, so later calls reuse the same element. It sets the link's label, parent and id, then
 * attaches an AJAX GET call to the ResetSearchAjax action that carries the model's current
 * perspective and init action. Finally it hands the link and that action's name to
 * GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using AlneDex.BLTemplate.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Exceptions.Security;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel> 
	{
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			// Because of this null check the link is built only once, so later changes to the
			// model's perspective or init action do not reach the arguments already stored in the
			// trigger.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// One wrapper serves as the help text, the title and the visible text, so all
				// three always show the same label.
				StringValueWrapper v = new StringValueWrapper("Reset search");
				MVCViewLink lnkResetSearch = new MVCViewLink("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
				lnkResetSearch.Controller = this;
				lnkResetSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch";

				// The buttons-cell field is read as it stands at this point, so that cell should
				// be initialized before this method for the link to get a real parent.
				lnkResetSearch.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
				lnkResetSearch.HelpText = v;
				lnkResetSearch.Title = v;
				lnkResetSearch.Text = v;

				// The delegate always returns false, so the link opens in the current window.
				lnkResetSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = lnkResetSearch;
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> groups = new List<object>();
                    var stringFormatValues = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Text and its Value, or an
                    // empty string when it has no value. For example, values [5, none] give
                    // [{Text:"",Value:5},{Text:"",Value:""}].
                    foreach (var stringFormatValue in stringFormatValues.Values)
                    {
                        groups.Add(new
                        {
                            Text = string.Empty,
                            Value = stringFormatValue.HasValue ? stringFormatValue.Value : String.Empty
                        });
                    }
                    // The entries are serialized into the data-sentencevalues HTML attribute of
                    // the link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(groups);
                }

                lnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ReceiptManagement",
                    ActionName = "ResetSearchAjax",

                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // Both argument values are turned into strings now, when the link is
                            // built, not when the link is clicked.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    }
                });

                // The "ReceiptManagement.ResetSearchAjax" key matches the trigger's controller and
                // action names above.
                GetServiceActionConfiguration(new List<string>() 
                {
                    "ReceiptManagement.ResetSearchAjax",
                }, lnkResetSearch);
            }

		}
	}
}
#pragma warning restore 1591
