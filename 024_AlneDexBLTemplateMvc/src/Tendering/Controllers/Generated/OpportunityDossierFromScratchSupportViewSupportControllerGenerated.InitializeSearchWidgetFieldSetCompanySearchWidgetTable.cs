/*
 * Builds, on demand, a tree of view elements for the company search widget: a table with two rows,
 * where row 0 holds a label cell, a text-box cell and a validation cell, and row 1 holds one cell.
 * Each Initialize method builds its element only if its backing field is still null, then sets
 * Controller, Id and ParentElement and calls the initializers of its children before adding them.
 * Parents must be assigned before their children are built, because each child reads its parent's
 * field for ParentElement. The label cell is built before the text-box cell, so the label field is
 * already set when the text box links to it through AssociatedLabel.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary;
using System.Xml.Serialization;
using System.Collections;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Actions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
    /// Identifier for class OpportunityDossierFromScratchSupportViewSupportControllerGenerated.
    /// This code was generated automatically. Please do not modify.
    /// </summary>
    public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated: BusinessLineSupportControllerBase<OpportunityDossierFromScratchModel>
    {
        /// <summary>
        /// Method to initialize CompanySearchWidgetTable for FieldSet CompanySearchWidget for Form CompanySupport on Main Table.
        /// <para>
        /// This code was generated automatically. Please do not modify.
        /// </para>
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableElement()
        {
            // The null guard means later calls do nothing, so the table and its rows are created
            // and added only once per controller instance.
            if (_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTable == null)
            {
                // The Id is the chain of ancestor ids joined by underscores, and every descendant
                // id below extends this string with its own segment.
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTable = new MVCViewTable(null)
                {
                	Controller = this,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmCompanySupport_fdsCompanySearchWidgetFieldSet_tblCompanySearchWidgetTable",
                    CssClass = "Form",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSet
                };//End Initialization

                // The collection must exist before the row initializers run, because the Add calls
                // below add the row fields to it.
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each row is built and then added, so rows appear in the table in call order: row
                // 0 first, then row 1.
                InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow0Element();
                // The field is added whether the initializer just created it or it already
                // existed, so an earlier direct call to the row initializer still ends up in this
                // table.
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTable.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0);
                InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow1Element();
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTable.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1);
            }//End Initialization
        }
        /// <summary>
        /// Method to initialize TableRow0 for CompanySearchWidgetTable for FieldSet CompanySearchWidget for Form CompanySupport on Main Table.
        /// <para>
        /// This code was generated automatically. Please do not modify.
        /// </para>
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow0Element()
        {
            // The row is built only when its field is null, so its cells are gathered only on this
            // first call.
            if (_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0 == null)
            {
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0 = new MVCViewTableRow(null)
                {
                	Controller = this,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmCompanySupport_fdsCompanySearchWidgetFieldSet_tblCompanySearchWidgetTable_trRow0",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTable
                };//End Initialization

				// Cells go into a cell collection, not ChildElements, and the three Add calls
				// below set their left-to-right order: label, field, validation.
				_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0.Cells = new MVCViewTableCellCollection();

                // Cell 1 must come before cell 2, because the text box built in cell 2 reads the
                // label field that cell 1 creates for AssociatedLabel.
                InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow0Cell1Element();
                
				_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell1);
                
                InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow0Cell2Element();
                
				_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell2);
                
                InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow0Cell3Element();
                
				_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell3);
            }//End Initialization
        }
        /// <summary>
        /// Method to initialize Cell1 for TableRow0 for CompanySearchWidgetTable for FieldSet CompanySearchWidget for Form CompanySupport on Main Table.
        /// <para>
        /// This code was generated automatically. Please do not modify.
        /// </para>
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow0Cell1Element()
        {
            // The guard keeps the label cell, and the label inside it, from being built or added
            // twice.
            if (_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell1 == null)
            {
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                	Controller = this,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmCompanySupport_fdsCompanySearchWidgetFieldSet_tblCompanySearchWidgetTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0
                };//End Initialization

                // The label is the only child of this "Label"-styled cell.
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This creates the label field if needed, and that field is then added below and
                // read later by the text box.
                InitializeCompanySearchBoxLabelElement();
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell1.ChildElements.Add(_lblCompanySearchBoxLabel);
            }//End Initialization
        }
        /// <summary>
        /// Method to initialize CompanySearchBoxLabel .
        /// <para>
        /// This code was generated automatically. Please do not modify.
        /// </para>
        /// </summary>
        public virtual void InitializeCompanySearchBoxLabelElement()
        {
            // The screen-code registration and the label are both inside this guard, so they
            // happen only when the label is first built.
            if (_lblCompanySearchBoxLabel == null)
            {
                // The label's sentence code is this screen code plus ".txtCompanySearchBox", and
                // the text box uses the same sentence code.
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView");
                // AssociatedElementId matches the text box's Id "txtCompanySearchBox", which ties
                // the label to that input by id.
                _lblCompanySearchBoxLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.txtCompanySearchBox")
                {
                	Controller = this,
                    Id = "lblCompanySearchBoxLabel",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell1,
                    AssociatedElementId = "txtCompanySearchBox"
                };//End Initialization
                // The label text is set as a fixed string wrapper after construction, replacing
                // whatever Text the constructor may have set.
                _lblCompanySearchBoxLabel.Text = new StringValueWrapper("Search for:");
                // The data-sentencevalues attribute is written only when the text is a format
                // wrapper with values; otherwise the label gets no such attribute.
                if (_lblCompanySearchBoxLabel.Text is StringFormatValueWrapper)
                {
                    List<object> param = new List<object>();
                    IEnumerable<IValueWrapper<string>> paramValues = ((StringFormatValueWrapper)(_lblCompanySearchBoxLabel.Text)).Values;

                    foreach(IValueWrapper<string> value in paramValues)
                    {
                        // Each format value becomes an entry with an empty sentenceCode; a missing
                        // value gives an empty param. For example, the values "A" and none give
                        // [{sentenceCode:"", param:"A"}, {sentenceCode:"", param:""}].
                        param.Add(new { sentenceCode = "", param = value.HasValue ? value.Value : "" });
                    }

                    // The list is serialized in the order of the wrapper's Values and stored as an
                    // HTML attribute on the label.
                    _lblCompanySearchBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(param);
                }
            }//End Initialization
        }
        /// <summary>
        /// Method to initialize Cell2 for TableRow0 for CompanySearchWidgetTable for FieldSet CompanySearchWidget for Form CompanySupport on Main Table.
        /// <para>
        /// This code was generated automatically. Please do not modify.
        /// </para>
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow0Cell2Element()
        {
            // The guard keeps the text-box cell from being built or added twice.
            if (_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell2 == null)
            {
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                	Controller = this,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmCompanySupport_fdsCompanySearchWidgetFieldSet_tblCompanySearchWidgetTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0
                };//End Initialization

                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label must already exist when this runs, or AssociatedLabel below is set to
                // null.
                InitializeCompanySearchBoxElement();
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell2.ChildElements.Add(_txtCompanySearchBox);
            }//End Initialization
        }
        /// <summary>
        /// Method to initialize CompanySearchBox .
        /// <para>
        /// This code was generated automatically. Please do not modify.
        /// </para>
        /// </summary>
        public virtual void InitializeCompanySearchBoxElement()
        {
            // All of the setup, including tagging the model node, runs only the first time the
            // text box is built.
            if (_txtCompanySearchBox == null)
            {
    			#region Validation Help 
				// The same empty wrapper object is used for both HelpText and Title.
				StringValueWrapper helpCode = new StringValueWrapper("");
				#endregion 
                // ValueNode is a lambda, so it reads Model.CompanyParams.Value.Name again whenever
                // it is invoked. Value is read once here, and Model.CompanyParams.Value is
                // accessed without checking HasValue.
                _txtCompanySearchBox = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.txtCompanySearchBox")
                {
                	Controller = this,
                    Id = "txtCompanySearchBox",
                    Name = "txtCompanySearchBox",
                    ValueNode = () => Model.CompanyParams.Value.Name,
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell2,
                    HelpText = helpCode, 
                    Title = helpCode,
                    Value = Model.CompanyParams.Value.Name, 
                };//End Initialization
                //Associate element(s) to label element _lblCompanySearchBoxLabel
                _txtCompanySearchBox.AssociatedLabel = _lblCompanySearchBoxLabel;
                // The node id is attached only when CompanyParams has a value, Name is not null
                // and Name.IsEnabled is true; otherwise the model node is left unchanged.
                if (Model.CompanyParams.HasValue && Model.CompanyParams.Value.Name?.IsEnabled == true)
                {
                    // The node id repeats the text box's name, the label text and the sentence
                    // code, so the model node carries the same identity as the view element built
                    // for it.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CompanyParams.Value.Name);
                    nodeId.Name = "txtCompanySearchBox";
                    nodeId.Label = new StringValueWrapper("Search for:");
                    nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.txtCompanySearchBox");
                    Model.CompanyParams.Value.Name.NodeId = nodeId;
                }
                
            }//End Initialization
        }
        /// <summary>
        /// Method to initialize Cell3 for TableRow0 for CompanySearchWidgetTable for FieldSet CompanySearchWidget for Form CompanySupport on Main Table.
        /// <para>
        /// This code was generated automatically. Please do not modify.
        /// </para>
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow0Cell3Element()
        {
            // This cell is built without a child collection and nothing is added to it here.
            if (_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell3 == null)
            {
                // The cell is styled "Validation" and is the third cell of row 0.
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                	Controller = this,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmCompanySupport_fdsCompanySearchWidgetFieldSet_tblCompanySearchWidgetTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0
                };//End Initialization
            }//End Initialization
        }
        /// <summary>
        /// Method to initialize TableRow1 for CompanySearchWidgetTable for FieldSet CompanySearchWidget for Form CompanySupport on Main Table.
        /// <para>
        /// This code was generated automatically. Please do not modify.
        /// </para>
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow1Element()
        {
            // The guard keeps row 1 and its cell from being built or added twice.
            if (_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1 == null)
            {
                _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1 = new MVCViewTableRow(null)
                {
                	Controller = this,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmCompanySupport_fdsCompanySearchWidgetFieldSet_tblCompanySearchWidgetTable_trRow1",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTable
                };//End Initialization

				// Row 1 gets its own cell collection, which holds a single cell.
				_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1.Cells = new MVCViewTableCellCollection();

                // The cell field is added right after its initializer runs, and it is added even
                // if that field already existed.
                InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableRow1Cell1Element();
                
				_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1TdCell1);
            }//End Initialization
        }
    }//end class OpportunityDossierFromScratchSupportViewSupportControllerGenerated

} //end of root namespace
