/*
 * Builds the view elements for two parts of the contract notice view: a read-only Yes/No row
 * showing whether each bidder may view other participants' submitted values in an auction round,
 * and an "Evaluation" anchor row with a link back to the top of the page. Every Initialize method
 * creates its element only while its backing field is still null. It sets the controller, Id, CSS
 * class and parent, and container methods call their child's initializer before adding that child,
 * so one call to a container builds its whole subtree. The radio group reads Model.Auction while
 * it is built, so the model must be loaded first.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IO;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.QueryStringParameters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using static Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
		 //ElementDefinition lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel		
		protected MVCViewLabel _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel;		
		 //ElementDefinition rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField		
		protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField;		
		 //ElementDefinition trEvaluationAnchorRow		
		protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRow;		
		 //ElementDefinition tblContainer_trRow2_tdCell1_tblForm_trEvaluationAnchorRow_tdCell1		
		protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1;		
		 //Define EvaluationAnchor		
		 //Create Evaluation Anchor		
		protected MVCViewAnchorBar _tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1AncbarEvaluationAnchorBar;

		
        /// <summary>
        /// Builds the label cell of the row and puts the label inside it.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement()
        {
			// This null guard makes repeated calls do nothing, so the cell, its collection and its
			// child are created once per controller instance.
			if(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell == null)

			{
			
                // ParentElement takes whatever the row field holds at this moment, so the row
                // should exist before this runs or the cell is left with a null parent.
                _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell",
                    CssClass = "Label",
                    ParentElement = _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow,
                };
				
                // The collection has to exist before the Add below. The label initializer runs
                // first so the reference added is the newly built label and not null.
                _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement();
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ChildElements.Add(_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel);
			}
			
        }
		
        /// <summary>
        /// Creates the label and ties it to the radio group through AssociatedElementId, which
        /// matches the group's Id. The constructor argument is the sentence code, and Text, Title
        /// and HelpText all carry the same literal as their text.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement()
        {
			if(_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel == null)
			{
			
                _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel")
                {
                    Controller = this,
                    Id = "lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel",
                    
                    ParentElement = _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell,
                    HelpText = new StringValueWrapper("Other participants submitted values during auction round?"),                    						
                    Title = new StringValueWrapper("Other participants submitted values during auction round?"),                    						
                    Text = new StringValueWrapper("Other participants submitted values during auction round?"),                    						
                    AssociatedElementId = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField",
                };
				
				// This branch runs only when Text is a StringFormatValueWrapper at runtime, which
				// is a format sentence with placeholder values.
				if(_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var textSentenceWrapper = _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text as StringFormatValueWrapper;
					// Each placeholder value becomes an object with an empty url and either its
					// value or an empty string. For example, values "A" and one with no value give
					// {url:"", value:"A"} and {url:"", value:""}.
					foreach (var item in textSentenceWrapper.Values)
					{
						sentenceValues.Add(
							new
							{
								url = string.Empty,
								value = item.HasValue ? item.Value : string.Empty
							}
						);
					}
					// The list is serialized into the data-sentencevalues HTML attribute so the
					// page receives the values alongside the label.
					_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
        }
		
        /// <summary>
        /// Builds the field cell that holds the radio group, in the same way as the label cell but
        /// with the "Field" CSS class.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement()
        {
			if(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell == null)

			{
			
                _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell",
                    CssClass = "Field",
                    ParentElement = _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow,
                };
				
                _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs before the Add so the radio group exists when it is added to the cell.
				InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement();
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ChildElements.Add(_rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField);
			}
        }
		
        /// <summary>
        /// Creates the disabled Yes/No radio group for the flag, attaches its label, supplies its
        /// items and, when the flag is enabled, gives the flag a node identifier.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement()
        {				
			if(_rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField == null)
			{
			
                // ValueNode is a lambda, so Model.Auction.Value is read when the element asks for
                // its value and not here. Unlike the ItemCreator argument below, it does not check
                // Auction.HasValue first.
                _rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField",
                    Name = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField",
                    ValueNode = () => { return Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues;},
					IsEnabled = false,
					ParentElement = _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell,
                    HelpText = new StringValueWrapper(""),                    						
                    Title = new StringValueWrapper(""),                    						
                };
				
				// Links back to the label. It takes whatever the label field holds now, so the
				// label initializer should run first for this link to be non-null.
				_rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.AssociatedLabel = _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel;				
				
				
                // The creator gets the group, the current flag value (or null when there is no
                // auction), the Yes and No texts and their sentence codes, and from these it makes
                // the two boolean items.
                _rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.ItemCreator = new MVCViewRadioButtonBooleanCreator
                (
                    _rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField, 
                    Model.Auction.HasValue ? this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues : null,
                    new StringValueWrapper("Yes"), 
                    new StringValueWrapper("No"), 
                    "BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldTrueText", 
                    "BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText"
                );
                
				
                // The ItemCreator above checks HasValue on its own, so
                // this guard only protects the node binding. The node gets an identifier only when
                // the auction exists, the flag object is non-null and the flag is enabled;
                // otherwise its NodeId is left as it was.
                if(Model.Auction.HasValue && this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues != null && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.IsEnabled)
                {
					// The identifier wraps the flag object itself and is then stored back on that
					// same object as its NodeId. Its name, label and sentence code match the radio
					// group and its label.
					var identifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues);
					identifier.Name= "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
                    identifier.Label = new StringValueWrapper("Other participants submitted values during auction round?");
                    identifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel");
					Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.NodeId = identifier;
				}
			}
        }
        

        /// <summary>
        /// Builds the validation cell of the row. Unlike the label and field cells, this one is
        /// given no child collection or children here.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement()
        {
			if(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell == null)

			{
			
                // The cell's parent is the same row as the label and field cells, and it is marked
                // with the "Validation" CSS class.
                _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell",
                    CssClass = "Validation",
                    ParentElement = _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow,
                };
				
			}

        }

		
        /// <summary>
        /// Builds the row that holds the Evaluation anchor bar, with its one cell.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormEvaluationAnchorRowElement()
        {
			if(_tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRow == null)

			{
			
                // Visibility is a delegate, so it is checked when rendering asks for it. The row
                // shows only when the current notice's EvaluationHTMLHash has a value, and
                // CurrentNotice.Value is read without a HasValue check.
                _tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trEvaluationAnchorRow",
                    
					IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentNotice.Value.EvaluationHTMLHash.HasValue;}),
                    ParentElement = _tblContainerTrRow2TdCell1TblForm,
                };
				
                // A new cell collection is created before the cell initializer runs and the cell
                // is added, matching the order used in the other containers.
                _tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRow.Cells = new MVCViewTableCellCollection();
				InitializeContainerRow2Cell1FormEvaluationAnchorRowCell1Element();
				_tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRow.Cells.Add(this._tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1);
			}
        }
		
        /// <summary>
        /// Builds the single cell of the anchor row and places the anchor bar in it.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormEvaluationAnchorRowCell1Element()
        {
			if(_tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1 == null)

			{
			
                _tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trEvaluationAnchorRow_tdCell1",
                    ParentElement = _tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRow,
                };
				
                // The anchor bar initializer runs before the Add so the bar reference is set when
                // it is added.
                _tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContainerRow2Cell1FormEvaluationAnchorRowCell1EvaluationAnchorBarElement();
				_tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1.ChildElements.Add(_tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1AncbarEvaluationAnchorBar);
			}
        }
		
		//ElementDefinition tblContainer_trRow2_tdCell1_tblForm_trEvaluationAnchorRow_tdCell1_ancbarEvaluationAnchorBar
        public virtual void InitializeContainerRow2Cell1FormEvaluationAnchorRowCell1EvaluationAnchorBarElement()
        {	
			// Creates the anchor bar once, then sets its back-to-top link and its named anchor.
			if(_tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1AncbarEvaluationAnchorBar == null)	
			{	
                // The sentence code given here is the same one the inner anchor uses below.
                _tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1AncbarEvaluationAnchorBar = new MVCViewAnchorBar("BusinessLine.Tendering.ContractNoticeView.tblContainer_trRow2_tdCell1_tblForm_trEvaluationAnchorRow_tdCell1_ancbarEvaluationAnchorBarEvaluationAnchor")
                {
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trEvaluationAnchorRow_tdCell1_ancbarEvaluationAnchorBar",
                    CssClass = "AnchorContainer",
                    ParentElement = _tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1,
                    HelpText = new StringValueWrapper("Back To Top"),                    						
                    Title = new StringValueWrapper("Back To Top"),                    						
                };
				
				// The link text comes from the global GoToTop sentence, with its default value as
				// the fallback. The href "#Top" is an in-page fragment that targets the element
				// called Top.
				this._tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1AncbarEvaluationAnchorBar.GoToTop = new MVCViewLink(null)
				{
					Id = "GoToTop",
					CssClass = "AnchorLink",
					Text   = new StringValueWrapper{ Value = this.GetGlobalSentenceValue(MvcLibCommonMessages.GoToTop, MvcLibCommonMessages.GoToTop_DefaultValue)},
					Href = new StringValueWrapper{ Value = "#Top"}
				};

				// The anchor shows "Evaluation" and has the name "Evaluation", which gives this
				// point on the page a name to link to.
				this._tblContainerTrRow2TdCell1TblFormTrEvaluationAnchorRowTdCell1AncbarEvaluationAnchorBar.Anchor = new MVCViewAnchor("BusinessLine.Tendering.ContractNoticeView.tblContainer_trRow2_tdCell1_tblForm_trEvaluationAnchorRow_tdCell1_ancbarEvaluationAnchorBarEvaluationAnchor")
				{
					Id = "EvaluationAnchor",
					CssClass = "AnchorLabel",
					Text = new StringValueWrapper("Evaluation"),
					Name = new StringValueWrapper{ Value = "Evaluation"}
				};
			}
        }


    }
}
