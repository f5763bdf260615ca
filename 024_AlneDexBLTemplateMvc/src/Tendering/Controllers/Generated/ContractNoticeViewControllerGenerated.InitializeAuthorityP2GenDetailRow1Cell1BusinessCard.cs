/*
 * Lazily builds part of the view element tree for a contract notice page: a business card zone for
 * the contracting authority, an "N/A" span shown instead when access is denied, and a contact info
 * row that nests a fieldset, a table and a contact person row. Each initializer returns at once if
 * its backing field is already set. Otherwise it creates the element with this controller, an Id,
 * a parent taken from an already assigned field and, where needed, a visibility delegate. It then
 * calls the initializers of its children in order and adds each child to its collection.
 * Visibility delegates read the model when they are evaluated, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Results;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.ReferenceData.Mvc.Controllers;
using System.Linq.Expressions;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		
		/// <summary>
		/// This method intializes the element ctzBusinessCard
		/// </summary>
		public virtual void InitializeContractingAuthorityP2GenDetailRow1Cell1BusinessCardElement () 
		{
			// The null guard makes repeated calls harmless: the zone is built once per controller
			// instance, and a second call does not replace the instance a parent may already hold.
			if(this._fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1CtzBusinessCard == null)
			{
				// ParentElement reads the cell field as it is at this moment, so if that field is
				// still null the zone gets no parent. IsVisible needs HasAccessToContractNotice to
				// hold a non-null value whenever it is evaluated, because the delegate reads
				// Nullable.Value directly.
				var __element = this._fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1CtzBusinessCard = new MVCViewContentZone()
				       	{

				       		Controller = this, 
				       		Id = "fdsContractingAuthorityP2Gen_tblDetail_trRow1_tdCell1_ctzBusinessCard", 
				       		IsVisible = new DelegateValueWrapper<bool?>(() =>
				       			((ValueNodeBase<bool?, INode>)base.Model.HasAccessToContractNotice).Value.Value),
				       		ParentElement = this._fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1
				       	};


				// The zone renders the embedded view in read-only View mode.
				__element.Mode = ContentZoneModeEnum.View;

				
				__element.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";

				
				// MVCInstance and ActionName select the embedded company business card action; the
				// same pair appears as "CompanyBusinessCard.BusinessCard" when the state
				// configuration is requested below.
				__element.ActionName = "BusinessCard";

				
				// These argument values are read now, not on each render. CurrentNotice must
				// already hold a notice, because its ContractingAuthorityCompanyCode member is
				// read through the cast. Language and culture are copied from the current user
				// context into new wrappers at build time.
				__element.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
				                      	new MVCViewArgument() {Name = "code", Value = ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)((ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, INode>)base.Model.CurrentNotice).Value).ContractingAuthorityCompanyCode},
				                      	new MVCViewArgument() {Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
				                      	new MVCViewArgument() {Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}
				                      });

				
			
				//Get state for element
				this.GetServiceActionConfiguration(new List<string>() {"CompanyBusinessCard.BusinessCard", }, __element);
			}
		}
		
		/// <summary>
		/// This method intializes the element spnBusinessCardNAContractingAuthority
		/// </summary>
		public virtual void InitializeBusinessCardNAContractingAuthorityElement () 
		{
			// Built once; later calls leave the existing span untouched.
			if(this._spnBusinessCardNAContractingAuthority == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same fixed "N/A" text.
				var commonText = new StringValueWrapper("N/A");
				// Visibility is the negation of the business card zone's condition, so for a
				// non-null access flag exactly one of the two appears in the same parent cell.
				var __element = this._spnBusinessCardNAContractingAuthority = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnBusinessCardNAContractingAuthority")
				       	{

				       		Controller = this, 
				       		Id = "spnBusinessCardNAContractingAuthority", 
				       		IsVisible = new DelegateValueWrapper<bool?>(() =>
				       			!((ValueNodeBase<bool?, INode>)base.Model.HasAccessToContractNotice).Value.Value),
				       		ParentElement = this._fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1, 
				       		HelpText = commonText,
				       		Title = commonText,
				       		Text = commonText
				       	};



				// Only a format wrapper carries placeholder values. This branch turns each value
				// into an object with an empty Sentence and its Value, and stores them as JSON in
				// the data-sentencevalues attribute for client use.
				if(_spnBusinessCardNAContractingAuthority.Text is StringFormatValueWrapper)
				{
					var sentences = new List<object>();
					var formattedSentence = _spnBusinessCardNAContractingAuthority.Text as StringFormatValueWrapper;


					foreach (var sentence in formattedSentence.Values)
					{
						// A value without content becomes an empty string, so the list keeps one
						// entry per placeholder. For example, values "5" and none give
						// [{Sentence:"",Value:"5"},{Sentence:"",Value:""}].
						sentences.Add(new {Sentence = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty});
					}

					_spnBusinessCardNAContractingAuthority.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
				}
			}
		}
		

		
		/// <summary>
		/// This method intializes the element trContactInfo
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormContactInfoElement () 
		{
			// Guard so that the row and its whole subtree are built only once.
			if(this._tblContainerTrRow2TdCell1TblFormTrContactInfo == null)
			{
				// The row is visible when either ShowPublishUser or ShowResponsibleUser is true.
				// Because && binds tighter than ||, each HasValue check guards only its own
				// Equals. For example, Publish null and Responsible true makes the row visible,
				// while both null or both false hides it.
				var __element = this._tblContainerTrRow2TdCell1TblFormTrContactInfo = new MVCViewTableRow()
				       	{

				       		Controller = this, 
				       		Id = "tblContainer_trRow2_tdCell1_tblForm_trContactInfo", 
				       		IsVisible = new DelegateValueWrapper<bool?>(() =>
				       			((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)((ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, INode>)base.Model.CurrentNotice).Value).ShowPublishUser.HasValue && object.Equals(((ValueNodeBase<bool?, INode>)((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)((ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, INode>)base.Model.CurrentNotice).Value).ShowPublishUser).Value.Value,true) || 
				       			((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)((ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, INode>)base.Model.CurrentNotice).Value).ShowResponsibleUser.HasValue && object.Equals(((ValueNodeBase<bool?, INode>)((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)((ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, INode>)base.Model.CurrentNotice).Value).ShowResponsibleUser).Value.Value,true)),
				       		ParentElement = this._tblContainerTrRow2TdCell1TblForm
				       	};

				// The cell collection must exist before the child initializer runs, because the
				// following Add writes into it.
				this._tblContainerTrRow2TdCell1TblFormTrContactInfo.Cells = new MVCViewTableCellCollection();

				//Create cell element                  
				this.InitializeContainerRow2Cell1FormContactInfoCell1Element ();
						// The child initializer has assigned the cell field by now, so a non-null
						// cell is added. It already names this row as its parent.
						this._tblContainerTrRow2TdCell1TblFormTrContactInfo.Cells.Add (this._tblContainerTrRow2TdCell1TblFormTrContactInfoTdCell1);
			}
		}
		
		/// <summary>
		/// This method intializes the element tdCell1
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormContactInfoCell1Element () 
		{
			// Built once; the cell's only content is the contact info fieldset.
			if(this._tblContainerTrRow2TdCell1TblFormTrContactInfoTdCell1 == null)
			{
				var __element = this._tblContainerTrRow2TdCell1TblFormTrContactInfoTdCell1 = new MVCViewTableCell()
				       	{

				       		Controller = this, 
				       		Id = "tblContainer_trRow2_tdCell1_tblForm_trContactInfo_tdCell1", 
				       		
				       		ParentElement = this._tblContainerTrRow2TdCell1TblFormTrContactInfo
				       	};

				// Created before the fieldset is initialized so the fieldset can be appended right
				// after.
				__element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Create cell element                  
				this.InitializeContactInfoP2GenElement ();
						__element.ChildElements.Add (this._fdsContactInfoP2Gen);
			}
		}
		
		/// <summary>
		/// This method intializes the element fdsContactInfoP2Gen
		/// </summary>
		public virtual void InitializeContactInfoP2GenElement () 
		{
			// Guard against rebuilding the fieldset when the initializer is called again.
			if(this._fdsContactInfoP2Gen == null)
			{
				var __element = this._fdsContactInfoP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsContactInfoP2Gen")
				       	{

				       		Controller = this, 
				       		Id = "fdsContactInfoP2Gen", 
				       		
				       		ParentElement = this._tblContainerTrRow2TdCell1TblFormTrContactInfoTdCell1, 
				       		SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsContactInfoP2Gen"
				       	};
				// The legend is a fixed English string, set separately from the SentenceCode
				// passed to both the constructor and the initializer.
				this._fdsContactInfoP2Gen.Legend = new StringValueWrapper("Contact Info");

				// Children collection prepared before the inner table is built and added.
				__element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Create cell element                  
				this.InitializeContactInfoElement ();
						__element.ChildElements.Add (this._tblContactInfo);
			}
		}
		
		/// <summary>
		/// This method intializes the element tblContactInfo
		/// </summary>
		public virtual void InitializeContactInfoElement () 
		{
			// Built once; the table holds the contact person rows in the order they are added
			// below.
			if(this._tblContactInfo == null)
			{
				var __element = this._tblContactInfo = new MVCViewTable()
				       	{

				       		Controller = this, 
				       		Id = "tblContactInfo", 
				       		
				       		CssClass = "Form",
				       		ParentElement = this._fdsContactInfoP2Gen
				       	};

				// Publish user row first, then responsible user row; this insertion order is the
				// render order.
				__element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Create cell element                  
				this.InitializerowShowPublishUserElement ();
						__element.ChildElements.Add (this._trrowShowPublishUser);

				//Create cell element                  
				this.InitializerowShowResponsibleUserElement ();
						__element.ChildElements.Add (this._trrowShowResponsibleUser);
			}
		}
		
		/// <summary>
		/// This method intializes the element trrowShowPublishUser
		/// </summary>
		public virtual void InitializerowShowPublishUserElement () 
		{
			// Guard so the row is created only on the first call.
			if(this._trrowShowPublishUser == null)
			{
				// Unlike the outer row, this row is visible only when ShowPublishUser holds true;
				// null or false hides it even if the outer row is shown because
				// ShowResponsibleUser is true.
				var __element = this._trrowShowPublishUser = new MVCViewTableRow()
				       	{

				       		Controller = this, 
				       		Id = "trrowShowPublishUser", 
				       		IsVisible = new DelegateValueWrapper<bool?>(() =>
				       			((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)((ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, INode>)base.Model.CurrentNotice).Value).ShowPublishUser.HasValue && object.Equals(((ValueNodeBase<bool?, INode>)((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)((ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, INode>)base.Model.CurrentNotice).Value).ShowPublishUser).Value.Value,true)),
				       		ParentElement = this._tblContactInfo
				       	};

				// Cells are added in order: label cell, then business card cell, which gives the
				// column order.
				this._trrowShowPublishUser.Cells = new MVCViewTableCellCollection();

				//Create cell element                  
				this.InitializerowShowPublishUserShowPublishUserLabelElement ();
						this._trrowShowPublishUser.Cells.Add (this._trrowShowPublishUserTdShowPublishUserLabel);
				//Create cell element                  
				this.InitializerowShowPublishUserUserBusinessCardElement ();
						this._trrowShowPublishUser.Cells.Add (this._trrowShowPublishUserTdUserBusinessCard);
			}
		}
		
		/// <summary>
		/// This method intializes the element tdShowPublishUserLabel
		/// </summary>
		public virtual void InitializerowShowPublishUserShowPublishUserLabelElement () 
		{
			// Built once; the cell holds just the contact person label.
			if(this._trrowShowPublishUserTdShowPublishUserLabel == null)
			{
				// The "Label" CSS class styles this as the caption column of the "Form" table.
				var __element = this._trrowShowPublishUserTdShowPublishUserLabel = new MVCViewTableCell()
				       	{

				       		Controller = this, 
				       		Id = "trrowShowPublishUser_tdShowPublishUserLabel", 
				       		
				       		CssClass = "Label",
				       		ParentElement = this._trrowShowPublishUser
				       	};

				// Collection prepared before the label is built and added.
				__element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Create cell element                  
				this.InitializeShowPublishUserLabelElement ();
						__element.ChildElements.Add (this._lblShowPublishUserLabel);
			}
		}
		
		/// <summary>
		/// This method intializes the element lblShowPublishUserLabel
		/// </summary>
		public virtual void InitializeShowPublishUserLabelElement () 
		{
			// Guard, so the label and its text wrapper are created only once.
			if(this._lblShowPublishUserLabel == null)
			{
				// As with the "N/A" span, one shared wrapper supplies the help text, title and
				// visible text.
				var commonText = new StringValueWrapper("Contact Person:");
				var __element = this._lblShowPublishUserLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblShowPublishUserLabel")
				       	{

				       		Controller = this, 
				       		Id = "lblShowPublishUserLabel", 
				       		
				       		ParentElement = this._trrowShowPublishUserTdShowPublishUserLabel, 
				       		HelpText = commonText,
				       		Title = commonText,
				       		Text = commonText
				       	};



				// Same placeholder export as the span above: each format value, or an empty
				// string, goes into data-sentencevalues.
				if(_lblShowPublishUserLabel.Text is StringFormatValueWrapper)
				{
					var sentences = new List<object>();
					var formattedSentence = _lblShowPublishUserLabel.Text as StringFormatValueWrapper;


					foreach (var sentence in formattedSentence.Values)
					{
						sentences.Add(new {Sentence = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty});
					}

					_lblShowPublishUserLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
				}
			}
		}
		
		/// <summary>
		/// This method intializes the element tdUserBusinessCard
		/// </summary>
		public virtual void InitializerowShowPublishUserUserBusinessCardElement () 
		{
			// Built once; this cell has no CSS class and holds only the publish user business card
			// zone.
			if(this._trrowShowPublishUserTdUserBusinessCard == null)
			{
				var __element = this._trrowShowPublishUserTdUserBusinessCard = new MVCViewTableCell()
				       	{

				       		Controller = this, 
				       		Id = "trrowShowPublishUser_tdUserBusinessCard", 
				       		
				       		
				       		ParentElement = this._trrowShowPublishUser
				       	};

				// Children collection prepared so the zone can be appended after its initializer
				// runs.
				__element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//Create cell element                  
				this.InitializerowShowPublishUserUserBusinessCardUserBusinessCardElement ();
						// The zone initializer assigns the field before this Add reads it, and it
						// takes this cell as its parent.
						__element.ChildElements.Add (this._trrowShowPublishUserTdUserBusinessCardCtzUserBusinessCard);
			}
		}

	}
}
