/*
 * Lazily builds part of the controller's view-element tree: a three-row table inside the
 * _fdsRowCellFieldSetP2Gen field set, where rows 1 and 2 each pair a bold label cell with a value
 * cell bound to the model. Each Initialize method checks its backing field, creates the element
 * with Controller set to this and ParentElement read from the parent's field, stores it, then
 * calls its children's initializers and adds the resulting fields to its own collection. Building
 * therefore runs top-down through the shared backing fields, and later calls reuse what is already
 * built. The value spans read this.Model while they are built, so Model must be set before the
 * first call reaches them.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using Fenlalio.CommonLibrary.MvcLib.AutoComplete;

using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class DigitalSignatureSupportControllerGenerated : BusinessLineSupportControllerBase<ReceiptDisplayModel>
	{

		#region Elements

        #region VIEW STRUCTURE DEFINITION

        /// <summary>
        /// Entry point for the table subtree. ParentElement copies _fdsRowCellFieldSetP2Gen once,
        /// at creation, so the field set has to exist before this runs or the table keeps a null
        /// parent.
        /// </summary>
        public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableElement()
        {
            // The null guard makes the whole subtree a one-time build per controller instance; a
            // second call returns without touching the existing elements or their children.
            if(_fdsRowCellFieldSetP2GenTblFieldSet1Table == null)
			{
			                var element = new MVCViewTable(null)
						{
							Controller = this,
							Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table",
							CssClass = "Content",
							ParentElement = _fdsRowCellFieldSetP2Gen,
						};
			
			
						
						
                
						// The field is stored before any child is built because every row
						// initializer reads this field for its ParentElement; setting it after the
						// children would leave each row pointing at null.
						_fdsRowCellFieldSetP2GenTblFieldSet1Table = element;
						
						// A fresh child collection is created only inside the guard, so rows are
						// added exactly once and never duplicated by repeated calls.
						element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
                
                                                
                // Each row is initialized first and then read back through its field, so a row
                // initializer must assign its field. The Add order makes row 1, row 2 and row 3
                // the order of the table's child collection.
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow1Element();
                _fdsRowCellFieldSetP2GenTblFieldSet1Table.ChildElements.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1);
                                                
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow2Element();
                _fdsRowCellFieldSetP2GenTblFieldSet1Table.ChildElements.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2);
                                                
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow3Element();
                _fdsRowCellFieldSetP2GenTblFieldSet1Table.ChildElements.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3);
                            
				
				
            }
        }
                /// <summary>
                /// Same build pattern as the table, but a row holds table cells in Cells instead of
                /// generic ChildElements. Its Id extends the table Id with "_trFieldSet1TableRow1".
                /// </summary>
                public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow1Element()
        {
            if(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1 == null)
			{
			                var element = new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow1",
							ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1Table,
						};
			
			
						
						_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1 = element;
						
						// Cells is replaced only when the row is first built, so the two Adds
						// below run once.
						element.Cells = new MVCViewTableCellCollection();
						
                
                                                
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell1Element();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1.Cells.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1);
                                                
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell2Element();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1.Cells.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2);
                            
				
				
            }
        }
                /// <summary>
                /// Label cell for row 1; the "InfoLabel Bold" class separates it from the
                /// "InfoField" value cell beside it.
                /// </summary>
                public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell1Element()
        {
            if(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1 == null)
			{
			                var element = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow1_tdFieldSet1TableRow1Cell1",
							CssClass = "InfoLabel Bold",
							ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1,
						};
			
			
						
						
                
						_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1 = element;
						
						element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
                
                                                
                // The label span's field is named independently of its cell path, but its parent
                // is still this cell, because the span reads this cell's field when it is created.
                InitializeFileDescriptionGenElement();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1.ChildElements.Add(_spnFileDescriptionGen);
                            
				
				
            }
        }
                /// <summary>
                /// Builds the static "File Description:" label. Unlike the value spans, it passes a
                /// dotted key to the MVCViewSpan constructor and binds nothing from the model.
                /// </summary>
                public virtual void InitializeFileDescriptionGenElement()
        {
            if(_spnFileDescriptionGen == null)
			{
			            
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same string.
            var helpText = new StringValueWrapper("File Description:");            var element =
                new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnFileDescriptionGen")
						{
							Controller = this,
							Id = "spnFileDescriptionGen",
							ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1,
							HelpText = helpText,
							Title = helpText,
							Text = helpText,
						};
			
			
                
						_spnFileDescriptionGen = element;
						
			
			
			// Only a format wrapper carries placeholder values. For any other text type this
			// branch is skipped and no data-sentencevalues attribute is written.
			if (_spnFileDescriptionGen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                
                
                var formattedText = (_spnFileDescriptionGen.Text as StringFormatValueWrapper);
                
                foreach (var value in formattedText.Values)
                {
                    // Each placeholder value becomes a pair with an empty first part, and a value
                    // without content becomes an empty string. For example, values "A" and an
                    // empty one give the pairs ("", "A") and ("", "").
                    sentenceValues.Add(new SentenceValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                
                // The pair list is serialized into an HTML attribute, so the formatted values
                // travel with the rendered span.
                _spnFileDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            }
        }
                /// <summary>
                /// Value cell for row 1. It holds a single span that shows the model's document
                /// description.
                /// </summary>
                public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell2Element()
        {
            if(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2 == null)
			{
			                var element = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow1_tdFieldSet1TableRow1Cell2",
							CssClass = "InfoField",
							ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1,
						};
			
			
						
						
                
						_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2 = element;
						
						element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
                
                                                
                // The description span's field is read right after its initializer, so that
                // initializer must assign the field even when the model value is empty.
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell2DocumentInformationDescriptionValueElement();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2.ChildElements.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue);
                            
				
				
            }
        }
                /// <summary>
                /// Unlike the label spans, this span passes null to the constructor and gets its
                /// content from Model.DocumentInformationDescription.
                /// </summary>
                public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell2DocumentInformationDescriptionValueElement()
        {
            if(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue == null)
			{
			                var element =
                new MVCViewSpan(null)
						{
							Controller = this,
							Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow1_tdFieldSet1TableRow1Cell2_spnDocumentInformationDescriptionValue",
						};
			
			            // ValueNode is a delegate, so it reads the model property each time it is
			            // invoked, whereas Text below is fixed to whatever the model held at build
			            // time.
			            element.ValueNode = () => this.Model.DocumentInformationDescription;
						// ParentElement is set after construction here, yet still before the field
						// is stored, so the element is complete when the parent cell adds it.
						element.ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2;
			
			_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue = element;
						
			// When the model node has no value, Text is set to null rather than to an empty
			// wrapper.
			_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue.Text = this.Model.DocumentInformationDescription.HasValue ? this.Model.DocumentInformationDescription : null;
			
			// Same sentence-value serialization as the label spans, applied only when the model
			// supplied a format wrapper as the text.
			if (_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                
                
                var formattedText = (_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue.Text as StringFormatValueWrapper);
                
                foreach (var value in formattedText.Values)
                {
                    sentenceValues.Add(new SentenceValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled model node gets a node identifier. Its Name equals this span's Id,
            // which ties the model node to this exact view element.
            if (this.Model.DocumentInformationDescription != null && this.Model.DocumentInformationDescription.IsEnabled)
			{
			    //node lookup enabled for given node
				var nodeId = new MVCViewElementNodeIdentifier(Model.DocumentInformationDescription);
                nodeId.Name = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow1_tdFieldSet1TableRow1Cell2_spnDocumentInformationDescriptionValue";
				Model.DocumentInformationDescription.NodeId = nodeId;
			}
            }
        }
                /// <summary>
                /// Row 2 repeats row 1's structure: a label cell and a value cell, added to Cells
                /// in that order.
                /// </summary>
                public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow2Element()
        {
            if(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2 == null)
			{
			                var element = new MVCViewTableRow(null)
						{
							Controller = this,
							Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow2",
							ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1Table,
						};
			
			
						
						_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2 = element;
						
						element.Cells = new MVCViewTableCellCollection();
						
                
                                                
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell1Element();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2.Cells.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1);
                                                
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell2Element();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2.Cells.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2);
                            
				
				
            }
        }
                /// <summary>
                /// Label cell for row 2, styled like row 1's label cell.
                /// </summary>
                public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell1Element()
        {
            if(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1 == null)
			{
			                var element = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell1",
							CssClass = "InfoLabel Bold",
							ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2,
						};
			
			
						
						
                
						_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1 = element;
						
						element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
                
                                                
                // Builds the "File Name:" label span, then adds it through its field.
                InitializeFileNameGenElement();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1.ChildElements.Add(_spnFileNameGen);
                            
				
				
            }
        }
                /// <summary>
                /// Same static-label pattern as the description label, with the text "File Name:".
                /// </summary>
                public virtual void InitializeFileNameGenElement()
        {
            if(_spnFileNameGen == null)
			{
			            
            // As before, one wrapper serves as help text, title and visible text.
            var helpText = new StringValueWrapper("File Name:");            var element =
                new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnFileNameGen")
						{
							Controller = this,
							Id = "spnFileNameGen",
							ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1,
							HelpText = helpText,
							Title = helpText,
							Text = helpText,
						};
			
			
                
						_spnFileNameGen = element;
						
			
			
			// This branch writes data-sentencevalues only when the label text is a format wrapper.
			if (_spnFileNameGen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                
                
                var formattedText = (_spnFileNameGen.Text as StringFormatValueWrapper);
                
                foreach (var value in formattedText.Values)
                {
                    sentenceValues.Add(new SentenceValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                
                _spnFileNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            }
        }
                /// <summary>
                /// Value cell for row 2, styled "InfoField" like row 1's value cell.
                /// </summary>
                public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell2Element()
        {
            if(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2 == null)
			{
			                var element = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell2",
							CssClass = "InfoField",
							ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2,
						};
			
			
						
						
                
						_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2 = element;
						
						element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
                
                                                
                // The name span's initializer must assign its field before the Add below reads it.
                // Otherwise a null child would be added to this cell.
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell2DocumentInformationNameValueElement();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2.ChildElements.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue);
                            
				
				
            }
        }
        #endregion
		#endregion
	}
}
