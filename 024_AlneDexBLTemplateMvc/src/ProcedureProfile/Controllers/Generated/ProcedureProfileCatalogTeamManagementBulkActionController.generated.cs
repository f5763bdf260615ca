
/*
 * Builds, once, the hidden "Change paging style" link inside a grid-row cell of the
 * ProcedureProfile team-management bulk-action view. The same hint string is used as the link's
 * help text, title and visible text. The link gets a click trigger that posts over Ajax to this
 * controller's ChangePagingStyle action and blocks the form while the call runs. It is then
 * registered with the matching service action name. The parent cell field is read during
 * construction, so it should be initialized before this method is called.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.Translator.Mvc;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{ 
	/// <summary>
	/// Provides support for the ProcedureProfile business line teamManagementBulkAction controller functionallity
    /// </summary>
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		/// <summary>
		/// InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement - initializes element control
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
		{
			// Lazy initialization: once the field is set, later calls return without rebuilding
			// the link or adding a second click trigger.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
			{
				//
				// prepare variables
				//
				StringValueWrapper hintChangePagingStyle = "Change paging style";

				// IsVisible always evaluates to false, so the link is created and wired but not
				// shown. OpenInNewWindow is likewise always false.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle  = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
				{ 
#region Base parameters								
					Controller = this,	
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle", 
					IsVisible = new DelegateValueWrapper<bool?>(() => false),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 
#endregion Base parameters

					HelpText = hintChangePagingStyle, 
					Title = hintChangePagingStyle, 
					Text = hintChangePagingStyle, 
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),

				};

				//
				// If element Text is formatted string, process it to support client side formatting
				//
				if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Builds one entry per format value so client-side code can recompose the
					// formatted text.
					List<object> sentenceItems = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedContent = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					// Each entry has an empty ItemValue, and its ConstantValue is the value or an
					// empty string when it has none. For example, values "10" and no-value give
					// [{ItemValue:"",ConstantValue:"10"},{ItemValue:"",ConstantValue:""}].
					foreach(var value in formattedContent.Values)
					{
						sentenceItems.Add(new { ItemValue = String.Empty, ConstantValue = value.HasValue ? value.Value : String.Empty });
					}

					// The list is serialized for safe embedding in an HTML attribute. The
					// attribute is only added when Text is a format wrapper, so plain text
					// produces no data-sentencevalues attribute.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceItems);
				}

#region Buildup actions and triggers

				//
				// prepare actions and triggers
				//
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger 
				{ 		
					AreaName = AREA_NAME,
					ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,					
				});

				//
				// add supporting request detection
				//
				this.GetServiceActionConfiguration(new List<string>
				{ 
					$"ProcedureProfileCatalogTeamManagementBulkAction.ChangePagingStyle", 
				}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);

#endregion BIldup actions and triggers.
			}
		}


	}
}
