/*
 * Builds the header part of a non-compliance list as a tree of view elements: a table whose
 * children are a header row and then a repeater, with the header row holding four cells that each
 * wrap one span. Each method runs only while its backing field is null, so a second call changes
 * nothing. It then creates the element, sets its Controller, Id and parent, and calls the
 * initializers of its children before adding them. Calling
 * InitializeTableAllNonCompliancesDetailsRegionElement therefore builds the whole subtree depth
 * first. The backing fields are shared instance state of the partial class.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AddNonComplianceToEnvelopeSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
        
        /// <summary>
        /// Top of this subtree: the table element that holds the header row and the repeater.
        /// Because the field is assigned before any child initializer runs, each child can read it
        /// as its ParentElement.
        /// </summary>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionElement()
        {
            // The null check makes this idempotent for the controller instance: once built, the
            // same table object is reused, and rebuilding needs the field set back to null first.
            if ((_fdsTableAllNonCompliancesTblDetailsRegion == null))
            {
                // The constructor gets null here, while the label spans below pass a string, so
                // this table element carries none.
                this._fdsTableAllNonCompliancesTblDetailsRegion = new MVCViewTable(null);
                this._fdsTableAllNonCompliancesTblDetailsRegion.Controller = this;
                this._fdsTableAllNonCompliancesTblDetailsRegion.Id = "fdsTableAllNonCompliances_tblDetailsRegion";
                this._fdsTableAllNonCompliancesTblDetailsRegion.CssClass = "ListTable";
                // The parent link is read from _fdsTableAllNonCompliances at this moment, so it
                // reflects whatever that field holds when this runs.
                this._fdsTableAllNonCompliancesTblDetailsRegion.ParentElement = this._fdsTableAllNonCompliances;
                // The style is added as an extra HTML attribute through the AddAttributes
                // dictionary, keyed by a wrapped attribute name, rather than through a dedicated
                // property like CssClass.
                _fdsTableAllNonCompliancesTblDetailsRegion.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:100%;");
                _fdsTableAllNonCompliancesTblDetailsRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Order of ChildElements decides render order, so the header row is built and
                // added first and the repeater rows follow it.
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderElement();
                _fdsTableAllNonCompliancesTblDetailsRegion.ChildElements.Add(this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader);
                // The repeater is added as whatever InitializeNonComplianceRepeaterElement leaves
                // in _rptNonComplianceRepeater after the call.
                this.InitializeNonComplianceRepeaterElement();
                _fdsTableAllNonCompliancesTblDetailsRegion.ChildElements.Add(this._rptNonComplianceRepeater);
            }
        }
        
        /// <summary>
        /// Header row of the table, given the ListTableHeader class. Its four cells are appended in
        /// column order: description, justification, who added, remove.
        /// </summary>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderElement()
        {
            if ((_fdsTableAllNonCompliancesTblDetailsRegionTrHeader == null))
            {
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader = new MVCViewTableRow(null);
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Controller = this;
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader";
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.CssClass = "ListTableHeader";
                // This relies on the table field already being set, which holds when the table
                // initializer calls this method.
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader.ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegion;
                // Rows keep their cells in a Cells collection of table cells, not in ChildElements
                // like the table and cells do.
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells = new MVCViewTableCellCollection();
                // Each cell initializer is called just before its field is added. Adding the field
                // before the call would add the value it had at that moment instead.
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderDescriptionElement();
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription);
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderNotesElement();
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes);
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderUserColElement();
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol);
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderRemoveColElement();
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeader.Cells.Add(_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol);
            }
        }
        
        /// <summary>
        /// First header cell, wrapping the Description label span. It sets no width, unlike the
        /// who-added and remove cells.
        /// </summary>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderDescriptionElement()
        {
            if ((_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription == null))
            {
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription = new MVCViewTableCell(null);
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription.Controller = this;
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription.Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdDescription";
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription.ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader;
                // The collection is created before the child initializer runs, so the Add that
                // follows has a list to go into.
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescriptionGenElement();
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription.ChildElements.Add(this._spnDescriptionGen);
            }
        }
        
        /// <summary>
        /// Creates the Description header label. Its pattern is repeated by the Justification and
        /// Who added label methods, which differ only in text, key and parent.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if ((_spnDescriptionGen == null))
            {
                // One wrapper object holds the label text and is assigned to HelpText, Title and
                // Text alike, so all three show the same words.
                StringValueWrapper mvcElementText4Wraper = new StringValueWrapper("Description");
                // The string passed to the constructor is distinct for each header span; the
                // remove span passes null instead.
                this._spnDescriptionGen = new MVCViewSpan("BusinessLine.Tendering.AddNonComplianceToEnvelope.spnDescriptionGen");
                this._spnDescriptionGen.Controller = this;
                this._spnDescriptionGen.Id = "spnDescriptionGen";
                this._spnDescriptionGen.ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription;
                // The parent is the description cell, which its initializer assigned before
                // calling this method.
                this._spnDescriptionGen.HelpText = mvcElementText4Wraper;
                this._spnDescriptionGen.Title = mvcElementText4Wraper;
                this._spnDescriptionGen.Text = mvcElementText4Wraper;
                // This branch runs only when Text is a StringFormatValueWrapper. It then passes
                // the format's values to the page as a JSON list in the data-sentencevalues
                // attribute.
                if ((_spnDescriptionGen.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper text = (_spnDescriptionGen.Text as StringFormatValueWrapper);
                    // Values are walked in their stored order, so the list positions match the
                    // order of the format's values.
                    foreach (IValueWrapper<string> value in text.Values)
                    {
                        // Each value becomes an object with an empty replaceValue and the wrapped
                        // string. A value with no content becomes an empty string rather than
                        // null. For example, values "A" and one without a value give
                        // [{replaceValue:"",value:"A"},{replaceValue:"",value:""}].
                        sentenceValues.Add(new { replaceValue = string.Empty, value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    // The list is serialized with the helper meant for HTML attributes, since the
                    // JSON is written into an attribute value.
                    _spnDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Second header cell, for the notes column. Its label span reads Justification, not Notes.
        /// </summary>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderNotesElement()
        {
            if ((_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes == null))
            {
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes = new MVCViewTableCell(null);
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes.Controller = this;
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes.Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdNotes";
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes.ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader;
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeJustificationGenElement();
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes.ChildElements.Add(this._spnJustificationGen);
            }
        }
        
        /// <summary>
        /// Justification label, built like the Description label but with its own text, key and
        /// parent cell.
        /// </summary>
        public virtual void InitializeJustificationGenElement()
        {
            if ((_spnJustificationGen == null))
            {
                // Label text for the notes column, shared by HelpText, Title and Text below.
                StringValueWrapper mvcElementText3Wraper = new StringValueWrapper("Justification");
                this._spnJustificationGen = new MVCViewSpan("BusinessLine.Tendering.AddNonComplianceToEnvelope.spnJustificationGen");
                this._spnJustificationGen.Controller = this;
                this._spnJustificationGen.Id = "spnJustificationGen";
                this._spnJustificationGen.ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes;
                this._spnJustificationGen.HelpText = mvcElementText3Wraper;
                this._spnJustificationGen.Title = mvcElementText3Wraper;
                this._spnJustificationGen.Text = mvcElementText3Wraper;
                if ((_spnJustificationGen.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper text = (_spnJustificationGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in text.Values)
                    {
                        sentenceValues.Add(new { replaceValue = string.Empty, value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _spnJustificationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Third header cell, holding the Who added label.
        /// </summary>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderUserColElement()
        {
            if ((_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol == null))
            {
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol = new MVCViewTableCell(null);
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol.Controller = this;
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol.Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdUserCol";
                // Fixed at 40% of the row, one of only two header cells given a width.
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol.Width = new System.Web.UI.WebControls.Unit("40%");
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol.ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader;
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWhoAddedGenElement();
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol.ChildElements.Add(this._spnWhoAddedGen);
            }
        }
        
        /// <summary>
        /// Who added label, built like the Description label with its own text, key and parent.
        /// </summary>
        public virtual void InitializeWhoAddedGenElement()
        {
            if ((_spnWhoAddedGen == null))
            {
                StringValueWrapper mvcElementText2Wraper = new StringValueWrapper("Who added");
                this._spnWhoAddedGen = new MVCViewSpan("BusinessLine.Tendering.AddNonComplianceToEnvelope.spnWhoAddedGen");
                this._spnWhoAddedGen.Controller = this;
                this._spnWhoAddedGen.Id = "spnWhoAddedGen";
                this._spnWhoAddedGen.ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol;
                this._spnWhoAddedGen.HelpText = mvcElementText2Wraper;
                this._spnWhoAddedGen.Title = mvcElementText2Wraper;
                this._spnWhoAddedGen.Text = mvcElementText2Wraper;
                if ((_spnWhoAddedGen.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper text = (_spnWhoAddedGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in text.Values)
                    {
                        sentenceValues.Add(new { replaceValue = string.Empty, value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _spnWhoAddedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Fourth header cell, above the per-row remove controls. It holds an unlabeled span.
        /// </summary>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderRemoveColElement()
        {
            if ((_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol == null))
            {
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol = new MVCViewTableCell(null);
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol.Controller = this;
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol.Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdRemoveCol";
                // Fixed at 10%. Together with the 40% user column this leaves 50% for the
                // description and notes cells, which set no width.
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol.Width = new System.Web.UI.WebControls.Unit("10%");
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol.ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeader;
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTableAllNonCompliancesDetailsRegionHeaderRemoveColRemoveElement();
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol.ChildElements.Add(this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove);
            }
        }
        
        /// <summary>
        /// Span inside the remove column header. Unlike the label spans, it gets a null constructor
        /// argument and sets no HelpText or Title.
        /// </summary>
        public virtual void InitializeTableAllNonCompliancesDetailsRegionHeaderRemoveColRemoveElement()
        {
            if ((_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove == null))
            {
                // A null argument, so this span gets none of the strings the label spans pass in.
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove = new MVCViewSpan(null);
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove.Controller = this;
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove.Id = "fdsTableAllNonCompliances_tblDetailsRegion_trHeader_tdRemoveCol_spnRemove";
                this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove.ParentElement = this._fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol;
                // The text is an empty string, so the remove column header shows no words.
                _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove.Text = new StringValueWrapper("");
                // Same check as in the label spans: the sentence values attribute is written only
                // when Text is a StringFormatValueWrapper.
                if ((_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper text = (_fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in text.Values)
                    {
                        sentenceValues.Add(new { replaceValue = string.Empty, value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    }
}
