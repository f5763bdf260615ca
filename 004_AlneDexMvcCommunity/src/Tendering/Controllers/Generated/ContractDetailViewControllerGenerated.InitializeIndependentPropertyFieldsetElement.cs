/*
 * Builds the "independent property" part of the contract detail view as a tree of view elements: a
 * fieldset holding a table, whose rows hold cells, which hold labels or value spans. Each
 * initializer checks its backing field, returns at once if the element already exists, and
 * otherwise creates it with its controller, id and parent. It then calls the initializers of its
 * children and appends them in a fixed order. A parent's field is assigned before its children are
 * built, because each child reads that field into its ParentElement.
 */
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System.Web;
	using System.Web.Mvc;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
	using Fenlalio.Translator.Mvc.Extensions;

	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		#region _fdsIndependentPropertyFieldset Element initialization methods

		/// <summary>
		/// Root of this subtree; hangs the fieldset under the contract execution row's first cell,
		/// so that cell's field must already be set for ParentElement to be non-null.
		/// </summary>
		public virtual void InitializeIndependentPropertyFieldsetElement()
		{
			// The default check makes repeated calls no-ops, so children are never added twice and
			// the tree is built once per controller instance.
			if (_fdsIndependentPropertyFieldset != default(MVCViewFieldSet))
				return;

			var sentenceCode = new StringValueWrapper("Information – Independent Property");
			// IsVisible is a delegate read each time visibility is asked for, so it follows the
			// current model. The fieldset shows only when AdvancePayIndependentProperty has a
			// value whose inner Value is true; a missing or false flag hides it.
			_fdsIndependentPropertyFieldset = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsIndependentPropertyFieldset")
{
	Controller = this,
	Id = "fdsIndependentPropertyFieldset",
	IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue 
		&& this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value == true),
	ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1,
	SentenceCode = "Community.Tendering.ContractDetailView.fdsIndependentPropertyFieldset"
};
			_fdsIndependentPropertyFieldset.Legend = new StringValueWrapper("Information – Independent Property");
			// The collection must exist before children are added. Add is reached through a cast
			// to CustomList<MVCViewElement>, so the assigned collection must be of that type or
			// the cast throws InvalidCastException.
			_fdsIndependentPropertyFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The fieldset field is already assigned here, so the table initializer can use it as
			// its ParentElement.
			InitializeIndependentPropertyFieldsetIndependentPropertyFieldsetTableElement();
			((CustomList<MVCViewElement>)(_fdsIndependentPropertyFieldset.ChildElements)).Add(_fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable);
		}

		#endregion //_fdsIndependentPropertyFieldset Element initialization methods

		#region _fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable Element initialization methods

		/// <summary>
		/// Builds the form table inside the fieldset and fills it with four rows.
		/// </summary>
		public virtual void InitializeIndependentPropertyFieldsetIndependentPropertyFieldsetTableElement()
		{
			if (_fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable != default(MVCViewTable))
				return;

			_fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable = new MVCViewTable(null)
			{
				Controller = this,
				Id = "fdsIndependentPropertyFieldset_tblIndependentPropertyFieldsetTable",
				CssClass = "Form",
				ParentElement = _fdsIndependentPropertyFieldset
			};
			// The order of the Add calls sets the row order in ChildElements: fiduciary entity,
			// account, NIT, then document. Each row initializer runs just before its Add, so the
			// added field is never null.
			_fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeAdvancePayFiduciaryEntitiesElement();
			((CustomList<MVCViewElement>)(_fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable.ChildElements)).Add(_trAdvancePayFiduciaryEntities);
			InitializeAdvancePayFiduciaryEntityAccountRowElement();
			((CustomList<MVCViewElement>)(_fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable.ChildElements)).Add(_trAdvancePayFiduciaryEntityAccountRow);
			InitializeAdvancePayFiduciaryEntityNitRowElement();
			((CustomList<MVCViewElement>)(_fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable.ChildElements)).Add(_trAdvancePayFiduciaryEntityNitRow);
			InitializeAdvancePayFiduciaryEntityDocumentRowElement();
			((CustomList<MVCViewElement>)(_fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable.ChildElements)).Add(_trAdvancePayFiduciaryEntityDocumentRow);
		}

		#endregion //_fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable Element initialization methods

		#region _trAdvancePayFiduciaryEntities Element initialization methods

		/// <summary>
		/// Builds the fiduciary entity row as label, field and validation cells. Rows use Cells
		/// instead of ChildElements.
		/// </summary>
		public virtual void InitializeAdvancePayFiduciaryEntitiesElement()
		{
			if (_trAdvancePayFiduciaryEntities != default(MVCViewTableRow))
				return;

			_trAdvancePayFiduciaryEntities = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "trAdvancePayFiduciaryEntities",
				ParentElement = _fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable
			};
			// Cells is cast to CustomList<MVCViewTableCell> for each Add, so it needs a collection
			// of that type.
			_trAdvancePayFiduciaryEntities.Cells = new MVCViewTableCellCollection();
			InitializeAdvancePayFiduciaryEntitiesCell1Element();
			((CustomList<MVCViewTableCell>)(_trAdvancePayFiduciaryEntities.Cells)).Add(_trAdvancePayFiduciaryEntitiesTdCell1);
			InitializeAdvancePayFiduciaryEntitiesCell2Element();
			((CustomList<MVCViewTableCell>)(_trAdvancePayFiduciaryEntities.Cells)).Add(_trAdvancePayFiduciaryEntitiesTdCell2);
			InitializeAdvancePayFiduciaryEntitiesCell3Element();
			((CustomList<MVCViewTableCell>)(_trAdvancePayFiduciaryEntities.Cells)).Add(_trAdvancePayFiduciaryEntitiesTdCell3);
		}

		#region _trAdvancePayFiduciaryEntitiesTdCell1 Element initialization methods

		/// <summary>
		/// Label cell of the fiduciary entity row; the "Label" CSS class marks it as the caption
		/// column.
		/// </summary>
		public virtual void InitializeAdvancePayFiduciaryEntitiesCell1Element()
		{
			if (_trAdvancePayFiduciaryEntitiesTdCell1 != default(MVCViewTableCell))
				return;

			_trAdvancePayFiduciaryEntitiesTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trAdvancePayFiduciaryEntities_tdCell1",
				CssClass = "Label",
				ParentElement = _trAdvancePayFiduciaryEntities
			};
			_trAdvancePayFiduciaryEntitiesTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell field is set by now, so the label can take it as its parent.
			InitializeFiduciaryEntityLabelElement();
			((CustomList<MVCViewElement>)(_trAdvancePayFiduciaryEntitiesTdCell1.ChildElements)).Add(_lblFiduciaryEntityLabel);
		}

		#region _lblFiduciaryEntityLabel Element initialization methods

		/// <summary>
		/// Creates the caption label; its constructor argument is the same key string used for this
		/// view's other sentence codes.
		/// </summary>
		public virtual void InitializeFiduciaryEntityLabelElement()
		{
			if (_lblFiduciaryEntityLabel != default(MVCViewLabel))
				return;

			// HelpText, Title and Text share this one wrapper instance, so all three show the same
			// text.
			var sentenceCode = new StringValueWrapper("Fiduciary Entity");
			_lblFiduciaryEntityLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblFiduciaryEntityLabel")
			{
				Controller = this,
				Id = "lblFiduciaryEntityLabel",
				ParentElement = _trAdvancePayFiduciaryEntitiesTdCell1,
				HelpText = sentenceCode,
				Title = sentenceCode,
				Text = sentenceCode
			};

			// This block runs only when Text is a StringFormatValueWrapper. Each format value
			// becomes a pair with an empty key, and a value lacking HasValue becomes an empty
			// string. For example, values "A" and one without a value give
			// [{key:"",value:"A"},{key:"",value:""}], stored as JSON in data-sentencevalues.
			if (_lblFiduciaryEntityLabel.Text is StringFormatValueWrapper sentenceValuesWrapper)
			{
				var sentenceValues = new List<object>();
				foreach (var sentenceValue in sentenceValuesWrapper.Values)
				{
					sentenceValues.Add(new
					{
						key = string.Empty,
						value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
					});
				}

				_lblFiduciaryEntityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
		}

		#endregion //_lblFiduciaryEntityLabel Element initialization methods

		#endregion //_trAdvancePayFiduciaryEntitiesTdCell1 Element initialization methods

		#region _trAdvancePayFiduciaryEntitiesTdCell2 Element initialization methods

		/// <summary>
		/// Field cell of the fiduciary entity row; holds the span that shows the model's
		/// description.
		/// </summary>
		public virtual void InitializeAdvancePayFiduciaryEntitiesCell2Element()
		{
			if (_trAdvancePayFiduciaryEntitiesTdCell2 != default(MVCViewTableCell))
				return;

			_trAdvancePayFiduciaryEntitiesTdCell2 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trAdvancePayFiduciaryEntities_tdCell2",
				CssClass = "Field",
				ParentElement = _trAdvancePayFiduciaryEntities
			};
			_trAdvancePayFiduciaryEntitiesTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeFiduciaryEntityValueElement();
			((CustomList<MVCViewElement>)(_trAdvancePayFiduciaryEntitiesTdCell2.ChildElements)).Add(_spnFiduciaryEntityValue);
		}

		#region _spnFiduciaryEntityValue Element initialization methods

		/// <summary>
		/// Builds the read-only span for the fiduciary entity description.
		/// </summary>
		public virtual void InitializeFiduciaryEntityValueElement()
		{
			if (_spnFiduciaryEntityValue != default(MVCViewSpan))
				return;

			// ValueNode is a lambda, so the span can read the model node again later rather than
			// only the value captured here.
			_spnFiduciaryEntityValue = new MVCViewSpan(null)
			{
				Controller = this,
				Id = "spnFiduciaryEntityValue",
				ValueNode = () => this.Model.FiduciaryEntityDescription,
				ParentElement = _trAdvancePayFiduciaryEntitiesTdCell2
			};
			// Text gets the model node only while it has a value; otherwise it is null and the
			// span starts empty.
			_spnFiduciaryEntityValue.Text = Model.FiduciaryEntityDescription.HasValue ? Model.FiduciaryEntityDescription : null;

			// Same sentence-value serialization as for the labels, applied only when the model
			// node is a StringFormatValueWrapper.
			if (_spnFiduciaryEntityValue.Text is StringFormatValueWrapper sentenceValuesWrapper)
			{
				var sentenceValues = new List<object>();
				foreach (var sentenceValue in sentenceValuesWrapper.Values)
				{
					sentenceValues.Add(new
					{
						key = string.Empty,
						value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
					});
				}

				_spnFiduciaryEntityValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// ReferenceEquals tests for null without any overloaded equality operator. Only an
			// enabled node gets a NodeId.
			if (!object.ReferenceEquals(Model.FiduciaryEntityDescription, null) && Model.FiduciaryEntityDescription.IsEnabled)
			{
				// The identifier wraps the model node and is named after the span's id. Assigning
				// it to the node's NodeId links the model value back to this element.
				var spnFiduciaryEntityValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.FiduciaryEntityDescription);
				spnFiduciaryEntityValueNodeIdentifier.Name = "spnFiduciaryEntityValue";
				Model.FiduciaryEntityDescription.NodeId = spnFiduciaryEntityValueNodeIdentifier;
			}
		}

		#endregion //_spnFiduciaryEntityValue Element initialization methods

		#endregion //_trAdvancePayFiduciaryEntitiesTdCell2 Element initialization methods

		#region _trAdvancePayFiduciaryEntitiesTdCell3 Element initialization methods

		/// <summary>
		/// Validation cell with no children; unlike the other cells, it gets no ChildElements
		/// collection.
		/// </summary>
		public virtual void InitializeAdvancePayFiduciaryEntitiesCell3Element()
		{
			if (_trAdvancePayFiduciaryEntitiesTdCell3 != default(MVCViewTableCell))
				return;

			_trAdvancePayFiduciaryEntitiesTdCell3 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trAdvancePayFiduciaryEntities_tdCell3",
				CssClass = "Validation",
				ParentElement = _trAdvancePayFiduciaryEntities
			};
		}

		#endregion //_trAdvancePayFiduciaryEntitiesTdCell3 Element initialization methods

		#endregion //_trAdvancePayFiduciaryEntities Element initialization methods

		#region _trAdvancePayFiduciaryEntityAccountRow Element initialization methods

		/// <summary>
		/// Builds the account number row with the same three-cell layout as the fiduciary entity
		/// row.
		/// </summary>
		public virtual void InitializeAdvancePayFiduciaryEntityAccountRowElement()
		{
			if (_trAdvancePayFiduciaryEntityAccountRow != default(MVCViewTableRow))
				return;

			_trAdvancePayFiduciaryEntityAccountRow = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "trAdvancePayFiduciaryEntityAccountRow",
				ParentElement = _fdsIndependentPropertyFieldsetTblIndependentPropertyFieldsetTable
			};
			// Cells must be created before the cell initializers run, since each cell is added
			// right after it is built.
			_trAdvancePayFiduciaryEntityAccountRow.Cells = new MVCViewTableCellCollection();
			InitializeAdvancePayFiduciaryEntityAccountRowCell1Element();
			((CustomList<MVCViewTableCell>)(_trAdvancePayFiduciaryEntityAccountRow.Cells)).Add(_trAdvancePayFiduciaryEntityAccountRowTdCell1);
			InitializeAdvancePayFiduciaryEntityAccountRowCell2Element();
			((CustomList<MVCViewTableCell>)(_trAdvancePayFiduciaryEntityAccountRow.Cells)).Add(_trAdvancePayFiduciaryEntityAccountRowTdCell2);
			InitializeAdvancePayFiduciaryEntityAccountRowCell3Element();
			((CustomList<MVCViewTableCell>)(_trAdvancePayFiduciaryEntityAccountRow.Cells)).Add(_trAdvancePayFiduciaryEntityAccountRowTdCell3);
		}

		#region _trAdvancePayFiduciaryEntityAccountRowTdCell1 Element initialization methods

		/// <summary>
		/// Label cell for the account number, parented to the account row field set above.
		/// </summary>
		public virtual void InitializeAdvancePayFiduciaryEntityAccountRowCell1Element()
		{
			if (_trAdvancePayFiduciaryEntityAccountRowTdCell1 != default(MVCViewTableCell))
				return;

			_trAdvancePayFiduciaryEntityAccountRowTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trAdvancePayFiduciaryEntityAccountRow_tdCell1",
				CssClass = "Label",
				ParentElement = _trAdvancePayFiduciaryEntityAccountRow
			};
			_trAdvancePayFiduciaryEntityAccountRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Builds the account label before it is added; the cell's ChildElements already
			// exists.
			InitializeAdvancePayFiduciaryEntityAccountLabelElement();
			((CustomList<MVCViewElement>)(_trAdvancePayFiduciaryEntityAccountRowTdCell1.ChildElements)).Add(_lblAdvancePayFiduciaryEntityAccountLabel);
		}

		#region _lblAdvancePayFiduciaryEntityAccountLabel Element initialization methods

		/// <summary>
		/// Creates the account number caption label in the same way as the fiduciary entity label.
		/// </summary>
		public virtual void InitializeAdvancePayFiduciaryEntityAccountLabelElement()
		{
			if (_lblAdvancePayFiduciaryEntityAccountLabel != default(MVCViewLabel))
				return;

			// This single wrapper supplies HelpText, Title and Text.
			var sentenceCode = new StringValueWrapper("Account Number");
			_lblAdvancePayFiduciaryEntityAccountLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblAdvancePayFiduciaryEntityAccountLabel")
			{
				Controller = this,
				Id = "lblAdvancePayFiduciaryEntityAccountLabel",
				ParentElement = _trAdvancePayFiduciaryEntityAccountRowTdCell1,
				HelpText = sentenceCode,
				Title = sentenceCode,
				Text = sentenceCode
			};

			// Runs only for a format wrapper, which gives empty-key JSON pairs in
			// data-sentencevalues; a plain caption skips it.
			if (_lblAdvancePayFiduciaryEntityAccountLabel.Text is StringFormatValueWrapper sentenceValuesWrapper)
			{
				var sentenceValues = new List<object>();
				foreach (var sentenceValue in sentenceValuesWrapper.Values)
				{
					sentenceValues.Add(new
					{
						key = string.Empty,
						value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
					});
				}

				_lblAdvancePayFiduciaryEntityAccountLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
		}

		#endregion //_lblAdvancePayFiduciaryEntityAccountLabel Element initialization methods

		#endregion //_trAdvancePayFiduciaryEntityAccountRowTdCell1 Element initialization methods

		#region _trAdvancePayFiduciaryEntityAccountRowTdCell2 Element initialization methods

		/// <summary>
		/// Field cell holding the span for the account number value.
		/// </summary>
		public virtual void InitializeAdvancePayFiduciaryEntityAccountRowCell2Element()
		{
			if (_trAdvancePayFiduciaryEntityAccountRowTdCell2 != default(MVCViewTableCell))
				return;

			_trAdvancePayFiduciaryEntityAccountRowTdCell2 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trAdvancePayFiduciaryEntityAccountRow_tdCell2",
				CssClass = "Field",
				ParentElement = _trAdvancePayFiduciaryEntityAccountRow
			};
			// The collection is created before the value span is built and added, so the Add call
			// has a list to append to.
			_trAdvancePayFiduciaryEntityAccountRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeAdvancePayFiduciaryEntityAccountValueElement();
			((CustomList<MVCViewElement>)(_trAdvancePayFiduciaryEntityAccountRowTdCell2.ChildElements)).Add(_spnAdvancePayFiduciaryEntityAccountValue);
		}

		#endregion //_trAdvancePayFiduciaryEntityAccountRowTdCell2 Element initialization methods

		#endregion //_trAdvancePayFiduciaryEntityAccountRow Element initialization methods
	}
}
