/*
 * Builds the view-element tree for one e-auction widget row: a layout table with rows of label and
 * field cells. Each Initialize method creates one element, gives it an Id built from rowIdxWidgets
 * and a link to its parent, then calls the method one level down and adds the returned child
 * before returning. The table method is the entry point, and its call order fixes the row order.
 * The state field is a disabled select bound to Model.AuctionState, with options from
 * Model.AuctionStates. Every method is public virtual, so a derived controller can replace any
 * single level of the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Property;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region BuyerDossierWorkAreaControllerGenerated Class

    /// <summary>
    /// BuyerDossierWorkAreaControllerGenerated Class
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
		#region WidgetLevel Element Initializers


		#region Widget Element Initializers



		#region Widget Element Nested ViewElement Intializers

		#region WidgetEAuctionCell1EAuctionPaddingDivLayoutTableElement Related Elements

		/// <summary>
		/// InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableElement Method for Initializing the Common View Component
		/// </summary>
		/// <returns>MVCViewTable</returns>
		public virtual MVCViewTable InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// rowIdxWidgets keeps Ids distinct across widget rows; for rowIdxWidgets = 2 the Id is
			// "trWidgetEAuction_2_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable". ChildElements
			// has to be created here, because the rows built below are added to it.
			MVCViewTable tblLayoutTableElement = new MVCViewTable
			{
				Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable", rowIdxWidgets),
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// Each row receives the table as its parent and is added right after it is built, so
			// the order of these calls is the order of the rows: state, round number, start date,
			// expected end date, link.
			var trLayoutRowStateElement = this.InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateElement(tblLayoutTableElement, item, rowIdxWidgets);;
			tblLayoutTableElement.ChildElements.Add(trLayoutRowStateElement);
			var trLayoutRowRoundNumberElement = this.InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowRoundNumberElement(tblLayoutTableElement, item, rowIdxWidgets);;
			tblLayoutTableElement.ChildElements.Add(trLayoutRowRoundNumberElement);
			var trLayoutRowStartDateElement = this.InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStartDateElement(tblLayoutTableElement, item, rowIdxWidgets);;
			tblLayoutTableElement.ChildElements.Add(trLayoutRowStartDateElement);
			var trLayoutRowExpectedEndDateElement = this.InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateElement(tblLayoutTableElement, item, rowIdxWidgets);;
			tblLayoutTableElement.ChildElements.Add(trLayoutRowExpectedEndDateElement);
			var trLayoutRowLinkElement = this.InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkElement(tblLayoutTableElement, item, rowIdxWidgets);;
			tblLayoutTableElement.ChildElements.Add(trLayoutRowLinkElement);
			return tblLayoutTableElement;
		}

		/// <summary>
		/// InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateElement Method for Initializing the Common View Component
		/// </summary>
		/// <returns>MVCViewTableRow</returns>
		public virtual MVCViewTableRow InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// A row keeps its cells in Cells, not in ChildElements, and that collection must exist
			// before the two cells are added below.
			MVCViewTableRow trLayoutRowStateElement = new MVCViewTableRow
			{
				Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowState", rowIdxWidgets),
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection()
			};
			// The label cell is added before the field cell, so the label comes first in the row.
			var tdLayoutRowStateLabelCell = this.InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateLayoutRowStateLabelCellElement(trLayoutRowStateElement, item, rowIdxWidgets);
			trLayoutRowStateElement.Cells.Add(tdLayoutRowStateLabelCell);
			var tdLayoutRowStateFieldCell = this.InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateLayoutRowStateFieldCellElement(trLayoutRowStateElement, item, rowIdxWidgets);
			trLayoutRowStateElement.Cells.Add(tdLayoutRowStateFieldCell);
			return trLayoutRowStateElement;
		}

		/// <summary>
		/// InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateLayoutRowStateLabelCellElement Method for Initializing the Common View Component
		/// </summary>
		/// <returns>MVCViewTableCell</returns>
		public virtual MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateLayoutRowStateLabelCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTableCell tdLayoutRowStateLabelCell = new MVCViewTableCell
			{
				Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowState_tdLayoutRowStateLabelCell", rowIdxWidgets),
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The label cell holds a single span. The cell is passed as the span's parent so the
			// span can reach back up the tree.
			var spnState1GenElement = this.InitializeState1GenElement(tdLayoutRowStateLabelCell, item, rowIdxWidgets);;
			tdLayoutRowStateLabelCell.ChildElements.Add(spnState1GenElement);
			return tdLayoutRowStateLabelCell;
		}

		/// <summary>
		/// InitializeState1GenElement Method for Initializing the Common View Component
		/// </summary>
		/// <returns>MVCViewSpan</returns>
		public virtual MVCViewSpan InitializeState1GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One wrapper holding "State" serves as the span's text, help text and title, so all
			// three show the same caption.
			var helpText = new StringValueWrapper("State");;
			var title = helpText;;
			MVCViewSpan spnState1GenElement = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnState1Gen@")
			{
				Controller = this,
				Id = string.Format("spnState1Gen_{0}", rowIdxWidgets),
				Text = helpText,
				CssClass = "Bold",
				ParentElement = parent,
				HelpText = helpText,
				Title = title			
			};
			//Creates the sentenceValues attribute if the Text is a GET expression
			if (spnState1GenElement.Text is StringFormatValueWrapper)
			{
				// This runs only when Text is a StringFormatValueWrapper. It builds one {key,
				// value} pair per format value, using an empty string where a value is missing.
				// For values [5, missing] the data-sentencevalues attribute holds
				// [{key:"",value:5},{key:"",value:""}] as JSON.
				var dataSentenceValues = new List<object>();
				var textValues = spnState1GenElement.Text as StringFormatValueWrapper;
				foreach (var value in textValues.Values)
					dataSentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				spnState1GenElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			// The span goes back to the label cell, which adds it to its children.
			return spnState1GenElement;
		}

		/// <summary>
		/// InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateLayoutRowStateFieldCellElement Method for Initializing the Common View Component
		/// </summary>
		/// <returns>MVCViewTableCell</returns>
		public virtual MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowStateLayoutRowStateFieldCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// Same pattern as the label cell. Its one child is the select that shows the auction
			// state.
			MVCViewTableCell tdLayoutRowStateFieldCell = new MVCViewTableCell
			{
				Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowState_tdLayoutRowStateFieldCell", rowIdxWidgets),
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The select gets this cell as its parent and becomes the cell's only child.
			var selLayoutRowStateFieldP2GenElement = this.InitializeLayoutRowStateFieldP2GenElement(tdLayoutRowStateFieldCell, item, rowIdxWidgets);;
			tdLayoutRowStateFieldCell.ChildElements.Add(selLayoutRowStateFieldP2GenElement);
			return tdLayoutRowStateFieldCell;
		}

		/// <summary>
		/// InitializeLayoutRowStateFieldP2GenElement Method for Initializing the Common View Component
		/// </summary>
		/// <returns>MVCViewSelect</returns>
		public virtual MVCViewSelect InitializeLayoutRowStateFieldP2GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The select's help text and title are both an empty string.
			var helpText = new StringValueWrapper("");;
			var title = helpText;;
			// Id and Name are both "selLayoutRowStateFieldP2Gen_{rowIdxWidgets}". ValueNode is a
			// lambda, so Model.AuctionState is read each time it is evaluated, not copied now.
			// IsEnabled = false keeps the select from being edited.
			MVCViewSelect selLayoutRowStateFieldP2GenElement = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierWorkArea.selLayoutRowStateFieldP2Gen@")
			{
				Controller = this,
				Id = string.Format("selLayoutRowStateFieldP2Gen_{0}", rowIdxWidgets),
				Name = string.Format("selLayoutRowStateFieldP2Gen_{0}", rowIdxWidgets),
				ValueNode = () => this.Model.AuctionState,
				IsEnabled = false,
				ParentElement = parent,
				HelpText = helpText,
				Title = title,
				LoadMSDropdownScript = false,
				DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
				ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionStateValueNode, Nullable<AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionStateDataContract>>(this.Model.AuctionStates, new MVCViewOptionCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionStateValueNode>(itemLayoutRowStateField =>
					{
						// Each entry in Model.AuctionStates becomes one option. The option key is
						// "Marketplace.Eauctions.AuctionState." plus the enum name, the text is
						// the enum name, and the value is the enum's integer. Reading .Value.Value
						// throws for an entry whose nullable value is empty, so every listed state
						// must carry a value. An option is selected only when the model's state
						// has a value equal to that entry; with model state Running and entries
						// [Scheduled, Running], only the second is selected.
						return new MVCViewOption(string.Concat("Marketplace.Eauctions.AuctionState.", itemLayoutRowStateField.Value.ToString()))
						{
							Text = new StringValueWrapper(itemLayoutRowStateField.Value.ToString()),
							Value = new StringValueWrapper(( (int) itemLayoutRowStateField.Value.Value ).ToString()),
							Selected = this.Model.AuctionState.HasValue && this.Model.AuctionState.Value.Equals(itemLayoutRowStateField.Value)
						};
					}))
			};
			// AddIfNew records the screen code once on the controller, even though this method
			// runs for every widget row. The code is the same prefix used in the option keys
			// above.
			this.IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.AuctionState");

			// ReferenceEquals checks for a null node without going through any overloaded
			// equality. The NodeId is assigned only when the node exists and is enabled, and it
			// gets the same name as the select's Name for this row.
			if (!ReferenceEquals(this.Model.AuctionState, null) && this.Model.AuctionState.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(this.Model.AuctionState);
				nodeId.Name = string.Format("selLayoutRowStateFieldP2Gen_{0}", rowIdxWidgets);
				this.Model.AuctionState.NodeId = nodeId;
			}			
			return selLayoutRowStateFieldP2GenElement;
		}

		/// <summary>
		/// InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowRoundNumberElement Method for Initializing the Common View Component
		/// </summary>
		/// <returns>MVCViewTableRow</returns>
		public virtual MVCViewTableRow InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowRoundNumberElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The round-number row is built the same way as the state row: a label cell, then a
			// field cell, added to Cells in that order.
			MVCViewTableRow trLayoutRowRoundNumberElement = new MVCViewTableRow
			{
				Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowRoundNumber", rowIdxWidgets),
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection()
			};
			// Both cells get this row as their parent and the same item and rowIdxWidgets, so
			// their Ids share the row's index.
			var tdLayoutRowRoundNumberLabelCell = this.InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowRoundNumberLayoutRowRoundNumberLabelCellElement(trLayoutRowRoundNumberElement, item, rowIdxWidgets);
			trLayoutRowRoundNumberElement.Cells.Add(tdLayoutRowRoundNumberLabelCell);
			var tdLayoutRowRoundNumberFieldCell = this.InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowRoundNumberLayoutRowRoundNumberFieldCellElement(trLayoutRowRoundNumberElement, item, rowIdxWidgets);
			trLayoutRowRoundNumberElement.Cells.Add(tdLayoutRowRoundNumberFieldCell);
			return trLayoutRowRoundNumberElement;
		}

		/// <summary>
		/// InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowRoundNumberLayoutRowRoundNumberLabelCellElement Method for Initializing the Common View Component
		/// </summary>
		/// <returns>MVCViewTableCell</returns>
		public virtual MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowRoundNumberLayoutRowRoundNumberLabelCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTableCell tdLayoutRowRoundNumberLabelCell = new MVCViewTableCell
			{
				Controller = this,
				Id = string.Format("trWidgetEAuction_{0}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowRoundNumber_tdLayoutRowRoundNumberLabelCell", rowIdxWidgets),
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The round label cell holds one span, built like the state label.
			var spnRoundGenElement = this.InitializeRoundGenElement(tdLayoutRowRoundNumberLabelCell, item, rowIdxWidgets);;
			tdLayoutRowRoundNumberLabelCell.ChildElements.Add(spnRoundGenElement);
			return tdLayoutRowRoundNumberLabelCell;
		}

		/// <summary>
		/// InitializeRoundGenElement Method for Initializing the Common View Component
		/// </summary>
		/// <returns>MVCViewSpan</returns>
		public virtual MVCViewSpan InitializeRoundGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// "Round" serves as the text, help text and title, just as "State" does in the state
			// label.
			var helpText = new StringValueWrapper("Round");;
			var title = helpText;;
			MVCViewSpan spnRoundGenElement = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnRoundGen@")
			{
				Controller = this,
				Id = string.Format("spnRoundGen_{0}", rowIdxWidgets),
				Text = helpText,
				CssClass = "Bold",
				ParentElement = parent,
				HelpText = helpText,
				Title = title			
			};
			//Creates the sentenceValues attribute if the Text is a GET expression
			if (spnRoundGenElement.Text is StringFormatValueWrapper)
			{
				// The sentence-values attribute is built the same way as in the state label: one
				// {key, value} pair per format value, with an empty string where a value is
				// missing.
				var dataSentenceValues = new List<object>();
				var textValues = spnRoundGenElement.Text as StringFormatValueWrapper;
				foreach (var value in textValues.Values)
					dataSentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				spnRoundGenElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			// The span goes back to its label cell, which adds it as its only child.
			return spnRoundGenElement;
		}
		#endregion



		#endregion


		#endregion


		#endregion
	}
		#endregion
}
