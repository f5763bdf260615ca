/*
 * Lazily builds the "Reset search" link that sits in the buttons cell of the friendly search table
 * on the buyer dossier management page, and keeps it in a field so it is built only once. On the
 * first call it creates the link with one text wrapper for its help text, title and text, and a
 * parent taken from the buttons-cell field. If that text is a format wrapper, its values are
 * serialized into a data attribute. The link then gets an Ajax GET click trigger to
 * ResetSearchAjax that carries the model's current perspective and init action, and it is passed
 * to the base service-action configuration.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
	{
		#region Lazy initialization methods
		/// <summary>
		/// Reads Model, so the model must be set before the first call.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			// The null guard makes repeated calls do nothing, so the link, its attributes and its
			// single click trigger are created once and the model values read below stay as they
			// were on the first call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// The three text properties below share this one wrapper instance.
				var helpAndTitleExpr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Reset search");
                // ParentElement is read from the buttons-cell field at this moment, so the link
                // gets its parent only if that element was initialized before this call.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = helpAndTitleExpr,
                        Title = helpAndTitleExpr,
						Text = helpAndTitleExpr,
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
 
                       {
                           // The delegate returns a constant, so the link never opens in a new
                           // window.
                           return false;
                       }
)
                    };
				
					// Builds the data-sentencevalues attribute only when the text is a format
					// wrapper, and otherwise leaves the link's attributes untouched.
					if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentences = new List<object>();
						var stringFormatValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
						{
							// Each format value becomes a pair with an empty Key, and an unset
							// value becomes an empty string; for example, the values "a" and unset
							// give [{Key:"",Value:"a"},{Key:"",Value:""}].
							sentences.Add(new{ Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
						}
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
					}
							
							
					{
                        // The click triggers an Ajax GET to BuyerDossierManagement/ResetSearchAjax
                        // in this area, with BlockForm set while the request runs.
                        var eventTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
							ControllerName = "BuyerDossierManagement",
							ActionName = "ResetSearchAjax",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                            {
          
          new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    // Both argument values are fixed strings captured when the
                                    // link is built, so later changes to the model's perspective
                                    // or init action do not reach this trigger.
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
                                },
          
          new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
                                }
                            })
                        };
						// The trigger is added to the OnClick list, and the null guard ensures it
						// is added only once.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(eventTrigger);
						// The action is named as "Controller.Action" and passed together with the
						// link itself.
						base.GetServiceActionConfiguration(new List<string>() { "BuyerDossierManagement.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
					}
	
			}

		}

		#endregion Lazy initialization methods
	}
}
