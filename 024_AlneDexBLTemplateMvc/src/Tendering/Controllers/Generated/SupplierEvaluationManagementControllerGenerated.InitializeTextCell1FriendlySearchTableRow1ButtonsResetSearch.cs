/*
 * Lazily builds the "Reset search" link in the buttons cell of the supplier evaluation view's
 * friendly search table and caches it in a backing field. A click sends an Ajax GET to
 * ResetSearchAjax on the SupplierEvaluationManagement controller, carrying the model's perspective
 * and init action. The link's parent is read from the buttons cell's field, so that cell should be
 * initialized first. If that field is still null, the link gets a null parent.
 */
#region generated
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Report;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ReferenceData.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
using Fenlalio.CommonLibrary.MvcLib.Report;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null check makes repeated calls harmless. Once the link exists, later calls
            // neither rebuild it nor add a second click trigger to it.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same label.
                StringValueWrapper _wrap_Tendering_SupplierEvaluationManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_Text = new StringValueWrapper("Reset search");
				// The new link is stored straight into the backing field, and the later steps
				// reach it through that field. OpenInNewWindow is a delegate that always returns
				// false, so the link opens in the same window.
				var result = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = _wrap_Tendering_SupplierEvaluationManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_Text,
					Title = _wrap_Tendering_SupplierEvaluationManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_Text,
                    Text = _wrap_Tendering_SupplierEvaluationManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch_Text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>((() => { return false; })),
                };
				
				// This branch runs only when the runtime type of Text is a
				// StringFormatValueWrapper. In that case its placeholder values are exposed to the
				// page as JSON.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
				{
					// Entries are boxed KeyValuePair values, so the list keeps exactly the order
					// of text.Values.
					List<object> sentenceValues = new List<object>();
					var text = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
					// Each value becomes a pair with an empty key. A missing value becomes an
					// empty string rather than being skipped. For example, values ["A", no value]
					// yield [("", "A"), ("", "")], so positions still line up with the
					// placeholders. The list is then serialized into the data-sentencevalues
					// attribute.
					foreach (var val in text.Values)
						sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
						
					((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                // The OnClick collection is taken from the element's base type, and the
                // call-action trigger below is added to it.
                MVCViewElementTriggerCollection _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchOnClickViewElementTriggerCollection = ((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch).OnClick;
                {
                    #region SupplierEvaluationManagement.ResetSearchAjax
                    // With UseAjax and BlockForm set, the click becomes an asynchronous GET to the
                    // area given by AREA_NAME. The form is blocked while the request runs.
                    MVCViewElementCallActionTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchOnClickViewElementCallActionTrigger = new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "SupplierEvaluationManagement",
                        ActionName = "ResetSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new [] {
                         new MVCViewArgument {
                             // Both argument values are turned into strings with ToString when the
                             // link is built. Because the link is cached, later changes to
                             // CurrentPerspective or InitAction are not reflected in the
                             // arguments.
                             Name = "perspective",
                             Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()),
                         }, new MVCViewArgument {
                             Name = "initAction",
                             Value = new StringValueWrapper(base.Model.InitAction.ToString()),
                         }}),
                    };
					// The trigger is added only after its arguments are fully built, so the click
					// always sends both perspective and initAction.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchOnClickViewElementTriggerCollection.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchOnClickViewElementCallActionTrigger);
					
					// Service action configuration is looked up by the key
					// "SupplierEvaluationManagement.ResetSearchAjax" and applied to the link. This
					// runs after the trigger is attached, so the configuration step sees the fully
					// wired element.
					base.GetServiceActionConfiguration(new string[] { "SupplierEvaluationManagement.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                    #endregion SupplierEvaluationManagement.ResetSearchAjax
                }
            }
        }
    }
}
#endregion generated
