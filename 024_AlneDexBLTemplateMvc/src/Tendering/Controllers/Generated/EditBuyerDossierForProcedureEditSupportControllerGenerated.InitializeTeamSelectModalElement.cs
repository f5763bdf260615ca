/*
 * Builds, once per controller instance, the view elements of the buyer dossier edit form: a team
 * dropdown whose change calls the UpdateTeam action over Ajax, and a button toolbar holding a save
 * button that posts to SaveAndReturn and a close button that posts to CloseEdit. Each Initialize
 * method checks its backing field for null, creates the element with its ParentElement link, adds
 * triggers, applies the service action configuration and registers the instance by name, so a
 * second call reuses the existing element. InitializeElements runs the base initialization, then
 * InitializeSupViewMainFormElement, then OnAfterInitializeElements. The save button's label
 * depends on the current perspective through InitializePerspectivePlaceholderValue.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EditBuyerDossierForProcedureEditSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Team selection element
        public virtual void InitializeTeamSelectModalElement()
        {
            // The null guard means Model values used directly here, such as the IsEnabled flags,
            // are read only on the first call, while the ValueNode lambda is evaluated whenever
            // the element asks for its value.
            if (_selTeamSelectModal == null)
            {
                
// One empty wrapper serves as both HelpText and Title.
StringValueWrapper __ConvoHelpText = new StringValueWrapper("");

_selTeamSelectModal = new MVCViewSelect("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.selTeamSelectModal")
{
    Controller = this,
	Id = "selTeamSelectModal",
	Name = @"selTeamSelectModal",
	ValueNode = () => Model.DossierTeam.Value.Id,
	CssClass = "FieldIEComp",
	Width = new System.Web.UI.WebControls.Unit("200px"),
	IsEnabled = Model.HasAccessToManageTeam.Value.Value && Model.IsTeamEditable.Value.Value,
	ParentElement = _divProcedureTeamContainerModal,
	HelpText = __ConvoHelpText,
	Title = __ConvoHelpText,
	LoadMSDropdownScript = false,
	DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
	AddDefaultOption = false
};
// One option is produced for each entry in AvailableTeams, using the team name as text and the
// team id as value.
_selTeamSelectModal.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>(
    Model.AvailableTeams,
	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>(item => 
	{ 
		// An option is selected only when the dossier team id has a value equal to the item id.
		// For example, dossier team 7 marks only the option with id 7. With no dossier team id, no
		// option is selected, and AddDefaultOption is false, so no blank entry is added.
		return new MVCViewOption {Text = item.Value.Name, Value = item.Value.Id, Selected = Model.DossierTeam.Value.Id.HasValue && Model.DossierTeam.Value.Id.Value.Equals(item.Value.Id.Value) }; 
	}
	));

// On change, an Ajax GET to UpdateTeam blocks the form and passes the select's current value as
// teamId, URI-encoded. The Element lambda reads the field at the time the trigger runs, not at
// this point.
_selTeamSelectModal.OnChange.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "UpdateTeam", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection {
			new MVCViewArgument {
				Name = "teamId", Value =   new MVCViewFormElementArgumentValue { Element = () => _selTeamSelectModal , AddEncodeUri = true }
			}} });if (Model.DossierTeam.HasValue && Model.DossierTeam.Value.Id != null && Model.DossierTeam.Value.Id.IsEnabled)
	{
		// Binds the enabled model node to this select by the name selTeamSelectModal, so the node
		// and the dropdown are linked under one identifier.
		var viewElementIdentifier = new MVCViewElementNodeIdentifier(Model.DossierTeam.Value.Id);
		viewElementIdentifier.Name = "selTeamSelectModal";
		Model.DossierTeam.Value.Id.NodeId = viewElementIdentifier;
	}
GetServiceActionConfiguration(new string[]{ "EditBuyerDossierForProcedureEditSupport.UpdateTeam" }, _selTeamSelectModal);
// Registered under "TeamSelectModal", which differs from the element Id.
AddViewElementInstance("TeamSelectModal", _selTeamSelectModal);
 }
}
#endregion

#region Initializations for all elements in frmSupViewMainForm_divButtons
public virtual void InitializeSupViewMainFormButtonsElement()
{
    if (_frmSupViewMainFormDivButtons == null)
    {
        // The div field is assigned before the toolbar is built, so the toolbar's ParentElement
        // points to this div rather than null.
        _frmSupViewMainFormDivButtons = new MVCViewDiv
		{
			Controller = this,
			Id = "frmSupViewMainForm_divButtons",
			CssClass = "FenlalioButtonLine ModalSeparator",
			ParentElement = _frmSupViewMainForm,
		};
		// The collection must exist before the toolbar is added to it.
		_frmSupViewMainFormDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		InitializeSupViewMainFormButtonsToolBarElement();
        

		_frmSupViewMainFormDivButtons.ChildElements.Add(_frmSupViewMainFormDivButtonsTbToolBar);
		AddViewElementInstance("SupViewMainFormButtons", _frmSupViewMainFormDivButtons);
	}
}
#endregion


#region Initializations for all elements in frmSupViewMainForm_divButtons_tbToolBar
public virtual void InitializeSupViewMainFormButtonsToolBarElement()
{
	if(_frmSupViewMainFormDivButtonsTbToolBar == null)
	{
		// Selected is a lambda, so GetToolBarSelectedItem is consulted each time it is read.
		// TranslatedTextFunction ignores folderName and returns folderLabel unchanged.
		_frmSupViewMainFormDivButtonsTbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
		{
			Controller = this,
			Id = "frmSupViewMainForm_divButtons_tbToolBar",
			ParentElement = _frmSupViewMainFormDivButtons,
			DefaultSelected = ToolBarEnum.SaveCurrentDossierTop, Selected = () => GetToolBarSelectedItem(), ReleaseName = "BusinessLine", TranslatedTextFunction = (string folderName, string folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel)
		};

		// Created before either button is added, and each button is initialized before being
		// added, so neither Add receives an unset field.
		_frmSupViewMainFormDivButtonsTbToolBar.RightElements = new MVCViewElementCollection();
		
		InitializeSaveCurrentDossierTopElement();

		_frmSupViewMainFormDivButtonsTbToolBar.RightElements.Add(_btnSaveCurrentDossierTop);

		InitializeCloseEditElement();

		_frmSupViewMainFormDivButtonsTbToolBar.RightElements.Add(_btnCloseEdit);
		
		// The hook runs after both buttons are in RightElements, so an override sees the full
		// toolbar.
		OnPageToolBarInitialize(_frmSupViewMainFormDivButtonsTbToolBar);
		AddViewElementInstance("SupViewMainFormButtonsToolBar", _frmSupViewMainFormDivButtonsTbToolBar);
	}
}
#endregion



#region Initializations for element btnSaveCurrentDossierTop

public virtual void InitializeSaveCurrentDossierTopElement()
{
	if (_btnSaveCurrentDossierTop == null)
    {
		_btnSaveCurrentDossierTop = new MVCViewButton
        {
            Controller = this,
            Id = "btnSaveCurrentDossierTop",
            CssClass = "btn btn-secondary btn-sm",
            ParentElement = _frmSupViewMainFormDivButtonsTbToolBar,
            HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
            Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
        };
        // The label comes from the perspective lookup. For both UpdateDossier and ViewDossier it
        // is "Update". For Default the lookup returns null, so Text is null.
        _btnSaveCurrentDossierTop.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSaveCurrentDossierTop);
		InitializePerspectivePlaceholderValue("SaveButton", _btnSaveCurrentDossierTop);
		// BypassFormSubmit is false, so the form contents are submitted to SaveAndReturn over Ajax
		// while the form is blocked.
		_btnSaveCurrentDossierTop.OnClick.Add(
			new MVCViewElementPostBackTrigger 
			{ 
				AreaName = AreaName, ControllerName = ControllerName , BypassFormSubmit = false,ActionName = "SaveAndReturn", UseAjax = true , BlockForm = true
			}
		);
		GetServiceActionConfiguration(new string[]{ "EditBuyerDossierForProcedureEditSupport.SaveAndReturn"}, _btnSaveCurrentDossierTop);
		AddViewElementInstance("SaveCurrentDossierTop", _btnSaveCurrentDossierTop);
    }
}

#endregion
#region Initializations for element btnCloseEdit

public virtual void InitializeCloseEditElement()
{
	if (_btnCloseEdit == null)
    {
        // The fixed text "Close" is used for the help text, title and label.
        StringValueWrapper __btnCloseEditFieldValue_Text = new StringValueWrapper("Close");
        
		_btnCloseEdit = new MVCViewButton("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.btnCloseEdit")
        {
            Controller = this,
            Id = "btnCloseEdit",
            CssClass = "btn btn-secondary btn-sm",
            ParentElement = _frmSupViewMainFormDivButtonsTbToolBar,
            HelpText = __btnCloseEditFieldValue_Text,
            Title = __btnCloseEditFieldValue_Text,
			Text = __btnCloseEditFieldValue_Text
        };
    	// Only a format wrapper carries substitution values. Each one is serialized as an object
    	// with an empty value and its text, or an empty text when it has none. For example, values
    	// "A" and an empty one become [{value:"",text:"A"},{value:"",text:""}] in
    	// data-sentencevalues.
    	if (_btnCloseEdit.Text is StringFormatValueWrapper)
		{
			var __sentenceFormatValues = new List<object>();
			var __sentenceFormatTextValues = _btnCloseEdit.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> __sentenceFormatItem in __sentenceFormatTextValues.Values)
			{
				__sentenceFormatValues.Add(new { value = string.Empty, text = __sentenceFormatItem.HasValue ? __sentenceFormatItem.Value : string.Empty });
			}
			_btnCloseEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceFormatValues);
		}
		// Same postback pattern as the save button, targeting CloseEdit.
		_btnCloseEdit.OnClick.Add(
			new MVCViewElementPostBackTrigger 
			{ 
				AreaName = AreaName, ControllerName = ControllerName , BypassFormSubmit = false,ActionName = "CloseEdit", UseAjax = true , BlockForm = true
			}
		);
		GetServiceActionConfiguration(new string[]{ "EditBuyerDossierForProcedureEditSupport.CloseEdit"}, _btnCloseEdit);
		AddViewElementInstance("CloseEdit", _btnCloseEdit);
    }
}

#endregion

        #region Controls initialization

        public override void InitializeElements()
        {
            // Base elements are initialized first, and OnAfterInitializeElements runs only after
            // the form elements exist.
            base.InitializeElements();
			InitializeSupViewMainFormElement();

			OnAfterInitializeElements();
        }
        #endregion

        #region Perspective related elements
		
		
		#region Default perspective
		
		
		/// <summary>
		/// Returns null whenever the perspective and key pair has no entry. When a label is found,
		/// the localization sentence code is also set on the element, if one is given. For example,
		/// UpdateDossier with "Title" gives "Update Dossier", while ViewDossier with "Title" gives
		/// null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective_EditBuyerDossierForProcedureEdit)
			{
				
				
				case ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum.UpdateDossier:
					
						if(key == "Title")
        {
            result = new StringValueWrapper("Update Dossier");
            // The sentence code includes the perspective name, so each perspective can be
            // translated separately even when the default text matches.
            element?.SetSentenceCode("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.UpdateDossier_Title");
        }
        if(key == "SaveButton")
        {
            result = new StringValueWrapper("Update");
            element?.SetSentenceCode("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.UpdateDossier_SaveButton");
        }
					
						break;
				
				
				case ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum.ViewDossier:
					
						if(key == "SaveButton")
        {
            result = new StringValueWrapper("Update");
            element?.SetSentenceCode("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.ViewDossier_SaveButton");
        }
					
						break;
				
				
					// Default and any unlisted perspective fall through without a result, so the
					// method returns null.
					case ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum.Default:
					break;
				default:
					break;
			}

			return result;
		}
		
		#endregion
        #endregion
    }
}
