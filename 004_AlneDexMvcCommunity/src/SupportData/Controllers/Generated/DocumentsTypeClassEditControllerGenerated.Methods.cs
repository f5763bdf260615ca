/*
 * Lazily builds part of the view-element tree for an edit form: four toolbar buttons
 * (save-and-return, save, close popup, cancel) and a nested layout of table rows and cells that
 * ends in a page-title span and an inner table. Every method follows the same pattern. It checks
 * its backing field for null, creates the element with Controller set and ParentElement taken from
 * the parent's field, and for containers it creates a child collection, calls the child's
 * initializer, then adds that child's field. Parents are assigned to their fields before child
 * initializers run, because each child copies its parent field at creation time. Button labels
 * come either from perspective placeholder helpers keyed by strings or from fixed literals.
 * Visibility is held in delegates that read Model when they are evaluated, not when the button is
 * built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.Enumerations.Math;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Sorting;
using Fenlalio.CommonLibrary.MvcLib.ViewConfiguration;
using Fenlalio.CommonLibrary.MvcLib.Autocomplete;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TreeView;
using Fenlalio.CommonLibrary.Business.Proxies;
using Fenlalio.CommonLibrary.MvcLib.Export;
using Fenlalio.CommonLibrary.MvcLib.Download;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Upload;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Search;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
	{
	/// <summary>
	/// Владелец интерфейса документа 'Тематика документа' 
	/// </summary>
    public abstract partial class DocumentsTypeClassEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassEditModel>
        { 

        #region Methods
        /// <summary>
        /// InitializeMainFormTblContainerTrRow1Tb....tnTopSaveAndBack member
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarTopSaveAndBackElement()
        {
            // The button is built once per controller instance; later calls leave the existing
            // button alone, so its OnClick trigger is never added twice.
            if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack == null)
            {
            
                // IsVisible wraps a lambda, so Model.CurrentPerspective is read each time the
                // wrapper is evaluated; in the View perspective the button is hidden, in any other
                // perspective it is shown. ParentElement copies the toolbar field's value at this
                // moment, so a null toolbar here leaves the button without a parent.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack = new MVCViewButton()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnTopSaveAndBack",
                                                IsVisible =  new DelegateValueWrapper<bool?>(() => { return  !Equals(Model.CurrentPerspective, DocumentsTypeClassEditPerspectiveEnum.View); }),
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton")
                };

                // Text uses the same "SaveAndReturnButton" placeholder key as the help text and
                // tooltip, and the button itself is passed so the helper can work against this
                // element.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack); 

                InitializePerspectivePlaceholderValue("SaveAndReturnButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack);

                // Clicking posts back through Ajax to the SaveAndReturn action of this
                // controller's own area and controller name, with BypassFormSubmit false and
                // BlockForm true.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack.OnClick.Add(new MVCViewElementPostBackTrigger() 
                { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn" , UseAjax = true , BlockForm = true  
                        });

                // Called last, after text and trigger are set, with the button and the single
                // action key it maps to; the returned value is not kept.
                GetServiceActionConfiguration(new [] { "DocumentsTypeClassEdit.SaveAndReturn" }, _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack);
            }

        }



        /// <summary>
        /// InitializeMainFormTblContainerTrRow1Tb....nnTopSave member
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarTopSaveElement()
        {
            // Same lazy pattern as the save-and-return button; only the placeholder key, action
            // name and action key differ.
            if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave == null)
            {
            
                // Same visibility rule as the other save button: hidden only while the current
                // perspective equals View.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave = new MVCViewButton()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnTopSave",
                                                IsVisible =  new DelegateValueWrapper<bool?>(() => { return  !Equals(Model.CurrentPerspective, DocumentsTypeClassEditPerspectiveEnum.View); }),
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                };

                // Text, help text and tooltip all come from the "SaveButton" placeholder key.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave); 

                InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave);

                // Posts to the Save action instead of SaveAndReturn; every other trigger setting
                // matches the save-and-return button.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger() 
                { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save" , UseAjax = true , BlockForm = true  
                        });

                // The action key "DocumentsTypeClassEdit.Save" matches the Save action the trigger
                // posts to.
                GetServiceActionConfiguration(new [] { "DocumentsTypeClassEdit.Save" }, _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave);
            }

        }



        /// <summary>
        /// InitializeMainFormContainerRow1Cell1TableHeaderToolbar...ClosePopUp member
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarClosePopUpElement()
        {
            // Built once; a second call does not attach a second JavaScript trigger.
            if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp == null)
            {             
                    // One wrapper holding the literal "Close" is shared by help text, title and
                    // text, so all three show the same string and no perspective placeholder is
                    // looked up.
                    var close = new StringValueWrapper("Close");
                // Unlike the save buttons, a string key is passed to the constructor. IsVisible is
                // true when the nested DisplayViewAsPopup value is true or this controller is a
                // support controller, read at evaluation time. For example, a non-popup view on a
                // support controller still shows the button.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp = new MVCViewButton("Community.SupportData.DocumentsTypeClassEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp",
                                    IsVisible =  new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }),
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar,
                    HelpText = close,
                    Title = close
                };

                // Text is assigned here because the initializer above sets only help text and
                // title.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Text = close;

                // When the text is a format wrapper, its placeholder values are handed to the page
                // as a JSON attribute so the client side gets them alongside the button.
                if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    // Each placeholder becomes one entry with an empty key. Its value is used when
                    // HasValue is set, otherwise an empty string, so two placeholders holding "A"
                    // and nothing give [{key:"",value:"A"},{key:"",value:""}].
                    var values = new List<object>();
                    var value = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
    
                    foreach (var placeholder in value.Values)
                    {
                        values.Add(new
                        {
                            key = String.Empty,
		                    value = placeholder.HasValue ? placeholder.Value : String.Empty
                        });
                    }

                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                    // data-sentencevalues attribute. Entries keep placeholder order.
                    _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Clicking runs the client-side method CloseModalSupportView rather than posting
                // back, and no service action configuration is requested for this button.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
                
            }

        }



        /// <summary>
        /// CancelP3Gen member
        /// </summary>
        public virtual void InitializeCancelP3GenElement()
        {
            // Built once per controller instance, so the redirect trigger is added only on the
            // first call.
            if (_btnCancelP3Gen == null)
            {
                // The literal "Cancel" is shared by help text, title and text, as with the close
                // button.
                var CancelP3GenElementText = new StringValueWrapper("Cancel");
            
                // No IsVisible is set here, unlike the save buttons. CssClass "LinkBack" styles
                // it, and it takes the same toolbar as its parent.
                _btnCancelP3Gen = new MVCViewButton("Community.SupportData.DocumentsTypeClassEdit.btnBackButton")
                {
                    Controller = this,
                    Id = "btnCancelP3Gen",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar,
                    HelpText = CancelP3GenElementText, 
                    Title = CancelP3GenElementText,
                    Text = CancelP3GenElementText
                };

                // Same placeholder-to-attribute handling as the close button, with empty keys and
                // empty strings for placeholders without a value.
                if (_btnCancelP3Gen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var value = _btnCancelP3Gen.Text as StringFormatValueWrapper;
    
                    foreach (var placeholder in value.Values)
                    {
                        values.Add(new
                        {
                            key = String.Empty,
		                    value = placeholder.HasValue ? placeholder.Value : String.Empty
                        });
                    }

                    _btnCancelP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Clicking redirects to the Index action of the DocumentsTypeClassManagement
                // controller in AREA_NAME, leaving the form without calling Save.
                _btnCancelP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
                        {
                            Controller = this, 
                            AreaName = AREA_NAME, 
                            ControllerName = "DocumentsTypeClassManagement", 
                            ActionName = "Index"
                        });

                // The action key "DocumentsTypeClassManagement.Index" names the same target as the
                // redirect, not an action of this edit controller.
                GetServiceActionConfiguration(new [] { "DocumentsTypeClassManagement.Index" }, _btnCancelP3Gen);
            }
        }




        /// <summary>
        /// InitializeMainFormTblContainerTrRow2....Element member
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element()
        {
            // Starts the second container row, which holds the chain row, cell, form table, then
            // three form rows, each built by its own initializer.
            if (_frmMainFormTblContainerTrRow2 == null)
            {         
            
                // The row is stored in its field before
                // InitializeMainFormContainerRow2Cell1Element runs, because that cell reads this
                // field as its ParentElement; reversing the order would give the cell a null
                // parent.
                _frmMainFormTblContainerTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2",
                    ParentElement = _frmMainFormTblContainer   
                };
                
                // The cell collection is created only in the first-build branch, so cells are
                // added exactly once.
                _frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow2Cell1Element();
                // Adds whatever the cell field holds after its initializer; if the cell already
                // existed, that existing cell is added.
                _frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
            }
        }
        
        
        
        /// <summary>
        /// InitializeMainFormTblConta....TrRow2TdCell1Element member
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            // Built once; the nested form table is created through this cell's first build.
            if (_frmMainFormTblContainerTrRow2TdCell1 == null)
            {         
            
                // The cell is assigned before the form-table initializer so the table can take it
                // as its parent.
                _frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2   
                };
                
                _frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow2Cell1FormElement();
                // The cell holds one child, the form table built just above.
                _frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblForm);
            }
        }
        
        
        
        /// <summary>
        /// InitializeMainFormTblContain...BlFormElement member
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormElement()
        {
            // Guard for the form table, which owns the three form rows.
            if (_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
            {         
            
                // CssClass "FormContainer" styles the table; it must be stored before the row
                // initializers run, since each row copies this field as its parent.
                _frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1   
                };
                
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are initialized and added in the order 1, 2, 3, which is the order they
                // hold in ChildElements.
                InitializeMainFormContainerRow2Cell1FormRow1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1);
                
                InitializeMainFormContainerRow2Cell1FormRow2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2);
                
                InitializeMainFormContainerRow2Cell1FormRow3Element();
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3);
                
            }
        }
        
        
        
        /// <summary>
        /// InitializeMainFormTableContainerTr...W1Element member
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Element()
        {
            // First form row, which contains only the page-title cell.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 == null)
            {         
            
                // Stored before its cell initializer so the cell gets this row as its parent.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm   
                };
                
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();
                // Initializes the title cell, then adds the field it set.
                InitializeMainFormContainerRow2Cell1FormRow1Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1);
            }
        }
        
        
        
        /// <summary>
        /// InitializeMainFormTableContainerTrRow1TdCell1Element member
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1Element()
        {
            // Guard for the title cell, built once.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 == null)
            {         
            
                // CssClass "PageTitle" styles this cell; it is stored before the span initializer
                // reads it as the span's parent.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1",
                     CssClass = "PageTitle",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1   
                };
                
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell's only child is the title span.
                InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
            }
        }
        
        
        
        /// <summary>
        /// InitializeMainFormTableContainerTrRow1TdCell1Span member
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement()
        {
            // Guard for the title span, built once per controller instance.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle == null)
            {         
            
                // Help text and tooltip both come from the "Title" placeholder key.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1_spnPageTitle",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"), 
                    Title = InitializePerspectivePlaceholderToolTip("Title")
                };

                // Text uses the same "Title" key, with the span passed so the helper can work
                // against this element.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle); 

                InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
            }
        }
        
        
        
        /// <summary>
        /// InitializeMainFormTableCont....W2Element member
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Element()
        {
            // Second form row, which holds a single cell.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2 == null)
            {         
            
                // Stored before its cell initializer runs, for the same parent ordering as the
                // other rows.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm   
                };
                
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2.Cells = new MVCViewTableCellCollection();
                // Builds the cell, then adds the field it set to this row's Cells.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1);
            }
        }
        
        
        
        /// <summary>
        /// InitializeMainFormTableContainerTrR...2TdCell1Element member
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1Element()
        {
            // Guard for the cell that hosts the inner table.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1 == null)
            {         
            
                // Stored before the table initializer so the table can use this cell as its
                // parent.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2   
                };
                
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the inner table, then adds it as this cell's only child.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1Table1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1TblTable1);
                
            }
        }
        
        
        #endregion
        
        }
	}
