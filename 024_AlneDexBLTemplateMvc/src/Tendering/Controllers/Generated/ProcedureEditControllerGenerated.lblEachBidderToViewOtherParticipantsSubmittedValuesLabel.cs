/*
 * Builds the view elements for two auction-setting rows of the procedure edit page, creating each
 * one lazily and only once. For the evaluation-score row it builds the radio button group and the
 * validation cell. For the submitted-values row it builds the whole row with its label cell, label
 * and field cell. Each Initialize method checks its backing field for null, creates the element
 * with its id, CSS class and parent, fills in its children by calling the next initializer, and
 * registers the element through AddViewElementInstance. The visibility test and the bound value
 * are lambdas over Model, so they are read when invoked rather than fixed at creation.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcLib.Applications;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.Translator.Mvc.Client;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc;
using AlneDex.Mvc.Community.User.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Eauctions;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.BI.Mvc;
using ModelsGenerated = AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using ServicesGenerated = AlneDex.BLTemplate.Services.Contracts.Generated;

using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the mvc generated controller for view ProcedureEditView.
    /// View type: ProcedureEditView.
    /// View role: Edit
    /// </summary>    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
		/// <summary>
		/// Backing fields for the submitted-values row's cells, label and radio group; each stays
		/// null until its Initialize method first runs, and that null check is what makes repeat
		/// calls reuse the existing element instead of building and registering a second one.
		/// </summary>
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell;
		protected MVCViewLabel _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell;
		protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell;
        /// <summary>
        /// Creates the evaluation-score radio group on the first call and binds it to the Auction
        /// node's evaluation setting; later calls do nothing. The field cell is copied into
        /// ParentElement at this moment, so if that cell has not been created yet the group keeps a
        /// null parent.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationFieldElement()
        {
            if (_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField == null)
            {
                // One wrapper with empty text serves as both help text and title.
                var emptyLabelWrapper = new StringValueWrapper("");
             _rdbgAllowEachBidderToViewOtherParticipantsEvaluationField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText")
			 {
				Controller= this,
				Id="rdbgAllowEachBidderToViewOtherParticipantsEvaluationField",
				Name="rdbgAllowEachBidderToViewOtherParticipantsEvaluationField",
				ValueNode=()=>Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation,
				ParentElement=_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell,
				HelpText=emptyLabelWrapper,
				Title=emptyLabelWrapper
			};
                _rdbgAllowEachBidderToViewOtherParticipantsEvaluationField.AssociatedLabel = _lblAllowEachBidderToViewOtherParticipantsEvaluationLabel;
                // Turns the boolean setting into two radio items, with display texts Yes and No
                // and the sentence codes for the true and false texts; unlike ValueNode, the
                // setting passed here is the one read at this moment.
                _rdbgAllowEachBidderToViewOtherParticipantsEvaluationField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField, Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation,new StringValueWrapper("Yes"),new StringValueWrapper("No"),"BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText");
                // The node identifier is attached only when Auction has a value and the setting
                // exists and is enabled; a missing or disabled setting gets none, and the && order
                // keeps the later checks from reading a missing value.
                if (Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation != null && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation);
                    nodeIdentifier.Name = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField";
                    nodeIdentifier.Label = new StringValueWrapper("Other participants evaluation score during auction round?");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToViewOtherParticipantsEvaluationLabel");
                    // The identifier carries the group's name, the question text and the label's
                    // sentence code, tying the model node to this element.
                    Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.NodeId = nodeIdentifier;
                }
                 // Registered only on the first creation, under a key without the type prefix used
                 // in the element Id.
                 AddViewElementInstance("AllowEachBidderToViewOtherParticipantsEvaluationField", _rdbgAllowEachBidderToViewOtherParticipantsEvaluationField);
            }
        }
        
		/// <summary>
		/// Creates the evaluation row's validation cell once, with CSS class Validation; like the
		/// other cells, it captures the row field as its parent at creation time.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationValidationCellElement()
		{
			if(_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell==null)
			{
				_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell = new MVCViewTableCell()
				{
					Controller=this,
					Id="trAllowEachBidderToViewOtherParticipantsEvaluationRow_tdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell",
					CssClass="Validation",
					ParentElement=_trAllowEachBidderToViewOtherParticipantsEvaluationRow};
				 AddViewElementInstance("AllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationValidationCell", _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell);
			}
		}
        
		/// <summary>
		/// Entry point for the submitted-values row: creates the row, then builds and appends its
		/// three cells.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowElement()
		{
			if(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow==null)
			{
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow = new MVCViewTableRow()
				{
					Controller=this,
					Id="trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow",
					IsVisible=new DelegateValueWrapper<bool?>(()=>Model.ProcessWillAllowAuction.Value!=null && Model.ProcessWillAllowAuction.Value==true && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.IsVisible),
					ParentElement=_tblAuctionSettingsTable
				};
				// The Cells collection must exist before the Add calls below, and the order of
				// those calls fixes the column order: label, field, validation.
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells= new MVCViewTableCellCollection();
				   // The row field is assigned above before this call, which matters because each
				   // cell initializer copies the row into its ParentElement. A cell first created
				   // directly, before the row exists, keeps a null parent, since its null check
				   // stops it being rebuilt here.
				   InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement();
			        _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell);
			       InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement();
			        _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell);
			       InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement();
			        _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell);
				 AddViewElementInstance("AllowEachBidderToViewOtherParticipantsSubmittedValuesRow", _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow);
			}
		}
        
		/// <summary>
		/// Creates the label cell with CSS class Label and fills it with the label element.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement()
		{
			if(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell==null)
			{
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell = new MVCViewTableCell()
				{
					Controller=this,
					Id="trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell",
					CssClass="Label",
					ParentElement=_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow};
				// The child collection is set up before the label initializer runs, so the label
				// it leaves in the field can be appended.
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				   InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement();
			        _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ChildElements.Add(_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel);
				 AddViewElementInstance("AllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell", _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell);
			}
		}
        
		/// <summary>
		/// Creates the question label on the first call, parented to the label cell and pointing at
		/// the radio group's id through AssociatedElementId.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement()
		{
			if(_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel==null)
			{
				// Despite the variable's name, this wrapper holds the question text, and the same
				// instance supplies the label's help text, title and text.
				var emptyLabelWrapper = new StringValueWrapper("Other participants submitted values during auction round?");
				// The constructor argument is the sentence code for the label's text.
				_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel= new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel")
				{
					Controller=this,
					Id="lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel",
					ParentElement=_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell,
					HelpText=emptyLabelWrapper,
					Title=emptyLabelWrapper,
					Text=emptyLabelWrapper,
				    AssociatedElementId="rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField"
			   };
			    // Only a format wrapper carries placeholder values to pass on; for any other Text
			    // this block is skipped and no data-sentencevalues attribute is written.
			    if (_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text is StringFormatValueWrapper)
		        {
			        var formatValueData= new List<object>();
			        var stringFormatValueWrapper = (_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text as StringFormatValueWrapper);
			        foreach (var value in stringFormatValueWrapper.Values)
			        {
				        // Each value becomes an object with an empty key, and a value without
				        // content becomes an empty string. For example, values "A" and one without
				        // a value give [{key:"",value:"A"},{key:"",value:""}].
				        formatValueData.Add(new {key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
			        }
			        // The list is serialized as JSON into an HTML attribute on the label.
			        _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(formatValueData);
		        }
				 AddViewElementInstance("AllowEachBidderToViewOtherParticipantsSubmittedValuesLabel", _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel);
			}
		}
        
		/// <summary>
		/// Creates the field cell with CSS class Field and places the submitted-values radio group
		/// inside it.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement()
		{
			if(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell==null)
			{
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell = new MVCViewTableCell()
				{
					Controller=this,
					Id="trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell",
					CssClass="Field",
					ParentElement=_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow};
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				   // The group is added after this call, so the cell receives whatever value the
				   // group's field holds once the initializer returns.
				   InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement();
			        _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ChildElements.Add(_rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField);
				 // The cell is registered only after its child has been added.
				 AddViewElementInstance("AllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCell", _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell);
			}
		}
    }
}
