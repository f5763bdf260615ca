/*
 * Builds, on demand, part of the view-element tree for the company feedback review form: the rest
 * of the author row, the target-company row and a company-group row that shows only when the
 * selected company is a group. Each initializer creates its element once, guarded by a null check
 * on its backing field, and sets its parent from the enclosing element's field. Rows and cells
 * then call their children's initializers in order and add each result to their own collection.
 * The two content zones embed a company business card action fed from the model and the current
 * user context, then register with GetServiceActionConfiguration.
 */
#pragma warning disable S105 // Tabs should not be used
#region Imports

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Messaging;


#endregion

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<Models.CompanyFeedbackReviewModel>
	{
		#region Initializers

		/// <summary>
		/// Embeds the business card of the feedback's author company in the author row's second
		/// cell, passing the code, the card type name, and the user's language and culture as named
		/// arguments.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableRowAuthorCell2SupplierBusinessCardElement()
		{ 
			// The null guard makes repeat calls no-ops, so the zone and its registration happen
			// once per controller instance.
			if(_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2CtzSupplierBusinessCard == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2CtzSupplierBusinessCard = 
					new MVCViewContentZone(null) 
					{
						Controller          = this,
						Id                  = "fdsFormFieldSetP2Gen_tblFormTable_trRowAuthor_tdCell2_ctzSupplierBusinessCard",
						ParentElement       = _fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2,
						Mode                = ContentZoneModeEnum.IntegratedPAC,
						MVCInstance         = "CommonLibrary.Businesscards.CompanyBusinessCard",
						ActionName          = "BusinessCard",
						Arguments			= new MVCViewArgumentCollection(new[]{new MVCViewArgument() {Name = "code", Value = 				Model.Feedback.Value.CompanyAuthorCode                      }, new MVCViewArgument() {Name = "type", Value = 				Model.SupplierBusinessCardName }, new MVCViewArgument() {Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, new MVCViewArgument() {Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}}),
					};
				
				// Registration sits inside the guard, so the "CompanyBusinessCard.BusinessCard"
				// configuration is applied to this zone only when it is first created.
				GetServiceActionConfiguration(new []{"CompanyBusinessCard.BusinessCard" }, _fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2CtzSupplierBusinessCard);
			}
		}

		/// <summary>
		/// The author row's validation cell has no children; its parent is read from the row field
		/// when the cell is created.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableRowAuthorCell3Element()
		{ 
			if(_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell3 == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell3 = 
					new MVCViewTableCell(null) 
					{
						Controller          = this,
						Id                  = "fdsFormFieldSetP2Gen_tblFormTable_trRowAuthor_tdCell3",
						CssClass			= "Validation",
						ParentElement       = _fdsFormFieldSetP2GenTblFormTableTrRowAuthor,
					};
			}
		}

		/// <summary>
		/// Builds the target row with its label, field and validation cells.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableRowTargetElement()
		{ 
			if(_fdsFormFieldSetP2GenTblFormTableTrRowTarget == null)
			{
				// The row field is assigned before any child initializer runs, so each cell's
				// ParentElement picks up this row rather than null.
				_fdsFormFieldSetP2GenTblFormTableTrRowTarget = 
					new MVCViewTableRow(null) 
					{
						Controller          = this,
						Id                  = "fdsFormFieldSetP2Gen_tblFormTable_trRowTarget",
						ParentElement       = _fdsFormFieldSetP2GenTblFormTable,
					};
				// The cell collection must exist before the Add calls; adding in the order 1, 2, 3
				// sets the column order.
				_fdsFormFieldSetP2GenTblFormTableTrRowTarget.Cells            = new MVCViewTableCellCollection();
				InitializeFormFieldSetP2GenFormTableRowTargetCell1Element();
				// Adding the field after the initializer call works whether the cell was just
				// built or already existed, since the initializer leaves an existing cell
				// untouched.
				_fdsFormFieldSetP2GenTblFormTableTrRowTarget.Cells.Add( _fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell1 );
				InitializeFormFieldSetP2GenFormTableRowTargetCell2Element();
				_fdsFormFieldSetP2GenTblFormTableTrRowTarget.Cells.Add( _fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2 );
				InitializeFormFieldSetP2GenFormTableRowTargetCell3Element();
				_fdsFormFieldSetP2GenTblFormTableTrRowTarget.Cells.Add( _fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell3 );
			}
		}

		/// <summary>
		/// Label cell of the target row, holding only the company label.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableRowTargetCell1Element()
		{ 
			if(_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell1 == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell1 = 
					new MVCViewTableCell(null) 
					{
						Controller          = this,
						Id                  = "fdsFormFieldSetP2Gen_tblFormTable_trRowTarget_tdCell1",
						CssClass			= "Label VerticalAlignTop",
						ParentElement       = _fdsFormFieldSetP2GenTblFormTableTrRowTarget,
					};
				// The child collection is created before the label is built, so the Add below has
				// a collection to add to.
				_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell1.ChildElements   = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompanyLabelElement();
				_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell1.ChildElements.Add( _lblCompanyLabel );
			}
		}

		/// <summary>
		/// The resource key passed to the constructor identifies this label; the English text below
		/// is the default used for its text, title and help text.
		/// </summary>
		public virtual void InitializeCompanyLabelElement()
		{ 
			if(_lblCompanyLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text.
				var defaultText       = new StringValueWrapper("Company Target");
				_lblCompanyLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblCompanyLabel") 
					{
						Controller          = this,
						Id                  = "lblCompanyLabel",
						ParentElement       = _fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell1,
						HelpText            = defaultText,
						Title               = defaultText,
						Text                = defaultText,
					};
				var textProvider      =_lblCompanyLabel.Text;
				// Only a format-string text provider gets the extra attribute. Each of its values
				// becomes an entry with an empty format and the value, or an empty string when the
				// value is missing. With values "A" and a missing one, the list is [{format:"",
				// value:"A"}, {format:"", value:""}].
				if(textProvider is StringFormatValueWrapper)
				{
					var textProviderValues = new List<object>();
					var stringFormatProvider = textProvider as StringFormatValueWrapper;
					foreach(var valueProvider in stringFormatProvider.Values)
						textProviderValues.Add(new {format = String.Empty, value = valueProvider.HasValue ? valueProvider.Value : String.Empty});
						// Despite its indent, this line runs once after the loop and writes the
						// whole list as a single HTML attribute.
						_lblCompanyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textProviderValues);
				}
			}
		}

		/// <summary>
		/// Field cell of the target row, holding the target company's business card.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableRowTargetCell2Element()
		{ 
			if(_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2 == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2 = 
					new MVCViewTableCell(null) 
					{
						Controller          = this,
						Id                  = "fdsFormFieldSetP2Gen_tblFormTable_trRowTarget_tdCell2",
						CssClass			= "Field",
						ParentElement       = _fdsFormFieldSetP2GenTblFormTableTrRowTarget,
					};
				// The zone is built and then added as the cell's only child.
				_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2.ChildElements   = new MVCViewElementCollection<MVCViewElement>();
				InitializeFormFieldSetP2GenFormTableRowTargetCell2SupplierBusinessCardElement();
				_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2.ChildElements.Add( _fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2CtzSupplierBusinessCard );
			}
		}

		/// <summary>
		/// Same business card zone as in the author row, but the code argument is the model's
		/// selected company instead of the author company.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableRowTargetCell2SupplierBusinessCardElement()
		{ 
			if(_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2CtzSupplierBusinessCard == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2CtzSupplierBusinessCard = 
					new MVCViewContentZone(null) 
					{
						Controller          = this,
						Id                  = "fdsFormFieldSetP2Gen_tblFormTable_trRowTarget_tdCell2_ctzSupplierBusinessCard",
						ParentElement       = _fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2,
						Mode                = ContentZoneModeEnum.IntegratedPAC,
						MVCInstance         = "CommonLibrary.Businesscards.CompanyBusinessCard",
						ActionName          = "BusinessCard",
						Arguments			= new MVCViewArgumentCollection(new[]{new MVCViewArgument() {Name = "code", Value = 				Model.Feedback.Value.SelectedCompany                      }, new MVCViewArgument() {Name = "type", Value = 				Model.SupplierBusinessCardName }, new MVCViewArgument() {Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, new MVCViewArgument() {Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}}),
					};
				
				// Registered once, on first creation, under the same service action key as the
				// author card.
				GetServiceActionConfiguration(new []{"CompanyBusinessCard.BusinessCard" }, _fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2CtzSupplierBusinessCard);
			}
		}

		/// <summary>
		/// Validation cell of the target row, with no children.
		/// </summary>
		public virtual void InitializeFormFieldSetP2GenFormTableRowTargetCell3Element()
		{ 
			if(_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell3 == null)
			{
				_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell3 = 
					new MVCViewTableCell(null) 
					{
						Controller          = this,
						Id                  = "fdsFormFieldSetP2Gen_tblFormTable_trRowTarget_tdCell3",
						CssClass			= "Validation",
						ParentElement       = _fdsFormFieldSetP2GenTblFormTableTrRowTarget,
					};
			}
		}

		/// <summary>
		/// Builds the company-group row, whose visibility is evaluated through a delegate each time
		/// it is read. The row is visible only when SelectedCompanyIsGroup has a value and its
		/// inner value is true, so a missing value or false hides it.
		/// </summary>
		public virtual void InitializeCompanyGroupRadioRowElement()
		{ 
			if(_trCompanyGroupRadioRow == null)
			{
				_trCompanyGroupRadioRow = 
					new MVCViewTableRow(null) 
					{
						Controller          = this,
						Id                  = "trCompanyGroupRadioRow",
						IsVisible           = new DelegateValueWrapper<bool?>(() => Model.SelectedCompanyIsGroup.HasValue && Model.SelectedCompanyIsGroup.Value.Value ),
						ParentElement       = _fdsFormFieldSetP2GenTblFormTable,
					};
				// The cells are added in the order label, field, validation, and each initializer
				// runs after the row field is set, so every cell's parent is this row.
				_trCompanyGroupRadioRow.Cells            = new MVCViewTableCellCollection();
				InitializeCompanyGroupRadioRowCell1Element();
				_trCompanyGroupRadioRow.Cells.Add( _trCompanyGroupRadioRowTdCell1 );
				InitializeCompanyGroupRadioRowCell2Element();
				_trCompanyGroupRadioRow.Cells.Add( _trCompanyGroupRadioRowTdCell2 );
				InitializeCompanyGroupRadioRowCell3Element();
				_trCompanyGroupRadioRow.Cells.Add( _trCompanyGroupRadioRowTdCell3 );
			}
		}

		/// <summary>
		/// Label cell of the group row, aligned to the top like the target row's label cell.
		/// </summary>
		public virtual void InitializeCompanyGroupRadioRowCell1Element()
		{ 
			if(_trCompanyGroupRadioRowTdCell1 == null)
			{
				_trCompanyGroupRadioRowTdCell1 = 
					new MVCViewTableCell(null) 
					{
						Controller          = this,
						Id                  = "trCompanyGroupRadioRow_tdCell1",
						CssClass			= "Label VerticalAlignTop",
						ParentElement       = _trCompanyGroupRadioRow,
					};
				_trCompanyGroupRadioRowTdCell1.ChildElements   = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompanyGroupLabelElement();
				_trCompanyGroupRadioRowTdCell1.ChildElements.Add( _lblCompanyGroupLabel );
			}
		}

		/// <summary>
		/// Same label pattern as the company label, with its own resource key and default text, and
		/// the same handling of format-string text.
		/// </summary>
		public virtual void InitializeCompanyGroupLabelElement()
		{ 
			if(_lblCompanyGroupLabel == null)
			{
				// One default text shared by the label's text, title and help text.
				var defaultText       = new StringValueWrapper("Distinct Administrative Act by Company Group Member");
				_lblCompanyGroupLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblCompanyGroupLabel") 
					{
						Controller          = this,
						Id                  = "lblCompanyGroupLabel",
						ParentElement       = _trCompanyGroupRadioRowTdCell1,
						HelpText            = defaultText,
						Title               = defaultText,
						Text                = defaultText,
					};
				// Text is read back from the label just built; the data-sentencevalues attribute
				// is added only when it is a format-string provider.
				var textProvider      =_lblCompanyGroupLabel.Text;
				if(textProvider is StringFormatValueWrapper)
				{
					var textProviderValues = new List<object>();
					var stringFormatProvider = textProvider as StringFormatValueWrapper;
					foreach(var valueProvider in stringFormatProvider.Values)
						textProviderValues.Add(new {format = String.Empty, value = valueProvider.HasValue ? valueProvider.Value : String.Empty});
						// Runs once after the loop and stores the collected values as one JSON
						// attribute.
						_lblCompanyGroupLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textProviderValues);
				}
			}
		}

		/// <summary>
		/// Field cell of the group row, holding the distinct-companies radio group.
		/// </summary>
		public virtual void InitializeCompanyGroupRadioRowCell2Element()
		{ 
			if(_trCompanyGroupRadioRowTdCell2 == null)
			{
				_trCompanyGroupRadioRowTdCell2 = 
					new MVCViewTableCell(null) 
					{
						Controller          = this,
						Id                  = "trCompanyGroupRadioRow_tdCell2",
						CssClass			= "Field",
						ParentElement       = _trCompanyGroupRadioRow,
					};
				_trCompanyGroupRadioRowTdCell2.ChildElements   = new MVCViewElementCollection<MVCViewElement>();
				// The radio group is built by its own initializer and then added as this cell's
				// only child.
				InitializeIsDistinctCompaniesGroupRadioElement();
				_trCompanyGroupRadioRowTdCell2.ChildElements.Add( _rdbgIsDistinctCompaniesGroupRadio );
			}
		}

		#region Events

		#region Generate

		#endregion Generate

		#endregion Events
		#region Layout Handlers 

		#endregion Layout Handlers 

		#endregion Initializers
	}
}
