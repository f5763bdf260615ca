/*
 * Builds, on first use, the header table of the main-info area as a tree of view elements: a table
 * holding one row, the row holding three cells, and the first cell holding four buttons, two of
 * which are configured here. Each initializer returns at once if its field is already set;
 * otherwise it creates the element with this controller and its parent's field, runs the
 * initializers of its children, adds them in order, and registers itself under a string key with
 * AddViewElementInstance. Parents are always assigned before their children's initializers run, so
 * each child's ParentElement points at an existing element.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.Collections;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Metamodel;
using AlneDex.Services.Community.Contracts.Community;
using Fenlalio.BI.MvcLib;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Admin class for controller OpportunityDossierWorkArea
	/// </summary> 
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
	{
		
		/// <summary>
		/// This is the method that initializes the view element instance for element MainInfoAreaCellMainInfoMainInfoMainInfoHeader
		/// Contains the code to initialize the view element and all it's child elements.
		/// </summary> 
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderElement()
		{
			// The null guard makes repeated calls harmless, but it also means an element built
			// earlier, for example by calling a child initializer on its own before its parent
			// exists, keeps the ParentElement it got then.
			if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeader == null)
			{
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeader = new MVCViewTable() 
				{ 
					Controller = this, 
					Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblMainInfoHeader",
					ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfo
				};
				// The collection must exist before the row initializer runs and its field is added
				// here.
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Element();
				// Adds the row field only after its initializer has run, so the added reference is
				// the built row and not null.
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeader.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1);
				// Registration happens after all children are attached, so the registered table
				// already contains its full subtree.
				AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoMainInfoHeader", _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeader);
			}
		}
		
		/// <summary>
		/// This is the method that initializes the view element instance for element MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1
		/// Contains the code to initialize the view element and all it's child elements.
		/// </summary> 
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Element()
		{
			if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1 == null)
			{
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1 = new MVCViewTableRow() 
				{ 
					Controller = this, 
					Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblMainInfoHeader_trRow1",
					ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeader
				};
				// Cells are added in the order 1, 2, 3, and that order is the order they appear in
				// Cells.
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell1Element();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1);
				InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell2Element();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell2);
				InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell3Element();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3);
				AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1);
			}
		}
		
		/// <summary>
		/// This is the method that initializes the view element instance for element MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell1
		/// Contains the code to initialize the view element and all it's child elements.
		/// </summary> 
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell1Element()
		{
			// Cell 1 is the container for all four interest and registration buttons below.
			if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1 == null)
			{
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1 = new MVCViewTableCell() 
				{ 
					Controller = this, 
					Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblMainInfoHeader_trRow1_tdCell1",
					ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1
				};
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The four buttons are added in this order: not interested, interested, confirm
				// interest, register to reply.
				InitializeImNotInterestedGenElement();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1.ChildElements.Add(_btnImNotInterestedGen);
				InitializeImInterestedGenElement();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1.ChildElements.Add(_btnImInterestedGen);
				InitializeConfirmInterestGenElement();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1.ChildElements.Add(_btnConfirmInterestGen);
				InitializeRegisterToReplyElement();
				_trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1.ChildElements.Add(_btnRegisterToReply);
				AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoMainInfoHeaderRow1Cell1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// This is the method that initializes the view element instance for element ImNotInterestedGen
		/// Contains the code to initialize the view element and all it's child elements.
		/// </summary> 
		public virtual void InitializeImNotInterestedGenElement()
		{
			// One wrapper is shared as help text, title and text, so changing it would affect all
			// three.
			StringValueWrapper displayText4;
			if (_btnImNotInterestedGen == null)
			{
				displayText4 = new StringValueWrapper("I\'m not interested!");
				// IsVisible is a lambda, so it reads Model each time visibility is evaluated, not
				// when the button is built. It is true only when no replies were submitted,
				// CanConfirmInterest and CanUnConfirmInterest are true, the dossier's interest
				// state is Interested or None, the source is not External, and the user has access
				// to the contract notice. For example, state Interested with every flag as
				// required shows the button; state NotInterested hides it.
				_btnImNotInterestedGen = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnImNotInterestedGen") 
				{ 
					Controller = this, 
					Id = "btnImNotInterestedGen",
					CssClass = "btn btn-sm btn-secondary",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.HasSubmittedReplies.Value.Value, false) && object.Equals(Model.CanConfirmInterest.Value, true) && Model.CanUnConfirmInterest.Value == true && (object.Equals(RelatedPPIStateDataContract.Interested, Model.CurrentDossier.Value.InterestState.Value) || object.Equals(RelatedPPIStateDataContract.None, Model.CurrentDossier.Value.InterestState.Value)) && !object.Equals(Model.CurrentDossier.Value.Source.Value, OpportunitySourceDataContract.External) && Model.HasAccessToContractNotice.Value.Value), 
					ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1,
					HelpText = displayText4,
					
					Title = displayText4,
					Text = displayText4
				};
				// Only when the text is a format wrapper are its values written to the
				// data-sentencevalues attribute; a plain string wrapper skips this block.
				if (_btnImNotInterestedGen.Text is StringFormatValueWrapper)
				{
					var _btnImNotInterestedGenTextParameters = new System.Collections.Generic.List<object>();
					var _btnImNotInterestedGenTextWrapper = _btnImNotInterestedGen.Text as StringFormatValueWrapper;
					foreach(var item in _btnImNotInterestedGenTextWrapper.Values)
					{
						// Each value becomes an object with an empty Key, and a value without
						// HasValue becomes an empty string, so values "A" and an empty one
						// serialize as two entries, the second with an empty Value.
						_btnImNotInterestedGenTextParameters.Add(new {
					Key = string.Empty ,
					Value = item.HasValue ? item.Value : string.Empty});

					}

					_btnImNotInterestedGen.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_btnImNotInterestedGenTextParameters);
				}
				// Clicking opens the not-interested page of the ShowRequestInterest controller in
				// a 550 by 200 modal that Esc does not close and that shows a title.
				MVCViewElementOpenPageInModalDialogBoxTrigger trigerOpenmodal8 = new MVCViewElementOpenPageInModalDialogBoxTrigger();
				trigerOpenmodal8.ModalDialogId = "NotInterestedModal";
				trigerOpenmodal8.DialogHeight = 200;
				trigerOpenmodal8.DialogWidth = 550;
				trigerOpenmodal8.ScrollBar = false;
				trigerOpenmodal8.EscClose =  false;
				trigerOpenmodal8.ModalClose =  true;
				trigerOpenmodal8.ShowTitle =  true;
				trigerOpenmodal8.IframeScrollBar = true;
				trigerOpenmodal8.AreaName = AREA_NAME;
				trigerOpenmodal8.ControllerName = "ShowRequestInterest";
				trigerOpenmodal8.ActionName = "ShowNotInterested";
				// The contract notice identifier is read from Model here, at build time, so it
				// stays fixed for this button instance unlike the visibility lambda.
				trigerOpenmodal8.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
new MVCViewArgument{Name = "contractNoticeUniqueIdentifier", Value = Model.CurrentContractNotice.Value.UniqueIdentifier}});
				// The callback URL is built from the model key and points back to
				// HandleShowInterestCallback on this controller.
				trigerOpenmodal8.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "OpportunityDossierWorkArea", "HandleShowInterestCallback", false);
				_btnImNotInterestedGen.OnClick.Add(trigerOpenmodal8);
				// Passes the action the click targets, in Controller.Action form, together with
				// the button.
				GetServiceActionConfiguration(new[] { "ShowRequestInterest.ShowNotInterested" }, _btnImNotInterestedGen);
				// The key registered here matches the one used in the element's name, not its HTML
				// Id.
				AddViewElementInstance("ImNotInterestedGen", _btnImNotInterestedGen);
			}
		}
		
		/// <summary>
		/// This is the method that initializes the view element instance for element ImInterestedGen
		/// Contains the code to initialize the view element and all it's child elements.
		/// </summary> 
		public virtual void InitializeImInterestedGenElement()
		{
			StringValueWrapper displayText5;
			// As above, the shared wrapper and guard mean a second call does nothing.
			if (_btnImInterestedGen == null)
			{
				displayText5 = new StringValueWrapper("I\'m interested!");
				// Visible only when CanConfirmInterest is true, the interest state is
				// NotInterested and the source is not External. With state NotInterested the
				// not-interested button is hidden, so at most one of these two buttons shows.
				_btnImInterestedGen = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnImInterestedGen") 
				{ 
					Controller = this, 
					Id = "btnImInterestedGen",
					CssClass = "btn btn-sm btn-secondary",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CanConfirmInterest.Value, true) && object.Equals(RelatedPPIStateDataContract.NotInterested, Model.CurrentDossier.Value.InterestState.Value) && !object.Equals(Model.CurrentDossier.Value.Source.Value, OpportunitySourceDataContract.External)), 
					ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell1,
					HelpText = displayText5,
					
					Title = displayText5,
					Text = displayText5
				};
				// Same sentence-value serialization as the not-interested button.
				if (_btnImInterestedGen.Text is StringFormatValueWrapper)
				{
					var _btnImInterestedGenTextParameters = new System.Collections.Generic.List<object>();
					var _btnImInterestedGenTextWrapper = _btnImInterestedGen.Text as StringFormatValueWrapper;
					foreach(var item in _btnImInterestedGenTextWrapper.Values)
					{
						_btnImInterestedGenTextParameters.Add(new {
					Key = string.Empty ,
					Value = item.HasValue ? item.Value : string.Empty});

					}

					_btnImInterestedGen.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_btnImInterestedGenTextParameters);
				}
				// Unlike the modal trigger above, clicking calls OpenShowRequestInterestPopUp on
				// this controller with an AJAX GET and BlockForm set, and passes no arguments.
				MVCViewElementCallActionTrigger triggerCallAction9 = new MVCViewElementCallActionTrigger();
				triggerCallAction9.AreaName = AREA_NAME;
				triggerCallAction9.ControllerName = "OpportunityDossierWorkArea";
				triggerCallAction9.ActionName = "OpenShowRequestInterestPopUp";
				triggerCallAction9.UseAjax = true;
				triggerCallAction9.BlockForm = true;
				
				triggerCallAction9.Method = HttpVerbs.Get;
				_btnImInterestedGen.OnClick.Add(triggerCallAction9);
				// Names the action the click calls, in Controller.Action form, matching the
				// trigger's controller and action.
				GetServiceActionConfiguration(new[] { "OpportunityDossierWorkArea.OpenShowRequestInterestPopUp" }, _btnImInterestedGen);
				AddViewElementInstance("ImInterestedGen", _btnImInterestedGen);
			}
		}
		
	}
	
}
