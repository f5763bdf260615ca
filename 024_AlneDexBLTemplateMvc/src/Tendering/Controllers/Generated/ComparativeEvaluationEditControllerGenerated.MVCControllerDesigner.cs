/*
 * Builds part of the comparative evaluation edit view's element tree: a close-popup button and a
 * cancel button on the first row's toolbar, then the main table's second row with its nested
 * content table, title row and main row. Each Initialize method creates its element only while the
 * backing field is still null, links it to its parent and children, and registers it through
 * AddViewElementInstance under a fixed key, so repeated calls reuse the same instance. Container
 * methods assign their own field before calling each child's initializer, because the child reads
 * that field as its ParentElement. The toolbar buttons read the toolbar field the same way, so it
 * must be set before they run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    #endregion Using Directives

    public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
    {
        #region METHODS
        #region MainFormMainTableRow1Cell1ToolBarClosePopUpInitialize

        /// <summary>
        /// Creates the close button for a popup or support view: it is shown only in those modes,
        /// and it calls the client-side CloseModalSupportView function when clicked.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            // The null check makes the method idempotent, so the button is built and registered
            // once however many times the method is called.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper title = new StringValueWrapper("Close");
                // ParentElement is read from the toolbar field at this moment, so it stays null
                // unless the toolbar was built first. IsVisible wraps a lambda rather than a fixed
                // value, so visibility is taken from Model.DisplayViewAsPopup and
                // IsSupportController whenever the wrapper is evaluated. It is true if either is
                // true.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp =
                    new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                    {
                        Controller = this,

                        Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                        IsVisible = new DelegateValueWrapper<bool?>(new Func<bool?>(() => { return new bool?(Model.DisplayViewAsPopup.Value.Value || this.IsSupportController); })),
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                        HelpText = title,
                        Title = title,
                        Text = title

                    };
                // Runs only when the text is a format wrapper. Its values are then copied into a
                // JSON attribute so the client can fill in the sentence.
                if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<dynamic>();
                    var sentenceValues = (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var val in sentenceValues.Values)
                    {
                        // A value that has no content becomes an empty string, and every key is
                        // empty. For values "a" and one unset value, the list is
                        // [{Key:"",Value:"a"},{Key:"",Value:""}].
                        sentences.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    // The serialized list goes into the data-sentencevalues HTML attribute, one
                    // entry per format value, kept in the same order.
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentences);
                }
                // The click trigger names a JavaScript method instead of posting to the server, so
                // closing the popup stays on the client.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
                // Registering under the key "MainFormMainTableRow1Cell1ToolBarClosePopUp" lets
                // other code look up this exact instance.
                AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarClosePopUp", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
            }
        }

        #endregion MainFormMainTableRow1Cell1ToolBarClosePopUpInitialize

        #region TbCancelInitialize

        /// <summary>
        /// Creates the Cancel toolbar button. Its click target depends on which identifiers the
        /// model holds when the button is first built.
        /// </summary>
        public virtual void InitializeTbCancelElement()
        {
            // Later calls return without change, so the redirect chosen here is fixed even if the
            // model's identifiers change afterwards.
            if (_btnTbCancel == null)
            {                StringValueWrapper title = new StringValueWrapper("Cancel");
                this._btnTbCancel =
                    new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.btnCancel")
                    {
                        Controller = this,

                        Id = "btnTbCancel",
                        ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                        HelpText = title,
                        Title = title,
                        Text = title

                    };
                // Same sentence-value handling as the close button: format values become a JSON
                // data-sentencevalues attribute with empty keys.
                if (this._btnTbCancel.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<dynamic>();
                    var sentenceValues = (this._btnTbCancel.Text as StringFormatValueWrapper);
                    foreach (var val in sentenceValues.Values)
                    {
                        sentences.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    this._btnTbCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentences);
                }
                // When an evaluation sheet identifier is present and not the empty string, Cancel
                // redirects to EvaluationSheetEdit.Update for that sheet.
                if(Model.EvaluationSheetUniqueIdentifier.HasValue && Model.EvaluationSheetUniqueIdentifier.Value != "")
                {
                    this._btnTbCancel.OnClick.Add(
                        new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "EvaluationSheetEdit",
                            ActionName = "Update",
                            Arguments = new MVCViewArgumentCollection()
                            {
                                new MVCViewArgument()
                                {
                                    // The argument name docUniqueIdentifier is what the target
                                    // action receives, so it must match that action's parameter
                                    // name.
                                    Name = "docUniqueIdentifier",
                                    Value = Model.EvaluationSheetUniqueIdentifier
                                }
                            }
                        });
                }
                // This condition is the exact negation of the one above, so at most one of the two
                // redirect branches adds a trigger.
                if(!Model.EvaluationSheetUniqueIdentifier.HasValue || Model.EvaluationSheetUniqueIdentifier.Value == "")
                {
                    // With no sheet identifier, Cancel falls back to BuyerWorkArea.Index for the
                    // buyer dossier of the current evaluation. If that identifier is also missing
                    // or empty, no redirect trigger is added and the button has no click action
                    // from this method.
                    if(Model.CurrentEvaluation.Value.BuyerDossierUniqueIdentifier.HasValue && Model.CurrentEvaluation.Value.BuyerDossierUniqueIdentifier.Value != "")
                    {
                        this._btnTbCancel.OnClick.Add(
                            new MVCViewElementRedirectToActionTrigger()
                            {
                                Controller = this,
                                AreaName = AREA_NAME,
                                ControllerName = "BuyerWorkArea",
                                ActionName = "Index",
                                Arguments = new MVCViewArgumentCollection()
                                {
                                    new MVCViewArgument()
                                    {
                                        Name = "docUniqueIdentifier",
                                        Value = Model.CurrentEvaluation.Value.BuyerDossierUniqueIdentifier
                                    }
                                }
                            });
                    }           
                }
                // Both candidate actions are passed whichever redirect was chosen, so the button's
                // service action configuration covers either target.
                this.GetServiceActionConfiguration(new string[] {"EvaluationSheetEdit.Update", "BuyerWorkArea.Index"}, this._btnTbCancel);
                // Registration happens after the triggers are attached, so the registered instance
                // already carries its click behaviour.
                AddViewElementInstance("TbCancel", this._btnTbCancel);
            }
        }

        #endregion TbCancelInitialize

        #region MainFormMainTableRow2Initialize

        /// <summary>
        /// Builds the main table's second row with its single cell. The row must be assigned before
        /// the cell initializer runs, because the cell uses this field as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                // ParentElement reads the main table field, so that table should already exist for
                // the link to be non-null.
                this._frmMainFormTblMainTableTrRow2 =
                    new MVCViewTableRow()
                    {
                        Controller = this,

                        Id = "frmMainForm_tblMainTable_trRow2",
                        ParentElement = this._frmMainFormTblMainTable

                    };
                // The Cells collection is created before the child is added, since the Add call
                // below needs a non-null collection.
                this._frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Builds the cell first so that its field holds an instance when it is added on
                // the next line.
                InitializeMainFormMainTableRow2Cell1Element();
                // If the cell was already built by an earlier call, its guard skips creation and
                // the existing instance is added here.
                this._frmMainFormTblMainTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1);
                AddViewElementInstance("MainFormMainTableRow2", this._frmMainFormTblMainTableTrRow2);
            }
        }
        #endregion MainFormMainTableRow2Initialize

        #region MainFormMainTableRow2Cell1Initialize

        /// <summary>
        /// Builds the only cell of row 2, which holds the content table.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,

                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
                        ParentElement = this._frmMainFormTblMainTableTrRow2

                    };
                // The child collection has to exist before the content table is added to it.
                this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The content table's ParentElement is this cell, which was assigned just above,
                // so the order of these steps matters.
                InitializeMainFormMainTableRow2Cell1ContentElement();
                this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContent);
                AddViewElementInstance("MainFormMainTableRow2Cell1", this._frmMainFormTblMainTableTrRow2TdCell1);
            }
        }
        #endregion MainFormMainTableRow2Cell1Initialize

        #region MainFormMainTableRow2Cell1ContentInitialize

        /// <summary>
        /// Builds the content table inside row 2's cell, with the title row first and the main row
        /// second.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
            {
                // The CssClass "Form" is the styling hook for this content table.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent =
                    new MVCViewTable()
                    {
                        Controller = this,

                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent",
                        CssClass = "Form",
                        ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1

                    };
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row1 is initialized and added before the main row, which puts the title above
                // the main content in ChildElements.
                InitializeMainFormMainTableRow2Cell1ContentRow1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
                // The main row's cell comes from
                // InitializeMainFormMainTableRow2Cell1ContentMainCell1Element, which builds the
                // view's main content area.
                InitializeMainFormMainTableRow2Cell1ContentMainElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
                AddViewElementInstance("MainFormMainTableRow2Cell1Content", this._frmMainFormTblMainTableTrRow2TdCell1TblContent);
            }
        }
        #endregion MainFormMainTableRow2Cell1ContentInitialize

        #region MainFormMainTableRow2Cell1ContentRow1Initialize

        /// <summary>
        /// Builds the title row of the content table, holding one cell with the action title.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 =
                    new MVCViewTableRow()
                    {
                        Controller = this,

                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1",
                        ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent

                    };
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
            }
        }
        #endregion MainFormMainTableRow2Cell1ContentRow1Initialize

        #region MainFormMainTableRow2Cell1ContentRow1Cell1Initialize

        /// <summary>
        /// Builds the title cell, which holds the action title span.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
            {
                // The CssClass "PageTitle" styles this cell as the page heading.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,

                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1",
                        CssClass = "PageTitle",
                        ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1

                    };
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built after the cell is assigned, so the span's ParentElement points
                // to this cell.
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
            }
        }
        #endregion MainFormMainTableRow2Cell1ContentRow1Cell1Initialize

        #region MainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleInitialize

        /// <summary>
        /// Builds the title span. Its help text, tooltip and text all come from the perspective
        /// placeholder named "Title" instead of a literal string.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle == null)
            {
                // HelpText and Title are resolved at construction. The text is set afterwards
                // because its initializer takes the span itself as an argument.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle =
                    new MVCViewSpan()
                    {
                        Controller = this,

                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle",
                        ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1,
                        HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                        Title = InitializePerspectivePlaceholderToolTip("Title"),
                    };
                // The span is passed in, so the placeholder logic can work with the element whose
                // text it supplies.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
                InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
                // Registered under the key "MainFormMainTableRow2Cell1ContentRow1Cell1ActionTitle"
                // once the text has been assigned.
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1ActionTitle", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
            }
        }
        #endregion MainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleInitialize

        #region MainFormMainTableRow2Cell1ContentMainInitialize

        /// <summary>
        /// Builds the content table's main row. As with the other rows, the field is set before its
        /// cell is built, so the cell can use it as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain =
                    new MVCViewTableRow()
                    {
                        Controller = this,

                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain",
                        ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent

                    };
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
                // Creates or reuses the main content cell, which is then added as this row's only
                // cell.
                InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
                AddViewElementInstance("MainFormMainTableRow2Cell1ContentMain", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
            }
        }
        #endregion MainFormMainTableRow2Cell1ContentMainInitialize

        #endregion METHODS
    }
}
