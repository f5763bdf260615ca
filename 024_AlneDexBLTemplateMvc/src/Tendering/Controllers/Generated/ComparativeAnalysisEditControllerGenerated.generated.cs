/*
 * Builds, on demand, part of the element tree for the analysis info table on the comparative
 * analysis edit screen: rows 7 and 8, their cells, a label and text box for the analysis
 * reference, the third cell of row 1 and a span that shows the request name. Each Initialize
 * method does nothing if its backing field is already set; otherwise it creates the element, sets
 * ParentElement from the field of its container, and registers the element under a key with
 * AddViewElementInstance. Container methods create themselves before calling their children's
 * initializers, so a child sees a non-null parent field at construction; rows take as parent
 * whatever _fdsAnalysisInfoP2GenTblAnalysisInfoTable holds when they are built. The text box reads
 * and writes Model.CurrentAnalysis.Value.Reference and pushes each change into a client view
 * model.
 */
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.Classes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Serializers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Identifiers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;






namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <content>
    /// Contains methods relative to controller generation from MetaModel time.
    /// </content>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        //View Elements
        protected MVCViewTable _fdsAnalysisInfoP2GenTblAnalysisInfoTable;
        /// <summary>
        /// The element fields double as a build cache: a null field means the element has not been
        /// created yet, and that is the only test each initializer uses to decide whether to build.
        /// </summary>
        protected MVCViewTableRow _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell2;
        /// <summary>
        /// Span placed in the second cell of row 1; its text comes from Model.RequestName.
        /// </summary>
        protected MVCViewSpan _spnRequestNameLabel;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell1;
        protected MVCViewLabel _lblAnalysisReferenceGen;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell2;
        protected MVCViewTextBox _txtReferenceGen;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell3;
        /// <summary>
        /// Row 8 and its three cells; the cells are filled by initializers called from
        /// InitializeAnalysisInfoP2GenAnalysisInfoTableRow8Element.
        /// </summary>
        protected MVCViewTableRow _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell1;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell2;
        protected MVCViewTableCell _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell3;

        //Methods

        
        public virtual void InitializeRequestNameLabelElement()
        {
            if (_spnRequestNameLabel == null)
            {
                _spnRequestNameLabel = new MVCViewSpan() { Controller = this, Id = "spnRequestNameLabel", ParentElement = _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell2 };

                // When RequestName has no value the text is set to null, so the format check below
                // fails and no data-sentencevalues attribute is written.
                _spnRequestNameLabel.Text = (Model.RequestName.HasValue?Model.RequestName : null);
				// For a formatted sentence, each format argument is written into a JSON array of
				// objects with an empty Name and the argument's value, or an empty string when the
				// argument has none. For example, two arguments, one set and one empty, give two
				// entries, the second with an empty Value.
				if ( _spnRequestNameLabel.Text is StringFormatValueWrapper )
				{
					List<object> data_sentencevalues = new List<object>();
					StringFormatValueWrapper sentenceWrapper = _spnRequestNameLabel.Text as StringFormatValueWrapper;
					foreach(var value in sentenceWrapper.Values)
					{
						data_sentencevalues.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
					}
					_spnRequestNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data_sentencevalues);
				}
                // The key registered here is the element name without its prefix, unlike the Id
                // set above.
                AddViewElementInstance("RequestNameLabel", _spnRequestNameLabel);
            }
        }
        /// <summary>
        /// This validation cell is registered with no child elements.
        /// </summary>
        public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow1Cell3Element()
        {
            if (_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell3 == null)
            {
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1 };

                AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow1Cell3", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell3);
            }
        }
        public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow7Element()
        {
            if (_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7 == null)
            {
                // The row is assigned to its field before the cells are built, because each cell
                // initializer reads that field as its ParentElement.
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7 = new MVCViewTableRow() { Controller = this, Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow7", ParentElement = _fdsAnalysisInfoP2GenTblAnalysisInfoTable };
                // Each cell is added only after its initializer returns, since the initializer is
                // what fills the field being added; the add order fixes the cell order 1, 2, 3.
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7.Cells = new MVCViewTableCellCollection();
                InitializeAnalysisInfoP2GenAnalysisInfoTableRow7Cell1Element();
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell1);
                InitializeAnalysisInfoP2GenAnalysisInfoTableRow7Cell2Element();
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell2);
                InitializeAnalysisInfoP2GenAnalysisInfoTableRow7Cell3Element();
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell3);

                AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow7", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7);
            }
        }
        /// <summary>
        /// Built before cell 2 within row 7, which guarantees the label exists when the text box
        /// links to it as AssociatedLabel.
        /// </summary>
        public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow7Cell1Element()
        {
            if (_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell1 == null)
            {
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow7_tdCell1", CssClass = "Label", ParentElement = _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7 };
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAnalysisReferenceGenElement();
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell1.ChildElements.Add(_lblAnalysisReferenceGen);

                AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow7Cell1", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell1);
            }
        }
        public virtual void InitializeAnalysisReferenceGenElement()
        {
            if (_lblAnalysisReferenceGen == null)
            {
			    // One wrapper holding the caption is shared as help text, title and text.
			    StringValueWrapper sentenceWrapper = new StringValueWrapper("Analysis Reference");
                // AssociatedElementId matches the Id given to the text box in
                // InitializeReferenceGenElement, tying this label to that input.
                _lblAnalysisReferenceGen = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisEdit.lblAnalysisReferenceGen") { Controller = this, Id = "lblAnalysisReferenceGen", ParentElement = _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell1, HelpText = sentenceWrapper, Title = sentenceWrapper, Text = sentenceWrapper, AssociatedElementId = "txtReferenceGen" };

				// The same format-argument serialization as for the request name span, applied to
				// the label text.
				if ( _lblAnalysisReferenceGen.Text is StringFormatValueWrapper )
				{
					List<object> data_sentencevalues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = _lblAnalysisReferenceGen.Text as StringFormatValueWrapper;
					foreach(var value in sentenceFormatWrapper.Values)
					{
						data_sentencevalues.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
					}
					_lblAnalysisReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data_sentencevalues);
				}
                AddViewElementInstance("AnalysisReferenceGen", _lblAnalysisReferenceGen);
            }
        }
        /// <summary>
        /// Holds the reference text box; the box's ParentElement is this cell, so the cell field is
        /// assigned first.
        /// </summary>
        public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow7Cell2Element()
        {
            if (_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell2 == null)
            {
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow7_tdCell2", CssClass = "Field", ParentElement = _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7 };
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReferenceGenElement();
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell2.ChildElements.Add(_txtReferenceGen);

                AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow7Cell2", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell2);
            }
        }
        public virtual void InitializeReferenceGenElement()
        {
            if (_txtReferenceGen == null)
            {
                // A single wrapper serves as both HelpText and Title of the text box.
                StringValueWrapper sentenceWrapper;
				sentenceWrapper = new StringValueWrapper("");;
                // ValueNode is a lambda, so it reads Model.CurrentAnalysis.Value.Reference each
                // time it is invoked, while Value is taken once here at construction. IsEnabled is
                // false only when UnderCreationProcess holds true; a null value there compares
                // unequal to true and leaves the box enabled.
                _txtReferenceGen = new MVCViewTextBox("BusinessLine.Tendering.ComparativeAnalysisEdit.txtReferenceGen") { Controller = this, Id = "txtReferenceGen", Name = "txtReferenceGen"
					, ValueNode = () => (((Model.CurrentAnalysis.Value.Reference))) 
					   , IsEnabled = (!object.Equals((Model.CurrentAnalysis.Value.UnderCreationProcess).Value, true))
					    
					    , AvoidValueBinding = BooleanValueWrapper.TRUE 
   					, ParentElement = _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell2, HelpText = sentenceWrapper, Title = sentenceWrapper,  
					Value = Model.CurrentAnalysis.Value.Reference, MaxLength = 200  
				 };
                // Links the label created in row 7 cell 1; if this initializer were called on its
                // own before that one, the field read here could still be null.
                _txtReferenceGen.AssociatedLabel = _lblAnalysisReferenceGen;
				// Each change of the box updates the AnalysisReference property of the
				// AnalysisValues view model.
				_txtReferenceGen.OnChange.Add(
						new MVCViewElementUpdateViewModelTrigger() 
						{ 
							ViewModelName = new StringValueWrapper("AnalysisValues"),
							PropertyName = new StringValueWrapper("AnalysisReference") 
						});
				// The node identifier is attached only when the current analysis exists, has a
				// Reference node and that node is enabled; otherwise the node keeps whatever
				// NodeId it already had.
				if(Model.CurrentAnalysis.HasValue && (Model.CurrentAnalysis.Value.Reference != null) && (Model.CurrentAnalysis.Value.Reference).IsEnabled)
				{
					// The identifier carries the text box's Name, the label caption and the
					// label's sentence code, matching the values used for the label and text box
					// above.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAnalysis.Value.Reference);
					nodeId.Name = "txtReferenceGen";
					nodeId.Label = new StringValueWrapper("Analysis Reference");
					nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ComparativeAnalysisEdit.lblAnalysisReferenceGen");
					(Model.CurrentAnalysis.Value.Reference).NodeId = nodeId;
				}

                AddViewElementInstance("ReferenceGen", _txtReferenceGen);
            }
        }
        /// <summary>
        /// Third cell of row 7, styled as a validation cell and, like row 1's third cell, given no
        /// children.
        /// </summary>
        public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow7Cell3Element()
        {
            if (_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell3 == null)
            {
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow7_tdCell3", CssClass = "Validation", ParentElement = _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7 };

                AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow7Cell3", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7TdCell3);
            }
        }
        /// <summary>
        /// Built the same way as row 7: the row field is set first, then each of three cells is
        /// initialized and appended in order before the row is registered.
        /// </summary>
        public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow8Element()
        {
            if (_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8 == null)
            {
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8 = new MVCViewTableRow() { Controller = this, Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow8", ParentElement = _fdsAnalysisInfoP2GenTblAnalysisInfoTable };
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8.Cells = new MVCViewTableCellCollection();
                InitializeAnalysisInfoP2GenAnalysisInfoTableRow8Cell1Element();
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell1);
                InitializeAnalysisInfoP2GenAnalysisInfoTableRow8Cell2Element();
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell2);
                InitializeAnalysisInfoP2GenAnalysisInfoTableRow8Cell3Element();
                _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell3);

                AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow8", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8);
            }
        }
    }
}
