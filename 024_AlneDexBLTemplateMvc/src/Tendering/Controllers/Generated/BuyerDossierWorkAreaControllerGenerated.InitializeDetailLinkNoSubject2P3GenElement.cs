using System.Collections.Generic;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Resources;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// <para>
	/// <token version="1.0">General Detail</token>
	/// </para>
	/// <para>
	/// <token version="1.0">General information about the step</token>
	/// </para>
	/// BuyerDossierWorkAreaController base class.
	/// </summary>
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
		
		/// <summary>
		/// Creates and initializes a new detail link view element 'No subject' (Element link) with Id 'lnkDetailLinkNoSubject2P3Gen'.
		/// </summary>
		/// <param name="parent">Parent view element.</param>
		/// <param name="errorsAndOmissionsItem">Value collection item.</param>
		/// <param name="rowIdxErrorsAndOmissions">Value collection row index.</param>
		/// <param name="item">Value collection item.</param>
		/// <param name="rowIdxWidgets">Value collection row index.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification="Reviewed.")]
		public virtual MVCViewLink InitializeDetailLinkNoSubject2P3GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
		    var result = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkArea.lnkDetailLinkNoSubject2P3Gen@@")
		    	{
		    		// Default configuration.
		    		Controller = this,
		    		Id = string.Format("lnkDetailLinkNoSubject2P3Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions),
		    		CssClass = "FenlalioBlueButton",
		    		IsVisible = new DelegateValueWrapper<bool?>(() => !errorsAndOmissionsItem.Value.Subject.HasValue),
		    		ParentElement = parent,
		    		HelpText = new StringValueWrapper(@"No subject"),
		    		Title = new StringValueWrapper(@"No subject"),
		    		Text = new StringValueWrapper(@"No subject"),
		    		OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
		    	};
		    
		    MVCViewLink result_casted = result as MVCViewLink;
		    
		    // This only serializes when Text is a format wrapper. Each format value becomes an
		    // object with an empty Resource. A value with HasValue false is written as an empty
		    // string, so the attribute array keeps one entry per placeholder.
		    if (result_casted != null && result_casted.Text is StringFormatValueWrapper)
		    {
		    	var stringVals = new List<object>();
		    	var val = result_casted.Text as StringFormatValueWrapper;
		        foreach (var value in val.Values)
		        {
		        	stringVals.Add(new {
		        		Resource = string.Empty,
		        		Value = value.HasValue? value.Value : string.Empty
		        		});
		        }
		        // The array goes into the data-sentencevalues attribute through the HTML-attribute
		        // serializer, so it can sit inside the tag's quotes.
		        result_casted.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringVals);
		    }
		    
		    // Exactly one of this block and the next always runs, because their conditions are
		    // complementary. A sent or received message opens in the read-only display view. A
		    // draft opens in the editor. This reads MessageState.Value.Value, so every row must
		    // carry a message state.
		    if (errorsAndOmissionsItem.Value.MessageState.Value.Value != MessageStateDataContract.Draft)
		    {
		    	result.OnClick.Add(new MVCViewElementRedirectToActionTrigger
		    		{
		    			Controller = this,
		    			AreaName = AREA_NAME,
		    			ControllerName = "ProcedureMessageDisplay",
		    			ActionName = "Index",
		    			Arguments = new MVCViewArgumentCollection(new[]
		    			{
		    				new MVCViewArgument { Name = "id", Value = errorsAndOmissionsItem.Value.Id },
		    				new MVCViewArgument { Name = "buyerDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier },
		    				new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
		    				new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }
		    			})
		    		});
		    }
		    
		    // Drafts go to the edit action, not the display action. Any change to one condition
		    // must keep it the exact inverse of the other, or a row could get two click targets or
		    // none.
		    if (errorsAndOmissionsItem.Value.MessageState.Value.Value == MessageStateDataContract.Draft)
		    {
		    	result.OnClick.Add(new MVCViewElementRedirectToActionTrigger
		    		{
		    			Controller = this,
		    			AreaName = AREA_NAME,
		    			ControllerName = "ProcedureMessage",
		    			ActionName = "Edit",
		    			Arguments = new MVCViewArgumentCollection(new[]
		    			{
		    				new MVCViewArgument { Name = "id", Value = errorsAndOmissionsItem.Value.Id },
		    				new MVCViewArgument { Name = "buyerDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier },
		    				new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
		    				new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }
		    			})
		    		});
		    }
		    
		    // Both action keys are listed because either one can be the click target, depending on
		    // the message state. Keep this list in step with the two triggers above.
		    GetServiceActionConfiguration(new string[] { "ProcedureMessageDisplay.Index", "ProcedureMessage.Edit" }, result);
		    return result;
		}
	
		/// <summary>
		/// Creates and initializes a new 'Message errors and omissions elements' message row detail cell break line 1 view element 'undefined' (Element breakline) with Id 'rpteMessageErrorsAndOmissionsElements_trMessageRow_tdDetailCell_brkBreakLine1'.
		/// </summary>
		/// <param name="parent">Parent view element.</param>
		/// <param name="errorsAndOmissionsItem">Value collection item.</param>
		/// <param name="rowIdxErrorsAndOmissions">Value collection row index.</param>
		/// <param name="item">Value collection item.</param>
		/// <param name="rowIdxWidgets">Value collection row index.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification="Reviewed.")]
		public virtual MVCViewBreakline InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellBreakLine1Element(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
		    var result = new MVCViewBreakline(null)
		    	{
		    		// Default configuration.
		    		Controller = this,
		    		Id = string.Format("rpteMessageErrorsAndOmissionsElements_{0}_trMessageRow_{1}_tdDetailCell_brkBreakLine1", rowIdxWidgets, rowIdxErrorsAndOmissions),
		    		ParentElement = parent
		    	};
		    return result;
		}
	
		/// <summary>
		/// Creates and initializes a new 'Message errors and omissions elements' message date 3 gen view element 'undefined' (Element date time) with Id 'dtmbMessageDate3Gen'.
		/// </summary>
		/// <param name="parent">Parent view element.</param>
		/// <param name="errorsAndOmissionsItem">Value collection item.</param>
		/// <param name="rowIdxErrorsAndOmissions">Value collection row index.</param>
		/// <param name="item">Value collection item.</param>
		/// <param name="rowIdxWidgets">Value collection row index.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification="Reviewed.")]
		public virtual MVCViewDateTimeBox InitializeMessageDate3GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, int rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
		    var result = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbMessageDate3Gen@@")
		    	{
		    		// Default configuration.
		    		Controller = this,
		    		Id = string.Format("dtmbMessageDate3Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions),
		    		Name = string.Format("dtmbMessageDate3Gen_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions),
		    		ValueNode = () => errorsAndOmissionsItem.Value.MessageDate,
		    		IsEnabled = false,
		    		ParentElement = parent,
		    		HelpText = new StringValueWrapper(@""),
		    		Title = new StringValueWrapper(@""),
		    		Value = errorsAndOmissionsItem.Value.MessageDate
		    	};
		    var result_casted = result as MVCViewDateTimeBox;
		    // Working-hours validation is looked up under the key
		    // "errorsAndOmissionsItem_MessageDate". Renaming the key changes which setting
		    // applies.
		    result_casted.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(result_casted, "errorsAndOmissionsItem_MessageDate"));
		    // A node identifier is attached only when the item exists and its date node is present
		    // and enabled. A disabled or missing date gets none.
		    if (errorsAndOmissionsItem.HasValue && errorsAndOmissionsItem.Value.MessageDate != null && errorsAndOmissionsItem.Value.MessageDate.IsEnabled)
		    {
		         var nodeIdentifier = new MVCViewElementNodeIdentifier(errorsAndOmissionsItem.Value.MessageDate);
		             // The "_txt_" infix separates the node name from the element Id and Name set
		             // above. Widget row 0 and message row 4 give "dtmbMessageDate3Gen_txt_0_4".
		             nodeIdentifier.Name = string.Format("dtmbMessageDate3Gen_txt_{0}_{1}", rowIdxWidgets, rowIdxErrorsAndOmissions);
		                // This writes the identifier onto the shared model node, not onto the view
		                // element. Anything else that reads NodeId from this node will see it.
		                errorsAndOmissionsItem.Value.MessageDate.NodeId = nodeIdentifier;
		    } 
		    return result;
		}
	
		/// <summary>
		/// Creates and initializes a new widget 'Widget' (Widget summary) with Id 'trWidgetTeamManagement'.
		/// </summary>
		/// <param name="parent">Parent view element.</param>
		/// <param name="item">Value collection item.</param>
		/// <param name="rowIdxWidgets">Value collection row index.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification="Reviewed.")]
		public virtual MVCViewTableRow InitializeWidgetTeamManagementElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
		    var result = new MVCViewTableRow(null)
		    	{
		    		// Default configuration.
		    		Controller = this,
		    		Id = string.Format("trWidgetTeamManagement_{0}", rowIdxWidgets),
		    		ParentElement = parent
		    	};
		    result.Cells = new MVCViewTableCellCollection();
		    // The row always holds exactly one cell, and the cell holds the team-management
		    // summary.
		    result.Cells.Add(InitializeWidgetTeamManagementCell1Element(result, item, rowIdxWidgets));
		    return result;
		}
	
		/// <summary>
		/// Creates and initializes a new cell view element 'undefined' (Table cell) with Id 'trWidgetTeamManagement_tdCell1'.
		/// </summary>
		/// <param name="parent">Parent view element.</param>
		/// <param name="item">Value collection item.</param>
		/// <param name="rowIdxWidgets">Value collection row index.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification="Reviewed.")]
		public virtual MVCViewTableCell InitializeWidgetTeamManagementCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
		    var result = new MVCViewTableCell(null)
		    	{
		    		// Default configuration.
		    		Controller = this,
		    		Id = string.Format("trWidgetTeamManagement_{0}_tdCell1", rowIdxWidgets),
		    		ParentElement = parent
		    	};
		    result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    result.ChildElements.Add(InitializeWidgetTeamManagementCell1TeamManagementElement(result, item, rowIdxWidgets));
		    return result;
		}
	
		/// <summary>
		/// Creates and initializes a new summary widget 'Team Management' (Widget summary) with Id 'sumTeamManagement'.
		/// </summary>
		/// <param name="parent">Parent view element.</param>
		/// <param name="item">Value collection item.</param>
		/// <param name="rowIdxWidgets">Value collection row index.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification="Reviewed.")]
		public virtual MVCViewSummaryWidget InitializeWidgetTeamManagementCell1TeamManagementElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
		    var result = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetTeamManagement@_tdCell1_sumTeamManagement")
		    	{
		    		// Default configuration.
		    		Controller = this,
		    		Id = string.Format("trWidgetTeamManagement_{0}_tdCell1_sumTeamManagement", rowIdxWidgets),
		    		Width = new Unit("300px"),
		    		ParentElement = parent,
		    		HelpText = new StringValueWrapper(@"Team Management"),
		    		Title = new StringValueWrapper(@"Team Management"),
		    		HeaderChildElements = new MVCViewElementCollection<MVCViewElement>(),
		    		ChildElements = new MVCViewElementCollection<MVCViewElement>(),
		    		WidgetTitle = new StringValueWrapper(@"Team Management"),
		    		UseElevator = BooleanValueWrapper.FALSE,
		    		ShowTitle = BooleanValueWrapper.TRUE,
		    		OpenContentPosition = SummaryWidgetOpenContentPosition.HEADER
		    	};
		    // The header gets the change element and the body gets the request list. Both
		    // collections are created in the initializer above, so Add never runs on null.
		    result.HeaderChildElements.Add(InitializeChangeGenElement(result, item, rowIdxWidgets));
		    result.ChildElements.Add(InitializeWidgetTeamManagementCell1TeamManagementRequestListElement(result, item, rowIdxWidgets));
		    return result;
		}
	
	}
}
