/*
 * Lazily builds part of the procedure edit form's auction settings table: a label showing the
 * maximum limit, a row holding the "Allow each bidder to know..." caption, and a row for the
 * option to view one's own submitted values. Each Initialize method does nothing if its backing
 * field is already set. Otherwise it creates the element with Controller and ParentElement, builds
 * its children, attaches them, and registers the element with AddViewElementInstance under a
 * string key. Rows call their cell initializers, and cells call their label initializers. Each
 * parent field is assigned before its children are built, so every child's ParentElement points at
 * an existing object.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.BLTemplate.MetaModels;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.Mvc.Community.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using Fenlalio.ReferenceData.Models;
using System.Drawing.Drawing2D;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
/// <summary>MVC controller class for 'ProcedureEdit' business item handling actions and events</summary>
public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>{

		#region MoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel

		/// <summary>Initializes 'MoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel' element</summary>
		public virtual void InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelElement()
		{
			// The null check makes repeated calls harmless: a second call neither replaces the
			// label nor registers it again.
			if (this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel == null)
			{ 
				// The parent cell is read from its field as it is at this moment, so this method
				// gives the right parent only if that cell field is already assigned.
				this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel = new MVCViewLabel
				{
					Controller = this,
					Id = "tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell_lblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel",
					CssClass = "Label",
					ParentElement = _tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell // Set parent depending on control, not defined in UiDefinition
				};
				// The text is a format wrapper whose {0} placeholder takes
				// Model.MaxProcedureValue, so a value of 10 gives "<= (10 %)". The wrapper holds
				// Model.MaxProcedureValue itself, not a copy of its current value.
				this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel.Text = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper("<= ({0} %)"), Values = new CustomList<IValueWrapper<string>> ( new List<IValueWrapper<string>>() { Model.MaxProcedureValue } )
				};
				// Text was assigned a StringFormatValueWrapper just above, so this branch runs
				// every time the label is built.
				if (this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel.Text is StringFormatValueWrapper)
				{
					// Builds one entry with an empty key. Its value is the text of
					// MaxProcedureValue, or an empty string when it has none, so a missing value
					// yields [{key:"", value:""}]. Unlike Text, this snapshot is taken when the
					// label is built and does not follow later changes to the model.
					List<Object> kvList = new List<Object>() { new { key = String.Empty, value = Model.MaxProcedureValue.HasValue ? Model.MaxProcedureValue.Value.ToString() : String.Empty } };
					// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
					// in the data-sentencevalues attribute, so the rendered markup carries the
					// format's values next to the label.
					this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(kvList);
				} 
				// Registration happens only inside the null branch, so each key is added once per
				// controller instance.
				AddViewElementInstance("MoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel", this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel);
			}
		}

		#endregion

		#region MoreAuctionSettingsAllowInfoRow

		/// <summary>Initializes 'MoreAuctionSettingsAllowInfoRow' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowInfoRowElement()
		{
			// Same lazy pattern as the label above: an existing row is left as it is.
			if (_trMoreAuctionSettingsAllowInfoRow == null)
			{
				// The row is visible when at least one of the seven AllowEachBidder... settings on
				// Model.Auction.Value is visible, so hiding all seven hides the row. The lambda
				// reads Model.Auction.Value only when the wrapper evaluates it, not when the row
				// is constructed.
				_trMoreAuctionSettingsAllowInfoRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowInfoRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.IsVisible || Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.IsVisible || Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.IsVisible || Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.IsVisible || Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.IsVisible || Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.IsVisible || Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.IsVisible),
					ParentElement = _tblMoreAuctionSettingsTable // Set parent depending on control, not defined in UiDefinition
				};
				// The cell collection must exist before the cell initializer runs and before the
				// Add below.
				_trMoreAuctionSettingsAllowInfoRow.Cells = new MVCViewTableCellCollection();
				// The row field is assigned by now, so the cell built here gets this row as its
				// ParentElement. If the cell was built earlier, the call does nothing and the
				// existing cell is added.
				InitializeMoreAuctionSettingsAllowInfoRowMoreAuctionSettingsAllowInfoLabelCellElement();
				// Adds whatever the cell field holds after initialization, so the initializer must
				// run first.
				_trMoreAuctionSettingsAllowInfoRow.Cells.Add(_trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell);
				AddViewElementInstance("MoreAuctionSettingsAllowInfoRow", _trMoreAuctionSettingsAllowInfoRow);
			}
		}

		#endregion

		#region MoreAuctionSettingsAllowInfoRowMoreAuctionSettingsAllowInfoLabelCell

		/// <summary>Initializes 'MoreAuctionSettingsAllowInfoRowMoreAuctionSettingsAllowInfoLabelCell' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowInfoRowMoreAuctionSettingsAllowInfoLabelCellElement()
		{
			// Returns early when the cell exists, which keeps the row from rebuilding or
			// re-registering it.
			if (this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell == null)
			{ 
				this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowInfoRow_tdMoreAuctionSettingsAllowInfoLabelCell",
					CssClass = "Label",
					ParentElement = _trMoreAuctionSettingsAllowInfoRow // Set parent depending on control, not defined in UiDefinition
				};
				// ChildElements is created before the label initializer so the Add that follows
				// has a target.
				this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label reads this cell field as its ParentElement, which is why the field is
				// assigned before this call.
				InitializeMoreAuctionSettingsAllowInfoLabelElement();
				this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell.ChildElements.Add(this._lblMoreAuctionSettingsAllowInfoLabel);
				AddViewElementInstance("MoreAuctionSettingsAllowInfoRowMoreAuctionSettingsAllowInfoLabelCell", this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell);
			}
		}

		#endregion

		#region MoreAuctionSettingsAllowInfoLabel

		/// <summary>Initializes 'MoreAuctionSettingsAllowInfoLabel' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowInfoLabelElement()
		{
			if (this._lblMoreAuctionSettingsAllowInfoLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
				// title and visible text all show the same string.
				var TheMoreAuctionSettingsAllowInfoLabelText = new StringValueWrapper("Allow each bidder to know...");
				// The constructor's string argument is passed along with the display text set in
				// the initializer.
				this._lblMoreAuctionSettingsAllowInfoLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowInfoLabel")
				{
					Controller = this,
					Id = "lblMoreAuctionSettingsAllowInfoLabel",
					ParentElement = this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell, // Set parent depending on control, not defined in UiDefinition
					HelpText = TheMoreAuctionSettingsAllowInfoLabelText,
					Title = TheMoreAuctionSettingsAllowInfoLabelText,
					Text = TheMoreAuctionSettingsAllowInfoLabelText,
				};
				// The branch runs only when Text is a StringFormatValueWrapper. With the plain
				// StringValueWrapper assigned above, it is skipped unless Text is replaced with a
				// format wrapper.
				if (this._lblMoreAuctionSettingsAllowInfoLabel.Text is StringFormatValueWrapper)
				{
					List<Object> kvList = new List<Object>();
					var stringFormatWrapper = this._lblMoreAuctionSettingsAllowInfoLabel.Text as StringFormatValueWrapper;
					// The values are copied in placeholder order, and a missing value becomes an
					// empty string. For example, values [5, missing] give [{key:"", value:"5"},
					// {key:"", value:""}].
					foreach(var value in stringFormatWrapper.Values)
					{
						kvList.Add(new { key = String.Empty, value = value.HasValue ? value.Value : String.Empty });
					}
					// Writes the serialized list to data-sentencevalues, the same attribute the
					// max limit label uses.
					this._lblMoreAuctionSettingsAllowInfoLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(kvList);
				} 
				// Registered under the short element name, which differs from the label's Id only
				// in having no "lbl" prefix.
				AddViewElementInstance("MoreAuctionSettingsAllowInfoLabel", this._lblMoreAuctionSettingsAllowInfoLabel);
			}
		}

		#endregion

		#region MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow

		/// <summary>Initializes 'MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement()
		{
			// Lazy guard, so calling the row initializer twice leaves one registered row.
			if (_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow == null)
			{
				// Unlike the info row, this row's visibility depends on just the one setting,
				// AllowEachBidderToViewTheirCurrentSubmitedValues.IsVisible, read from
				// Model.Auction.Value when evaluated.
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.IsVisible),
					ParentElement = _tblMoreAuctionSettingsTable // Set parent depending on control, not defined in UiDefinition
				};
				// The three cells are added in the order label, field, validation, and that Add
				// order is the order they have in Cells.
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs right before its Add, because the Add reads the field
				// the initializer fills.
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement();
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell);
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement();
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell);
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement();
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell);
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow", _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow);
			}
		}

		#endregion

		#region MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell

		/// <summary>Initializes 'MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement()
		{
			// Returns early when the cell already exists, so the row's Add gets the same instance
			// each time.
			if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell == null)
			{ 
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell",
					CssClass = "Label",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow // Set parent depending on control, not defined in UiDefinition
				};
				// The child collection must exist before the label is added below.
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The row and cell fields are already assigned here, so the label's ParentElement
				// resolves to this cell.
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements.Add(this._lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel);
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell", this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell);
			}
		}

		#endregion

		#region MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel

		/// <summary>Initializes 'MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement()
		{
			// Lazy guard: the label's wrapper, attributes and registration are set up only on the
			// first call.
			if (this._lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel == null)
			{
				// Shared by HelpText, Title and Text below, so all three show this question text.
				var TheMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelText = new StringValueWrapper("Their own currently submitted values during auction round?");
				this._lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel")
				{
					Controller = this,
					Id = "lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel",
					ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell, // Set parent depending on control, not defined in UiDefinition
					HelpText = TheMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelText,
					Title = TheMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelText,
					Text = TheMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelText,
				};
				// Points the label at the element id
				// "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField",
				// so renaming that element's id requires changing this string too.
				this._lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.AssociatedElementId = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField";
				// Skipped while Text stays the plain StringValueWrapper set above; it runs only if
				// Text becomes a format wrapper.
				if (this._lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Text is StringFormatValueWrapper)
				{
					List<Object> kvList = new List<Object>();
					var stringFormatWrapper = this._lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Text as StringFormatValueWrapper;
					// Each placeholder value is copied in order, with missing values turned into
					// empty strings, as for the info label.
					foreach(var value in stringFormatWrapper.Values)
					{
						kvList.Add(new { key = String.Empty, value = value.HasValue ? value.Value : String.Empty });
					}
					this._lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(kvList);
				} 
				// Registration comes last, after Text, AssociatedElementId and any
				// data-sentencevalues attribute are set.
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel", this._lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel);
			}
		}

		#endregion
	}
}
