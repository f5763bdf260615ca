/*
 * Builds the reset and save search link buttons for a search table row in the Tendering procedure
 * request management screen, and reports the area and controller names used for URLs. The cell
 * initializer builds the buttons cell once, attaches it to the row held in a protected field, then
 * runs each link initializer and adds the link it stored to the cell's children. The reset link
 * gets a click trigger that calls ResetSearchAjax over an Ajax GET, passing the model's
 * perspective, init action and document identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using System.ServiceModel.Description;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Services.Contracts.Exceptions;
using AlneDex.Mvc.Helpers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
		///<summary>
		/// The name of the area used for URL generation.
		///</summary>
		private const string AREA_NAME = "Tendering";
		
		
		
		
		/// <summary>
		/// Returns the same literal as AREA_NAME; the two must stay equal so generated URLs and
		/// trigger areas match.
		/// </summary>
		public override string AreaName
		{
			get
			{
				return "Tendering";
			}
		}
		
		/// <summary>
		/// Matches the ControllerName set on the reset link's trigger.
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return "ProcedureRequestManagement";
			}
		}
		
        /// <summary>
        /// Parent row of the buttons cell; its current value, possibly null, is copied into the
        /// cell's ParentElement when the cell is built.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		
		/// <summary>
		/// The null check makes repeated calls do nothing once the cell exists.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				// Create cell
				var cell = new MVCViewTableCell(null);
				cell.Controller = this;		
				// Concat of a single object returns its string form, so the Id is exactly this
				// literal.
				cell.Id = string.Concat((object)"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons");

				cell.CssClass = "Buttons";
				cell.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				// The cell is stored in its field before the links are built because the reset
				// link initializer reads this field for its ParentElement; reversing the order
				// would leave that parent null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = cell;
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				// Adds the field value set by the initializer just called, so the initializer must
				// run first.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				
				
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				// Added after the reset link, so the reset link comes first among the cell's
				// children.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				
				
				
			}

		}
		
		
		/// <summary>
		/// Guarded by the null check, so the link and its click trigger are created and added only
		/// once.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// Create cell and label common properties
				var titleCaption =  
				new StringValueWrapper("Reset search");					var cell = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
				cell.Controller = this;		
				cell.Id = string.Concat((object)"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
				cell.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
				// One wrapper serves as help text, title and link text, so they always show the
				// same caption.
				cell.HelpText = titleCaption;
				cell.Title = titleCaption;
				
				
				cell.Text = titleCaption;
				// The delegate always returns false.
				cell.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; });
				// The link is stored before the steps below because they read and change it
				// through this field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = cell;
				
				
										// If there is a sentence, add it as data attributes to the label HTML, so that JavaScript can show it in a dialog
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
					{
						// Each value of the format wrapper becomes an entry with an empty key and
						// its caption, or an empty caption when it has no value; for values "A"
						// and one without a value this gives
						// [{key:"",caption:"A"},{key:"",caption:""}].
						var confirmValuesData = new List<object>();					
					var sentenceValues = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper);
					foreach ( var item in sentenceValues.Values) {
						string key = string.Empty;
						confirmValuesData.Add(new { key = key, caption = item.HasValue ? item.Value : string.Empty});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(confirmValuesData);
					}
				
					
					// Follow action type
					MVCViewElementTriggerCollection triggers = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
   					{MVCViewElementCallActionTrigger item84 = new MVCViewElementCallActionTrigger();
										  // Uses the AREA_NAME constant, which must equal
										  // AreaName.
										  item84.AreaName = AREA_NAME;
										  item84.ControllerName = "ProcedureRequestManagement";
										  item84.ActionName = "ResetSearchAjax";
						 item84.UseAjax = true;
						item84.BlockForm = true;
										  item84.Method = HttpVerbs.Get;
										  						  // Perspective and init action are turned into
										  						  // strings when the link is built, so later model
										  						  // changes are not sent; the document identifier is
										  						  // passed as the model's own value, and Model must be
										  						  // set before this runs.
										  						  item84.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						  {
						   new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
   new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
   new MVCViewArgument { Name = "docUniqueIdentifier", Value = this.Model.DocUniqueIdentifier}						  });
												// The trigger is added to the link's OnClick
												// triggers, then the link is passed to
												// GetServiceActionConfiguration with the action key
												// "ProcedureRequestManagement.ResetSearchAjax".
												triggers.Add(item84);GetServiceActionConfiguration(new String[]{"ProcedureRequestManagement.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
					}

			}

		}
    }
}
