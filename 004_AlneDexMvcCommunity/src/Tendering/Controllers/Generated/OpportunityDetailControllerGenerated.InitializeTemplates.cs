/*
 * Builds the base-price and request-reference rows of the request summary table as a tree of view
 * elements on the controller. Each initializer creates its element only while the backing field is
 * null, points ParentElement at the container field, then calls each child's initializer and adds
 * the resulting field to its own collection, so one call to a row initializer builds that whole
 * subtree once. The parent must exist before its children are built, because ParentElement reads
 * the parent field when the child is created; the row initializers here create themselves first
 * and then build their cells. Visibility is given as delegates that read Model each time they are
 * evaluated, while the currency box copies its value, limits and currency code from Model once, at
 * creation.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Mvc.Filters;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Services.Contracts.Business;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Community.Contracts.Managers;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Community.Tendering.Controllers;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		#region Declarations
		#endregion
		#region InitializeTemplates
		#region FSD Request - Summary Information Detail Row Base Price Cell2 Element
		/// <summary>
		/// Builds the field cell of the base-price row, whose only child is the div holding the
		/// currency box; the collection is assigned before the child is added so that Add has a
		/// target.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoDetailRowBasePriceCell2Element()
		{
			//Initialize object if it isn't initialized.
			if (_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2 == null)
			{
				_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowBasePrice_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowBasePrice
				};
				//Initialize object collection if it isn't initialized.
				_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Add child elements.
				InitializeRequestSummaryInfoDetailRowBasePriceCell2BasePriceColElementsElement();
				// The child initializer runs first so the field is non-null when added; calling
				// this method again returns early and adds nothing, so no child is added twice.
				_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2DivBasePriceColElements);
			}
		}
		#endregion
		#region Div - Base Price Col Elements
		public virtual void InitializeRequestSummaryInfoDetailRowBasePriceCell2BasePriceColElementsElement()
		{
			//Initialize object if it isn't initialized.
			if (_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2DivBasePriceColElements == null)
			{
				// The div is visible only when the BasePrice node has a value and that value's own
				// nullable value is set, so an unset price hides the currency box with it; the
				// delegate is evaluated on each read, so it tracks later model changes.
				_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2DivBasePriceColElements = new MVCViewDiv
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowBasePrice_tdCell2_divBasePriceColElements",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.BasePrice.HasValue && Model.CurrentNotice.Value.BasePrice.Value.HasValue),
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2
				};
				//Initialize object collection if it isn't initialized.
				_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2DivBasePriceColElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Add child elements.
				InitializeBasePriceValueElement();
				_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2DivBasePriceColElements.ChildElements.Add(_cbxBasePriceValue);
			}
		}
		#endregion
		#region Cbx - Base Price Value
		public virtual void InitializeBasePriceValueElement()
		{
			//Initialize object if it isn't initialized.
			if (_cbxBasePriceValue == null)
			{
				// A single empty wrapper instance is shared as both help text and title.
				var hv_cbxBasePriceValue = new StringValueWrapper("");
				// The box is display-only (IsEnabled is false); ValueNode returns the live model
				// node on every call, whereas Value below is copied once from the model at
				// creation.
				_cbxBasePriceValue = new MvcViewCurrencyBox("Community.Tendering.OpportunityDetail.cbxBasePriceValue")
				{
					Controller = this,
					Id = "cbxBasePriceValue",
					Name = "cbxBasePriceValue",
					ValueNode = () => Model.CurrentNotice.Value.BasePrice,
					IsEnabled = false,
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell2DivBasePriceColElements,
					HelpText = hv_cbxBasePriceValue,
					Title = hv_cbxBasePriceValue,
				};
				_cbxBasePriceValue.Value = Model.CurrentNotice.Value.BasePrice;
				// Limits are copied only when the model supplies them; for example, if MinValue is
				// null or has no value, the box's MinValue is left as it was constructed.
				if (Model.CurrentNotice.Value.BasePrice != null && Model.CurrentNotice.Value.BasePrice.MinValue != null && Model.CurrentNotice.Value.BasePrice.MinValue.HasValue)
				{
					_cbxBasePriceValue.MinValue = Model.CurrentNotice.Value.BasePrice.MinValue;
				}
				if (Model.CurrentNotice.Value.BasePrice != null && Model.CurrentNotice.Value.BasePrice.MaxValue != null && Model.CurrentNotice.Value.BasePrice.MaxValue.HasValue)
				{
					_cbxBasePriceValue.MaxValue = Model.CurrentNotice.Value.BasePrice.MaxValue;
				}
				_cbxBasePriceValue.CurrencyCode = Model.CurrentNotice.Value.ProcedureCurrencyCode;
				// When the notice exists and its BasePrice node is enabled, the node receives an
				// identifier named "cbxBasePriceValue", the same as the box's Name, which ties the
				// model node to this control; otherwise the node's NodeId is left unchanged.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.BasePrice != null && Model.CurrentNotice.Value.BasePrice.IsEnabled)
				{
					var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.BasePrice)
					{
						Name = "cbxBasePriceValue"
					};
					Model.CurrentNotice.Value.BasePrice.NodeId = mvcViewElementNodeIdentifier;
				}
			}
		}
		#endregion
		#region FSD Request - Summary Information Detail Row Base Price Cell3 Element
		public virtual void InitializeRequestSummaryInfoDetailRowBasePriceCell3Element()
		{
			//Initialize object if it isn't initialized.
			if (_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell3 == null)
			{
				// The validation cell of the base-price row is created with no child collection.
				_fdsRequestSummaryInfoTblDetailTrRowBasePriceTdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowBasePrice_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowBasePrice
				};
			}
		}
		#endregion
		#region Row - Request Reference Element
		public virtual void InitializeRequestSummaryInfoDetailRowRefElement()
		{
			//Initialize object if it isn't initialized.
			if (_fdsRequestSummaryInfoTblDetailTrRowRef == null)
			{
				// The row's visibility comes from the inner value of DisplayRequestReference, read
				// whenever IsVisible is evaluated, so the flag must hold a value by then.
				_fdsRequestSummaryInfoTblDetailTrRowRef = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowRef",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayRequestReference.Value.Value),
					ParentElement = _fdsRequestSummaryInfoTblDetail
				};
				//Initialize object collection if it isn't initialized.
				_fdsRequestSummaryInfoTblDetailTrRowRef.Cells = new MVCViewTableCellCollection();
				//Add child elements.
				InitializeRequestSummaryInfoDetailRowRefCell1Element();
				// Cells are added in label, field, validation order, each right after its
				// initializer has set the matching field.
				_fdsRequestSummaryInfoTblDetailTrRowRef.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowRefTdCell1);
				InitializeRequestSummaryInfoDetailRowRefCell2Element();
				_fdsRequestSummaryInfoTblDetailTrRowRef.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowRefTdCell2);
				InitializeRequestSummaryInfoDetailRowRefCell3Element();
				_fdsRequestSummaryInfoTblDetailTrRowRef.Cells.Add(_fdsRequestSummaryInfoTblDetailTrRowRefTdCell3);
			}
		}
		#endregion
		#region FSD Request - Summary Information Detail Row Ref Cell1 Element
		public virtual void InitializeRequestSummaryInfoDetailRowRefCell1Element()
		{
			//Initialize object if it isn't initialized.
			if (_fdsRequestSummaryInfoTblDetailTrRowRefTdCell1 == null)
			{
				_fdsRequestSummaryInfoTblDetailTrRowRefTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowRef_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowRef
				};
				//Initialize object collection if it isn't initialized.
				_fdsRequestSummaryInfoTblDetailTrRowRefTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Add child elements.
				InitializeRequestReferenceGenElement();
				_fdsRequestSummaryInfoTblDetailTrRowRefTdCell1.ChildElements.Add(_lblRequestReferenceGen);
			}
		}
		#endregion
		#region Lbl - Request Reference _General_
		/// <summary>
		/// Builds the caption label for the request-reference row; one wrapper serves as its help
		/// text, title and text.
		/// </summary>
		public virtual void InitializeRequestReferenceGenElement()
		{
			//Initialize object if it isn't initialized.
			if (_lblRequestReferenceGen == null)
			{
				var hv_lblRequestReferenceGen = new StringValueWrapper("Request Reference:");
				_lblRequestReferenceGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblRequestReferenceGen")
				{
					Controller = this,
					Id = "lblRequestReferenceGen",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowRefTdCell1,
					HelpText = hv_lblRequestReferenceGen,
					Title = hv_lblRequestReferenceGen,
					Text = hv_lblRequestReferenceGen,
				};
				// Only a format-style text gets the extra attribute; a plain string wrapper leaves
				// Attributes untouched.
				if (_lblRequestReferenceGen.Text is StringFormatValueWrapper)
				{
					List<object> stringBuilderValues = new List<object>();
					foreach (IValueWrapper<string> value in (_lblRequestReferenceGen.Text as StringFormatValueWrapper).Values)
					{
						// Each format value becomes an entry with an empty Placeholder, and a
						// value that has none becomes an empty string; for example, values "A" and
						// an unset one give
						// [{Placeholder:"",Value:"A"},{Placeholder:"",Value:""}].
						stringBuilderValues.Add(new { Placeholder = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					// The entry list is serialized through JsonHelper for use as an HTML attribute
					// and stored under data-sentencevalues.
					_lblRequestReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringBuilderValues);
				}
			}
		}
		#endregion
		#region FSD Request - Summary Information Detail Row Ref Cell2 Element
		/// <summary>
		/// Builds the field cell of the request-reference row, holding the request-reference span
		/// followed by the _spnNAGen element.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoDetailRowRefCell2Element()
		{
			//Initialize object if it isn't initialized.
			if (_fdsRequestSummaryInfoTblDetailTrRowRefTdCell2 == null)
			{
				_fdsRequestSummaryInfoTblDetailTrRowRefTdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsRequestSummaryInfo_tblDetail_trRowRef_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsRequestSummaryInfoTblDetailTrRowRef
				};
				//Initialize object collection if it isn't initialized.
				_fdsRequestSummaryInfoTblDetailTrRowRefTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Add child elements.
				InitializeRequestSummaryInfoDetailRowRefCell2RequestReferenceElement();
				_fdsRequestSummaryInfoTblDetailTrRowRefTdCell2.ChildElements.Add(_fdsRequestSummaryInfoTblDetailTrRowRefTdCell2SpnRequestReference);
				// This is added after the reference span, so within the cell it follows the
				// reference.
				InitializeNAGenElement();
				_fdsRequestSummaryInfoTblDetailTrRowRefTdCell2.ChildElements.Add(_spnNAGen);
			}
		}
		#endregion
		#endregion
	}
}
