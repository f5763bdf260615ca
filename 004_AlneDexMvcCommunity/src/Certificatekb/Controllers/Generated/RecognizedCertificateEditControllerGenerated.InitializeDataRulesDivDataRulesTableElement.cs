/*
 * Builds a tree of view elements for a data-rules table, with each element created only once. The
 * table hangs under _divDataRulesDiv and gets five rows; rows 1 to 4 each hold one cell,
 * containing in turn a text span, an Add and a Remove button, a label, and the _grdRules element.
 * Each Initialize method checks its backing field for null, creates the element with this
 * controller, an Id and a ParentElement read from the parent's field, and then runs its children's
 * initializers and adds their fields to its own collection. The fields are the state shared
 * between methods, so a parent's field must already be assigned before its children are
 * initialized. A second call finds the fields non-null and does nothing, so rows and cells are
 * never added twice.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

#region Imports
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using System.Collections.Generic;


#endregion

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {

        /// <summary>
        /// Root of this table's tree, and the only method here that starts building all five rows.
        /// Calling it again after the first run leaves the existing table untouched.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableElement()
        {

            #region RecognizedCertificateEdit.DataRulesDiv.dataRulesDiv_tblDataRulesTable
            
            // This null check is the guard that stops a repeated call from creating a second table
            // and adding the rows into it again.
            if (_divDataRulesDivTblDataRulesTable == null)
            {

                // The table field is assigned before any row initializer runs, because each row
                // reads this field for its ParentElement. ParentElement takes whatever
                // _divDataRulesDiv holds at this moment, so the outer div should be built first.
                _divDataRulesDivTblDataRulesTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable",
                    CssClass = "Form",
                    ParentElement = _divDataRulesDiv
                };

                // The collection must exist before the Add calls below, which would otherwise fail
                // on a null collection.
                _divDataRulesDivTblDataRulesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer is run just before its Add because the Add reads the row field
                // that the initializer fills in. If a row was already built earlier, its
                // initializer skips and the existing row is added, keeping the ParentElement it
                // got when it was created.
                InitializeDataRulesDivDataRulesTableRow1Element();
                _divDataRulesDivTblDataRulesTable.ChildElements.Add(_divDataRulesDivTblDataRulesTableTrRow1);
                InitializeDataRulesDivDataRulesTableRow2Element();
                _divDataRulesDivTblDataRulesTable.ChildElements.Add(_divDataRulesDivTblDataRulesTableTrRow2);
                InitializeDataRulesDivDataRulesTableRow3Element();
                _divDataRulesDivTblDataRulesTable.ChildElements.Add(_divDataRulesDivTblDataRulesTableTrRow3);
                InitializeDataRulesDivDataRulesTableRow4Element();
                _divDataRulesDivTblDataRulesTable.ChildElements.Add(_divDataRulesDivTblDataRulesTableTrRow4);
                InitializeDataRulesDivDataRulesTableRow5Element();
                _divDataRulesDivTblDataRulesTable.ChildElements.Add(_divDataRulesDivTblDataRulesTableTrRow5);
            }

            #endregion

        }

        /// <summary>
        /// Builds row 1, the row that carries the descriptive span, and gives it a single cell.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow1Element()
        {
            
            #region RecognizedCertificateEdit.DataRulesDiv.dataRulesDiv_tblDataRulesTable.trRow1
            
            // Row 1 is created only once, so a direct call after the table exists returns without
            // building anything.
            if (_divDataRulesDivTblDataRulesTableTrRow1 == null)
            {

                _divDataRulesDivTblDataRulesTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow1",
                    ParentElement = _divDataRulesDivTblDataRulesTable
                };

                // Rows keep their cells in a Cells collection, while tables and cells keep their
                // contents in ChildElements.
                _divDataRulesDivTblDataRulesTableTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeDataRulesDivDataRulesTableRow1Cell1Element();
                _divDataRulesDivTblDataRulesTableTrRow1.Cells.Add(_divDataRulesDivTblDataRulesTableTrRow1TdCell1);
            }

            #endregion

        }

        /// <summary>
        /// Builds the one cell of row 1, linked to the row field, and places the descriptive span
        /// in it.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow1Cell1Element()
        {
            
            #region RecognizedCertificateEdit.DataRulesDiv.dataRulesDiv_tblDataRulesTable.trRow1.tdCell1
            
            if (_divDataRulesDivTblDataRulesTableTrRow1TdCell1 == null)
            {

                _divDataRulesDivTblDataRulesTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow1_tdCell1",
                    ParentElement = _divDataRulesDivTblDataRulesTableTrRow1
                };

                // The collection is created before the span initializer runs so the following Add
                // has a target.
                _divDataRulesDivTblDataRulesTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeHereIsWhereYouCanDefineHowThePGenElement();
                _divDataRulesDivTblDataRulesTableTrRow1TdCell1.ChildElements.Add(_spnHereIsWhereYouCanDefineHowThePGen);
            }

            #endregion

        }

        /// <summary>
        /// Builds the span that shows the fixed sentence at the top of the data-rules table. The
        /// same pattern, with a text wrapper and an optional sentence-values attribute, is repeated
        /// for the buttons and the label below.
        /// </summary>
        public virtual void InitializeHereIsWhereYouCanDefineHowThePGenElement()
        {
            #region Community.Certificatekb.RecognizedCertificateEdit.dataRulesDiv_tblDataRulesTable.trRow1.tdCell1.spnHereIsWhereYouCanDefineHowThePGen
            
            if (_spnHereIsWhereYouCanDefineHowThePGen == null)
            {
// A single wrapper instance is passed to HelpText, Title and Text, so all three show the same
// string.
StringValueWrapper _spnHereIsWhereYouCanDefineHowThePGenText = new StringValueWrapper(
#pragma warning disable
"Here is where you can define how the platform should read this type of certificate."
#pragma warning restore
);

                // The string given to the constructor is a dotted key built from the area, view
                // and element names, separate from the Id used for the element itself.
                _spnHereIsWhereYouCanDefineHowThePGen = new MVCViewSpan("Community.Certificatekb.RecognizedCertificateEdit.spnHereIsWhereYouCanDefineHowThePGen")
                {
                    Controller = this,
                    Id = "spnHereIsWhereYouCanDefineHowThePGen",
                    ParentElement = _divDataRulesDivTblDataRulesTableTrRow1TdCell1,
                    HelpText = _spnHereIsWhereYouCanDefineHowThePGenText,
                    Title = _spnHereIsWhereYouCanDefineHowThePGenText,
                    Text = _spnHereIsWhereYouCanDefineHowThePGenText
                };

                // This branch serializes parameter values only if the Text property yields a
                // StringFormatValueWrapper; otherwise no data-sentencevalues attribute is set.
                if (_spnHereIsWhereYouCanDefineHowThePGen.Text is StringFormatValueWrapper)
                {

                    List<object> sentenceParameterValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _spnHereIsWhereYouCanDefineHowThePGen.Text as StringFormatValueWrapper;

                    // The loop visits the format wrapper's Values in order, adding one entry per
                    // value.
                    foreach (IValueWrapper<string> valueWrapper in stringFormatWrapper.Values)
                    {

                        // Each entry has an empty someParameter. Its someValue is the wrapped
                        // string, or an empty string when the wrapper has no value. For example, a
                        // first value "A" and a second one with HasValue false give two entries
                        // whose someValue are "A" and the empty string.
                        sentenceParameterValues.Add(new
                        {
                            someParameter = string.Empty,
                            someValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // The list is serialized with JsonHelper into a form suited to an HTML
                    // attribute and stored under data-sentencevalues on the element.
                    _spnHereIsWhereYouCanDefineHowThePGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceParameterValues);
                }
            }

            #endregion

        }

        /// <summary>
        /// Builds row 2, which holds the Add and Remove buttons in a single cell.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow2Element()
        {
            
            #region RecognizedCertificateEdit.DataRulesDiv.dataRulesDiv_tblDataRulesTable.trRow2
            
            if (_divDataRulesDivTblDataRulesTableTrRow2 == null)
            {

                _divDataRulesDivTblDataRulesTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow2",
                    ParentElement = _divDataRulesDivTblDataRulesTable
                };

                _divDataRulesDivTblDataRulesTableTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeDataRulesDivDataRulesTableRow2Cell1Element();
                _divDataRulesDivTblDataRulesTableTrRow2.Cells.Add(_divDataRulesDivTblDataRulesTableTrRow2TdCell1);
            }

            #endregion

        }

        /// <summary>
        /// Builds the cell of row 2 and adds both buttons to it.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow2Cell1Element()
        {
            
            #region RecognizedCertificateEdit.DataRulesDiv.dataRulesDiv_tblDataRulesTable.trRow2.tdCell1
            
            if (_divDataRulesDivTblDataRulesTableTrRow2TdCell1 == null)
            {

                _divDataRulesDivTblDataRulesTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow2_tdCell1",
                    ParentElement = _divDataRulesDivTblDataRulesTableTrRow2
                };

                _divDataRulesDivTblDataRulesTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Add is initialized and appended before Remove, so Add comes first in the cell's
                // ChildElements.
                InitializeAdd2GenElement();
                _divDataRulesDivTblDataRulesTableTrRow2TdCell1.ChildElements.Add(_btnAdd2Gen);
                InitializeRemove2GenElement();
                _divDataRulesDivTblDataRulesTableTrRow2TdCell1.ChildElements.Add(_btnRemove2Gen);
            }

            #endregion

        }

        /// <summary>
        /// Builds the Add button. Its click opens a modal dialog instead of posting the form.
        /// </summary>
        public virtual void InitializeAdd2GenElement()
        {
            #region Community.Certificatekb.RecognizedCertificateEdit.dataRulesDiv_tblDataRulesTable.trRow2.tdCell1.btnAdd2Gen
            
            if (_btnAdd2Gen == null)
            {
StringValueWrapper _btnAdd2GenText = new StringValueWrapper(
#pragma warning disable
"Add"
#pragma warning restore
);

                // As with the span, the button's text wrapper feeds HelpText, Title and Text
                // alike.
                _btnAdd2Gen = new MVCViewButton("Community.Certificatekb.RecognizedCertificateEdit.btnAdd2Gen")
                {
                    Controller = this,
                    Id = "btnAdd2Gen",
                    ParentElement = _divDataRulesDivTblDataRulesTableTrRow2TdCell1,
                    HelpText = _btnAdd2GenText,
                    Title = _btnAdd2GenText,
                    Text = _btnAdd2GenText
                };

                // The same sentence-values step as for the span is applied to the button's text.
                if (_btnAdd2Gen.Text is StringFormatValueWrapper)
                {

                    List<object> sentenceParameterValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _btnAdd2Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in stringFormatWrapper.Values)
                    {

                        sentenceParameterValues.Add(new
                        {
                            someParameter = string.Empty,
                            someValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _btnAdd2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceParameterValues);
                }

                // On click, a trigger opens the modal dialog AddFieldInRCModal, 400 wide and 320
                // high, showing the Index action of AddFieldInRCSupport. It uses the AREA_NAME
                // constant for the area, where the Remove button uses this.AreaName. Escape does
                // not close the dialog; the modal close setting and the title are on.
                _btnAdd2Gen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    ModalDialogId = "AddFieldInRCModal",
                    DialogHeight = 320,
                    DialogWidth = 400,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "AddFieldInRCSupport",
                    ActionName = "Index"
                });
            }

            #endregion

        }

        /// <summary>
        /// Builds the Remove button, whose click posts back to this controller's RemoveField
        /// action.
        /// </summary>
        public virtual void InitializeRemove2GenElement()
        {
            #region Community.Certificatekb.RecognizedCertificateEdit.dataRulesDiv_tblDataRulesTable.trRow2.tdCell1.btnRemove2Gen
            
            if (_btnRemove2Gen == null)
            {
StringValueWrapper _btnRemove2GenText = new StringValueWrapper(
#pragma warning disable
"Remove"
#pragma warning restore
);

                _btnRemove2Gen = new MVCViewButton("Community.Certificatekb.RecognizedCertificateEdit.btnRemove2Gen")
                {
                    Controller = this,
                    Id = "btnRemove2Gen",
                    ParentElement = _divDataRulesDivTblDataRulesTableTrRow2TdCell1,
                    HelpText = _btnRemove2GenText,
                    Title = _btnRemove2GenText,
                    Text = _btnRemove2GenText
                };

                if (_btnRemove2Gen.Text is StringFormatValueWrapper)
                {

                    List<object> sentenceParameterValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _btnRemove2Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in stringFormatWrapper.Values)
                    {

                        sentenceParameterValues.Add(new
                        {
                            someParameter = string.Empty,
                            someValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _btnRemove2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceParameterValues);
                }

                // BypassFormSubmit false and UseAjax true send the form through an Ajax postback,
                // and BlockForm is set while that postback runs. Area and controller are read from
                // this instance at build time.
                _btnRemove2Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "RemoveField",
                    UseAjax = true,
                    BlockForm = true
                });

                // This call comes after the click trigger is added, so the button already has its
                // trigger when it is handed over with the RecognizedCertificateEdit.RemoveField
                // key.
                this.GetServiceActionConfiguration(new string[]{"RecognizedCertificateEdit.RemoveField"}, _btnRemove2Gen); 
                
            }

            #endregion

        }

        /// <summary>
        /// Builds row 3, whose single cell carries the fields-mapping label.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow3Element()
        {

            #region RecognizedCertificateEdit.DataRulesDiv.dataRulesDiv_tblDataRulesTable.trRow3
            
            if (_divDataRulesDivTblDataRulesTableTrRow3 == null)
            {

                _divDataRulesDivTblDataRulesTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow3",
                    ParentElement = _divDataRulesDivTblDataRulesTable
                };

                _divDataRulesDivTblDataRulesTableTrRow3.Cells = new MVCViewTableCellCollection();

                InitializeDataRulesDivDataRulesTableRow3Cell1Element();
                _divDataRulesDivTblDataRulesTableTrRow3.Cells.Add(_divDataRulesDivTblDataRulesTableTrRow3TdCell1);
            }

            #endregion

        }

        /// <summary>
        /// Builds the cell of row 3 and places the label in it, following the same create-then-fill
        /// order.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow3Cell1Element()
        {
            
            #region RecognizedCertificateEdit.DataRulesDiv.dataRulesDiv_tblDataRulesTable.trRow3.tdCell1
            
            if (_divDataRulesDivTblDataRulesTableTrRow3TdCell1 == null)
            {

                _divDataRulesDivTblDataRulesTableTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow3_tdCell1",
                    ParentElement = _divDataRulesDivTblDataRulesTableTrRow3
                };

                _divDataRulesDivTblDataRulesTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeFieldsMappingGenElement();
                _divDataRulesDivTblDataRulesTableTrRow3TdCell1.ChildElements.Add(_lblFieldsMappingGen);
            }

            #endregion

        }

        /// <summary>
        /// Builds the label that heads the fields mapping. It uses the same text-wrapper and
        /// sentence-values steps as the span and buttons.
        /// </summary>
        public virtual void InitializeFieldsMappingGenElement()
        {
            #region Community.Certificatekb.RecognizedCertificateEdit.dataRulesDiv_tblDataRulesTable.trRow3.tdCell1.lblFieldsMappingGen
            
            if (_lblFieldsMappingGen == null)
            {
StringValueWrapper _lblFieldsMappingGenText = new StringValueWrapper(
#pragma warning disable
"Fields mapping:"
#pragma warning restore
);

                // The label is created as an MVCViewLabel, parented to the row 3 cell field
                // assigned just before this initializer was called.
                _lblFieldsMappingGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblFieldsMappingGen")
                {
                    Controller = this,
                    Id = "lblFieldsMappingGen",
                    ParentElement = _divDataRulesDivTblDataRulesTableTrRow3TdCell1,
                    HelpText = _lblFieldsMappingGenText,
                    Title = _lblFieldsMappingGenText,
                    Text = _lblFieldsMappingGenText
                };

                // Sentence values are serialized only when the label text is a format wrapper, as
                // for the elements above.
                if (_lblFieldsMappingGen.Text is StringFormatValueWrapper)
                {

                    List<object> sentenceParameterValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _lblFieldsMappingGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in stringFormatWrapper.Values)
                    {

                        sentenceParameterValues.Add(new
                        {
                            someParameter = string.Empty,
                            someValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _lblFieldsMappingGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceParameterValues);
                }
            }

            #endregion

        }

        /// <summary>
        /// Builds row 4, the row whose cell holds the rules element.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow4Element()
        {
            
            #region RecognizedCertificateEdit.DataRulesDiv.dataRulesDiv_tblDataRulesTable.trRow4
            
            if (_divDataRulesDivTblDataRulesTableTrRow4 == null)
            {

                _divDataRulesDivTblDataRulesTableTrRow4 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow4",
                    ParentElement = _divDataRulesDivTblDataRulesTable
                };

                _divDataRulesDivTblDataRulesTableTrRow4.Cells = new MVCViewTableCellCollection();

                InitializeDataRulesDivDataRulesTableRow4Cell1Element();
                _divDataRulesDivTblDataRulesTableTrRow4.Cells.Add(_divDataRulesDivTblDataRulesTableTrRow4TdCell1);
            }

            #endregion

        }

        /// <summary>
        /// This cell field is declared here, so subclasses of this partial class can read it or
        /// replace it before initialization runs.
        /// </summary>
        /// <summary>
        /// Builds the grid cell. InitializeRulesElement must assign _grdRules before the Add call,
        /// or the cell gets whatever that field holds at that moment.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow4Cell1Element()
        {
            
            #region RecognizedCertificateEdit.DataRulesDiv.dataRulesDiv_tblDataRulesTable.trRow4.tdCell1
            
            // This cell is created once; a repeated call leaves both the cell and its contents as
            // they are.
            if (_divDataRulesDivTblDataRulesTableTrRow4TdCell1 == null)
            {

                _divDataRulesDivTblDataRulesTableTrRow4TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow4_tdCell1",
                    ParentElement = _divDataRulesDivTblDataRulesTableTrRow4
                };

                _divDataRulesDivTblDataRulesTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The rules element is initialized before it is added, so the Add reads the field
                // only after InitializeRulesElement has run.
                InitializeRulesElement();
                _divDataRulesDivTblDataRulesTableTrRow4TdCell1.ChildElements.Add(_grdRules);
            }

            #endregion

        }
    }
}
