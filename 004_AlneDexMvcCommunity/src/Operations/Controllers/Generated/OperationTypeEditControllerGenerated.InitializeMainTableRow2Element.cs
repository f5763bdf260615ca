/*
 * Builds, once per controller instance, the view elements for rows 2 and 3 of the main table. Row
 * 2 holds a steps placeholder tied to a step manager, and row 3 holds a toolbar with a back
 * element on the left and six elements on the right. Each initializer creates its element only
 * while its field is null, sets its controller, Id and parent from the parent field, then runs its
 * children's initializers and adds the results, so the tree fills from the top down. A child built
 * before its parent exists gets a null ParentElement. The toolbar reads its selection from the
 * row-1 toolbar, which must be built first.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Serializers;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.Persistence;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Enums;

using Fenlalio.Translator.Services.Contracts;


using AlneDex.Mvc.Community.Operations.Models;


namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    /// <summary>
    /// Auto generated controller : do not modify this file
    /// </summary>
    public abstract partial class OperationTypeEditControllerGenerated : CommunityControllerBase<OperationTypeEditModel>
    {
        #region Methods

        /// <summary>
        /// Initializes the main table row2 element.
        /// </summary>
        public virtual void InitializeMainTableRow2Element()
        {
            // The null check makes the method idempotent. A second call, or a call after the field
            // was assigned elsewhere, leaves the existing row and its cells untouched and adds
            // nothing twice.
            if (_tblMainTableTrRow2 == null)
            {
                // ParentElement is read from _tblMainTable at this moment, so the table field
                // should be assigned before this runs. Otherwise the row keeps a null parent,
                // since nothing in this method sets it again.
                _tblMainTableTrRow2 = new MVCViewTableRow()
                                          {
                                              Controller = this,
                                              Id = "tblMainTable_trRow2",
                                              ParentElement = this._tblMainTable
                                          };
                // The cell collection is created only for a new row; a row that already existed
                // keeps whatever cells it had.
                _tblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                // The child initializer must run after the row field is assigned above, because
                // the cell takes this._tblMainTableTrRow2 as its ParentElement.
                InitializeMainTableRow2Cell1Element();
                // Adds whatever the field holds after initialization. If the cell had been built
                // by an earlier call, that same instance is added here and keeps the parent it got
                // then.
                _tblMainTableTrRow2.Cells.Add(this._tblMainTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Initializes the main table row2 cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRow2Cell1Element()
        {
            // Same lazy pattern as the row: the cell and its child list are built only on the
            // first call while the field is null.
            if (_tblMainTableTrRow2TdCell1 == null)
            {
                // The Id extends the parent's Id with the cell segment, so "tblMainTable_trRow2"
                // becomes "tblMainTable_trRow2_tdCell1".
                _tblMainTableTrRow2TdCell1 = new MVCViewTableCell()
                                                 {
                                                     Controller = this,
                                                     Id = "tblMainTable_trRow2_tdCell1",
                                                     ParentElement = this._tblMainTableTrRow2
                                                 };
                // The cell holds a general MVCViewElement collection, so the steps placeholder can
                // sit in it like any other element kind.
                _tblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell field is set so the placeholder receives this cell as its
                // parent.
                InitializeStepPlaceElement();
                _tblMainTableTrRow2TdCell1.ChildElements.Add(this._stphStepPlace);
            }
        }

        /// <summary>
        /// Initializes the step place element.
        /// </summary>
        public virtual void InitializeStepPlaceElement()
        {
            // The guard keeps a single placeholder instance, so the step manager link below is
            // attempted only on the call that creates it.
            if (_stphStepPlace == null)
            {
                _stphStepPlace = new MVCViewStepsPlaceHolder()
                                     {
                                         Controller = this,
                                         Id = "stphStepPlace",
                                         ParentElement = this._tblMainTableTrRow2TdCell1
                                     };
                // The placeholder names its manager by the string "StepManager". That string is
                // set independently of the _stpmStepManager field checked below, so renaming one
                // does not change the other.
                _stphStepPlace.AssociatedStepManagerId = "StepManager";
                // Only a step manager that already exists is pointed at this placeholder. If
                // _stpmStepManager is assigned after this method has run, its PostElement is not
                // set here, so initialization order between the manager and row 2 matters.
                if (_stpmStepManager != null)
                {
                    // This forms a two-way link: the placeholder refers to the manager by Id
                    // string, and the manager refers back to the placeholder object through
                    // PostElement.
                    _stpmStepManager.PostElement = this._stphStepPlace;
                }
            }
        }

        /// <summary>
        /// Initializes the main table row3 element.
        /// </summary>
        public virtual void InitializeMainTableRow3Element()
        {
            // Row 3 follows the same shape as row 2. It is created once while null, parented to
            // _tblMainTable, and holds a single cell.
            if (_tblMainTableTrRow3 == null)
            {
                _tblMainTableTrRow3 = new MVCViewTableRow()
                                          {
                                              Controller = this,
                                              Id = "tblMainTable_trRow3",
                                              ParentElement = this._tblMainTable
                                          };
                _tblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
                // Runs after the row field is set so the cell receives this row as its parent.
                InitializeMainTableRow3Cell1Element();
                _tblMainTableTrRow3.Cells.Add(this._tblMainTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Initializes the main table row3 cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1Element()
        {
            // The cell holds only the toolbar placeholder. Its child list is created on the first
            // call and filled with that one element.
            if (_tblMainTableTrRow3TdCell1 == null)
            {
                _tblMainTableTrRow3TdCell1 = new MVCViewTableCell()
                                                 {
                                                     Controller = this,
                                                     Id = "tblMainTable_trRow3_tdCell1",
                                                     ParentElement = this._tblMainTableTrRow3
                                                 };
                _tblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run once the cell field exists, because the toolbar reads
                // _tblMainTableTrRow3TdCell1 for its ParentElement.
                InitializeMainTableRow3Cell1ToolBarPlaceholderElement();
                _tblMainTableTrRow3TdCell1.ChildElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// Initializes the main table row3 cell1 tool bar placeholder element.
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderElement()
        {
            // The whole toolbar, including its seven child elements and the base hook call, is
            // built only on the first call. Later calls return without touching the existing
            // toolbar or its element lists.
            if (_tblMainTableTrRow3TdCell1TbToolBarPlaceholder == null)
            {
                // The toolbar is configured through a local variable and stored in the field
                // further down, so the field stays null until its basic properties are set.
                OperationTypeEditControllerGenerated controller = this;
                // Id and CssClass are fixed literals. The parent is the row-3 cell, so that cell
                // must already be assigned when this runs.
                MVCViewToolBarWidget<ToolBarEnum> toolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                                                                      {
                                                                          Controller = this,
                                                                          Id =
                                                                              "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder",
                                                                          CssClass = "ToolBarPlaceHolder",
                                                                          ParentElement = this._tblMainTableTrRow3TdCell1
                                                                      };
                // Selection state is taken from _tblMainTableTrRow1TdCell1TbToolBar, so that
                // toolbar must already be initialized. The values are assigned only here; this
                // method does not assign them again later.
                toolBar.DefaultSelected = this._tblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
                toolBar.Selected = this._tblMainTableTrRow1TdCell1TbToolBar.Selected;
                // ReleaseName is a fixed literal, the same "Community" prefix that begins the
                // button key strings on this page.
                toolBar.ReleaseName = "Community";
                // The delegate ignores folderName and wraps folderLabel unchanged, so no lookup is
                // made for folder labels. For example, ("any", "Drafts") returns a wrapper holding
                // "Drafts".
                toolBar.TranslatedTextFunction = delegate(string folderName, string folderLabel)
                                               {
                                                   return new StringValueWrapper(folderLabel);
                                               };
                // The field is assigned here, before the child initializers, because each child
                // reads this field for its ParentElement. Moving this line after them would leave
                // every toolbar element with a null parent.
                controller._tblMainTableTrRow3TdCell1TbToolBarPlaceholder = toolBar;
                // The left side gets a single element, the back element, which is added after its
                // initializer runs.
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRow3Cell1ToolBarPlaceholderBackElement();
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack);
                // The right side is filled in call order: previous step, save, update-and-return,
                // copy, DorviFen, then close pop-up. The collection keeps that order.
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                InitializeMainTableRow3Cell1ToolBarPlaceholderPreviousStepElement();
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep);
                InitializeMainTableRow3Cell1ToolBarPlaceholderSaveElement();
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
                InitializeMainTableRow3Cell1ToolBarPlaceholderUpdateAndReturnElement();
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn);
                InitializeMainTableRow3Cell1ToolBarPlaceholderCopyElement();
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy);
                InitializeMainTableRow3Cell1ToolBarPlaceholderDorviFenElement();
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen);
                InitializeMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement();
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);
                // The base hook runs last, after both sides are filled, so it receives the
                // complete toolbar with all seven elements attached.
                base.OnPageToolBarInitialize(_tblMainTableTrRow3TdCell1TbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// Initializes the main table row3 cell1 tool bar placeholder previous step element.
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderPreviousStepElement()
        {
            // The guard builds the button once, and its text, trigger and service configuration
            // are all set in this single pass.
            if (_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep == null)
            {
                // One wrapper instance serves as both HelpText and Text below, so both carry the
                // same "<" string.
                StringValueWrapper text = new StringValueWrapper(
                    "<");
                // The string passed to the constructor is separate from Id and ParentElement.
                // Those two tie the button to the row-3 placeholder, whose field was assigned
                // before this initializer ran.
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep = new MVCViewButton(
                    "Community.Operations.OperationTypeEdit.tblMainTable_trRow1_tdCell1_tbToolBar_btnPreviousStep")
                                                                              {
                                                                                  Controller = this,
                                                                                  Id =
                                                                                      "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnPreviousStep",
                                                                                  CssClass = "btn btn-secondary btn-sm",
                                                                                  ParentElement =
                                                                                      this
                                                                                      ._tblMainTableTrRow3TdCell1TbToolBarPlaceholder,
                                                                                  HelpText = text,
                                                                                  Text = text
                                                                              };
                // Only when Text is a format wrapper are its values written into a
                // data-sentencevalues attribute; otherwise no attribute is added here.
                if (this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.Text is StringFormatValueWrapper)
                {
                    // Each entry is an anonymous object with a key and a value, and the key is
                    // always an empty string.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // A value without HasValue becomes an empty string, so the list length
                        // equals the number of format values. For example, values "3" and one
                        // missing value give [{key:"",value:"3"},{key:"",value:""}].
                        sentenceValues.Add(new {
                                      key = string.Empty,
                                      value = value.HasValue ? value.Value : string.Empty
                                  });
                    }
                    // The list is passed through JsonHelper.SerializeToHtmlAttribute, and the
                    // result is stored under the data-sentencevalues attribute name.
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // AreaName and ControllerName come from this controller, so the click posts back
                // to StepManagerGoToPreviousStep on the same controller that built the page, with
                // the form included because BypassFormSubmit is false.
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep.OnClick.Add(new MVCViewElementPostBackTrigger()
                                                                                               {
                                                                                                   AreaName = this.AreaName,
                                                                                                   ControllerName = this.ControllerName,
                                                                                                   BypassFormSubmit = false,
                                                                                                   ActionName = "StepManagerGoToPreviousStep",
                                                                                                   UseAjax = true,
                                                                                                   BlockForm = true
                                                                                               });
                // The key joins the page name OperationTypeEdit with the trigger's ActionName.
                // Both strings have to be changed together if the action is renamed, and the
                // button is passed along with the key.
                GetServiceActionConfiguration(new string[] {
                                                               "OperationTypeEdit.StepManagerGoToPreviousStep"
                                                           }, this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep);
            }
        }

        /// <summary>
        /// Initializes the main table row3 cell1 tool bar placeholder save element.
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderSaveElement()
        {
            // Unlike the arrow buttons, Save takes its help text, tooltip and text from the
            // perspective placeholder helpers, all keyed "SaveButton".
            if (_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave == null)
            {
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave = new MVCViewButton()
                                                                            {
                                                                                Controller = this,
                                                                                Id =
                                                                                    "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnSave",
                                                                                CssClass = "btn btn-secondary btn-sm",
                                                                                ParentElement =
                                                                                    this.
                                                                                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholder,
                                                                                HelpText =
                                                                                    InitializePerspectivePlaceholderHelpText(
                                                                                    "SaveButton"),
                                                                                Title =
                                                                                    InitializePerspectivePlaceholderToolTip(
                                                                                    "SaveButton")
                                                                            };
                // Text is set after the initializer block because the helper receives the
                // constructed button itself along with the key.
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.Text =
                    InitializePerspectivePlaceholderValue("SaveButton",
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
                InitializePerspectivePlaceholderValue(
                                "SaveButton",
                                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);

                // Clicking posts to the Save action of this controller over Ajax, with the form
                // included because BypassFormSubmit is false.
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                                                                                       {
                                                                                           AreaName = this.AreaName,
                                                                                           ControllerName = this.ControllerName,
                                                                                           BypassFormSubmit = false,
                                                                                           ActionName = "Save",
                                                                                           UseAjax = true,
                                                                                           BlockForm = true
                                                                                       });
                // The service key "OperationTypeEdit.Save" follows the page-plus-action pattern
                // and matches the trigger's ActionName.
                GetServiceActionConfiguration(new string[] {
                                                               "OperationTypeEdit.Save"
                                                           }, this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
            }
        }

        /// <summary>
        /// Initializes the main table row3 cell1 tool bar placeholder update and return element.
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderUpdateAndReturnElement()
        {
            // Built once. The field name says UpdateAndReturn, but the placeholder key and the
            // action both use SaveAndReturn, so search by those strings when tracing this button.
            if (_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn == null)
            {
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn = new MVCViewButton()
                                                                                       {
                                                                                           Controller = this,
                                                                                           Id =
                                                                                               "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnUpdateAndReturn",
                                                                                           CssClass = "btn btn-secondary btn-sm",
                                                                                           ParentElement =
                                                                                               this
                                                                                               .
                                                                                               _tblMainTableTrRow3TdCell1TbToolBarPlaceholder,
                                                                                           HelpText =
                                                                                               InitializePerspectivePlaceholderHelpText(
                                                                                               "SaveAndReturnButton"),
                                                                                           Title =
                                                                                               InitializePerspectivePlaceholderToolTip(
                                                                                               "SaveAndReturnButton")
                                                                                       };
                // As with Save, Text is filled after construction by passing the button to the
                // helper with the "SaveAndReturnButton" key.
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn.Text =
                    InitializePerspectivePlaceholderValue("SaveAndReturnButton",
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn);
                InitializePerspectivePlaceholderValue(
                                "SaveAndReturnButton",
                                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn);

                // Posts to SaveAndReturn on this controller with the same Ajax and form settings
                // as the Save button.
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger()
                                                                                                  {
                                                                                                      AreaName = this.AreaName,
                                                                                                      ControllerName = this.ControllerName,
                                                                                                      BypassFormSubmit = false,
                                                                                                      ActionName = "SaveAndReturn",
                                                                                                      UseAjax = true,
                                                                                                      BlockForm = true
                                                                                                  });
                // The key "OperationTypeEdit.SaveAndReturn" pairs with the trigger's action name,
                // not with the field name.
                GetServiceActionConfiguration(new string[] {
                                                               "OperationTypeEdit.SaveAndReturn"
                                                           }, this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn);
            }
        }

        /// <summary>
        /// Initializes the main table row3 cell1 tool bar placeholder copy element.
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderCopyElement()
        {
            // Built once. The label "Save as New" is a literal and is not taken from the
            // perspective helpers that the Save button uses.
            if (_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy == null)
            {
                // The same wrapper is reused for HelpText and Text, so both read "Save as New".
                StringValueWrapper text = new StringValueWrapper(
                    "Save as New");
                // The constructor string names btnCopy directly, while Id follows the full row-3
                // placeholder path.
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy = new MVCViewButton(
                    "Community.Operations.OperationTypeEdit.btnCopy")
                                                                      {
                                                                          Controller = this,
                                                                          Id =
                                                                              "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnCopy",
                                                                          CssClass = "btn btn-secondary btn-sm",
                                                                          ParentElement =
                                                                              this
                                                                              ._tblMainTableTrRow3TdCell1TbToolBarPlaceholder,
                                                                          HelpText = text,
                                                                          Text = text
                                                                      };
                // Same conversion as on the previous-step button: values of a format wrapper go
                // into data-sentencevalues, each with an empty key, and missing values become
                // empty strings.
                if (this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new {
                                      key = string.Empty,
                                      value = value.HasValue ? value.Value : string.Empty
                                  });
                    }
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Clicking posts to the Copy action of this controller with the same Ajax and form
                // settings as the save buttons.
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy.OnClick.Add(new MVCViewElementPostBackTrigger()
                                                                                       {
                                                                                           AreaName = this.AreaName,
                                                                                           ControllerName = this.ControllerName,
                                                                                           BypassFormSubmit = false,
                                                                                           ActionName = "Copy",
                                                                                           UseAjax = true,
                                                                                           BlockForm = true
                                                                                       });
                // The key "OperationTypeEdit.Copy" matches the trigger's ActionName, following the
                // page-plus-action pattern.
                GetServiceActionConfiguration(new string[] {
                                                               "OperationTypeEdit.Copy"
                                                           }, this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy);
            }
        }

        /// <summary>
        /// Initializes the main table row3 cell1 tool bar placeholder next step element.
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1ToolBarPlaceholderDorviFenElement()
        {
            // Built once with the literal ">" label, which is used for both HelpText and Text. Its
            // trigger and service key both name StepManagerGoToDorviFen.
            if (_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen == null)
            {
                StringValueWrapper text = new StringValueWrapper(
                    ">");
                _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen = new MVCViewButton(
                    "Community.Operations.OperationTypeEdit.tblMainTable_trRow1_tdCell1_tbToolBar_btnDorviFen")
                                                                          {
                                                                              Controller = this,
                                                                              Id =
                                                                                  "tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnDorviFen",
                                                                              CssClass = "btn btn-secondary btn-sm",
                                                                              ParentElement =
                                                                                  this
                                                                                  ._tblMainTableTrRow3TdCell1TbToolBarPlaceholder,
                                                                              HelpText = text,
                                                                              Text = text
                                                                          };
                // The format-wrapper branch repeats the same conversion. For a format with a
                // single missing value, the attribute holds one entry with an empty key and an
                // empty value.
                if (this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new {
                                      key = string.Empty,
                                      value = value.HasValue ? value.Value : string.Empty
                                  });
                    }
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Posts to StepManagerGoToDorviFen on this controller. Like the previous-step
                // button, it targets a StepManager action rather than a save action.
                this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen.OnClick.Add(new MVCViewElementPostBackTrigger()
                                                                                           {
                                                                                               AreaName = this.AreaName,
                                                                                               ControllerName = this.ControllerName,
                                                                                               BypassFormSubmit = false,
                                                                                               ActionName = "StepManagerGoToDorviFen",
                                                                                               UseAjax = true,
                                                                                               BlockForm = true
                                                                                           });
                // The key matches the StepManagerGoToDorviFen action posted by the trigger above.
                GetServiceActionConfiguration(new string[] {
                                                               "OperationTypeEdit.StepManagerGoToDorviFen"
                                                           }, this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen);
            }
        }

        #endregion
    }
}
