/*
 * Builds, on first request, the view elements for the procedure purpose select and validation cell
 * and for the contract scope row with its label and field cells, binding them to the current
 * dossier in the controller's model. Each Initialize method creates its element only while its
 * backing field is null, stores it there, and registers it under a key through
 * AddViewElementInstance, so repeated calls return nothing new. Containers store themselves in
 * their field before calling the initializers of their children, because each child copies that
 * field into its ParentElement when it is built. Lambdas and delegate wrappers read the dossier
 * when they are evaluated, not when the element is created.
 */
using Fenlalio.CommonLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Services;
using AlneDex.Services.Community.Contracts.Generated;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
	/// <summary>
	/// This is a base controller class with functionalities generated from the metamodel.
	/// It extends the base template class for this controller
	/// </summary>
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
	{
		/// <summary>
		/// Render the view element controlling the UI of '<see cref="BuyerDossierModel.ProcedurePurpose"></see>''
		/// </summary>
		public virtual void InitializeProcedurePurposeP2GenElement()
		{
			if (_selProcedurePurposeP2Gen == null)
			{
				// One empty-text wrapper instance is shared by both HelpText and Title.
				var valueWrapper = new StringValueWrapper("");
				// ParentElement copies _trProcedurePurposeRowTdCell2 as it is now, so that cell
				// must already be stored, or this select keeps a null parent.
				var result = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selProcedurePurposeP2Gen")
				{
					Controller = this,
					Id = "selProcedurePurposeP2Gen",
					Name = "selProcedurePurposeP2Gen",
					ValueNode = () => this.Model.CurrentDossier.Value.ProcedurePurpose,
					ParentElement = _trProcedurePurposeRowTdCell2,
					HelpText = valueWrapper,
					Title = valueWrapper,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedurePurposeValueNode, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedurePurposeDataContract?>
					(
						this.Model.ProcedurePurposes,
						itemProcedurePurpose => new MVCViewOption("Marketplace.Tendering.ProcedurePurpose." + itemProcedurePurpose.Value)
						{
							Text = new StringValueWrapper(itemProcedurePurpose.Value.ToString()),
							Value = new StringValueWrapper(((int)itemProcedurePurpose.Value).ToString()),
							Selected = this.Model.CurrentDossier.Value.ProcedurePurpose.HasValue && this.Model.CurrentDossier.Value.ProcedurePurpose.Value.Equals(itemProcedurePurpose.Value)
						}
					)
				};
				// Registers the prefix used by the option resource keys above; AddIfNew keeps the
				// code from being listed twice.
				this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ProcedurePurpose");
				// The node identifier is attached only when the dossier exists, its purpose node
				// is not null and that node is enabled; otherwise the node keeps whatever NodeId
				// it had.
				if (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.ProcedurePurpose != null && this.Model.CurrentDossier.Value.ProcedurePurpose.IsEnabled)
				{
					var id = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.ProcedurePurpose);
					// The identifier name matches the select's Id and Name, which ties the model
					// node to this element.
					id.Name = "selProcedurePurposeP2Gen";
					this.Model.CurrentDossier.Value.ProcedurePurpose.NodeId = id;
				}
				_selProcedurePurposeP2Gen = result;
				AddViewElementInstance("ProcedurePurposeP2Gen", _selProcedurePurposeP2Gen);
			}
		}
		
		/// <summary>
		/// Render the view element controlling the UI of '<see cref="BuyerDossierModel.ProcedurePurpose"></see>' help text
		/// </summary>
		public virtual void InitializeProcedurePurposeRowCell3Element()
		{
			if (_trProcedurePurposeRowTdCell3 == null)
			{
				// This cell gets no child elements; it only carries the Validation CSS class.
				var result = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trProcedurePurposeRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trProcedurePurposeRow
				};
				_trProcedurePurposeRowTdCell3 = result;
				AddViewElementInstance("ProcedurePurposeRowCell3", _trProcedurePurposeRowTdCell3);
			}
		}
		
		/// <summary>
		/// Render the view element controlling the UI of '<see cref="BuyerDossierModel.ContractScope"></see>''
		/// </summary>
		public virtual void InitializeContractScopeRowElement()
		{
			if (_trContractScopeRow == null)
			{
				var result = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trContractScopeRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentDossier.Value.ContractScope.IsVisible),
					ParentElement = _tblHeaderTable
				};
				// The row is stored before its cells are built, because every cell initializer
				// sets ParentElement from _trContractScopeRow.
				_trContractScopeRow = result;
				// A new collection is filled in label, field, validation order, which is the order
				// the cells are added in.
				_trContractScopeRow.Cells = new MVCViewTableCellCollection();
				InitializeContractScopeRowCell1Element();
				_trContractScopeRow.Cells.Add(_trContractScopeRowTdCell1);
				InitializeContractScopeRowCell2Element();
				_trContractScopeRow.Cells.Add(_trContractScopeRowTdCell2);
				InitializeContractScopeRowCell3Element();
				_trContractScopeRow.Cells.Add(_trContractScopeRowTdCell3);
				AddViewElementInstance("ContractScopeRow", _trContractScopeRow);
			}
		}
		
		/// <summary>
		/// Render the view element controlling the UI of '<see cref="BuyerDossierModel.ContractScope"></see>' label
		/// </summary>
		public virtual void InitializeContractScopeRowCell1Element()
		{
			if (_trContractScopeRowTdCell1 == null)
			{
				var result = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trContractScopeRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trContractScopeRow
				};
				_trContractScopeRowTdCell1 = result;
				// The cell is stored before InitializeContractScopeGenElement runs, so the label's
				// ParentElement is this cell and not null.
				_trContractScopeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContractScopeGenElement();
				_trContractScopeRowTdCell1.ChildElements.Add(_lblContractScopeGen);
				AddViewElementInstance("ContractScopeRowCell1", _trContractScopeRowTdCell1);
			}
		}
		
		/// <summary>
		/// Render the view element controlling the UI of '<see cref="BuyerDossierModel.ContractScope"></see>''
		/// </summary>
		public virtual void InitializeContractScopeGenElement()
		{
			if (_lblContractScopeGen == null)
			{
				// One wrapper instance supplies HelpText, Title and Text of the label.
				var valueWrapper = new StringValueWrapper("Contract Scope");
				var result = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblContractScopeGen")
				{
					Controller = this,
					Id = "lblContractScopeGen",
					ParentElement = _trContractScopeRowTdCell1,
					HelpText = valueWrapper,
					Title = valueWrapper,
					Text = valueWrapper
				};
				_lblContractScopeGen = result;
				// The branch runs only when Text is a StringFormatValueWrapper; it then exposes
				// the format values to the page.
				if (_lblContractScopeGen.Text is StringFormatValueWrapper formatText)
				{
					var valueSet = new List<object>();
					foreach(var v in formatText.Values)
					{
						// Each entry pairs an empty FormattingStringValue with the value, or with
						// an empty string when the value is missing, so values a and a missing one
						// become two entries with Value a and "".
						valueSet.Add(new { FormattingStringValue = "", Value = v.HasValue ? v.Value : "" });
					}
					// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
					// as the data-sentencevalues attribute.
					_lblContractScopeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueSet);
				}
				AddViewElementInstance("ContractScopeGen", _lblContractScopeGen);
			}
		}
		
		/// <summary>
		/// Render the view element controlling the UI of '<see cref="BuyerDossierModel.ContractScope"></see>' cell
		/// </summary>
		public virtual void InitializeContractScopeRowCell2Element()
		{
			if (_trContractScopeRowTdCell2 == null)
			{
				var result = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trContractScopeRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trContractScopeRow
				};
				// The field cell is stored before InitializeContractScopeP2GenElement runs, so the
				// select created there can take this cell as its parent.
				_trContractScopeRowTdCell2 = result;
				_trContractScopeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeContractScopeP2GenElement is expected to leave _selContractScopeP2Gen
				// set, because that field is added to this cell's children on the next line.
				InitializeContractScopeP2GenElement();
				_trContractScopeRowTdCell2.ChildElements.Add(_selContractScopeP2Gen);
				AddViewElementInstance("ContractScopeRowCell2", _trContractScopeRowTdCell2);
			}
		}
	}
}
