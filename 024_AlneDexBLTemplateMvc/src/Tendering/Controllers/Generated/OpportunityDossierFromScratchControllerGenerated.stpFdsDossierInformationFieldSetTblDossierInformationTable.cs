//-------------------------------------------------------------------------
//
//     This code was generated from one of the Fenlalio T4Text templates.
//
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//
//-------------------------------------------------------------------------

using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcBase.Authentication;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	/// <summary>
	/// Partial class that represents the auto-generated, non-customizable part of the controller
	/// </summary>
	public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel>
	{
		/// <summary>
		/// Table element that row 4 takes as its ParentElement; the value is read when row 4 is
		/// built, so a table still null at that moment leaves the row with a null parent.
		/// </summary>
		protected MVCViewTable _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable;
		/// <summary>
		/// Row that cell 3 of row 3 uses as its parent; it must be assigned before
		/// InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow3Cell3Element
		/// runs.
		/// </summary>
		protected MVCViewTableRow _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3;
		protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell3;
		/// <summary>
		/// Row 4, built once by its initializer together with its three cells, which are added in
		/// order 1, 2, 3.
		/// </summary>
		protected MVCViewTableRow _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4;
		protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell1;
		/// <summary>
		/// Label shown in row 4 cell 1; it is that cell's only child element.
		/// </summary>
		protected MVCViewLabel _lblRelatedLeadLabel;
		protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell2;
		/// <summary>
		/// Lookup placed as the only child of row 4 cell 2 once InitializeRelatedLeadElement has
		/// run.
		/// </summary>
		protected MVCViewLookup _lkpRelatedLead;
		protected MVCViewTableCell _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell3;

		/// <summary>
		/// Builds the span for one autocomplete item's operation name, with a fresh element per
		/// call and no caching. The row index makes the Id unique per item, so row 2 yields
		/// "lkpBusinessOperation_acplBusinessOperationAutoComplete_spnItemOperationName_2". The
		/// ValueNode lambda captures item and reads item.Value.Name only when invoked. Text stays
		/// null unless both the item and its Name have values.
		/// </summary>
		public virtual MVCViewSpan InitializeBusinessOperationBusinessOperationAutoCompleteItemOperationNameElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode item, int rowIdxBusinessOperationAutoComplete)
		{
			// 
			// Create the element and assign a name and id
			// 
			MVCViewSpan viewElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("lkpBusinessOperation_acplBusinessOperationAutoComplete_spnItemOperationName_{0}", rowIdxBusinessOperationAutoComplete),

				// setup the value node for the entire item collection
				ValueNode = () => item.Value.Name,
				ParentElement = parent,
				Text = item.HasValue && (item.Value.Name).HasValue ? item.Value.Name : null
			};
			
			// When the text is a format wrapper, its arguments are written to the
			// data-sentencevalues attribute as key/value pairs with empty keys, and a missing
			// argument becomes an empty string. For example, arguments "A" and an unset value
			// serialize as [{Key:"",Value:"A"},{Key:"",Value:""}].
			if (viewElement.Text as StringFormatValueWrapper != null)
			{
				var sentenceWrportsper = new List<object>();
				var formatString = viewElement.Text as StringFormatValueWrapper;
				foreach (var formatItem in formatString.Values)
				{
					sentenceWrportsper.Add(new {Key = string.Empty, Value = formatItem.HasValue ? formatItem.Value : string.Empty});
				}
				viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceWrportsper);
			}

			
			// The node identifier is attached only for an existing, enabled Name node. Its Name
			// repeats the span Id exactly, which links the value node back to this element.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.Name)
				{
					Name = string.Format("lkpBusinessOperation_acplBusinessOperationAutoComplete_spnItemOperationName_{0}", rowIdxBusinessOperationAutoComplete)
				};

				item.Value.Name.NodeId = identifier;
			}
			

			return viewElement;
		}


		/// <summary>
		/// Lazily creates the "Validation" cell of row 3: the null check returns early, so repeated
		/// calls keep the first instance. Its ParentElement is read from the row 3 field at call
		/// time, so that field should already be assigned, or the cell gets a null parent. No child
		/// collection is created here.
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow3Cell3Element()
		{
		    if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell3 != null) return;
		    _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell3 =  new MVCViewTableCell(null)
		    {
		        ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3,
		        Controller = this,
		        Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow3_tdCell3",
		        CssClass="Validation"
		    }
		    ;
		}
    
		/// <summary>
		/// Lazily builds row 4. The null guard means a second call neither rebuilds nor re-adds
		/// cells, so the Cells collection cannot collect duplicates.
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow4Element()
		{
		    if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4 != null) return;
		    _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4 =  new MVCViewTableRow(null)
		    {
		        ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable,
		        Controller = this,
		        Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow4"
		    }
		    ;
			
			// The collection is created only after the row field is assigned. That order matters
			// because each cell initializer reads the row field as its ParentElement. Each
			// initializer also runs before the matching Add, so the added field is non-null.
			_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4.Cells = new MVCViewTableCellCollection();
			    	InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow4Cell1Element();
			 _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell1);			    	InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow4Cell2Element();
			 _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell2);			    	InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow4Cell3Element();
			 _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell3);		}
    

		/// <summary>
		/// Lazily creates the "Label" cell of row 4 and fills it with the related lead label; it
		/// depends on the row 4 field being set first.
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow4Cell1Element()
		{
		    if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell1 != null) return;
		    _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell1 =  new MVCViewTableCell(null)
		    {
		        ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4,
		        Controller = this,
		        Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow4_tdCell1",
		        CssClass="Label"
		    }
		    ;
			
			// A new child collection is created, then the label initializer runs. Because the
			// label reads this cell's field as its parent, the cell must be assigned before that
			// call.
			_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			 		InitializeRelatedLeadLabelElement();
			    _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell1.ChildElements.Add(_lblRelatedLeadLabel);		}
    
  			
 		/// <summary>
 		/// Builds the related lead label once. One StringValueWrapper instance with the static text
 		/// "Related Lead:" serves as help text, title and text. The constructor argument is the
 		/// label's resource key, and AssociatedElementId ties the label to the element with id
 		/// "txtRelatedLeadText".
 		/// </summary>
 		public virtual void InitializeRelatedLeadLabelElement()
		{
            if (_lblRelatedLeadLabel != null) return;
            var titleStatic_lblRelatedLeadLabel = new StringValueWrapper("Related Lead:");
			
		    _lblRelatedLeadLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.lblRelatedLeadLabel")
			{
				Controller = this,
				Id = "lblRelatedLeadLabel",
				ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell1,  
				HelpText = titleStatic_lblRelatedLeadLabel, 
				Title = titleStatic_lblRelatedLeadLabel, 
				Text = titleStatic_lblRelatedLeadLabel, 
				AssociatedElementId="txtRelatedLeadText"
				
			};

			// This is the same sentence-values serialization used for the autocomplete span, and
			// it runs only if the label text is a StringFormatValueWrapper.
			if (_lblRelatedLeadLabel.Text as StringFormatValueWrapper != null)
			{
				var sentenceWrportsper = new List<object>();
				var formatString = _lblRelatedLeadLabel.Text as StringFormatValueWrapper;
				foreach (var formatItem in formatString.Values)
				{
					sentenceWrportsper.Add(new {Key = string.Empty, Value = formatItem.HasValue ? formatItem.Value : string.Empty});
				}
				_lblRelatedLeadLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceWrportsper);
			}
		}

		

		/// <summary>
		/// Lazily creates the "Field" cell of row 4, which holds the related lead lookup; the row 4
		/// field must already be assigned to serve as its parent.
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow4Cell2Element()
		{
		    if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell2 != null) return;
		    _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell2 =  new MVCViewTableCell(null)
		    {
		        ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4,
		        Controller = this,
		        Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow4_tdCell2",
		        CssClass="Field"
		    }
		    ;
			
			_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			 		// The lookup initializer runs before the Add so that _lkpRelatedLead is
			 		// populated when it is inserted as this cell's child.
			 		InitializeRelatedLeadElement();
			    _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell2.ChildElements.Add(_lkpRelatedLead);		}
    
	}
}
