/*
 * Lazily builds the edit view's toolbar controls and the main table's second and third rows,
 * keeping each built element in a controller field that later calls reuse. Every method first
 * checks its field for null, so a second call leaves the first instance and its triggers
 * untouched. The Save, Save And Return, Save As New and DorviFen buttons post back by Ajax to the
 * actions Create, UpdateAndBack, SaveAsNew and StepManagerGoToDorviFen, and each passes a matching
 * service action key with the button. Close calls a client script method and Cancel redirects to
 * the model's previous context URL. Toolbar items read the toolbar field as their parent, and row
 * methods build their cells before adding them, so the order of calls decides which parent and
 * child references get set.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using AlneDex.Mvc.Community.Certificatekb.Models;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	
	/// <summary>
	/// 		Community.Certificatekb.RecognizedCertificateEdit controller main framework class used to generated MVC views.
	/// </summary>
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
	{
		/// <summary>
		/// Initialize "Save" element.
		/// </summary>
        public virtual void InitializeSaveElement()
		{
			// The null guard makes this method safe to call more than once: only the first call
			// builds the button and adds its single Create trigger, and later calls return without
			// appending a second trigger to OnClick.
			if (_btnSave == null)
			{
                //------------------ Build a simple widget button ---------------- 
                _btnSave = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnSave",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                }
                // ParentElement is read from the toolbar field at this moment, so if the toolbar
                // has not been built yet the button keeps a null parent; it is not updated later.
                ;
                // Text is set after the initializer because the call takes the button itself as an
                // argument, and inside the object initializer the _btnSave field is still null
                // until the whole new expression has been assigned.
                _btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
				
				
				
				
                //------------------ Initialize OnClick Triggers ---------------- 
				InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
                // The trigger names this controller's area and controller with the Create action,
                // submits the form (BypassFormSubmit is false) over Ajax and blocks the form while
                // the request runs.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Create",
                    UseAjax = true,
                    BlockForm = true
                })
;
                // The key is the controller prefix joined to the posted action name, here
                // RecognizedCertificateEdit plus Create, and it is passed together with the button
                // it configures.
                GetServiceActionConfiguration(new string[] { "RecognizedCertificateEdit.Create" }, _btnSave);
			}
		}
		
		/// <summary>
		/// Initialize "Save And Return" element.
		/// </summary>
        public virtual void InitializeSaveAndReturnElement()
		{
			// Same build-once pattern as the Save button, with the SaveAndReturnButton placeholder
			// keys supplying help text, tooltip and text.
			if (_btnSaveAndReturn == null)
			{
                //------------------ Build a simple widget button ---------------- 
                _btnSaveAndReturn = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnSaveAndReturn",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton")
                }
                ;
                // As with Save, the text is assigned after construction so that the call can
                // receive the already assigned button instance.
                _btnSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _btnSaveAndReturn);
				
				
				
				
                //------------------ Initialize OnClick Triggers ---------------- 
				InitializePerspectivePlaceholderValue("SaveAndReturnButton", _btnSaveAndReturn);
                // Posts to UpdateAndBack instead of Create. Apart from that, the form submission,
                // Ajax and form blocking settings are the same as for Save.
                _btnSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "UpdateAndBack",
                    UseAjax = true,
                    BlockForm = true
                })
;
                // Key RecognizedCertificateEdit.UpdateAndBack pairs with the UpdateAndBack action
                // posted by the trigger above.
                GetServiceActionConfiguration(new string[] { "RecognizedCertificateEdit.UpdateAndBack" }, _btnSaveAndReturn);
			}
		}
		
		/// <summary>
		/// Initialize "Save As New" element.
		/// </summary>
        public virtual void InitializeSaveAsNewElement()
		{
			// Unlike Save and Save And Return, this button takes a fixed resource key and the
			// literal text "Save as New" instead of perspective placeholder lookups.
			if (_btnSaveAsNew == null)
			{
                //------------------ Widget properties initialization ---------------- 
                StringValueWrapper _btnSaveAsNewText = new StringValueWrapper("Save as New");
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same value, and any change to that wrapper shows in all three.
                _btnSaveAsNew = new MVCViewButton("Community.Certificatekb.RecognizedCertificateEdit.btnSaveAsNew")
                {
                    Controller = this,
                    Id = "btnSaveAsNew",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The lambda runs whenever visibility is evaluated, not when the button is
                        // built, so it reads the current perspective each time. The static
                        // Object.Equals compares the values and returns false when only one side
                        // is null, so the button shows only in the UpdateRecognizedCertificate
                        // perspective.
                        return Object.Equals(Model.CurrentPerspective, RecognizedCertificateEditPerspectiveEnum.UpdateRecognizedCertificate);
                    }),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = _btnSaveAsNewText,
                    Title = _btnSaveAsNewText,
                    Text = _btnSaveAsNewText
                }
                ;
				// The sentence values attribute is written only when the button text is a
				// StringFormatValueWrapper. For any other wrapper the button gets no
				// data-sentencevalues attribute.
				if (_btnSaveAsNew.Text is StringFormatValueWrapper)
				{	
					var _btnSaveAsNewTextValueList = new List<object>();
					var _btnSaveAsNewTextAsStringFormat = _btnSaveAsNew.Text as StringFormatValueWrapper;
					foreach (var item in _btnSaveAsNewTextAsStringFormat.Values)
					{
						// Each format value becomes a pair with an empty first item, and a value
						// without HasValue becomes an empty string, so the list always has one
						// entry per value. For example, values "a" and an unset one give ("", "a")
						// and ("", "").
						_btnSaveAsNewTextValueList.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
					}
					// The list is serialized with JsonHelper into the button's data-sentencevalues
					// HTML attribute, replacing any value already stored under that key.
					_btnSaveAsNew.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnSaveAsNewTextValueList);
					
				}
                //------------------ Initialize OnClick Triggers ---------------- 
                _btnSaveAsNew.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SaveAsNew",
                    UseAjax = true,
                    BlockForm = true
                })
;
                GetServiceActionConfiguration(new string[] { "RecognizedCertificateEdit.SaveAsNew" }, _btnSaveAsNew);
			}
		}

        /// <summary>
		/// Initialize "&gt;" element.
		/// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarDorviFenElement()
		{
			// Builds the toolbar button shown with the text ">" that posts to the
			// StepManagerGoToDorviFen action. The same guard keeps its trigger from being added
			// twice.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFen == null)
			{
                //------------------ Build a simple widget button ---------------- 
				var _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFenText = new StringValueWrapper(">");
                // The resource key and the Id use the underscore-separated element path, the same
                // path that the camel-case field name spells out.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFen = new MVCViewButton("Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnDorviFen")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnDorviFen",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFenText,
                    Title = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFenText,
                    Text = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFenText
                }
                ;
				// Same sentence values handling as for Save As New: the attribute is written only
				// when Text is a StringFormatValueWrapper.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Text is StringFormatValueWrapper)
				{	
					var _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFenTextValueList = new List<object>();
					var _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFenTextAsStringFormat = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Text as StringFormatValueWrapper;
					foreach (var item in _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFenTextAsStringFormat.Values)
					{
						// Unset values become empty strings, so the serialized list keeps one
						// entry per format value.
						_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFenTextValueList.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
					}
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFenTextValueList);
					
				}
                //------------------ Initialize OnClick Triggers ---------------- 
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToDorviFen",
                    UseAjax = true,
                    BlockForm = true
                })
;
                // This key must match the "StepManagerGoToDorviFen" action posted above.
                GetServiceActionConfiguration(new string[] { "RecognizedCertificateEdit.StepManagerGoToDorviFen" }, _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFen);
			}
		}
		
		/// <summary>
		/// Initialize "Close" element.
		/// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			// The Close button gets no service action configuration and no postback. Its only
			// click trigger calls the client script method CloseModalSupportView.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
                //------------------ Widget properties initialization ---------------- 
                StringValueWrapper _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpText = new StringValueWrapper("Close");
                // No CssClass is set here, unlike the other toolbar buttons in these methods.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Evaluated each time visibility is checked: the button shows when the
                        // model's DisplayViewAsPopup value is true or the controller is a support
                        // controller. Because the || short-circuits, IsSupportController is read
                        // only when the popup flag is false.
                        return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                    }),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpText,
                    Title = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpText,
                    Text = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpText
                }
                ;
				// Same sentence values handling as for the other toolbar items.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{	
					var _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpTextValueList = new List<object>();
					var _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpTextAsStringFormat = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var item in _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpTextAsStringFormat.Values)
					{
						_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpTextValueList.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
					}
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUpTextValueList);
					
				}
                //------------------ Initialize OnClick Triggers ---------------- 
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                })
;
			}
		}
		
		/// <summary>
		/// Initialize "Cancel" element.
		/// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
		{
			// Cancel is built as an MVCViewLink with the LinkBack class, not as a button, and one
			// wrapper supplies its help text, title and text.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
			{
                //------------------ Widget properties initialization ---------------- 
                StringValueWrapper _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackText = new StringValueWrapper("Cancel");
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("Community.Certificatekb.RecognizedCertificateEdit.nullCancel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate always returns false, so the link never asks to open in a
                        // new window.
                        return false;
                    }),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackText,
                    Title = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackText,
                    Text = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackText
                }
                ;
				// Same sentence values handling as for the toolbar buttons.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{	
					var _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackTextValueList = new List<object>();
					var _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackTextAsStringFormat = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (var item in _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackTextAsStringFormat.Values)
					{
						_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackTextValueList.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
					}
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBackTextValueList);
					
				}
                //------------------ Initialize OnClick Triggers ---------------- 
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = new Func<UrlValueWrapper>(() =>
                    {
                        // The Func is called by the redirect trigger rather than at build time, so
                        // it returns whatever PreviousContextUrl holds on the model at that point.
                        return Model.PreviousContextUrl;
                    })
                })
;
			}
		}

	/// <summary>
	/// Initialize  element.
	/// </summary>
	public virtual void InitializeMainFormMainTableRow2Element()
	{
		// Builds the second main table row under the main table field. As with the toolbar items,
		// the parent is read when the row is built.
		if (_frmMainFormTblMainTableTrRow2 == null)
		{
			//------------------ Build a simple table row element ----------------- 
			_frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trRow2",
				ParentElement = _frmMainFormTblMainTable
			};
			
			//------------------ Table Cells Initialization ----------------- 
			_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
			// The cell is initialized before it is added so that the field is not null. If the
			// cell already exists, its guard returns at once and that existing cell is added.
			InitializeMainFormMainTableRow2Cell1Element();
			// The Cells collection is created new just above, so this cell is its only entry.
			_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
		}
	}
	
	/// <summary>
	/// Initialize  element.
	/// </summary>
	public virtual void InitializeMainFormMainTableRow2Cell1Element()
	{
		// The cell reads its parent from the row field. When Row2's method calls it, that field is
		// already assigned, so the parent link is set.
		if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
		{
			//------------------ Build a simple table cell element ----------------- 
			_frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
				ParentElement = _frmMainFormTblMainTableTrRow2
			};
			
			//------------------ Element Initialization ----------------- 
			_frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The step placeholder is built before the Add so that the child collection receives a
			// non-null element.
			InitializeMainFormMainTableRow2Cell1StepPlaceElement();
			_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlace);
		}
	}
	
	/// <summary>
	/// Initialize  element.
	/// </summary>
	public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceElement()
	{
		// Builds the placeholder where step content is placed, parented to the row 2 cell.
		if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlace == null)
		{
			//------------------ Widget properties initialization ---------------- 
			_frmMainFormTblMainTableTrRow2TdCell1StphStepPlace = new MVCViewStepsPlaceHolder()
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace",
				ParentElement = _frmMainFormTblMainTableTrRow2TdCell1
			};
			
			// The placeholder is linked to its step manager by the fixed id string "StepManager",
			// not by an object reference.
			_frmMainFormTblMainTableTrRow2TdCell1StphStepPlace.AssociatedStepManagerId = "StepManager";
			// PostElement is set only if the step manager already exists at this point. If the
			// manager is still null, this method does not assign it, so the order in which the
			// manager and the placeholder are built decides whether this link is made here.
			if (_stpmStepManager != null)
			{
				_stpmStepManager.PostElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace;
			}
		}
	}
	
	/// <summary>
	/// Initialize  element.
	/// </summary>
	public virtual void InitializeMainFormMainTableRow3Element()
	{
		// Builds the third main table row in the same way as the second, also parented to the main
		// table field.
		if (_frmMainFormTblMainTableTrRow3 == null)
		{
			//------------------ Build a simple table row element ----------------- 
			_frmMainFormTblMainTableTrRow3 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trRow3",
				ParentElement = _frmMainFormTblMainTable
			};
			
			//------------------ Table Cells Initialization ----------------- 
			_frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
			// The cell is built first so that the following Add receives the cell field, either
			// newly created or reused.
			InitializeMainFormMainTableRow3Cell1Element();
			_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
		}
	}
	
	/// <summary>
	/// Initialize  element.
	/// </summary>
	public virtual void InitializeMainFormMainTableRow3Cell1Element()
	{
		// Builds the row 3 cell, parented to the row field assigned by the caller.
		if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
		{
			//------------------ Build a simple table cell element ----------------- 
			_frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
				ParentElement = _frmMainFormTblMainTableTrRow3
			};
			
			//------------------ Element Initialization ----------------- 
			_frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The toolbar placeholder is initialized before being added so that the child
			// collection does not receive a null element.
			InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement();
			_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
		}
	}

}
}
