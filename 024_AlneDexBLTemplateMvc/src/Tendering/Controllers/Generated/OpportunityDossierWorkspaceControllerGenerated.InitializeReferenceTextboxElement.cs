/*
 * Builds, on first request, part of the advanced-search view tree for the opportunity dossier
 * workspace. It covers a reference text box, a buyer wrapper holding a label and a text box, and a
 * reply-deadline wrapper whose inner div holds two half-width date columns and a separator label.
 * Each Initialize method builds its element only while the backing field is null, stores it, then
 * calls the child initializers and appends the children in a fixed order, so repeated calls return
 * without rebuilding. Input elements bind to model nodes through a ValueNode delegate and, when
 * the node exists and is enabled, give that node an identifier named after the element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.CommonBusiness;
using AlneDex.Mvc.Community;
using AlneDex.ProcurementProcedureProfile.Engine;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Node;
using Fenlalio.CommonLibrary.MvcLib.Html;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
	{
	
		/// <summary>
		/// Creates the reference text box under _divReferenceWrapper, which should already be built
		/// because ParentElement copies the field's value at this moment.
		/// </summary>
		public virtual void InitializeReferenceTextboxElement()
		{
			if (this._txtReferenceTextbox == null)
			{
				// One empty wrapper serves as both HelpText and Title, so the box shows no tooltip
				// text.
				StringValueWrapper helpText = new StringValueWrapper("");
				var _this = this;
				// ValueNode is a lambda that reads Model.ReferenceToSearch each time it runs,
				// while Value captures the node as it is now; if the model node is replaced later,
				// only ValueNode sees the new one.
				var element = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierWorkspace.txtReferenceTextbox") {
					Controller = this,
					Id = @"txtReferenceTextbox",Name = @"txtReferenceTextbox",ValueNode = () => { return Model.ReferenceToSearch; },CssClass = @"FullWidthTextBox",
					ParentElement = this._divReferenceWrapper, HelpText = helpText, Title = helpText,
					Value = Model.ReferenceToSearch,
				};	
				// Storing the element makes the null check above skip construction on any later
				// call.
				_this._txtReferenceTextbox = element;			
	
				
				// A null or disabled node gets no NodeId and keeps whatever identifier it had;
				// ReferenceEquals bypasses any overloaded equality on the node type.
				if(!object.ReferenceEquals(Model.ReferenceToSearch, null) && Model.ReferenceToSearch.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ReferenceToSearch);
					// The node name matches the element Id, which ties the model node to this
					// input.
					nodeIdentifier.Name = "txtReferenceTextbox";
					Model.ReferenceToSearch.NodeId = nodeIdentifier;
				}
				
				
			}
		}
		/// <summary>
		/// Creates the buyer wrapper under the second advanced-search column, then builds and
		/// attaches its label and text box.
		/// </summary>
		public virtual void InitializeBuyerWrapperElement()
		{
			if (this._divBuyerWrapper == null)
			{
				var _this = this;
				var element = new MVCViewDiv(null) { Controller = this, 
					Id = @"divBuyerWrapper", ParentElement = this._divAdvancedSearchColumnSecond };
				// The field is set before the child initializers run, so their ParentElement reads
				// this new div rather than null.
				_this._divBuyerWrapper = element;
	
				
	
				// A fresh collection is created, and the order of the Add calls fixes the rendered
				// order: the label first, then the text box.
				this._divBuyerWrapper.ChildElements = new MVCViewElementCollection();
				this.InitializeBuyerLabelElement();
				this._divBuyerWrapper.ChildElements.Add(this._lblBuyerLabel);
				this.InitializeBuyerTextboxElement();
				this._divBuyerWrapper.ChildElements.Add(this._txtBuyerTextbox);
				
				
	
			}
		}
		public virtual void InitializeBuyerLabelElement()
		{
			if (this._lblBuyerLabel == null)
			{
				// The trailing space in the label text separates it from the input that follows.
				StringValueWrapper helpText = new StringValueWrapper("Buyer: ");
				var _this = this;
				var element = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblBuyerLabel") {
					Controller = this,
					Id = @"lblBuyerLabel",CssClass = @"AdvancedSearchLabel",ParentElement = this._divBuyerWrapper,
					Text = helpText, HelpText = helpText, Title = helpText,
				};	
				_this._lblBuyerLabel = element;			
	
				// This branch runs only when the label text is a StringFormatValueWrapper; for a
				// plain wrapper the cast yields null and no attribute is written.
				if(this._lblBuyerLabel.Text as StringFormatValueWrapper != null)
				{
					var valuesString = new List<object>();
					StringFormatValueWrapper stringFormat = this._lblBuyerLabel.Text as StringFormatValueWrapper;
					foreach(var value in stringFormat.Values)
					{
						// Each format value becomes an entry with an empty key, and a missing
						// value becomes an empty string; for example, the values "A" and no value
						// give the entries ("", "A") and ("", "").
						valuesString.Add(new Entry<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
					}
					// The list is serialized into the data-sentencevalues HTML attribute so the
					// format values travel with the rendered label.
					this._lblBuyerLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesString);
				}
				
				
			}
		}
		public virtual void InitializeBuyerTextboxElement()
		{
			if (this._txtBuyerTextbox == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				var _this = this;
				var element = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierWorkspace.txtBuyerTextbox") {
					Controller = this,
					Id = @"txtBuyerTextbox",Name = @"txtBuyerTextbox",ValueNode = () => { return Model.BuyerToSearch; },CssClass = @"FullWidthTextBox",
					ParentElement = this._divBuyerWrapper, HelpText = helpText, Title = helpText,
					Value = Model.BuyerToSearch,
				};	
				_this._txtBuyerTextbox = element;			
	
				
				if(!object.ReferenceEquals(Model.BuyerToSearch, null) && Model.BuyerToSearch.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.BuyerToSearch);
					nodeIdentifier.Name = "txtBuyerTextbox";
					Model.BuyerToSearch.NodeId = nodeIdentifier;
				}
				
				
			}
		}
		/// <summary>
		/// Creates the reply-deadline wrapper in the same column as the buyer wrapper, with a label
		/// followed by the inner deadline div.
		/// </summary>
		public virtual void InitializeReplyDeadlinesWrapperElement()
		{
			if (this._divReplyDeadlinesWrapper == null)
			{
				var _this = this;
				var element = new MVCViewDiv(null) { Controller = this, 
					Id = @"divReplyDeadlinesWrapper", ParentElement = this._divAdvancedSearchColumnSecond };
				_this._divReplyDeadlinesWrapper = element;
	
				
	
				this._divReplyDeadlinesWrapper.ChildElements = new MVCViewElementCollection();
				this.InitializeReplyDeadlinesLabelElement();
				this._divReplyDeadlinesWrapper.ChildElements.Add(this._lblReplyDeadlinesLabel);
				this.InitializeReplyDeadlinesDivElement();
				this._divReplyDeadlinesWrapper.ChildElements.Add(this._divReplyDeadlinesDiv);
				
				
	
			}
		}
		public virtual void InitializeReplyDeadlinesLabelElement()
		{
			if (this._lblReplyDeadlinesLabel == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Reply deadline from: ");
				var _this = this;
				var element = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblReplyDeadlinesLabel") {
					Controller = this,
					Id = @"lblReplyDeadlinesLabel",CssClass = @"AdvancedSearchLabel",ParentElement = this._divReplyDeadlinesWrapper,
					Text = helpText, HelpText = helpText, Title = helpText,
				};	
				_this._lblReplyDeadlinesLabel = element;			
	
				// This is the same format-value serialization as for the buyer label, applied to
				// the reply-deadline label.
				if(this._lblReplyDeadlinesLabel.Text as StringFormatValueWrapper != null)
				{
					var valuesString = new List<object>();
					StringFormatValueWrapper stringFormat = this._lblReplyDeadlinesLabel.Text as StringFormatValueWrapper;
					foreach(var value in stringFormat.Values)
					{
						valuesString.Add(new Entry<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
					}
					this._lblReplyDeadlinesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesString);
				}
				
				
			}
		}
		/// <summary>
		/// Builds the inner div, styled as a full-width table, that holds both deadline columns and
		/// the separator.
		/// </summary>
		public virtual void InitializeReplyDeadlinesDivElement()
		{
			if (this._divReplyDeadlinesDiv == null)
			{
				var _this = this;
				var element = new MVCViewDiv(null) { Controller = this, 
					Id = @"divReplyDeadlinesDiv", CssClass = @"FullWidthTable",ParentElement = this._divReplyDeadlinesWrapper };
				_this._divReplyDeadlinesDiv = element;
	
				
	
				this._divReplyDeadlinesDiv.ChildElements = new MVCViewElementCollection();
				// The children are added in the order from-column, to-column, separator, so the
				// separator label comes last in the collection.
				this.InitializeReplyDeadline1Element();
				this._divReplyDeadlinesDiv.ChildElements.Add(this._divReplyDeadline1);
				this.InitializeReplyDeadline2Element();
				this._divReplyDeadlinesDiv.ChildElements.Add(this._divReplyDeadline2);
				this.InitializeReplyDeadlineSeparatorElement();
				this._divReplyDeadlinesDiv.ChildElements.Add(this._lblReplyDeadlineSeparator);
				
				
	
			}
		}
		/// <summary>
		/// Wraps the From date box in a half-width column.
		/// </summary>
		public virtual void InitializeReplyDeadline1Element()
		{
			if (this._divReplyDeadline1 == null)
			{
				var _this = this;
				var element = new MVCViewDiv(null) { Controller = this, 
					Id = @"divReplyDeadline1", CssClass = @"HalfWidthDiv",ParentElement = this._divReplyDeadlinesDiv };
				_this._divReplyDeadline1 = element;
	
				
	
				this._divReplyDeadline1.ChildElements = new MVCViewElementCollection();
				this.InitializeReplyDeadlineFromBoxElement();
				this._divReplyDeadline1.ChildElements.Add(this._dtmbReplyDeadlineFromBox);
				
				
	
			}
		}
		public virtual void InitializeReplyDeadlineFromBoxElement()
		{
			if (this._dtmbReplyDeadlineFromBox == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				var _this = this;
				// The date box binds to ReplyDeadlineFromToSearch, with the same live ValueNode
				// and captured Value as the text boxes.
				var element = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkspace.dtmbReplyDeadlineFromBox") {
					Controller = this,
					Id = @"dtmbReplyDeadlineFromBox",Name = @"dtmbReplyDeadlineFromBox",ValueNode = () => { return Model.ReplyDeadlineFromToSearch; },
					ParentElement = this._divReplyDeadline1, HelpText = helpText, Title = helpText,
					Value = Model.ReplyDeadlineFromToSearch,
				};	
				_this._dtmbReplyDeadlineFromBox = element;			
				// An inline style narrows the box to 80% of its column, and the working-hours flag
				// is whatever the controller's ValidateWorkingHours returns for this element and
				// the key "Model_ReplyDeadlineFromToSearch", wrapped as a boolean value.
				this._dtmbReplyDeadlineFromBox.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:80%"); this._dtmbReplyDeadlineFromBox.ValidateWorkingHours = new BooleanValueWrapper(
						this.ValidateWorkingHours(this._dtmbReplyDeadlineFromBox, "Model_ReplyDeadlineFromToSearch"));
				if(!object.ReferenceEquals(Model.ReplyDeadlineFromToSearch, null) && Model.ReplyDeadlineFromToSearch.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ReplyDeadlineFromToSearch);
					// Unlike the text boxes, whose node names equal their Ids, this node name adds
					// a _txt suffix to the element Id.
					nodeIdentifier.Name = "dtmbReplyDeadlineFromBox_txt";
					Model.ReplyDeadlineFromToSearch.NodeId = nodeIdentifier;
				}
				
				
			}
		}
		public virtual void InitializeReplyDeadline2Element()
		{
			if (this._divReplyDeadline2 == null)
			{
				var _this = this;
				var element = new MVCViewDiv(null) { Controller = this, 
					Id = @"divReplyDeadline2", CssClass = @"HalfWidthDiv",ParentElement = this._divReplyDeadlinesDiv };
				_this._divReplyDeadline2 = element;
				// The forced right float places the second half-width column beside the first one
				// instead of below it.
				this._divReplyDeadline2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right!important");
	
				
	
				this._divReplyDeadline2.ChildElements = new MVCViewElementCollection();
				// The To date box is built and appended as the only child of the right-hand
				// column.
				this.InitializeReplyDeadlineToBoxElement();
				this._divReplyDeadline2.ChildElements.Add(this._dtmbReplyDeadlineToBox);
				
				
	
			}
		}
	}

}
