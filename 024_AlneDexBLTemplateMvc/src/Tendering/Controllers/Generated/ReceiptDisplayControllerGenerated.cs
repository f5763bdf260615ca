/*
 * Builds the view elements of a receipt display's attachments form on first use: three toolbar
 * items (a PDF button, a close button and a back link) and a table row that holds a cell, which
 * holds a fieldset. Each initializer returns early when its backing field is already set, so
 * calling it again changes nothing. Otherwise it builds the element, stores it in the field, and
 * then wires click triggers or creates child collections. The row, cell and fieldset initializers
 * call one another in that order. Each adds the child it just built to its own collection. Parent
 * references are copied from the parent's field when the child is built, so a parent assigned
 * later is not picked up.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        #region ToolBarButton Elements

        /// <summary>
        /// Creates the toolbar button that posts back to the ViewPDF action. Its parent is whatever
        /// the toolbar field holds at the moment of the call.
        /// </summary>
        public virtual void InitializeAttachmentsInformationFormMainTableRow0Cell1ToolBarViewPDFElement()
        {
            // Lazy guard: once the field is set, later calls leave the existing button, its
            // triggers and its attributes untouched.
            if (_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnViewPDF == null)
            {
                // A single wrapper instance backs HelpText, Title and Text, so all three show the
                // same "Print PDF" string.
                var vwTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Print PDF");
                var button = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ReceiptDisplay.frmAttachmentsInformationForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnViewPDF");
                button.Controller = this;
                button.Id = "frmAttachmentsInformationForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnViewPDF";
                button.ParentElement = _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar;
                button.HelpText = vwTitle;
                button.Title = vwTitle;
                button.Text = vwTitle;
                _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnViewPDF = button;
                // When the text is a format wrapper, each of its values becomes a Name/Value pair
                // with an empty name. A missing value becomes an empty string, so two values where
                // the second is absent give [{Name:"",Value:v1},{Name:"",Value:""}]. The list is
                // serialized into the data-sentencevalues HTML attribute.
                if (_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnViewPDF.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var vwSentenceVariables = new List<object>();
                    var stringFormatValueWrapper = _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnViewPDF.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var vw in stringFormatValueWrapper.Values)
                    {
                        vwSentenceVariables.Add(new
                        {
                            Name = string.Empty,
                            Value = vw.HasValue ? vw.Value : string.Empty
                        });
                    }
                    _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnViewPDF.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vwSentenceVariables);
                }
                // The click trigger does a full, non-Ajax form post to ViewPDF in this
                // controller's area and controller, and blocks the form while the request runs.
                _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnViewPDF.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ViewPDF",
                    UseAjax = false,
                    BlockForm = true,
                });

                // Called only after the trigger is attached, with the "ReceiptDisplay.ViewPDF"
                // action name and the finished button.
                GetServiceActionConfiguration(new[] { "ReceiptDisplay.ViewPDF" }, _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnViewPDF);
            }
        }

        /// <summary>
        /// Creates the Close button. It runs a client-side script instead of posting back, and is
        /// shown only in popup or support contexts.
        /// </summary>
        public virtual void InitializeAttachmentsInformationFormMainTableRow0Cell1ToolBarClosePopUpElement()
        {
            if (_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp == null)
            {
                var vwTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                var button = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ReceiptDisplay.frmAttachmentsInformationForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp");
                button.Controller = this;
                button.Id = "frmAttachmentsInformationForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp";
                // The delegate is evaluated when visibility is read, not at build time, so it uses
                // the current Model. With the popup flag false and IsSupportController false the
                // button is hidden. If either one is true, it is shown.
                button.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                button.ParentElement = _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar;
                button.HelpText = vwTitle;
                button.Title = vwTitle;
                button.Text = vwTitle;
                _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp = button;
                if (_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var vwSentenceVariables = new List<object>();
                    var stringFormatValueWrapper = _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var vw in stringFormatValueWrapper.Values)
                    {
                        vwSentenceVariables.Add(new
                        {
                            Name = string.Empty,
                            Value = vw.HasValue ? vw.Value : string.Empty
                        });
                    }
                    _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vwSentenceVariables);
                }
                // Clicking calls the JavaScript function CloseModalSupportView in the page, so no
                // request reaches the server.
                _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }

        /// <summary>
        /// Creates the Back link, styled with the LinkBack CSS class, which returns the user to the
        /// page they came from.
        /// </summary>
        public virtual void InitializeAttachmentsInformationFormMainTableRow0Cell1ToolBarBackElement()
        {
            if (_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarLnkBack == null)
            {
                var vwTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
                var link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ReceiptDisplay.nullBrowser");
                link.Controller = this;
                link.Id = "frmAttachmentsInformationForm_tblMainTable_trRow0_tdCell1_tbToolBar_lnkBack";
                link.CssClass = @"LinkBack";
                link.ParentElement = _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar;
                link.HelpText = vwTitle;
                link.Title = vwTitle;
                // Unlike the buttons, the link text is a builder wrapper that holds one "Back"
                // value, separate from the wrapper used for HelpText and Title. It is not a format
                // wrapper, so the block below adds no sentence values for the built text.
                link.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper()
                {
                    Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{
														new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back"),
													}),
                };
                // The delegate always returns false, so the link opens in the current window.
                link.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarLnkBack = link;
                if (_frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var vwSentenceVariables = new List<object>();
                    var stringFormatValueWrapper = _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var vw in stringFormatValueWrapper.Values)
                    {
                        vwSentenceVariables.Add(new
                        {
                            Name = string.Empty,
                            Value = vw.HasValue ? vw.Value : string.Empty
                        });
                    }
                    _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(vwSentenceVariables);
                }
                // The redirect target is a lambda, so Model.PreviousContextUrl is read when the
                // trigger fires, not when the link is built.
                _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                });
            }
        }

        #endregion

        #region Table Elements

        /// <summary>
        /// Builds the main table row that holds the attachments content cell. The cell is its only
        /// entry from this method.
        /// </summary>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow1Element()
        {
            if (_frmAttachmentsInformationFormTblMainTableTrMainTableRow1 == null)
            {
                var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                viewElement.Controller = this;
                viewElement.Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow1";
                viewElement.ParentElement = _frmAttachmentsInformationFormTblMainTable;
                // The row is stored before the cell initializer runs, because that initializer
                // reads this field as the cell's ParentElement. Swapping the order would leave the
                // cell with a null parent.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow1 = viewElement;

                // The Cells collection is created only inside the null guard, so it is never reset
                // once the row exists.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                InitializeAttachmentsInformationFormMainTableMainTableRow1MainTableRow1Cell1Element();
                // If the cell field was already set by an earlier direct call, that existing cell
                // is the one added here.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow1.Cells.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1);
            }
        }
        /// <summary>
        /// Builds the row's single cell and nests the action and document fieldset inside it.
        /// </summary>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow1MainTableRow1Cell1Element()
        {
            if (_frmAttachmentsInformationFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 == null)
            {
                var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                viewElement.Controller = this;
                viewElement.Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1";
                // The "Field" CSS class is set on the cell, not on the fieldset it contains.
                viewElement.CssClass = @"Field";
                viewElement.ParentElement = _frmAttachmentsInformationFormTblMainTableTrMainTableRow1;
                // The cell is stored before the fieldset is built, because the fieldset
                // initializer copies this field into its ParentElement.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 = viewElement;

                _frmAttachmentsInformationFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Builds the fieldset, or reuses it if it already exists, then adds it as the
                // cell's only child.
                InitializeFieldSetActionAndDocumentInforP2GenElement();
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2Gen);
            }
        }

        #endregion

        #region FieldSet Elements

        /// <summary>
        /// Builds the "Action &amp; Document Information" fieldset and gives it a child collection
        /// holding one table.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenElement()
        {
            if (_fdsFieldSetActionAndDocumentInforP2Gen == null)
            {
                var vwTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Action & Document Information");
                var fieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsFieldSetActionAndDocumentInforP2Gen");
                fieldSet.Controller = this;
                fieldSet.Id = "fdsFieldSetActionAndDocumentInforP2Gen";
                // The parent is taken from the cell field. If this method is called before the
                // cell initializer, the fieldset gets a null parent, and the null guard means it
                // is never rebuilt.
                fieldSet.ParentElement = _frmAttachmentsInformationFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1;
                fieldSet.HelpText = vwTitle;
                fieldSet.Title = vwTitle;
                // Legend, Title and HelpText share one wrapper, so all three show the same
                // caption.
                fieldSet.Legend = vwTitle;
                // The help-text sentence code is set apart from the wrapper text, under a key that
                // ends in ScreenElementHelpText.
                fieldSet.SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsFieldSetActionAndDocumentInforP2Gen.ScreenElementHelpText";
                _fdsFieldSetActionAndDocumentInforP2Gen = fieldSet;

                // The child collection is created after the field is assigned and before the table
                // is built, so the Add below has a collection to add to.
                _fdsFieldSetActionAndDocumentInforP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Builds the nested action and document table, then adds it to the fieldset's
                // child collection.
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationElement();
                _fdsFieldSetActionAndDocumentInforP2Gen.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation);
            }
        }

        #endregion
    }
}
