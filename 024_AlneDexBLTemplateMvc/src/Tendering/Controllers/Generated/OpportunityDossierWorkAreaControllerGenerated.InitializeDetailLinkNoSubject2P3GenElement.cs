/*
 * Builds the view elements for one row of the errors-and-omissions message list and for the "New"
 * button of that list on the opportunity dossier work area. Each Initialize method takes the
 * parent element and the row indices, creates one element, and sets its parent, ids, texts and
 * state from the message row or from Model. Element ids join rowIdxWidgets and, for per-message
 * elements, rowIdxErrorsAndOmissions, so every row gets distinct ids. Click triggers and their
 * action keys are then handed to GetServiceActionConfiguration before each element is returned.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using System.Web.Mvc;
using System.Web;
using System.Net.Mime;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Generated;



using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
	/// <summary>
	/// Creates the detail link for a message that has no subject. With rowIdxWidgets 2 and
	/// rowIdxErrorsAndOmissions 5 the id is "lnkDetailLinkNoSubject2P3Gen_2_5". Where the click
	/// leads depends on the message state.
	/// </summary>
	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDetailLinkNoSubject2P3GenElement (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, System.Int32 rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
	{
		const string SCOPE_PREFIX = "BusinessLine.Tendering.OpportunityDossierWorkArea.lnkDetailLinkNoSubject2P3Gen@@";
		// One wrapper object is assigned to HelpText, Title and Text, so all three show "No
		// Subject".
		Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper detailLinkNoSubject2P3GenHelpTextExpressionWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No Subject");
		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailLinkNoSubject2P3GenElement=
		new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(SCOPE_PREFIX) {
    		Controller = this,
    		Id = string.Format("lnkDetailLinkNoSubject2P3Gen_{0}_{1}",rowIdxWidgets,rowIdxErrorsAndOmissions),
    		CssClass = "FenlalioBlueButton",
    		IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() =>
   		{
    					// The check is inside a lambda, so Subject is read each time the lambda is
    					// invoked, not once while the link is built.
    					return errorsAndOmissionsItem.Value.Subject == null;
    	})
    		,
    		ParentElement = parent,
    		HelpText = detailLinkNoSubject2P3GenHelpTextExpressionWrapper, 
    		Title = detailLinkNoSubject2P3GenHelpTextExpressionWrapper, 
    		Text = detailLinkNoSubject2P3GenHelpTextExpressionWrapper, 
    		OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
    		};
    	// The same sentence-values step is used for the New button below.
    	var elm_123 = detailLinkNoSubject2P3GenElement;
    	// This block runs only when Text is a StringFormatValueWrapper. It copies that wrapper's
    	// values into the data-sentencevalues HTML attribute.
    	if (elm_123.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
    	{
    		List<object> sentenceValues = new List<object>();
    		var source_123 = elm_123.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
    		foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> param in source_123.Values)
    		{
    				// Name is always empty, and a value without HasValue becomes an empty string,
    				// so the list keeps one entry per value, in order. For example, the values "A"
    				// and an unset value give [{Name:"",Value:"A"},{Name:"",Value:""}].
    				sentenceValues.Add(new 
    				{
    					Name = string.Empty,
    					Value = param.HasValue ? param.Value : string.Empty
    				});
    		}
    		// The list is serialized with JsonHelper into a form that fits an HTML attribute
    		// value.
    		elm_123.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    	}
	// The Opened and Draft checks are separate ifs. A state equals at most one of them, so at most
	// one redirect is attached. For any other state the link gets no click trigger.
	// MessageState.Value.Value is read without a HasValue check.
	if(errorsAndOmissionsItem.Value.MessageState.Value.Value.Equals(MessageStateDataContract.Opened))
	{
    	// An opened message redirects to ProcedureMessageDisplay.Index. The current URL and page
    	// name are passed so the target page knows where it came from.
    	elm_123.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
    	{
    		Controller = this,
    		AreaName = AREA_NAME,
    		ControllerName = "ProcedureMessageDisplay",
    		ActionName = "Index",
    		Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []
    		{
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				// The dossier argument is named opDossierUniqueIdentifier here but
    				// opportunityDossierUniqueIdentifier in the Draft redirect. MVC binds
    				// arguments by name, so each name must match its target action's parameter.
    				Name = "id",
    				Value = errorsAndOmissionsItem.Value.Id
    			}
    ,
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				Name = "opDossierUniqueIdentifier",
    				Value = Model.CurrentDossier.Value.UniqueIdentifier
    			}
    ,
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				Name = "prevCtxUrl",
    				Value = Model.CurrentUrl
    			}
    ,
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				Name = "prevCtxLbl",
    				Value = Model.CurrentPageName
    			}
    
    		})
    	});
	}
	// A draft message redirects to ProcedureMessage.Edit instead, with the same message id and
	// context values.
	if(errorsAndOmissionsItem.Value.MessageState.Value.Value.Equals(MessageStateDataContract.Draft))
	{
    	elm_123.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
    	{
    		Controller = this,
    		AreaName = AREA_NAME,
    		ControllerName = "ProcedureMessage",
    		ActionName = "Edit",
    		Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []
    		{
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				Name = "id",
    				Value = errorsAndOmissionsItem.Value.Id
    			}
    ,
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				Name = "opportunityDossierUniqueIdentifier",
    				Value = Model.CurrentDossier.Value.UniqueIdentifier
    			}
    ,
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				Name = "prevCtxUrl",
    				Value = Model.CurrentUrl
    			}
    ,
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				Name = "prevCtxLbl",
    				Value = Model.CurrentPageName
    			}
    
    		})
    	});
	}
    		// Both action keys are registered whichever trigger was attached, including when none
    		// was.
    		GetServiceActionConfiguration(new List<String>()
    		{
    			"ProcedureMessageDisplay.Index",
    			"ProcedureMessage.Edit"
    		}, elm_123     );
		return 	elm_123;

	}
	/// <summary>
	/// Creates the line break inside a message row's detail cell. It has no scope prefix and no
	/// text. With indices 1 and 3 its id is
	/// "rpteMessageErrorsAndOmissionsElements_1_trMessageRow_3_tdDetailCell_brkBreakLine".
	/// </summary>
	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeMessageErrorsAndOmissionsElementsMessageRowDetailCellBreakLineElement (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, System.Int32 rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
	{
		const string SCOPE_PREFIX = null;
		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline messageErrorsAndOmissionsElementsMessageRowDetailCellBreakLineElement=
		new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(SCOPE_PREFIX) {
    		Controller = this,
    		Id = string.Format("rpteMessageErrorsAndOmissionsElements_{0}_trMessageRow_{1}_tdDetailCell_brkBreakLine",rowIdxWidgets,rowIdxErrorsAndOmissions),
    		ParentElement = parent};
		return 	messageErrorsAndOmissionsElementsMessageRowDetailCellBreakLineElement;

	}
	/// <summary>
	/// Creates a read-only date box (IsEnabled is false) showing the message date. Id and Name use
	/// the same "dtmbMessageDate3Gen_{widgets}_{row}" pattern.
	/// </summary>
	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMessageDate3GenElement (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode errorsAndOmissionsItem, System.Int32 rowIdxErrorsAndOmissions, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
	{
		const string SCOPE_PREFIX = "BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbMessageDate3Gen@@";
		// The empty-string wrapper is shared by HelpText and Title. No Text is set on this
		// element.
		Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper messageDate3GenHelpTextExpressionWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox messageDate3GenElement=
		new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(SCOPE_PREFIX) {
    		Controller = this,
    		Id = string.Format("dtmbMessageDate3Gen_{0}_{1}",rowIdxWidgets,rowIdxErrorsAndOmissions), 
    		Name = string.Format("dtmbMessageDate3Gen_{0}_{1}",rowIdxWidgets,rowIdxErrorsAndOmissions),
    		ValueNode = () =>
    		{
    					// ValueNode returns MessageDate when invoked, while Value below takes
    					// MessageDate once, while the box is built. Both refer to the same node.
    					return
    					 		errorsAndOmissionsItem.Value.MessageDate;
    		}
    		,
    		IsEnabled = false,
    		ParentElement = parent,
    		HelpText = messageDate3GenHelpTextExpressionWrapper, 
    		Title = messageDate3GenHelpTextExpressionWrapper, 
    		Value = errorsAndOmissionsItem.Value.MessageDate,
    		};
		// The working-hours result is computed once, right here, from the box and the key
		// "errorsAndOmissionsItem_MessageDate". It is stored as a fixed boolean.
		messageDate3GenElement.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(messageDate3GenElement, "errorsAndOmissionsItem_MessageDate"));
	// The checks short-circuit in order. HasValue and the null test run before
	// MessageDate.IsEnabled is read, so a missing row or date skips this block.
	if (errorsAndOmissionsItem.HasValue && errorsAndOmissionsItem.Value.MessageDate != null && errorsAndOmissionsItem.Value.MessageDate.IsEnabled)
	{
    															// The date node gets an identifier whose name
    															// contains "_txt_", which sets it apart from the
    															// box's own id and name.
    															var messageDate3GenTxtNodeId = new MVCViewElementNodeIdentifier(errorsAndOmissionsItem.Value.MessageDate);
    							messageDate3GenTxtNodeId.Name = string.Format("dtmbMessageDate3Gen_txt_{0}_{1}",rowIdxWidgets,rowIdxErrorsAndOmissions);
    							// This sets NodeId on the model's MessageDate node itself, not on
    							// the view element.
    							errorsAndOmissionsItem.Value.MessageDate.NodeId = messageDate3GenTxtNodeId;
	}
		return	messageDate3GenElement;

	}
	/// <summary>
	/// Creates the "New" button for the errors-and-omissions list. It depends only on the widget
	/// row, so with rowIdxWidgets 4 its id is "btnNew3Gen_4".
	/// </summary>
	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeNew3GenElement (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
	{
		const string SCOPE_PREFIX = "BusinessLine.Tendering.OpportunityDossierWorkArea.btnNew3Gen@";
		Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper new3GenHelpTextExpressionWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton new3GenElement=
		new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(SCOPE_PREFIX) {
    		Controller = this,
    		Id = string.Format("btnNew3Gen_{0}",rowIdxWidgets),
    		CssClass = "btn btn-sm btn-secondary",
    		IsEnabled = 
    		Model.CurrentDossier.Value.InterestState.Value.Equals(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Created) && 
    		Model.IsCreateErrorsAndOmissionsAvailable.Value.Equals(true)
    		,
    		Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Error and Omission"), 
    		ParentElement = parent,
    		HelpText = new3GenHelpTextExpressionWrapper, 
    		Title = new3GenHelpTextExpressionWrapper, 
    		Text = new3GenHelpTextExpressionWrapper
    		};
    	var elm_124 = new3GenElement;
    	// This is the same sentence-values step as for the detail link, applied to the button text
    	// "New".
    	if (elm_124.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
    	{
    		List<object> sentenceValues = new List<object>();
    		var source_124 = elm_124.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
    		foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> param in source_124.Values)
    		{
    				sentenceValues.Add(new 
    				{
    					Name = string.Empty,
    					Value = param.HasValue ? param.Value : string.Empty
    				});
    		}
    		elm_124.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    	}
    	// The click posts to CreateMessage on this same controller by Ajax and blocks the form
    	// while the call runs.
    	elm_124.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
    	{
    		Controller = this,
    		AreaName = AREA_NAME,
    		ControllerName = "OpportunityDossierWorkArea",
    		ActionName = "CreateMessage",
    		UseAjax = true, 
    		BlockForm = true, 
    		Method = HttpVerbs.Post,
    		Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []
    		{
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				// The message box name is always "ErrorsAndOmissions". The dossier identifier,
    				// contract notice request identifier and PPI come from Model when the button
    				// is built.
    				Name = "messageBoxName",
    				Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ErrorsAndOmissions")
    			}
    ,
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				Name = "uniqueIdentifier",
    				Value = Model.CurrentDossier.Value.UniqueIdentifier
    			}
    ,
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				Name = "requestUniqueIdentifier",
    				Value = Model.CurrentContractNotice.Value.RequestUniqueIdentifier
    			}
    ,
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				Name = "pPI",
    				Value = Model.CurrentDossier.Value.PPI
    			}
    ,
    			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    			{
    				Name = "prevCtxLbl",
    				Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opportunity Dossier WorkArea")
    			}
    
    		})
    	});
    		// Registers the one action this button calls, using the same "Controller.Action" key
    		// form as the detail link.
    		GetServiceActionConfiguration(new List<String>()
    		{
    			"OpportunityDossierWorkArea.CreateMessage"
    		}, elm_124     );
		return 	elm_124;

	}

	}
}
