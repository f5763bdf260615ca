/*
 * Builds, on demand, one part of the view element tree for the company registration confirmation
 * edit page. The parts are a read-only text area for the record's HTMLCode, and the bottom row of
 * the main table. That row's single cell holds a toolbar with a back link and save-and-return,
 * save, edit and close buttons. Each initializer builds its element only while the backing field
 * is null, sets Controller and ParentElement, then calls its children's initializers and adds the
 * results. Visibility of the text area and the buttons is a delegate over
 * Model.CurrentPerspective, so View shows the text area and Edit, and other perspectives show the
 * save buttons.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Enums;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using AlneDex.Mvc.Community.Companies.Controllers;
	using AlneDex.Mvc.Community.Companies.Models;
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using System.Web.Routing;

    
    public abstract partial class CompanyRegistrationConfirmationEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditModel>
    {
        
        /// <summary>
        /// MultiLanguageChangeInternal calls this after switching culture and then renders
        /// _txatxtHTMLCode, so the field must be non-null once this returns. The guard below means
        /// a call on an already built element keeps its earlier text.
        /// </summary>
        public virtual void InitializetxtHTMLCodeElement()
        {
            // Lazy, idempotent initialization: a second call leaves an already built element
            // untouched, including any changes made to it after creation.
            if (_txatxtHTMLCode == null)
            {
                // The same empty wrapper serves as both help text and title, so changing one
                // changes the other.
                var helpText = new StringValueWrapper("");
			    // Value holds the culture-resolved text read once here, while ValueNode is a
			    // lambda that reads Model.CompRegConf each time it is invoked. If the record is
			    // absent or HTMLCode is null, Value wraps null instead of throwing.
			    _txatxtHTMLCode = new MVCViewTextArea(@"Community.Companies.CompanyRegistrationConfirmationEdit.txatxtHTMLCode")
                {
                    Controller = this,
                    Id = @"txatxtHTMLCode",
                    Name = "txatxtHTMLCode",
                    ValueNode = () => Model.CompRegConf.Value.HTMLCode,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditPerspectiveEnum.View)),
                    IsEnabled = false,
                    ParentElement = _tblCompRegConfHTMLCodeTableTrRow1TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Value = new StringValueWrapper((Model.CompRegConf.HasValue && Model.CompRegConf.Value.HTMLCode != null) ? Model.CompRegConf.Value.HTMLCode.GetValueFromCulture(true) : null),
                    ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.Replace,
                };
                // Only binds a node id when the record exists, its HTMLCode is non-null and
                // enabled; otherwise the text area stays unbound to the model tree. The
                // initializer above checks the record and HTMLCode itself before reading the value.
                if ((Model.CompRegConf.HasValue) && (Model.CompRegConf.Value.HTMLCode != null) && (Model.CompRegConf.Value.HTMLCode.IsEnabled))
                {
                    // The identifier is built from the HTMLCode attribute itself, and the next
                    // lines give it the same name as the text area's Name.
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CompRegConf.Value.HTMLCode);
                    nodeId.Name = "txatxtHTMLCode";
                    // This assignment replaces any NodeId already on the attribute, so the last
                    // element initialized for this attribute is the one it points to.
                    Model.CompRegConf.Value.HTMLCode.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// One call to this method builds the whole bottom subtree: the row, its cell, the toolbar
        /// and every toolbar control, because each initializer calls its children's.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowBottomElement()
        {
            if (_frmMainFormTblMainTableTrRowBottom == null)
            {
			    // ParentElement takes whatever _frmMainFormTblMainTable holds at this moment. If
			    // the table has not been built yet, the row gets a null parent.
			    _frmMainFormTblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRowBottom",
					ParentElement = _frmMainFormTblMainTable,
                };
				
				// The cell collection is created before the cell is initialized so the row exists
				// as the cell's ParentElement when the cell is built.
				_frmMainFormTblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // If the cell field was already set by an earlier call, this call does nothing and
                // the existing cell is added below.
                InitializeMainFormMainTableRowBottomCell1Element();
                _frmMainFormTblMainTableTrRowBottom.Cells.Add(_frmMainFormTblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// The bottom row's only cell. Its single child is the toolbar placeholder.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowBottomCell1Element()
        {
            if (_frmMainFormTblMainTableTrRowBottomTdCell1 == null)
            {
			    _frmMainFormTblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRowBottom_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRowBottom,
                };
				
				// The collection has to exist before the Add below, because the cell starts
				// without one.
				_frmMainFormTblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned above, so the toolbar built here gets this cell as
                // its ParentElement.
                InitializeToolBarPlaceholderElement();
                _frmMainFormTblMainTableTrRowBottomTdCell1.ChildElements.Add(_tbToolBarPlaceholder);
            }
        }
        
        /// <summary>
        /// The toolbar placeholder reads DefaultSelected and Selected from _tbToolBar. _tbToolBar
        /// must therefore be non-null when this runs, or the property access throws
        /// NullReferenceException.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderElement()
        {
            if (_tbToolBarPlaceholder == null)
            {
			    // TranslatedTextFunction ignores the folder name and wraps the label as given. For
			    // example, ("x", "Tools") yields a wrapper of "Tools".
			    _tbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>(@"")
                {
                    Controller = this,
                    Id = @"tbToolBarPlaceholder",
                    CssClass = @"ToolBarPlaceHolder",
                    DefaultSelected = _tbToolBar.DefaultSelected,
                    Selected = _tbToolBar.Selected,
                    ReleaseName = @"Community",
        			TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
					ParentElement = _frmMainFormTblMainTableTrRowBottomTdCell1,
                };
                
                // Left side holds only the back link; right side order is save-and-return, save,
                // edit, close, which is the order they render.
                _tbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
                InitializeToolBarPlaceholderBackElement();
                _tbToolBarPlaceholder.LeftElements.Add(_tbToolBarPlaceholderLnkBack);
                _tbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                // Each button initializer runs just before its Add, so the button's ParentElement
                // already refers to this toolbar.
                InitializeToolBarPlaceholderSaveAndReturnButtonElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnSaveAndReturnButton);
                InitializeToolBarPlaceholderSaveButtonElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnSaveButton);
                InitializeToolBarPlaceholderEditButtonElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnEditButton);
                InitializeToolBarPlaceholderClosePopUpElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnClosePopUp);
			    // Runs after all left and right elements are added, so the hook sees the complete
			    // toolbar and can reorder, hide or replace buttons.
			    this.OnPageToolBarInitialize(_tbToolBarPlaceholder);
            }
        }
        
        /// <summary>
        /// The button is visible in every perspective except View. Clicking it posts the
        /// SaveAndReturn action to this controller's own area and controller through AJAX, with the
        /// form blocked while the request runs.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderSaveAndReturnButtonElement()
        {
            if (_tbToolBarPlaceholderBtnSaveAndReturnButton == null)
            {
                // One wrapper serves as both HelpText and Text, so the tooltip and the label show
                // the same string.
                var helpText = new StringValueWrapper("Save & Return");
			    _tbToolBarPlaceholderBtnSaveAndReturnButton = new MVCViewButton(@"Community.Companies.CompanyRegistrationConfirmationEdit.btnSaveAndReturnButton")
                {
                    Controller = this,
                    Id = @"tbToolBarPlaceholder_btnSaveAndReturnButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditPerspectiveEnum.View)),
                    ParentElement = _tbToolBarPlaceholder,
                    HelpText = helpText,
                    Text = helpText,
                };
                // The button text is a plain StringValueWrapper here, so this branch only runs if
                // an override or OnPageToolBarInitialize swaps Text for a StringFormatValueWrapper
                // before this point.
                if (_tbToolBarPlaceholderBtnSaveAndReturnButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceFormat = _tbToolBarPlaceholderBtnSaveAndReturnButton.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceFormat.Values)
                    {
                        // Each format value becomes a pair of an empty string and the value; a
                        // value without HasValue is written as an empty string, so the serialized
                        // list keeps one entry per placeholder.
                        sentenceValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    // The list is serialized into the data-sentencevalues attribute. For example,
                    // values "A" and one without a value give two pairs: ("", "A") and ("", "").
                    _tbToolBarPlaceholderBtnSaveAndReturnButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // OnClick is a collection, and Add appends to it, so any trigger already on the
                // button stays in place before this one.
                _tbToolBarPlaceholderBtnSaveAndReturnButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"SaveAndReturn",
                    UseAjax = true,
					BlockForm = true,
                });
                
                // Applies service action configuration keyed by this action name, which may
                // further adjust the button after its defaults are set.
                GetServiceActionConfiguration(new [] { "CompanyRegistrationConfirmationEdit.SaveAndReturn" }, _tbToolBarPlaceholderBtnSaveAndReturnButton);
            }
        }
        
        /// <summary>
        /// Matches the save-and-return button in visibility rule, CSS class and trigger settings.
        /// It differs only in id, label, posted action name and configuration key.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderSaveButtonElement()
        {
            if (_tbToolBarPlaceholderBtnSaveButton == null)
            {
                var helpText = new StringValueWrapper("Save");
			    _tbToolBarPlaceholderBtnSaveButton = new MVCViewButton(@"Community.Companies.CompanyRegistrationConfirmationEdit.btnSaveButton")
                {
                    Controller = this,
                    Id = @"tbToolBarPlaceholder_btnSaveButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditPerspectiveEnum.View)),
                    ParentElement = _tbToolBarPlaceholder,
                    HelpText = helpText,
                    Text = helpText,
                };
                // Same sentence-values handling as the save-and-return button; this branch only
                // matters if Text has been replaced with a StringFormatValueWrapper.
                if (_tbToolBarPlaceholderBtnSaveButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceFormat = _tbToolBarPlaceholderBtnSaveButton.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceFormat.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    _tbToolBarPlaceholderBtnSaveButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Posts Save to this.AreaName and this.ControllerName, so a subclass with another
                // area or controller name posts to its own route.
                _tbToolBarPlaceholderBtnSaveButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"Save",
                    UseAjax = true,
					BlockForm = true,
                });
                
                // Configuration key matches the Save action posted above; renaming one without the
                // other decouples the button from its configuration.
                GetServiceActionConfiguration(new [] { "CompanyRegistrationConfirmationEdit.Save" }, _tbToolBarPlaceholderBtnSaveButton);
            }
        }
        
        /// <summary>
        /// Edit is visible only in the View perspective and the save buttons only outside it, so
        /// the toolbar never shows Edit alongside Save. Its route uses the AREA_NAME constant and a
        /// fixed controller name instead of this.AreaName and this.ControllerName.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderEditButtonElement()
        {
            if (_tbToolBarPlaceholderBtnEditButton == null)
            {
                // As with the other buttons, the label is a fixed English string that is also used
                // as the tooltip.
                var helpText = new StringValueWrapper("Edit");
			    _tbToolBarPlaceholderBtnEditButton = new MVCViewButton(@"Community.Companies.CompanyRegistrationConfirmationEdit.btnEditButton")
                {
                    Controller = this,
                    Id = @"tbToolBarPlaceholder_btnEditButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditPerspectiveEnum.View)),
                    ParentElement = _tbToolBarPlaceholder,
                    HelpText = helpText,
                    Text = helpText,
                };
                if (_tbToolBarPlaceholderBtnEditButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceFormat = _tbToolBarPlaceholderBtnEditButton.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceFormat.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    // Serialized the same way as the save buttons' sentence values: one pair per
                    // format value, with an empty string standing in for a missing value.
                    _tbToolBarPlaceholderBtnEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Edit navigates instead of posting, so unsaved form state is not submitted; it
                // reopens this controller's Update action for the current record.
                _tbToolBarPlaceholderBtnEditButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = @"CompanyRegistrationConfirmationEdit",
                    ActionName = @"Update",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            // The argument name "id" matches the parameter of the Update(long? id)
                            // action, so the redirect fills that parameter and the action then
                            // binds it into the model through ProcessUpdateBoundArguments.
                            Name = "id",
                            Value = Model.CompRegConf.Value.Id,
                        },
                    }),
                });
                
                // The configuration key names Update, the action this button redirects to, not the
                // button's Edit label.
                GetServiceActionConfiguration(new [] { "CompanyRegistrationConfirmationEdit.Update" }, _tbToolBarPlaceholderBtnEditButton);
            }
        }
    }
}
