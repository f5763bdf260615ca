/*
 * Lazily builds the display elements for two rows of the contract options table. One row asks
 * whether bid evaluation criteria are linked to environmental criteria; the other asks about
 * contractual or post-contractual environmental obligations. Each Initialize method creates its
 * element only while the backing field is still null. It sets Controller, Id and ParentElement,
 * then calls each child's initializer and adds that child's field to its own Cells or
 * ChildElements collection, so one call to a row initializer builds the whole subtree. Parent
 * links are read from fields when each element is constructed, so a parent field must already be
 * assigned before its children are initialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class that is part of ContractDetailView model generator
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>    
    {
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Initialized objects in BidEvaluationCriteriaAssociatedRow tree element.
        /// </summary>
        public virtual void InitializeBidEvaluationCriteriaAssociatedRowElement()
        {
            // The null guard makes repeat calls do nothing, so the row keeps its original cells
            // and a second call never adds duplicates.
            if (_trBidEvaluationCriteriaAssociatedRow == null)
			{
				// ParentElement takes whatever _tblContractOptionsTable holds right now, so the
				// table should be initialized first. IsVisible is a delegate, so the model is
				// re-read each time visibility is checked rather than once here. Example:
				// EnvironmentObligation true and EnvironmentalSustainability true, but
				// BidEvaluationCriteriaAssociated unanswered, gives false and hides the row;
				// answering Yes or No shows it.
				_trBidEvaluationCriteriaAssociatedRow = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "trBidEvaluationCriteriaAssociatedRow", 
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ContractDetail.Value.EnvironmentObligation != null && this.Model.ContractDetail.Value.EnvironmentObligation.Value == true && this.Model.ContractDetail.Value.EnvironmentalSustainability != null && this.Model.ContractDetail.Value.EnvironmentalSustainability.Value == true && this.Model.ContractDetail.Value.BidEvaluationCriteriaAssociated != null && this.Model.ContractDetail.Value.BidEvaluationCriteriaAssociated.Value.HasValue ), 
					ParentElement = _tblContractOptionsTable
				};
				// The collection must exist before the Add calls below, and the order of the adds
				// fixes the cell order: label, field, validation.
				_trBidEvaluationCriteriaAssociatedRow.Cells = new MVCViewTableCellCollection();
                // Each child initializer assigns its field before the matching Add reads it; if
                // the field was already set, the existing cell is added instead.
                InitializeBidEvaluationCriteriaAssociatedRowCell1Element();
    			this._trBidEvaluationCriteriaAssociatedRow.Cells.Add(this._trBidEvaluationCriteriaAssociatedRowTdCell1);

                InitializeBidEvaluationCriteriaAssociatedRowCell2Element();
    			this._trBidEvaluationCriteriaAssociatedRow.Cells.Add(this._trBidEvaluationCriteriaAssociatedRowTdCell2);

                InitializeBidEvaluationCriteriaAssociatedRowCell3Element();
    			this._trBidEvaluationCriteriaAssociatedRow.Cells.Add(this._trBidEvaluationCriteriaAssociatedRowTdCell3);
			}
        }

        /// <summary>
        /// Initialized objects in BidEvaluationCriteriaAssociatedRow/BidEvaluationCriteriaAssociatedRow_tdCell1 tree element.
        /// </summary>
        public virtual void InitializeBidEvaluationCriteriaAssociatedRowCell1Element()
        {
            if (_trBidEvaluationCriteriaAssociatedRowTdCell1 == null)
			{
				// ParentElement points at the row field, which the row initializer assigns before
				// calling this method; calling this on its own first would leave the parent null.
				_trBidEvaluationCriteriaAssociatedRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trBidEvaluationCriteriaAssociatedRow_tdCell1", 
					CssClass = "Label", 
					ParentElement = _trBidEvaluationCriteriaAssociatedRow
				};
				// The child list is created before the label initializer runs so that the label
				// can be added right after it.
				_trBidEvaluationCriteriaAssociatedRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBidEvaluationCriteriaAssociatedLabelElement();
    			this._trBidEvaluationCriteriaAssociatedRowTdCell1.ChildElements.Add(this._lblBidEvaluationCriteriaAssociatedLabel);
			}
        }

        /// <summary>
        /// Initialized objects in BidEvaluationCriteriaAssociatedRow/BidEvaluationCriteriaAssociatedRow_tdCell1/lblBidEvaluationCriteriaAssociatedLabel tree element.
        /// </summary>
        public virtual void InitializeBidEvaluationCriteriaAssociatedLabelElement()
        {
            if (_lblBidEvaluationCriteriaAssociatedLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same sentence.
				StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Are bid evaluation criteria associated with environmental criteria included?");
				_lblBidEvaluationCriteriaAssociatedLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblBidEvaluationCriteriaAssociatedLabel")
				{
					Controller = this, 
					Id = "lblBidEvaluationCriteriaAssociatedLabel", 
					ParentElement = _trBidEvaluationCriteriaAssociatedRowTdCell1, 
					HelpText = stringValueWrapper1, 
					Title = stringValueWrapper1, 
					Text = stringValueWrapper1
				};
				// This branch runs only when Text holds a StringFormatValueWrapper. It then turns
				// each format value into a pair whose first part is empty and stores the list as
				// JSON in the data-sentencevalues attribute.
				if(this._lblBidEvaluationCriteriaAssociatedLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValueList = new List<Object>();
                    StringFormatValueWrapper textAndKeywords = this._lblBidEvaluationCriteriaAssociatedLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> wrapper in textAndKeywords.Values)
                    {
                        // A value with nothing in it becomes an empty string. Example: values "A"
                        // and an empty wrapper give the pairs ("", "A") and ("", "").
                        sentenceValueList.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    _lblBidEvaluationCriteriaAssociatedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
			}
        }

        /// <summary>
        /// Initialized objects in BidEvaluationCriteriaAssociatedRow/BidEvaluationCriteriaAssociatedRow_tdCell2 tree element.
        /// </summary>
        public virtual void InitializeBidEvaluationCriteriaAssociatedRowCell2Element()
        {
            if (_trBidEvaluationCriteriaAssociatedRowTdCell2 == null)
			{
				// The second cell, with the Field CSS class, holds the answer control and is
				// parented to the row field assigned earlier.
				_trBidEvaluationCriteriaAssociatedRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trBidEvaluationCriteriaAssociatedRow_tdCell2", 
					CssClass = "Field", 
					ParentElement = _trBidEvaluationCriteriaAssociatedRow
				};
				// As with the label cell, the list must exist before the radio group is added to
				// it.
				_trBidEvaluationCriteriaAssociatedRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBidEvaluationCriteriaAssociatedValueElement();
    			this._trBidEvaluationCriteriaAssociatedRowTdCell2.ChildElements.Add(this._rdbgBidEvaluationCriteriaAssociatedValue);
			}
        }

        /// <summary>
        /// Initialized objects in BidEvaluationCriteriaAssociatedRow/BidEvaluationCriteriaAssociatedRow_tdCell2/rdbgBidEvaluationCriteriaAssociatedValue tree element.
        /// </summary>
        public virtual void InitializeBidEvaluationCriteriaAssociatedValueElement()
        {
            if (_rdbgBidEvaluationCriteriaAssociatedValue == null)
			{
				// The empty wrapper gives the radio group a blank help text and title.
				StringValueWrapper stringValueWrapper1 = new StringValueWrapper("");
				// IsEnabled is false, so the group only displays the stored answer. ValueNode is a
				// lambda, so the node is looked up in the model each time it is read.
				_rdbgBidEvaluationCriteriaAssociatedValue = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgBidEvaluationCriteriaAssociatedValueFalseText")
				{
					Controller = this, 
					Id = "rdbgBidEvaluationCriteriaAssociatedValue", 
					Name = "rdbgBidEvaluationCriteriaAssociatedValue", 
					ValueNode = () => this.Model.ContractDetail.Value.BidEvaluationCriteriaAssociated, 
					IsEnabled = false, 
					ParentElement = this._trBidEvaluationCriteriaAssociatedRowTdCell2, 
					HelpText = stringValueWrapper1, 
					Title = stringValueWrapper1
				};
				// The node argument is evaluated at this call, so the creator gets the node
				// current during initialization, unlike ValueNode above. The two wrappers supply
				// the Yes and No captions, and the two strings are the keys for the true and false
				// items.
				_rdbgBidEvaluationCriteriaAssociatedValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgBidEvaluationCriteriaAssociatedValue, 
										this.Model.ContractDetail.Value.BidEvaluationCriteriaAssociated, 
										new StringValueWrapper("Yes"), 
										new StringValueWrapper("No"), 
										"Community.Tendering.ContractDetailView.rdbgBidEvaluationCriteriaAssociatedValueTrueText", 
										"Community.Tendering.ContractDetailView.rdbgBidEvaluationCriteriaAssociatedValueFalseText");

				// A node identifier is attached only when ContractDetail has a value, the node
				// exists and the node is enabled; otherwise NodeId is left as it was.
				if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.BidEvaluationCriteriaAssociated != null && this.Model.ContractDetail.Value.BidEvaluationCriteriaAssociated.IsEnabled)
				{
				    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.BidEvaluationCriteriaAssociated);
				    // The identifier's name equals the group's Name, which links the model node to
				    // this control.
				    nodeIdentifier.Name = "rdbgBidEvaluationCriteriaAssociatedValue";
				    this.Model.ContractDetail.Value.BidEvaluationCriteriaAssociated.NodeId = nodeIdentifier;
				}
			}
        }

        /// <summary>
        /// Initialized objects in BidEvaluationCriteriaAssociatedRow/BidEvaluationCriteriaAssociatedRow_tdCell3 tree element.
        /// </summary>
        public virtual void InitializeBidEvaluationCriteriaAssociatedRowCell3Element()
        {
            if (_trBidEvaluationCriteriaAssociatedRowTdCell3 == null)
			{
				// The third cell, with the Validation CSS class, is given no child collection, so
				// nothing is added to it.
				_trBidEvaluationCriteriaAssociatedRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trBidEvaluationCriteriaAssociatedRow_tdCell3", 
					CssClass = "Validation", 
					ParentElement = _trBidEvaluationCriteriaAssociatedRow
				};
			}
        }
        /// <summary>
        /// Initialized objects in ContractualObligationsAssociatedRow tree element.
        /// </summary>
        public virtual void InitializeContractualObligationsAssociatedRowElement()
        {
            // Same lazy pattern as the bid evaluation row; the null guard prevents duplicate cells
            // on repeat calls.
            if (_trContractualObligationsAssociatedRow == null)
			{
				// The visibility rule is the same as for the bid evaluation row, except that it
				// tests whether ContractualObligationsAssociated has an answer. Example: both
				// environmental flags true and this answer still empty keeps the row hidden.
				_trContractualObligationsAssociatedRow = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "trContractualObligationsAssociatedRow", 
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ContractDetail.Value.EnvironmentObligation != null && this.Model.ContractDetail.Value.EnvironmentObligation.Value == true && this.Model.ContractDetail.Value.EnvironmentalSustainability != null && this.Model.ContractDetail.Value.EnvironmentalSustainability.Value == true && this.Model.ContractDetail.Value.ContractualObligationsAssociated != null && this.Model.ContractDetail.Value.ContractualObligationsAssociated.Value.HasValue ), 
					ParentElement = _tblContractOptionsTable
				};
				// The cells are created and added in label, field, validation order; each
				// initializer sets its field before the matching Add reads it.
				_trContractualObligationsAssociatedRow.Cells = new MVCViewTableCellCollection();
                InitializeContractualObligationsAssociatedRowCell1Element();
    			this._trContractualObligationsAssociatedRow.Cells.Add(this._trContractualObligationsAssociatedRowTdCell1);

                InitializeContractualObligationsAssociatedRowCell2Element();
    			this._trContractualObligationsAssociatedRow.Cells.Add(this._trContractualObligationsAssociatedRowTdCell2);

                InitializeContractualObligationsAssociatedRowCell3Element();
    			this._trContractualObligationsAssociatedRow.Cells.Add(this._trContractualObligationsAssociatedRowTdCell3);
			}
        }

        /// <summary>
        /// Initialized objects in ContractualObligationsAssociatedRow/ContractualObligationsAssociatedRow_tdCell1 tree element.
        /// </summary>
        public virtual void InitializeContractualObligationsAssociatedRowCell1Element()
        {
            if (_trContractualObligationsAssociatedRowTdCell1 == null)
			{
				// Depends on _trContractualObligationsAssociatedRow having been assigned by the
				// row initializer before this runs.
				_trContractualObligationsAssociatedRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trContractualObligationsAssociatedRow_tdCell1", 
					CssClass = "Label", 
					ParentElement = _trContractualObligationsAssociatedRow
				};
				// The list is created first so that the label can be appended right after its
				// initializer sets the field.
				_trContractualObligationsAssociatedRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContractualObligationsAssociatedLabelElement();
    			this._trContractualObligationsAssociatedRowTdCell1.ChildElements.Add(this._lblContractualObligationsAssociatedLabel);
			}
        }

        /// <summary>
        /// Initialized objects in ContractualObligationsAssociatedRow/ContractualObligationsAssociatedRow_tdCell1/lblContractualObligationsAssociatedLabel tree element.
        /// </summary>
        public virtual void InitializeContractualObligationsAssociatedLabelElement()
        {
            if (_lblContractualObligationsAssociatedLabel == null)
			{
				// HelpText, Title and Text share this one wrapper and so show the same question.
				StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Are there any contractual or post-contractual obligations associated with the environment?");
				_lblContractualObligationsAssociatedLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblContractualObligationsAssociatedLabel")
				{
					Controller = this, 
					Id = "lblContractualObligationsAssociatedLabel", 
					ParentElement = _trContractualObligationsAssociatedRowTdCell1, 
					HelpText = stringValueWrapper1, 
					Title = stringValueWrapper1, 
					Text = stringValueWrapper1
				};
				// This is the same conversion as for the bid evaluation label: each format value
				// becomes a pair with an empty first part and its value, or an empty string when
				// it has none, and the list is serialized into data-sentencevalues.
				if(this._lblContractualObligationsAssociatedLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValueList = new List<Object>();
                    StringFormatValueWrapper textAndKeywords = this._lblContractualObligationsAssociatedLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> wrapper in textAndKeywords.Values)
                    {
                        sentenceValueList.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    _lblContractualObligationsAssociatedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
			}
        }
    }
}
