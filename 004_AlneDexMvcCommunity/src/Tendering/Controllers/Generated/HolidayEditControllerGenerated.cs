/*
 * Builds the HolidayEdit screen's view elements lazily, one element per Initialize method, with
 * each element kept in a field. The toolbar methods create the save, edit, close and cancel
 * controls; each control takes its visibility from a delegate that reads the model when evaluated,
 * and gets a click trigger that posts back, redirects or calls a client method. The table methods
 * form a chain in which each one creates its element, then initializes its single child and adds
 * it. This nests row, cell, content table, row, cell and fieldset, down to the holiday
 * identification table. Every method returns early once its field is set, so calling one again
 * reuses the existing element.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using System;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Data;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    ///<summary>
    ///A generated class for controller 'HolidayEdit'.
    ///<para>This is base class, if modifications are needed then implement them in the derived class.</para>
    ///</summary>
    public abstract partial class HolidayEditControllerGenerated : CommunityControllerBase <HolidayEditModel>
    {
        /// <summary>
        /// Generated code, instantiation of "SaveAndReturnButton" element.
        /// <para>This is base method, if modifications are needed then implement them in the derived class.</para>
        /// </summary>
        public virtual void InitializeSaveAndReturnButtonElement()
        {
            // The null check makes repeated calls harmless: the first call builds the button and
            // later calls leave the existing instance and its triggers untouched.
            if (_btnSaveAndReturnButton != null)
                return;
            
            // One wrapper instance serves as help text, title and text, so all three show the same
            // "Save & Return" string.
            var _localVarBtnSaveAndReturnButtonText = new StringValueWrapper("Save & Return");
            // Visibility is a delegate, so Model.CurrentPerspective is read each time visibility
            // is evaluated, not when the button is built; the button shows in every perspective
            // except View. ParentElement takes whatever _tbToolBar holds at this moment, so the
            // toolbar field should be set before this runs for the button to be linked to it.
            _btnSaveAndReturnButton = new MVCViewButton("Community.Tendering.HolidayEdit.btnSaveAndReturnButton")
            {
                Controller = this,
                Id = "btnSaveAndReturnButton",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>(() => (!object.Equals(Model.CurrentPerspective, HolidayEditPerspectiveEnum.View))),
                ParentElement = _tbToolBar,
                HelpText = _localVarBtnSaveAndReturnButtonText,
                Title = _localVarBtnSaveAndReturnButtonText,
                Text = _localVarBtnSaveAndReturnButtonText,
                
            };
            // This branch runs only if the text is a format wrapper. Each format value becomes an
            // object with an empty ID, and a value without HasValue becomes an empty string. For
            // example, values "A" and a missing one serialize as
            // [{ID:"",Value:"A"},{ID:"",Value:""}] into the data-sentencevalues attribute.
            if (_btnSaveAndReturnButton.Text is StringFormatValueWrapper)
            {
                var valueList = new System.Collections.Generic.List<object>();
                var _wrapper = _btnSaveAndReturnButton.Text as StringFormatValueWrapper;
                foreach (var value_i in _wrapper.Values)
                {
                    valueList.Add(new { ID = string.Empty, Value = value_i.HasValue ? value_i.Value : string.Empty });
                }
                _btnSaveAndReturnButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
            }
            // BypassFormSubmit is false, so clicking submits the form to the SaveAndReturn action
            // over Ajax, and BlockForm is set while the request runs.
            _btnSaveAndReturnButton.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = "SaveAndReturn",
                UseAjax = true,
                BlockForm = true
            });
            
            // The key passed here matches the trigger's action name, and the call comes after the
            // trigger has been added to OnClick.
            GetServiceActionConfiguration(new[] { "HolidayEdit.SaveAndReturn" }, _btnSaveAndReturnButton);

        }
        /// <summary>
        /// Generated code, instantiation of "SaveButton" element.
        /// <para>This is base method, if modifications are needed then implement them in the derived class.</para>
        /// </summary>
        public virtual void InitializeSaveButtonElement()
        {
            // Same lazy guard as the other buttons; this button differs only in its id, text and
            // the Save action it posts to.
            if (_btnSaveButton != null)
                return;
            
            var _localVarBtnSaveButtonText = new StringValueWrapper("Save");
            // Shown in every perspective except View, the same as Save & Return, so the two save
            // buttons always appear or hide together.
            _btnSaveButton = new MVCViewButton("Community.Tendering.HolidayEdit.btnSaveButton")
            {
                Controller = this,
                Id = "btnSaveButton",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>(() => (!object.Equals(Model.CurrentPerspective, HolidayEditPerspectiveEnum.View))),
                ParentElement = _tbToolBar,
                HelpText = _localVarBtnSaveButtonText,
                Title = _localVarBtnSaveButtonText,
                Text = _localVarBtnSaveButtonText,
                
            };
            if (_btnSaveButton.Text is StringFormatValueWrapper)
            {
                var valueList = new System.Collections.Generic.List<object>();
                var _wrapper = _btnSaveButton.Text as StringFormatValueWrapper;
                foreach (var value_i in _wrapper.Values)
                {
                    valueList.Add(new { ID = string.Empty, Value = value_i.HasValue ? value_i.Value : string.Empty });
                }
                _btnSaveButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
            }
            // Posts the form over Ajax to the Save action and blocks the form while the request is
            // pending.
            _btnSaveButton.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = "Save",
                UseAjax = true,
                BlockForm = true
            });
            
            GetServiceActionConfiguration(new[] { "HolidayEdit.Save" }, _btnSaveButton);

        }
        /// <summary>
        /// Generated code, instantiation of "EditButton" element.
        /// <para>This is base method, if modifications are needed then implement them in the derived class.</para>
        /// </summary>
        public virtual void InitializeEditButtonElement()
        {
            if (_btnEditButton != null)
                return;
            
            var _localVarBtnEditButtonText = new StringValueWrapper("Edit");
            // Visibility is the exact opposite of the save buttons: Edit shows only in the View
            // perspective, so at any moment either Edit or the save buttons are visible, never
            // both.
            _btnEditButton = new MVCViewButton("Community.Tendering.HolidayEdit.btnEditButton")
            {
                Controller = this,
                Id = "btnEditButton",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(Model.CurrentPerspective, HolidayEditPerspectiveEnum.View))),
                ParentElement = _tbToolBar,
                HelpText = _localVarBtnEditButtonText,
                Title = _localVarBtnEditButtonText,
                Text = _localVarBtnEditButtonText,
                
            };
            if (_btnEditButton.Text is StringFormatValueWrapper)
            {
                var valueList = new System.Collections.Generic.List<object>();
                var _wrapper = _btnEditButton.Text as StringFormatValueWrapper;
                foreach (var value_i in _wrapper.Values)
                {
                    valueList.Add(new { ID = string.Empty, Value = value_i.HasValue ? value_i.Value : string.Empty });
                }
                _btnEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
            }
            // Unlike the save buttons, this trigger redirects to the Update action instead of
            // posting the form. It uses the AREA_NAME constant, not the AreaName property. The id
            // argument is read from Model.HolidayToEdit.Value.Id once, at initialization, so
            // HolidayToEdit must hold a value by then. A later change to the model does not update
            // the argument.
            _btnEditButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "HolidayEdit",
                ActionName = "Update",
                
                Arguments = new MVCViewArgumentCollection(new[] {
					new MVCViewArgument () { Name = "id", Value =  Model.HolidayToEdit.Value.Id} })
            });
            
            // Passes the Update key, which matches the redirect action rather than a postback
            // action.
            GetServiceActionConfiguration(new[] { "HolidayEdit.Update" }, _btnEditButton);

        }
        /// <summary>
        /// Generated code, instantiation of "TbToolBarBtnClosePopUp" element.
        /// <para>This is base method, if modifications are needed then implement them in the derived class.</para>
        /// </summary>
        public virtual void InitializeToolBarClosePopUpElement()
        {
            if (_tbToolBarBtnClosePopUp != null)
                return;
            
            var _localVarTbToolBarBtnClosePopUpText = new StringValueWrapper("Close");
            // Visible when the model's DisplayViewAsPopup flag is true or when IsSupportController
            // is true. Both .Value accesses run each time visibility is evaluated, so the flag
            // must hold a value then.
            _tbToolBarBtnClosePopUp = new MVCViewButton("Community.Tendering.HolidayEdit.tbToolBar_btnClosePopUp")
            {
                Controller = this,
                Id = "tbToolBar_btnClosePopUp",
                IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController)),
                ParentElement = _tbToolBar,
                HelpText = _localVarTbToolBarBtnClosePopUpText,
                Title = _localVarTbToolBarBtnClosePopUpText,
                Text = _localVarTbToolBarBtnClosePopUpText,
                
            };
            if (_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                var valueList = new System.Collections.Generic.List<object>();
                var _wrapper = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                foreach (var value_i in _wrapper.Values)
                {
                    valueList.Add(new { ID = string.Empty, Value = value_i.HasValue ? value_i.Value : string.Empty });
                }
                _tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
            }
            // The click only calls the client-side CloseModalSupportView method; no request is
            // made, and no service action configuration is requested for this button.
            _tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "CloseModalSupportView"
            });
            

        }
        /// <summary>
        /// Generated code, instantiation of "TbToolBarLnkBack" element.
        /// <para>This is base method, if modifications are needed then implement them in the derived class.</para>
        /// </summary>
        public virtual void InitializeToolBarBackElement()
        {
            if (_tbToolBarLnkBack != null)
                return;
            
            var _localVarTbToolBarLnkBackText = new StringValueWrapper("Cancel");
            // Built as a link, not a button, with OpenInNewWindow fixed to false by its delegate.
            _tbToolBarLnkBack = new MVCViewLink("Community.Tendering.HolidayEdit.nullCancel")
            {
                Controller = this,
                Id = "tbToolBar_lnkBack",
                CssClass = "LinkBack",
                ParentElement = _tbToolBar,
                HelpText = _localVarTbToolBarLnkBackText,
                Title = _localVarTbToolBarLnkBackText,
                Text = _localVarTbToolBarLnkBackText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false)),
                
            };
            if (_tbToolBarLnkBack.Text is StringFormatValueWrapper)
            {
                var valueList = new System.Collections.Generic.List<object>();
                var _wrapper = _tbToolBarLnkBack.Text as StringFormatValueWrapper;
                foreach (var value_i in _wrapper.Values)
                {
                    valueList.Add(new { ID = string.Empty, Value = value_i.HasValue ? value_i.Value : string.Empty });
                }
                _tbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
            }
            // The referer delegate reads Model.PreviousContextUrl when the trigger uses it, not
            // here, so the cancel target follows the model's current previous-context URL.
            _tbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
            {
                Controller = this,
                Referer = () => (Model.PreviousContextUrl)
            });
            

        }
        
        /// <summary>
        /// Entry point of the table chain: building this row cascades down through cell, content
        /// table, row, cell and fieldset to the holiday identification table.
        /// </summary>
        public virtual void InitializeMainTableRow2Element()
        {
            if (_tblMainTableTrRow2 == null)
                { _tblMainTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRow2",
                    ParentElement = _tblMainTable
				};
                // The cell collection is created before the child is initialized, so the child can
                // be added right after.
                _tblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell created inside
                // picks it up as its ParentElement. If the cell already existed, the guard skips
                // it and keeps its earlier parent, but it is still added here.
                InitializeMTC3Element();
                _tblMainTableTrRow2.Cells.Add(_tdMTC3);
                }
        }
        
        /// <summary>
        /// Same pattern one level down: it creates the cell under _tblMainTableTrRow2, then builds
        /// the content table and adds it as the cell's only child.
        /// </summary>
        public virtual void InitializeMTC3Element()
        {
            if (_tdMTC3 == null)
                { _tdMTC3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdMTC3",
                    ParentElement = _tblMainTableTrRow2
				};
                _tdMTC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContentTableElement();
                _tdMTC3.ChildElements.Add(_tblContentTable);
                }
        }
        
        /// <summary>
        /// Creates the content table with the "Form" CSS class under _tdMTC3, then nests its one
        /// row.
        /// </summary>
        public virtual void InitializeContentTableElement()
        {
            if (_tblContentTable == null)
                { _tblContentTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblContentTable",
                    CssClass = "Form",
                    ParentElement = _tdMTC3
				};
                // ChildElements is replaced with a new collection only inside the null branch, so
                // elements added on the first build are not lost on later calls.
                _tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCTR1Element();
                _tblContentTable.ChildElements.Add(_trCTR1);
                }
        }
        
        public virtual void InitializeCTR1Element()
        {
            if (_trCTR1 == null)
                { _trCTR1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trCTR1",
                    ParentElement = _tblContentTable
				};
                _trCTR1.Cells = new MVCViewTableCellCollection();
                InitializeCTC1Element();
                _trCTR1.Cells.Add(_tdCTC1);
                }
        }
        
        public virtual void InitializeCTC1Element()
        {
            // The only cell in the chain with an explicit width, set to 63% through a System.Web
            // Unit.
            if (_tdCTC1 == null)
                { _tdCTC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1",
                    Width = new System.Web.UI.WebControls.Unit("63%"),
                    ParentElement = _trCTR1
				};
                _tdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset is initialized after _tdCTC1 is assigned, so its ParentElement
                // refers to this cell.
                InitializeCTC1HolidayIdentificationFieldSetElement();
                _tdCTC1.ChildElements.Add(_tdCTC1FdsHolidayIdentificationFieldSet);
                }
        }
        
        /// <summary>
        /// The last level of the chain shown here: a fieldset with a sentence code and a fixed
        /// legend, holding the holiday identification table.
        /// </summary>
        public virtual void InitializeCTC1HolidayIdentificationFieldSetElement()
        {
            if (_tdCTC1FdsHolidayIdentificationFieldSet == null)
                { _tdCTC1FdsHolidayIdentificationFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsHolidayIdentificationFieldSet",
                    ParentElement = _tdCTC1,
                    SentenceCode = "Community.Tendering.HolidayEdit.swHolidayIdentification"
                };
                // The legend is set after construction as a plain string wrapper, separate from
                // the SentenceCode given in the initializer.
                _tdCTC1FdsHolidayIdentificationFieldSet.Legend = new StringValueWrapper("Holiday information");
                _tdCTC1FdsHolidayIdentificationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // As at every level above, the child table is built, or reused if it already
                // exists, and then added to the fieldset's new collection.
                InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableElement();
                _tdCTC1FdsHolidayIdentificationFieldSet.ChildElements.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable);
                }
        }
        
        }

} //end of namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
