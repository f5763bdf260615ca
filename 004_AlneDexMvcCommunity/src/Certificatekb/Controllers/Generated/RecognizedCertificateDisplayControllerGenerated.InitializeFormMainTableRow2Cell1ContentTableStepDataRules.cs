/*
 * Builds, on first use, the branch of the form's view-element tree that shows the data rules step,
 * starting from the content table inside main table row 2, cell 1. Each Initialize method tests
 * its own backing field for null, creates the element with the controller, an Id and a parent,
 * creates an empty child collection, calls the child's Initialize method, and appends the child's
 * field. The result is a chain of content table, row, cell, fieldset, inner table, row, cell, div,
 * table and rows, with text items in their cells. Each child reads its parent's field as
 * ParentElement, so the parent field must be assigned before the child's method runs.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Sections;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Core;
using AlneDex.CertificateValidator.Client;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
    {
        /// <summary>
        /// Entry point for the data rules content table. It is attached to the element held in
        /// _frmMainFormTblMainTableTrRow2TdCell1, so that field has to be set before this runs or
        /// ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesElement()
        {
            // The null guard makes repeat calls do nothing, so the children are added only once. A
            // later call never rebuilds the subtree, even if the parent cell has been replaced
            // since.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRules == null)
            {
                // The object initializer assigns the field before any child method runs, which
                // lets each child pick up this table as its ParentElement.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRules = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules"
                    , CssClass = "Form"
                    , ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1
                }
                ;
                // The collection has to exist before the child rows are appended below; otherwise
                // the Add calls would have nothing to add to.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRules.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child method is virtual, and the Add on the next line reads the child's
                // field afterwards. An override has to leave that field assigned, or a null entry
                // is appended.
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRules.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2);
				
                // The order of these Add calls decides the order of the rows in the table, with
                // Row2 placed before Row3.
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRules.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3);
				
            }
            
        }
        
        /// <summary>
        /// Builds the first row of the content table. Its only cell holds the data rules fieldset.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow2"
                    , ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRules
                }
                ;
                // Rows keep their cells in Cells, a cell collection, instead of the ChildElements
                // collection that tables, cells, fieldsets and divs use.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1);
				
            }
            
        }
        
        /// <summary>
        /// Builds the single cell of content row 2. The Id repeats every ancestor's segment, joined
        /// by underscores, with "_tdCell1" added to the row's Id.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow2_tdCell1"
                    , ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2
                }
                ;
                // The cell's only child is the fieldset created by the next call.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Cell1DataRulesFieldSetElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet);
            }
            
        }
        
        /// <summary>
        /// Builds the fieldset that frames the data rules section. It is given a sentence code
        /// together with a fixed English legend.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Cell1DataRulesFieldSetElement()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet()
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow2_tdCell1_fdsDataRulesFieldSet"
                    , SentenceCode = "Community.Certificatekb.RecognizedCertificateDisplay.swDataRules"
                    , ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1
                }
                ;
                // The legend is a string value wrapper cast to IValueWrapper<string>. The cast
                // lets the property hold any wrapper type, not only fixed strings.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet.Legend = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Data Rules")));
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset holds a single table, which lays out the rules area inside it.
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable);
            }
            
        }
        
        /// <summary>
        /// Builds the table inside the fieldset, styled with the same "Form" CSS class as the outer
        /// content table. The shown code gives it one row, Row0.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableElement()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow2_tdCell1_fdsDataRulesFieldSet_tblDataRulesTable"
                    , CssClass = "Form"
                    , ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSet
                }
                ;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Row0 is the only row this table receives, so its one cell can span the full
                // width.
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableRow0Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0);
            }
            
        }
        
        /// <summary>
        /// Builds Row0 of the fieldset table. It carries one cell, which hosts the data rules div.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableRow0Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow2_tdCell1_fdsDataRulesFieldSet_tblDataRulesTable_trRow0"
                    , ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTable
                }
                ;
                // As with the other rows, the cell goes into Cells and not into ChildElements.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableRow0Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1);
            }
            
        }
        
        /// <summary>
        /// Builds the one cell of Row0. It spans three columns and holds the div with the actual
        /// rule rows.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow2Cell1DataRulesFieldSetDataRulesTableRow0Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1 == null)
            {
                // ColumnSpan is an IntValueWrapper of 3, so this single cell takes the width of
                // three columns in the fieldset table.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this
                    , Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow2_tdCell1_fdsDataRulesFieldSet_tblDataRulesTable_trRow0_tdCell1"
                    , ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                    , ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0
                }
                ;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div's Id is just "divDataRulesDiv", not a long ancestor path. Its children's
                // Ids start over from that short root, for example
                // "divDataRulesDiv_tblDataRulesTable_trRow1".
                this.InitializeDataRulesDivElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1.ChildElements.Add(this._divDataRulesDiv);
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
            
        }
        
        /// <summary>
        /// Builds the div that wraps the rules table. Its ParentElement comes from the Row0 cell
        /// field, so that cell method must have run first.
        /// </summary>
        public virtual void InitializeDataRulesDivElement()
        {
            if (this._divDataRulesDiv == null)
            {
                this._divDataRulesDiv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this
                    , Id = "divDataRulesDiv"
                    , ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow2TdCell1FdsDataRulesFieldSetTblDataRulesTableTrRow0TdCell1
                }
                ;
                // The div's only child is the rules table created next.
                this._divDataRulesDiv.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDataRulesDivDataRulesTableElement();
                this._divDataRulesDiv.ChildElements.Add(this._divDataRulesDivTblDataRulesTable);
            }
            
        }
        
        /// <summary>
        /// Builds the rules table inside the div. It gets rows 1, 3 and 4, in the order of the Add
        /// calls below.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableElement()
        {
            if (this._divDataRulesDivTblDataRulesTable == null)
            {
                this._divDataRulesDivTblDataRulesTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this
                    , Id = "divDataRulesDiv_tblDataRulesTable"
                    , CssClass = "Form"
                    , ParentElement = this._divDataRulesDiv
                }
                ;
                this._divDataRulesDivTblDataRulesTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Row1 comes first, so the introductory text appears above the mapping row.
                this.InitializeDataRulesDivDataRulesTableRow1Element();
                this._divDataRulesDivTblDataRulesTable.ChildElements.Add(this._divDataRulesDivTblDataRulesTableTrRow1);
				
                // Row3 is appended second. Its cell carries the label built by
                // InitializeFieldsMappingGenElement.
                this.InitializeDataRulesDivDataRulesTableRow3Element();
                this._divDataRulesDivTblDataRulesTable.ChildElements.Add(this._divDataRulesDivTblDataRulesTableTrRow3);
				
                this.InitializeDataRulesDivDataRulesTableRow4Element();
                this._divDataRulesDivTblDataRulesTable.ChildElements.Add(this._divDataRulesDivTblDataRulesTableTrRow4);
				
            }
            
        }
        
        /// <summary>
        /// Builds Row1 of the rules table. Its one cell holds the introductory span.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow1Element()
        {
            if (this._divDataRulesDivTblDataRulesTableTrRow1 == null)
            {
                this._divDataRulesDivTblDataRulesTableTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this
                    , Id = "divDataRulesDiv_tblDataRulesTable_trRow1"
                    , ParentElement = this._divDataRulesDivTblDataRulesTable
                }
                ;
                this._divDataRulesDivTblDataRulesTableTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeDataRulesDivDataRulesTableRow1Cell1Element();
                this._divDataRulesDivTblDataRulesTableTrRow1.Cells.Add(this._divDataRulesDivTblDataRulesTableTrRow1TdCell1);
            }
            
        }
        
        /// <summary>
        /// Builds Row1's single cell. The span created next reads this field as its ParentElement,
        /// so the field is assigned before that call.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow1Cell1Element()
        {
            if (this._divDataRulesDivTblDataRulesTableTrRow1TdCell1 == null)
            {
                this._divDataRulesDivTblDataRulesTableTrRow1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this
                    , Id = "divDataRulesDiv_tblDataRulesTable_trRow1_tdCell1"
                    , ParentElement = this._divDataRulesDivTblDataRulesTableTrRow1
                }
                ;
                this._divDataRulesDivTblDataRulesTableTrRow1TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span is added through its field. The Add depends on
                // InitializeHereIsWhereYouCanDefineHowThePGenElement having assigned
                // _spnHereIsWhereYouCanDefineHowThePGen.
                this.InitializeHereIsWhereYouCanDefineHowThePGenElement();
                this._divDataRulesDivTblDataRulesTableTrRow1TdCell1.ChildElements.Add(this._spnHereIsWhereYouCanDefineHowThePGen);
            }
            
        }
        
        /// <summary>
        /// Builds the introductory span. It is constructed with a sentence code and shows a fixed
        /// English sentence as text, help text and title.
        /// </summary>
        public virtual void InitializeHereIsWhereYouCanDefineHowThePGenElement()
        {
            if (this._spnHereIsWhereYouCanDefineHowThePGen == null)
            {
                // A single wrapper instance is created here and shared by HelpText, Text and
                // Title. Because of that, all three show the same sentence.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper HereIsWhereYouCanDefineHowThePGen_Text_1661 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Here is where you can define how the platform should read this type of certificate.");
                // The sentence code goes to the MVCViewSpan constructor. Id and the text
                // properties are set through the initializer.
                this._spnHereIsWhereYouCanDefineHowThePGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Certificatekb.RecognizedCertificateDisplay.spnHereIsWhereYouCanDefineHowThePGen")
                {
                    Controller = this
                    , Id = "spnHereIsWhereYouCanDefineHowThePGen"
                    , HelpText = HereIsWhereYouCanDefineHowThePGen_Text_1661
                    , Text = HereIsWhereYouCanDefineHowThePGen_Text_1661
                    , Title = HereIsWhereYouCanDefineHowThePGen_Text_1661
                    , ParentElement = this._divDataRulesDivTblDataRulesTableTrRow1TdCell1
                }
                ;
                // This branch runs only when Text holds a StringFormatValueWrapper. In that case
                // the format's values are put in an HTML attribute, so the page can read them
                // alongside the sentence code.
                if (this._spnHereIsWhereYouCanDefineHowThePGen.Text is StringFormatValueWrapper)
                {
                    // The list collects one anonymous Key/Value object per format value, in the
                    // same order as the wrapper's Values.
                    var _stringValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _stringValueWrapper = (this._spnHereIsWhereYouCanDefineHowThePGen.Text as StringFormatValueWrapper);
                    // Each value is checked with HasValue. A wrapper without a value adds an entry
                    // with an empty Value instead of being skipped, which keeps the entry
                    // positions aligned with the format values.
                    foreach (IValueWrapper<string> _value in _stringValueWrapper.Values)
                    {
                        // Key is always left empty. For example, values "A" and one with no value
                        // give a list like [{Key:"",Value:"A"},{Key:"",Value:""}].
                        _stringValues.Add(new
                        {
                            Key = string.Empty,
                            Value = (_value.HasValue ? (_value.Value) : string.Empty)
                        });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into text stored in the
                    // span's "data-sentencevalues" attribute. Any earlier value under that key is
                    // overwritten.
                    this._spnHereIsWhereYouCanDefineHowThePGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringValues);
                }
            }
            
        }

        /// <summary>
        /// Builds Row3 of the rules table. Like Row1, it holds a single cell.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow3Element()
        {
            if (this._divDataRulesDivTblDataRulesTableTrRow3 == null)
            {
                this._divDataRulesDivTblDataRulesTableTrRow3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this
                    , Id = "divDataRulesDiv_tblDataRulesTable_trRow3"
                    , ParentElement = this._divDataRulesDivTblDataRulesTable
                }
                ;
                this._divDataRulesDivTblDataRulesTableTrRow3.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeDataRulesDivDataRulesTableRow3Cell1Element();
                this._divDataRulesDivTblDataRulesTableTrRow3.Cells.Add(this._divDataRulesDivTblDataRulesTableTrRow3TdCell1);
            }
            
        }
        
        /// <summary>
        /// Builds Row3's single cell. Its Id follows the div-rooted pattern, ending in
        /// "_trRow3_tdCell1".
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow3Cell1Element()
        {
            if (this._divDataRulesDivTblDataRulesTableTrRow3TdCell1 == null)
            {
                this._divDataRulesDivTblDataRulesTableTrRow3TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this
                    , Id = "divDataRulesDiv_tblDataRulesTable_trRow3_tdCell1"
                    , ParentElement = this._divDataRulesDivTblDataRulesTableTrRow3
                }
                ;
                this._divDataRulesDivTblDataRulesTableTrRow3TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // InitializeFieldsMappingGenElement must assign _lblFieldsMappingGen before the
                // Add on the next line reads it. It takes this cell's field as the label's parent.
                this.InitializeFieldsMappingGenElement();
                this._divDataRulesDivTblDataRulesTableTrRow3TdCell1.ChildElements.Add(this._lblFieldsMappingGen);
            }
            
        }
        
    }
}
