/*
 * Builds the first two rows of a three-column dossier information table, creating each view
 * element only on first request. Each row holds a label cell, a field cell and a validation cell.
 * Every Initialize method checks its backing field for null, creates the element with Controller,
 * Id and ParentElement set, then initializes its children and adds them to its own collection. A
 * second call changes nothing, and children always find their parent already assigned because the
 * parent field is set before the child initializers run. The dossier title text box is bound to
 * the model's dossier name and tags that value with a node identifier that mirrors the label.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Actions;

using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.ExceptionHandling;

using AlneDex.BLTemplate.Mvc.Models;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel>
	{
		/// <summary>
		/// Builds row 1 and its three cells. ParentElement is read from the table field when the
		/// row is constructed, so the table field needs to be set first or the row gets a null
		/// parent.
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow1Element()
		{
			// The null check makes the method idempotent: if the row already exists, nothing is
			// rebuilt or added twice.
			if(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1 == null)
			{
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1 = new MVCViewTableRow()
				{
				    Controller = this,
				    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow1",
					ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable,
				};
				// The cell collection is created before any Add call, because the Add calls below
				// assume it is non-null.
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				// Cells are added in column order: label, field, validation. Each cell initializer
				// runs before its Add so the field passed to Add is already populated.
				InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow1Cell1Element();
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell1);
				
				InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow1Cell2Element();
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell2);
				
				InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow1Cell3Element();
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell3);
				
			}
		}
		
		/// <summary>
		/// Creates the label column cell of row 1, which holds the dossier title label.
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow1Cell1Element()
		{
			if(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell1 == null)
			{
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell1 = new MVCViewTableCell()
				{
				    Controller = this,
				    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow1_tdCell1",
				    CssClass = "Label",
					ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1,
				};
				// A fresh child collection is needed before the label can be added to it.
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The label is created while the cell field is already assigned, so the label's
				// ParentElement points at this cell rather than null.
				InitializeDossierTitleLabelElement();
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell1.ChildElements.Add(_lblDossierTitleLabel);
				
			}
		}
		
		/// <summary>
		/// Creates the caption for the title input, identified by a sentence code and linked to the
		/// input through AssociatedElementId.
		/// </summary>
		public virtual void InitializeDossierTitleLabelElement()
		{
			if(_lblDossierTitleLabel == null)
			{
				// AddIfNew keeps the screen code list free of duplicates even though every label
				// initializer registers the same code.
				this.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierFromScratch");
				
				// AssociatedElementId must equal the text box Id "txtDossierTitle" for the label
				// to refer to that input.
				_lblDossierTitleLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.txtDossierTitle")
				{
					Controller = this,
				    Id = "lblDossierTitleLabel",
					ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell1,
				    
					AssociatedElementId = "txtDossierTitle",
				};
				
				
				// The caption is set as a literal wrapper, not through a format with placeholders.
				_lblDossierTitleLabel.Text = new StringValueWrapper("Dossier Title:"); 
				
				// Only when the caption is a StringFormatValueWrapper are its format values
				// exported for client use. For example, values "A" and an empty wrapper become
				// [{Sentence:"", CompiledSentence:"A"}, {Sentence:"", CompiledSentence:""}].
				if(_lblDossierTitleLabel.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper wrappedValue = _lblDossierTitleLabel.Text as StringFormatValueWrapper;
				    foreach(IValueWrapper<string> value in wrappedValue.Values)
				    {
				        // A value without HasValue is written as an empty string, so the list
				        // keeps one entry per format value and their positions stay aligned.
				        sentenceValues.Add(new { Sentence = string.Empty, CompiledSentence = value.HasValue ? value.Value : string.Empty } );
				    }
				    
				    // The serialized list is stored in the data-sentencevalues attribute of the
				    // rendered label.
				    _lblDossierTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				
				}
			}
		}
		
		
		/// <summary>
		/// Creates the input column cell of row 1, which holds the dossier title text box.
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow1Cell2Element()
		{
			if(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell2 == null)
			{
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell2 = new MVCViewTableCell()
				{
				    Controller = this,
				    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow1_tdCell2",
				    CssClass = "Field",
					ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1,
				};
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The text box is attached only after it exists; its ParentElement reads this
				// cell's field, which was assigned just above.
				InitializeDossierTitleElement();
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell2.ChildElements.Add(_txtDossierTitle);
				
			}
		}
		
		/// <summary>
		/// Creates the dossier title text box bound to the dossier's Name value, limited to 200
		/// characters.
		/// </summary>
		public virtual void InitializeDossierTitleElement()
		{
	        // A single empty wrapper is shared by HelpText and Title, so both start empty.
	        StringValueWrapper defaultValue = new StringValueWrapper("");
			
			if(_txtDossierTitle == null)
			{
				// Value captures the model's Name once at creation, while ValueNode is a delegate
				// that reads Model.OpportunityDossier.Value.Name again each time it is invoked.
				_txtDossierTitle = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierFromScratch.txtDossierTitle")
				{
					Controller = this,
				    Id = "txtDossierTitle",
					
					Name = "txtDossierTitle",
					ValueNode = () => Model.OpportunityDossier.Value.Name,
					ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell2,
				    
				    HelpText = defaultValue,
				    Title = defaultValue,
				    
					Value = Model.OpportunityDossier.Value.Name,
					
					MaxLength = 200,
				};				
				
				// The label field is non-null only if the label initializer has already run. Row 1
				// guarantees this by building cell 1 before cell 2, but calling this method alone
				// would leave AssociatedLabel null.
				_txtDossierTitle.AssociatedLabel = _lblDossierTitleLabel;
				
				// The node identifier is attached only when the dossier has a value, its Name is
				// non-null and Name.IsEnabled is true. A disabled or missing name is left without
				// a NodeId.
				if(Model.OpportunityDossier.HasValue && Model.OpportunityDossier.Value.Name != null && Model.OpportunityDossier.Value.Name.IsEnabled)
				{
					// The identifier repeats the input name, caption and sentence code used by the
					// text box and label, so model values can be matched back to this field.
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.OpportunityDossier.Value.Name);
					nodeIdentifier.Name = "txtDossierTitle";
					nodeIdentifier.Label = new StringValueWrapper("Dossier Title:"); 
					
					nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratch.txtDossierTitle");
					
					Model.OpportunityDossier.Value.Name.NodeId = nodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// The validation cell of row 1 gets no child collection and no children here. Row 1 still
		/// adds it to the Cells collection so the row keeps three columns.
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow1Cell3Element()
		{
			if(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell3 == null)
			{
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell3 = new MVCViewTableCell()
				{
				    Controller = this,
				    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow1_tdCell3",
				    CssClass = "Validation",
					ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1,
				};
			}
		}
		/// <summary>
		/// Builds row 2 the same way as row 1, with description cells in label, field and
		/// validation order, each initialized before it is added.
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow2Element()
		{
			if(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2 == null)
			{
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2 = new MVCViewTableRow()
				{
				    Controller = this,
				    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow2",
					ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable,
				};
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2.Cells = new MVCViewTableCellCollection();
				
				InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow2Cell1Element();
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell1);
				
				InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow2Cell2Element();
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell2);
				
				InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow2Cell3Element();
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell3);
				
			}
		}
		
		/// <summary>
		/// Creates the label column cell of row 2, which holds the dossier description label.
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow2Cell1Element()
		{
			if(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell1 == null)
			{
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell1 = new MVCViewTableCell()
				{
				    Controller = this,
				    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow2_tdCell1",
				    CssClass = "Label",
					ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2,
				};
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// As in row 1, the label is created after the cell field is set so its
				// ParentElement is this cell.
				InitializeDossierDescriptionLabelElement();
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell1.ChildElements.Add(_lblDossierDescriptionLabel);
				
			}
		}
		
		/// <summary>
		/// Creates the description caption. AssociatedElementId "txaDossierDescription" ties it to
		/// the description input, and the screen code is registered only if it is not already
		/// present.
		/// </summary>
		public virtual void InitializeDossierDescriptionLabelElement()
		{
			if(_lblDossierDescriptionLabel == null)
			{
				this.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierFromScratch");
				
				_lblDossierDescriptionLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.txaDossierDescription")
				{
					Controller = this,
				    Id = "lblDossierDescriptionLabel",
					ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell1,
				    
					AssociatedElementId = "txaDossierDescription",
				};
				
				
				_lblDossierDescriptionLabel.Text = new StringValueWrapper("Dossier Description:"); 
				
				// Same export as the title label: format values go to data-sentencevalues, with
				// missing values written as empty strings.
				if(_lblDossierDescriptionLabel.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper wrappedValue = _lblDossierDescriptionLabel.Text as StringFormatValueWrapper;
				    foreach(IValueWrapper<string> value in wrappedValue.Values)
				    {
				        sentenceValues.Add(new { Sentence = string.Empty, CompiledSentence = value.HasValue ? value.Value : string.Empty } );
				    }
				    
				    _lblDossierDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				
				}
			}
		}
		
		
		/// <summary>
		/// Creates the input column cell of row 2 and attaches the description input after
		/// initializing it, so the input's parent is this cell.
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow2Cell2Element()
		{
			if(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell2 == null)
			{
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell2 = new MVCViewTableCell()
				{
				    Controller = this,
				    Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow2_tdCell2",
				    CssClass = "Field",
					ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2,
				};
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeDossierDescriptionElement();
				_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell2.ChildElements.Add(_txaDossierDescription);
				
			}
		}
	}
}
