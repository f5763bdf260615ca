/*
 * Builds, on first use, the view elements for two rows of the warranties table in a contract
 * detail view: a Yes/No question on whether warranties are defined, and a row for warranties by
 * lots, groups or stages. Each Initialize method creates its element only while the backing field
 * is still null, so repeated calls reuse the same instance. A row initializer first stores the
 * row, then calls its label-cell, field-cell and third-cell initializers in that order and adds
 * each result to the row's cells. The label cell builds its label the same way. The warranties
 * radio group binds to the model's Warranties node and can stamp that node with a node identifier.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Caching;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Common;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
		#region  ViewElements














		#endregion

		/// <summary>
		/// The row takes as parent whatever the warranties table field holds at call time, so the
		/// table must be initialized before this.
		/// </summary>
		public virtual void InitializeWarrantiesRowElement()
		{
			if (_trWarrantiesRow == null)
			{
				_trWarrantiesRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trWarrantiesRow",
					ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable,
				};

				// The collection is created here, before any cell is added, because the row
				// initializer never receives one from its constructor.
				this._trWarrantiesRow.Cells = new MVCViewTableCellCollection();

				// The child initializers read _trWarrantiesRow for their ParentElement, so they
				// must run after the row is assigned above. The add order label, field, validation
				// sets the column order of the row.
				this.InitializeWarrantiesLabelCellElement();
				this._trWarrantiesRow.Cells.Add(this._tdWarrantiesLabelCell);

				this.InitializeWarrantiesFieldCellElement();
				this._trWarrantiesRow.Cells.Add(this._tdWarrantiesFieldCell);	

				this.InitializeWarrantiesRowCell3Element();
				this._trWarrantiesRow.Cells.Add(this._trWarrantiesRowTdCell3);	
}
		}

		public virtual void InitializeWarrantiesLabelCellElement()
		{
			if (_tdWarrantiesLabelCell == null)
			{
				// When called on its own before the row exists, ParentElement would be null, and
				// the null guard would keep the cell that way on later calls.
				_tdWarrantiesLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdWarrantiesLabelCell",
					CssClass = @"Label",
					ParentElement = _trWarrantiesRow,
				};

				this._tdWarrantiesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label reads _tdWarrantiesLabelCell as its parent, so it is built only after
				// the cell is stored.
				this.InitializeWarrantiesLabelElement();
				this._tdWarrantiesLabelCell.ChildElements.Add(this._lblWarrantiesLabel);
			}
		}

		public virtual void InitializeWarrantiesLabelElement()
		{
			if (_lblWarrantiesLabel == null)
			{
				// One wrapper serves as help text, title and visible text, so all three show the
				// same string.
				var textWrapper = new StringValueWrapper("Define Warranties?");

				// The constructor argument is the sentence code for the label. AssociatedElementId
				// must match the radio group's Id, "rdbgWarrantiesField".
				_lblWarrantiesLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblWarrantiesLabel")
				{
					Controller = this,
					Id = "lblWarrantiesLabel",
					ParentElement = _tdWarrantiesLabelCell,
					HelpText = textWrapper,
				    Title = textWrapper,
				    Text = textWrapper,
					AssociatedElementId = @"rdbgWarrantiesField",
				};

				// Runs only when the label text is a format wrapper. Each format value becomes one
				// entry, kept in order, and a value without content becomes an empty string. For
				// example, values "A" and none give [{Key:"",Value:"A"},{Key:"",Value:""}].
				if (_lblWarrantiesLabel.Text is StringFormatValueWrapper formatValues)
				{
					var sentenceValues = new List<object>();
					foreach (var textValue in formatValues.Values)
					{
						//We give an empty string as a key in the SentenceValues. On the client we don't know what the value should be, we just know the order,
						//so we need it to be the same, and because objects are not ordered in JSON we give a key that is ignored
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = textValue.HasValue ? textValue.Value : string.Empty,
						});
					}

					// The JSON is placed in an HTML attribute so the client can fill the sentence
					// placeholders by position.
					_lblWarrantiesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		public virtual void InitializeWarrantiesFieldCellElement()
		{
			if (_tdWarrantiesFieldCell == null)
			{
				// The field cell spans four columns, next to the single label cell and the
				// validation cell.
				_tdWarrantiesFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdWarrantiesFieldCell",
					CssClass = @"Field",
					ParentElement = _trWarrantiesRow,
					ColumnSpan = new IntValueWrapper(4),
				};

				this._tdWarrantiesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The radio group takes _tdWarrantiesFieldCell as parent, so it is built after the
				// cell is stored.
				this.InitializeWarrantiesFieldElement();
				this._tdWarrantiesFieldCell.ChildElements.Add(this._rdbgWarrantiesField);
				this._tdWarrantiesFieldCell.ColumnSpan = new IntValueWrapper(4);
			}
		}

		public virtual void InitializeWarrantiesFieldElement()
		{
			if (_rdbgWarrantiesField == null)
			{
				var textWrapper = new StringValueWrapper("");

				// ValueNode is a lambda, so the model is read each time the value is needed.
				// IsEnabled false renders the group read-only.
				_rdbgWarrantiesField = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgWarrantiesFieldFalseText")
				{
					Controller = this,
					Id = "rdbgWarrantiesField",
					Name = "rdbgWarrantiesField",
					ValueNode = () =>	base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties,
					IsEnabled = false,
					ParentElement = _tdWarrantiesFieldCell,
				    HelpText = textWrapper,
				    Title = textWrapper,
				};
                
				// The label is already built, because the row initializes the label cell before
				// the field cell.
				_rdbgWarrantiesField.AssociatedLabel = _lblWarrantiesLabel;

				// Unlike ValueNode, this reads the Warranties node right now. ContractDetail and
				// FinancialSettings must therefore have values when the group is first built. True
				// and false map to "Yes" and "No", each with its own sentence code.
				_rdbgWarrantiesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgWarrantiesField, base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties, new StringValueWrapper(@"Yes") ,new StringValueWrapper(@"No") , "Community.Tendering.ContractDetailView.rdbgWarrantiesFieldTrueText", "Community.Tendering.ContractDetailView.rdbgWarrantiesFieldFalseText");
                // The node identifier is attached only when the Warranties node exists and is
                // enabled. Otherwise the node's NodeId is left as it was.
                if (base.Model.ContractDetail.HasValue
				    && base.Model.ContractDetail.Value.FinancialSettings.HasValue
				    && base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null
				    && base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.IsEnabled)
				{
					// The name, label text and sentence code copy those of the radio group and its
					// label, so the node can be tied back to this field.
					var warrantiesNodeId = new MVCViewElementNodeIdentifier(base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties);
					warrantiesNodeId.Name = @"rdbgWarrantiesField";

					warrantiesNodeId.Label = new StringValueWrapper("Define Warranties?");
					warrantiesNodeId.SentenceCode = new StringValueWrapper(@"Community.Tendering.ContractDetailView.lblWarrantiesLabel");
					
					base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.NodeId = warrantiesNodeId;
				}
			}
		}

		public virtual void InitializeWarrantiesRowCell3Element()
		{
			if (_trWarrantiesRowTdCell3 == null)
			{
				// The third cell carries the Validation class and gets no child elements here. Its
				// id is derived from the row id.
				_trWarrantiesRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trWarrantiesRow_tdCell3",
					CssClass = @"Validation",
					ParentElement = _trWarrantiesRow,
				};
			}
		}

		public virtual void InitializeWarrantiesByLotsGroupsStagesRowElement()
		{
			if (_trWarrantiesByLotsGroupsStagesRow == null)
			{
				_trWarrantiesByLotsGroupsStagesRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trWarrantiesByLotsGroupsStagesRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null &&  base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value == true && base.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.IsVisible),
					ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable,
				};

				// Same build order as the warranties row: the row is stored first so each cell can
				// take it as parent.
				this._trWarrantiesByLotsGroupsStagesRow.Cells = new MVCViewTableCellCollection();

				this.InitializeWarrantiesByLotsGroupsStagesLabelCellElement();
				this._trWarrantiesByLotsGroupsStagesRow.Cells.Add(this._tdWarrantiesByLotsGroupsStagesLabelCell);

				this.InitializeWarrantiesByLotsGroupsStagesFieldCellElement();
				this._trWarrantiesByLotsGroupsStagesRow.Cells.Add(this._tdWarrantiesByLotsGroupsStagesFieldCell);	

				this.InitializeWarrantiesByLotsGroupsStagesRowCell3Element();
				this._trWarrantiesByLotsGroupsStagesRow.Cells.Add(this._trWarrantiesByLotsGroupsStagesRowTdCell3);	
}
		}

		public virtual void InitializeWarrantiesByLotsGroupsStagesLabelCellElement()
		{
			if (_tdWarrantiesByLotsGroupsStagesLabelCell == null)
			{
				// The ParentElement is taken from _trWarrantiesByLotsGroupsStagesRow, so the row
				// initializer must have stored it first.
				_tdWarrantiesByLotsGroupsStagesLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdWarrantiesByLotsGroupsStagesLabelCell",
					CssClass = @"Label",
					ParentElement = _trWarrantiesByLotsGroupsStagesRow,
				};

				this._tdWarrantiesByLotsGroupsStagesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeWarrantiesByLotsGroupsStagesLabelElement();
				this._tdWarrantiesByLotsGroupsStagesLabelCell.ChildElements.Add(this._lblWarrantiesByLotsGroupsStagesLabel);
			}
		}

		public virtual void InitializeWarrantiesByLotsGroupsStagesLabelElement()
		{
			if (_lblWarrantiesByLotsGroupsStagesLabel == null)
			{
				// As with the first label, a single wrapper supplies the help text, the title and
				// the visible text.
				var textWrapper = new StringValueWrapper("Warranties by lots, groups or stages");

				_lblWarrantiesByLotsGroupsStagesLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblWarrantiesByLotsGroupsStagesLabel")
				{
					Controller = this,
					Id = "lblWarrantiesByLotsGroupsStagesLabel",
					ParentElement = _tdWarrantiesByLotsGroupsStagesLabelCell,
					HelpText = textWrapper,
				    Title = textWrapper,
				    Text = textWrapper,
					AssociatedElementId = @"rdbgWarrantiesByLotsGroupsStagesField",
				};

				// Same ordered, empty-keyed sentence values as the first label, used only when the
				// text is a format wrapper.
				if (_lblWarrantiesByLotsGroupsStagesLabel.Text is StringFormatValueWrapper formatValues)
				{
					var sentenceValues = new List<object>();
					foreach (var textValue in formatValues.Values)
					{
						//We give an empty string as a key in the SentenceValues. On the client we don't know what the value should be, we just know the order,
						//so we need it to be the same, and because objects are not ordered in JSON we give a key that is ignored
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = textValue.HasValue ? textValue.Value : string.Empty,
						});
					}

					_lblWarrantiesByLotsGroupsStagesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		public virtual void InitializeWarrantiesByLotsGroupsStagesFieldCellElement()
		{
			if (_tdWarrantiesByLotsGroupsStagesFieldCell == null)
			{
				// This field cell also spans four columns, matching the warranties field cell
				// above it.
				_tdWarrantiesByLotsGroupsStagesFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdWarrantiesByLotsGroupsStagesFieldCell",
					CssClass = @"Field",
					ParentElement = _trWarrantiesByLotsGroupsStagesRow,
					ColumnSpan = new IntValueWrapper(4),
				};

				this._tdWarrantiesByLotsGroupsStagesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Builds the radio group whose Id the label names, then adds it as the cell's only
				// child.
				this.InitializeWarrantiesByLotsGroupsStagesFieldElement();
				this._tdWarrantiesByLotsGroupsStagesFieldCell.ChildElements.Add(this._rdbgWarrantiesByLotsGroupsStagesField);
				this._tdWarrantiesByLotsGroupsStagesFieldCell.ColumnSpan = new IntValueWrapper(4);
			}
		}
    }
}
