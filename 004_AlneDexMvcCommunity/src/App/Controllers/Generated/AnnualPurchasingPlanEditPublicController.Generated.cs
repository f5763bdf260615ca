/*
 * Builds the view elements for the first two rows of the contact-info table: each row has a label
 * cell, a field cell showing a value of Model.CurrentAnnualPurchasingPlan, and an empty validation
 * cell. Every Initialize method creates its element only while the backing field is still null.
 * Repeat calls therefore reuse the element and never add a child twice. A container first creates
 * its child collection, then calls the child's initializer, then adds the child. Because each
 * element reads its parent's field as ParentElement when it is built, a parent must be assigned
 * before its children's initializers run.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Constraints;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<Models.AnnualPurchasingPlanEditPublicModel>
	{
		/// <summary>
		/// Creates the label cell of row 0 and puts the name label in it. ParentElement is read
		/// from the row 0 field at this moment, so that field must already be set or the cell gets
		/// a null parent.
		/// </summary>
		public virtual void InitializeContactInfoContactInfoTableRow0Cell1Element()
		{
			#region Initialization of _fdsContactInfoTblContactInfoTableTrRow0TdCell1
			if (this._fdsContactInfoTblContactInfoTableTrRow0TdCell1 == null)
			{
				this._fdsContactInfoTblContactInfoTableTrRow0TdCell1 = new MVCViewTableCell()
				{ Controller = this, Id = "fdsContactInfo_tblContactInfoTable_trRow0_tdCell1", CssClass = "Label", ParentElement = this._fdsContactInfoTblContactInfoTableTrRow0 }
				;
				// The collection must exist before the Add below. The label's own initializer does
				// not touch it.
				this._fdsContactInfoTblContactInfoTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize element model: _lblContactNameLabel
				InitializeContactNameLabelElement();
				this._fdsContactInfoTblContactInfoTableTrRow0TdCell1.ChildElements.Add(this._lblContactNameLabel);
			}
			#endregion
		}
		
		public virtual void InitializeContactNameLabelElement()
		{
			#region Initialization of _lblContactNameLabel
			if (this._lblContactNameLabel == null)
			{
				// This single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same fixed text.
				StringValueWrapper labelTextStatic = new StringValueWrapper(@"Name: ")
;
				this._lblContactNameLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblContactNameLabel")
				{ Controller = this, Id = "lblContactNameLabel", ParentElement = this._fdsContactInfoTblContactInfoTableTrRow0TdCell1, HelpText = labelTextStatic, Title = labelTextStatic, Text = labelTextStatic }
				;
				// Only a StringFormatValueWrapper text gets the sentence-values attribute. Each of
				// its values becomes an object with an empty AttributeName and the value's text. A
				// value with HasValue false becomes an empty string, so three values with the
				// middle one missing give three entries, the middle one empty.
				if (this._lblContactNameLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var tempValue = this._lblContactNameLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in tempValue.Values)
					{
						values.Add(new
							{
							AttributeName = String.Empty,
							AttributeValue = value.HasValue ? value.Value : String.Empty
					}
);
					}
					// The list is serialized through JsonHelper.SerializeToHtmlAttribute, so it
					// can sit directly in the element's data-sentencevalues attribute.
					this._lblContactNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
			#endregion
		}
		
		/// <summary>
		/// Creates the field cell of row 0 and fills it with the contact-name span. The "Field"
		/// CssClass separates it from the "Label" and "Validation" cells of the same row.
		/// </summary>
		public virtual void InitializeContactInfoContactInfoTableRow0Cell2Element()
		{
			#region Initialization of _fdsContactInfoTblContactInfoTableTrRow0TdCell2
			if (this._fdsContactInfoTblContactInfoTableTrRow0TdCell2 == null)
			{
				this._fdsContactInfoTblContactInfoTableTrRow0TdCell2 = new MVCViewTableCell()
				{ Controller = this, Id = "fdsContactInfo_tblContactInfoTable_trRow0_tdCell2", CssClass = "Field", ParentElement = this._fdsContactInfoTblContactInfoTableTrRow0 }
				;
				this._fdsContactInfoTblContactInfoTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize element model: _spnContactName
				InitializeContactNameElement();
				this._fdsContactInfoTblContactInfoTableTrRow0TdCell2.ChildElements.Add(this._spnContactName);
			}
			#endregion
		}
		
		public virtual void InitializeContactNameElement()
		{
			#region Initialization of _spnContactName
			if (this._spnContactName == null)
			{
				// ValueNode is a delegate, so the plan's ContactName is looked up each time the
				// delegate is invoked. It is not captured here.
				this._spnContactName = new MVCViewSpan()
				{ Controller = this, Id = "spnContactName", ValueNode = () => this.Model.CurrentAnnualPurchasingPlan.Value.ContactName, ParentElement = this._fdsContactInfoTblContactInfoTableTrRow0TdCell2 }
				;
				// Text is the ContactName node only when the plan has a value and ContactName has
				// a value. If either is missing, Text is null: for example, a loaded plan with no
				// contact name yields an empty span.
				this._spnContactName.Text = (this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.ContactName.HasValue) ? this.Model.CurrentAnnualPurchasingPlan.Value.ContactName : null;
				// The same sentence-values step as for the labels. It runs only if the model node
				// assigned above is a StringFormatValueWrapper.
				if (this._spnContactName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var tempValue = this._spnContactName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in tempValue.Values)
					{
						values.Add(new
							{
							AttributeName = String.Empty,
							AttributeValue = value.HasValue ? value.Value : String.Empty
					}
);
					}
					this._spnContactName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// The node identifier is attached only when the plan is present, ContactName is
				// non-null and it is enabled. A disabled or absent node keeps whatever NodeId it
				// already had.
				if (this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.ContactName != null && this.Model.CurrentAnnualPurchasingPlan.Value.ContactName.IsEnabled)
				{
					// The identifier wraps the model node and carries the span's id as its Name.
					// Assigning it to NodeId links the model value to this span.
					MVCViewElementNodeIdentifier spnContactNameNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.ContactName)
					{ Name = "spnContactName" }
;
					this.Model.CurrentAnnualPurchasingPlan.Value.ContactName.NodeId = spnContactNameNodeIdentifier;
				}
			}
			#endregion
		}
		
		/// <summary>
		/// Creates the validation cell of row 0. It gets no child collection here, so ChildElements
		/// is left as the cell type's default.
		/// </summary>
		public virtual void InitializeContactInfoContactInfoTableRow0Cell3Element()
		{
			#region Initialization of _fdsContactInfoTblContactInfoTableTrRow0TdCell3
			if (this._fdsContactInfoTblContactInfoTableTrRow0TdCell3 == null)
			{
				this._fdsContactInfoTblContactInfoTableTrRow0TdCell3 = new MVCViewTableCell()
				{ Controller = this, Id = "fdsContactInfo_tblContactInfoTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = this._fdsContactInfoTblContactInfoTableTrRow0 }
				;
			}
			#endregion
		}
		
		/// <summary>
		/// Builds row 1, the phone row, and its three cells in label, field, validation order. The
		/// row field is assigned before the cell initializers run, which is what gives each cell a
		/// non-null ParentElement.
		/// </summary>
		public virtual void InitializeContactInfoContactInfoTableRow1Element()
		{
			#region Initialization of _fdsContactInfoTblContactInfoTableTrRow1
			if (this._fdsContactInfoTblContactInfoTableTrRow1 == null)
			{
				// Visibility is a DelegateValueWrapper, so it follows ContactPhone.IsVisible
				// whenever it is evaluated rather than a value fixed now. The delegate reads the
				// plan's Value without a HasValue check.
				this._fdsContactInfoTblContactInfoTableTrRow1 = new MVCViewTableRow()
				{ Controller = this, Id = "fdsContactInfo_tblContactInfoTable_trRow1", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.IsVisible), ParentElement = this._fdsContactInfoTblContactInfoTable }
				;
				// Cells are added in the order they should appear. Reordering these calls reorders
				// the row's columns.
				this._fdsContactInfoTblContactInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Initialize element model: _fdsContactInfoTblContactInfoTableTrRow1TdCell1
				InitializeContactInfoContactInfoTableRow1Cell1Element();
				this._fdsContactInfoTblContactInfoTableTrRow1.Cells.Add(this._fdsContactInfoTblContactInfoTableTrRow1TdCell1)
;
				// Initialize element model: _fdsContactInfoTblContactInfoTableTrRow1TdCell2
				InitializeContactInfoContactInfoTableRow1Cell2Element();
				this._fdsContactInfoTblContactInfoTableTrRow1.Cells.Add(this._fdsContactInfoTblContactInfoTableTrRow1TdCell2)
;
				// Initialize element model: _fdsContactInfoTblContactInfoTableTrRow1TdCell3
				InitializeContactInfoContactInfoTableRow1Cell3Element();
				this._fdsContactInfoTblContactInfoTableTrRow1.Cells.Add(this._fdsContactInfoTblContactInfoTableTrRow1TdCell3)
;			}
			#endregion
		}
		
		/// <summary>
		/// Creates the label cell of row 1 under the phone row and adds the phone label to it.
		/// </summary>
		public virtual void InitializeContactInfoContactInfoTableRow1Cell1Element()
		{
			#region Initialization of _fdsContactInfoTblContactInfoTableTrRow1TdCell1
			if (this._fdsContactInfoTblContactInfoTableTrRow1TdCell1 == null)
			{
				this._fdsContactInfoTblContactInfoTableTrRow1TdCell1 = new MVCViewTableCell()
				{ Controller = this, Id = "fdsContactInfo_tblContactInfoTable_trRow1_tdCell1", CssClass = "Label", ParentElement = this._fdsContactInfoTblContactInfoTableTrRow1 }
				;
				this._fdsContactInfoTblContactInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize element model: _lblContactPhoneLabel
				InitializeContactPhoneLabelElement();
				this._fdsContactInfoTblContactInfoTableTrRow1TdCell1.ChildElements.Add(this._lblContactPhoneLabel);
			}
			#endregion
		}
		
		public virtual void InitializeContactPhoneLabelElement()
		{
			#region Initialization of _lblContactPhoneLabel
			if (this._lblContactPhoneLabel == null)
			{
				// As with the name label, one wrapper supplies HelpText, Title and Text.
				StringValueWrapper labelTextStatic = new StringValueWrapper(@"Phone number: ")
;
				this._lblContactPhoneLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblContactPhoneLabel")
				{ Controller = this, Id = "lblContactPhoneLabel", ParentElement = this._fdsContactInfoTblContactInfoTableTrRow1TdCell1, HelpText = labelTextStatic, Title = labelTextStatic, Text = labelTextStatic }
				;
				// Fills the sentence-values attribute only if the label text is a format wrapper.
				// Missing values serialize as empty strings.
				if (this._lblContactPhoneLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var tempValue = this._lblContactPhoneLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in tempValue.Values)
					{
						values.Add(new
							{
							AttributeName = String.Empty,
							AttributeValue = value.HasValue ? value.Value : String.Empty
					}
);
					}
					this._lblContactPhoneLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
			#endregion
		}
		
		/// <summary>
		/// Creates the field cell of row 1 and adds the phone span. The span's initializer uses
		/// this cell's field as its parent, so the cell is assigned first.
		/// </summary>
		public virtual void InitializeContactInfoContactInfoTableRow1Cell2Element()
		{
			#region Initialization of _fdsContactInfoTblContactInfoTableTrRow1TdCell2
			if (this._fdsContactInfoTblContactInfoTableTrRow1TdCell2 == null)
			{
				this._fdsContactInfoTblContactInfoTableTrRow1TdCell2 = new MVCViewTableCell()
				{ Controller = this, Id = "fdsContactInfo_tblContactInfoTable_trRow1_tdCell2", CssClass = "Field", ParentElement = this._fdsContactInfoTblContactInfoTableTrRow1 }
				;
				this._fdsContactInfoTblContactInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize element model: _spnContactPhone
				InitializeContactPhoneElement();
				this._fdsContactInfoTblContactInfoTableTrRow1TdCell2.ChildElements.Add(this._spnContactPhone);
			}
			#endregion
		}
		
		public virtual void InitializeContactPhoneElement()
		{
			#region Initialization of _spnContactPhone
			if (this._spnContactPhone == null)
			{
				// The span's ValueNode delegate resolves the phone node each time it is invoked.
				// It is not a snapshot.
				this._spnContactPhone = new MVCViewSpan()
				{ Controller = this, Id = "spnContactPhone", ValueNode = () => this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone, ParentElement = this._fdsContactInfoTblContactInfoTableTrRow1TdCell2 }
				;
				// Text is set only when both the plan and ContactPhone have values; otherwise it
				// is null. For example, a plan with no phone leaves the span empty while the row's
				// visibility still depends on ContactPhone.IsVisible.
				this._spnContactPhone.Text = (this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.HasValue) ? this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone : null;
				if (this._spnContactPhone.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var tempValue = this._spnContactPhone.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in tempValue.Values)
					{
						values.Add(new
							{
							AttributeName = String.Empty,
							AttributeValue = value.HasValue ? value.Value : String.Empty
					}
);
					}
					this._spnContactPhone.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// As for the name span, NodeId is set only for a present, non-null, enabled phone
				// node. The identifier is named after the span's id.
				if (this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone != null && this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.IsEnabled)
				{
					MVCViewElementNodeIdentifier spnContactPhoneNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone)
					{ Name = "spnContactPhone" }
;
					this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.NodeId = spnContactPhoneNodeIdentifier;
				}
			}
			#endregion
		}
		
		/// <summary>
		/// Creates the empty validation cell of row 1. Like the row 0 validation cell, it gets no
		/// child collection.
		/// </summary>
		public virtual void InitializeContactInfoContactInfoTableRow1Cell3Element()
		{
			#region Initialization of _fdsContactInfoTblContactInfoTableTrRow1TdCell3
			if (this._fdsContactInfoTblContactInfoTableTrRow1TdCell3 == null)
			{
				this._fdsContactInfoTblContactInfoTableTrRow1TdCell3 = new MVCViewTableCell()
				{ Controller = this, Id = "fdsContactInfo_tblContactInfoTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = this._fdsContactInfoTblContactInfoTableTrRow1 }
				;
			}
			#endregion
		}
	}
}
