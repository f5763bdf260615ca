/*
 * Builds the main form's table of view elements once per controller instance and registers each
 * element by name. The table holds rows 1, 2 and 4. Row 1 holds one cell, and that cell holds a
 * toolbar with a back link on the left and create, update, award and close-popup elements on the
 * right. Each Initialize method returns at once if its backing field is already set. Otherwise it
 * creates the element, pointing ParentElement at the parent's field, then runs its children's
 * initializers and adds the results. Parents must therefore be assigned before their children are
 * built. Button visibility is computed later from the Model through delegates.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc.Managers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.PageModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Responsible to structure the View elements of the view with name EvaluationSheetEdit 
    /// </summary>
    public abstract partial class EvaluationSheetEditControllerGenerated : ProcedureDocumentControllerBase<EvaluationSheetEditModel>
    {
        #region Methods
        #region MainTable
        /// <summary>
        /// Initializes the <see cref="_frmMainFormTblMainTable" />.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            // The null guard makes the method idempotent: a second call neither rebuilds the table
            // nor registers it twice.
            if (_frmMainFormTblMainTable == null)
            {
                // The field is assigned before the row initializers run because each row reads
                // _frmMainFormTblMainTable as its ParentElement.
                _frmMainFormTblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    }
                };

                // Rows are added in the order 1, 2, 4, and that order becomes the order of
                // ChildElements. Each row must be initialized before its field is added, otherwise
                // a null would be added.
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow4Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
                // Registers the element under the key "MainFormMainTable", which differs from its
                // HTML Id "frmMainForm_tblMainTable".
                AddViewElementInstance("MainFormMainTable", _frmMainFormTblMainTable);
            }
        }
        #endregion MainTable
        #region MainTableRow1
        /// <summary>
        /// Initializes the <see cref="_frmMainFormTblMainTableTrRow1" />.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            // Expects _frmMainFormTblMainTable to be set already, as it is when called from
            // InitializeMainFormMainTableElement, so that ParentElement is not null.
            if (_frmMainFormTblMainTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1",
                    ParentElement = _frmMainFormTblMainTable
                };


                // Rows hold their children in Cells rather than ChildElements. The collection is
                // created here, after construction, and then filled with the single cell.
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
                AddViewElementInstance("MainFormMainTableRow1", _frmMainFormTblMainTableTrRow1);
            }
        }

        #region MainTableRow1Cell1
        /// <summary>
        /// Initializes the <see cref="_frmMainFormTblMainTableTrRow1TdCell1" />.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            // Same lazy pattern: runs only while the field is null and takes the row field as its
            // parent.
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                        }
                };

                // The toolbar is the cell's only child and must be initialized before it is added.
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                AddViewElementInstance("MainFormMainTableRow1Cell1", _frmMainFormTblMainTableTrRow1TdCell1);
            }
        }

        #region MainTableRow1Cell1ToolBar
        /// <summary>
        /// Initializes the <see cref="_frmMainFormTblMainTableTrRow1TdCell1TbToolBar" />.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                // The toolbar is typed by ToolBarEnum, and its selection is read through the
                // Selected delegate when needed, with UpdateButton as the default.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction =
                    (folderName, folderLabel) =>
                    {
                        // Ignores folderName and returns the label unchanged, so toolbar labels
                        // are not translated here.
                        return new StringValueWrapper(folderLabel);
                    },
                    DefaultSelected = ToolBarEnum.UpdateButton,
                    Selected = () => GetToolBarSelectedItem(),
                    LeftElements = new MVCViewElementCollection()
                    {

                    },
                    RightElements = new MVCViewElementCollection()
                    {
                        }

                };

                // The back link goes in LeftElements, while every action element added below goes
                // in RightElements.
                InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
                // Adds an inline script that hides the back link when the browser history has only
                // one entry, so there is no page to go back to. The selector is a fixed string and
                // only matches while the back link renders with exactly that id.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#" + ("frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack") + "').hide(); </script>" });
                // Right-side order is create, update, award, close popup. Each initializer runs
                // before its field is added.
                InitializeCreateButtonElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCreateButton);
                InitializeUpdateButtonElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnUpdateButton);
                InitializeCreateAwardElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCreateAward);
                InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                
                // The hook runs after every child is in place, so an override sees the complete
                // toolbar before it is registered.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", _frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }

        #region CreateButton
        /// <summary>
        /// Initializes the <see cref="_btnCreateButton" />.
        /// </summary>
        public virtual void InitializeCreateButtonElement()
        {
            if (_btnCreateButton == null)
            {
                // One wrapper supplies the help text, title and text, so the three always show the
                // same label.
                var labelWrapper = new StringValueWrapper("Create");
                _btnCreateButton = new MVCViewButton("BusinessLine.Tendering.EvaluationSheetEdit.btnCreateButton")
                {
                    Controller = this,
                    Id = ("btnCreateButton"),
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet); }),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = labelWrapper,
                    Title = labelWrapper,
                    Text = labelWrapper,
                };
                // This branch only acts when the text is a format wrapper. It serializes each
                // format value into the data-sentencevalues HTML attribute as an object with an
                // empty Param. A value with no content becomes an empty string, so two values "A"
                // and no value give [{Param:"",Value:"A"},{Param:"",Value:""}].
                if (_btnCreateButton.Text is StringFormatValueWrapper)
                {
                    var listValues = new List<object>();
                    var stringFormat = (_btnCreateButton.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormat.Values)
                    {
                        listValues.Add(new
                        {
                            Param = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _btnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues);
                }
                // Clicking posts the form by Ajax (BypassFormSubmit is false) to the Save action
                // of this controller and area, and blocks the form while the request runs.
                _btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,

                    BlockForm = true
                });
                // Links the button to the service action key "EvaluationSheetEdit.Save", which the
                // Update button also uses.
                GetServiceActionConfiguration(new string[] { "EvaluationSheetEdit.Save" }, _btnCreateButton);
                AddViewElementInstance("CreateButton", _btnCreateButton);
            }
        }

        #endregion CreateButton

        #region UpdateButton
        /// <summary>
        /// Initializes the <see cref="_btnUpdateButton" />.
        /// </summary>
        public virtual void InitializeUpdateButtonElement()
        {
            // Mirrors InitializeCreateButtonElement and differs only in its label, ids and the
            // perspective checked by IsVisible.
            if (_btnUpdateButton == null)
            {
                var labelWrapper = new StringValueWrapper("Update");
                _btnUpdateButton = new MVCViewButton("BusinessLine.Tendering.EvaluationSheetEdit.btnUpdateButton")
                {
                    Controller = this,
                    Id = ("btnUpdateButton"),
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet); }),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = labelWrapper,
                    Title = labelWrapper,
                    Text = labelWrapper,
                };
                // Same serialization of format values into data-sentencevalues as for the Create
                // button.
                if (_btnUpdateButton.Text is StringFormatValueWrapper)
                {
                    var listValues = new List<object>();
                    var stringFormat = (_btnUpdateButton.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormat.Values)
                    {
                        listValues.Add(new
                        {
                            Param = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _btnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues);
                }
                // Create and Update both post to the same Save action with the same settings.
                _btnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,

                    BlockForm = true
                });
                // Passes the same "EvaluationSheetEdit.Save" key as the Create button.
                GetServiceActionConfiguration(new string[] { "EvaluationSheetEdit.Save" }, _btnUpdateButton);
                AddViewElementInstance("UpdateButton", _btnUpdateButton);
            }
        }

        #endregion UpdateButton


        #region CreateAward
        /// <summary>
        /// Initializes the <see cref="_btnCreateAward" />.
        /// </summary>
        public virtual void InitializeCreateAwardElement()
        {
            // Builds the Award button, which the toolbar adds after Update, with the same lazy
            // pattern.
            if (_btnCreateAward == null)
            {
                var labelWrapper = new StringValueWrapper("Award");
                _btnCreateAward = new MVCViewButton("BusinessLine.Tendering.EvaluationSheetEdit.btnCreateAward")
                {
                    Controller = this,
                    Id = ("btnCreateAward"),
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.IsCreateAwardActionAvailable.Value.Value, true) && !Equals(Model.CurrentPerspective, EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet); }),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = labelWrapper,
                    Title = labelWrapper,
                    Text = labelWrapper,
                };
                // Same data-sentencevalues serialization as for the other buttons.
                if (_btnCreateAward.Text is StringFormatValueWrapper)
                {
                    var listValues = new List<object>();
                    var stringFormat = (_btnCreateAward.Text as StringFormatValueWrapper);
                    foreach (var value in stringFormat.Values)
                    {
                        listValues.Add(new
                        {
                            Param = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _btnCreateAward.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues);
                }
                // Unlike the Save buttons, this trigger calls the CreateAward action with an Ajax
                // GET. It names the controller "EvaluationSheetEdit" and the AREA_NAME constant
                // directly rather than using the ControllerName and AreaName properties.
                _btnCreateAward.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSheetEdit",
                    ActionName = "CreateAward",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // Links the button to the "EvaluationSheetEdit.CreateAward" service action, then
                // registers it under "CreateAward".
                GetServiceActionConfiguration(new string[] { "EvaluationSheetEdit.CreateAward" }, _btnCreateAward);
                AddViewElementInstance("CreateAward", _btnCreateAward);
            }
        }

        #endregion CreateAward
        #endregion MainTableRow1Cell1ToolBar
        #endregion MainTableRow1Cell1
        #endregion MainTableRow1
        #endregion Methods
    }
}
