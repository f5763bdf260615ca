/*
 * Builds, on first use, the view elements of two yes/no settings rows on the opportunity detail
 * page: the label, field and validation cells of the ranking-position row and the whole
 * best-auction-value row. Each initializer checks its backing field for null, so repeated calls
 * keep the first instance. A row initializer assigns the row, then calls each cell initializer in
 * turn and appends the cell, and each field cell calls its field initializer before adding that
 * element as its child. Parent references and a field's associated label are read from the fields
 * when an element is created, so parents and labels must exist first. The radio groups are
 * disabled and bound by delegate to flags on Model.Auction.
 */
using AlneDex.Mvc.Community.Tendering.Models;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Requests;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
  {
    /// <summary>
    /// Creates the ranking-position label once; later calls find the field set and do nothing.
    /// ParentElement is copied from the label cell field at this moment, so that cell must already
    /// be assigned or the label gets a null parent.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewTheirRankingPositionLabelElement()
    {
      if (this._lblAllowEachBidderToViewTheirRankingPositionLabel == null)
      {      
        // A single wrapper instance supplies the help text, title and visible text, so all three
        // show the same caption.
        var allowEachBidderToViewTheirRankingPositionLabel_Caption = new StringValueWrapper("Their current ranking position in the auction round?");
        // The constructor key equals the SentenceCode later put on the field's node identifier,
        // and AssociatedElementId equals the radio group's Id, linking this label to that control.
        this._lblAllowEachBidderToViewTheirRankingPositionLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAllowEachBidderToViewTheirRankingPositionLabel")
        {
        Controller = this, 
        Id = "lblAllowEachBidderToViewTheirRankingPositionLabel",
 ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell,
  HelpText = allowEachBidderToViewTheirRankingPositionLabel_Caption,
   Title = allowEachBidderToViewTheirRankingPositionLabel_Caption,
    Text = allowEachBidderToViewTheirRankingPositionLabel_Caption,
     AssociatedElementId = "rdbgAllowEachBidderToViewTheirRankingPositionField"
        };
        // Only a format wrapper carries values; text that is a plain wrapper skips this block and
        // the label gets no data-sentencevalues attribute.
        if (this._lblAllowEachBidderToViewTheirRankingPositionLabel.Text is StringFormatValueWrapper)
        {
          var dataSentenceValues = new List<object>();
          var stringValueItem = this._lblAllowEachBidderToViewTheirRankingPositionLabel.Text as StringFormatValueWrapper;
          foreach (var value in stringValueItem.Values)
          {
            // Each value becomes an entry with an empty uniqueName, and a value without HasValue
            // becomes an empty string: values "3" and a missing one yield entries "3" and "".
            dataSentenceValues.Add(
          new
          {
            uniqueName = string.Empty,
            value = value.HasValue ? value.Value : string.Empty
          });
          }
          // The entries are serialized as JSON for an HTML attribute and stored under
          // data-sentencevalues on the label.
          this._lblAllowEachBidderToViewTheirRankingPositionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
        }
      }
    }
    
    /// <summary>
    /// Builds the field cell once, taking its parent from the row field, which must be assigned
    /// before this runs.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionCellElement()
    {
      if (this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell == null)
      {      
        this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell = new MVCViewTableCell(null)
        {
        Controller = this, 
        Id = "trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRankingPositionCell",
 CssClass = "Field",
 ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRow
        };
        // The child collection must exist before the field is added below.
        this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
        // The field initializer is null-guarded too, so if the radio group already exists, the
        // existing instance is the one added as the child.
        InitializeAllowEachBidderToViewTheirRankingPositionFieldElement();
        this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.ChildElements.Add(this._rdbgAllowEachBidderToViewTheirRankingPositionField);
      }
    }
    
    /// <summary>
    /// Creates the read-only yes/no group bound to the ranking-position flag. ItemCreator reads
    /// Model.Auction.Value directly, so this method expects Auction to hold a value when it runs.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewTheirRankingPositionFieldElement()
    {
      if (this._rdbgAllowEachBidderToViewTheirRankingPositionField == null)
      {
        // An empty caption is used for both help text and title of the group.
        var allowEachBidderToViewTheirRankingPositionTaxOffice_Caption = new StringValueWrapper("");        
        // ValueNode is a lambda, so the model flag is looked up whenever the delegate is invoked,
        // not when the group is built; IsEnabled false keeps the group from being edited.
        this._rdbgAllowEachBidderToViewTheirRankingPositionField = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewTheirRankingPositionFieldFalseText")
        {
        Controller = this, 
        Id = "rdbgAllowEachBidderToViewTheirRankingPositionField",
 Name = "rdbgAllowEachBidderToViewTheirRankingPositionField",
 ValueNode = () => this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition,
 IsEnabled = false,
 ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell,
 HelpText = allowEachBidderToViewTheirRankingPositionTaxOffice_Caption,
 Title = allowEachBidderToViewTheirRankingPositionTaxOffice_Caption
        };
        // The label field is read now; if the label initializer has not run yet, AssociatedLabel
        // stays null, so the label cell should be built before the field cell.
        this._rdbgAllowEachBidderToViewTheirRankingPositionField.AssociatedLabel = this._lblAllowEachBidderToViewTheirRankingPositionLabel;
        // The creator gets the group and the model flag and produces the items: true shows "Yes"
        // and false shows "No", each with its own resource key.
        this._rdbgAllowEachBidderToViewTheirRankingPositionField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAllowEachBidderToViewTheirRankingPositionField, this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition, trueDisplayText: new StringValueWrapper("Yes"), falseDisplayText: new StringValueWrapper("No"), trueTextResourceKey: "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewTheirRankingPositionFieldTrueText", falseTextResourceKey: "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewTheirRankingPositionFieldFalseText");
        // A node identifier is attached only when Auction has a value and the flag is non-null and
        // enabled; otherwise the flag's NodeId is left unchanged.
        if (this.Model.Auction.HasValue && this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition != null && this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.IsEnabled)
        {
          // The identifier wraps the model flag and receives the group's name plus the label's
          // caption and key, tying the model node back to this control.
          MVCViewElementNodeIdentifier elementIdentifier = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition);

          elementIdentifier.Name = "rdbgAllowEachBidderToViewTheirRankingPositionField";
          elementIdentifier.Label = new StringValueWrapper("Their current ranking position in the auction round?");
          elementIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblAllowEachBidderToViewTheirRankingPositionLabel");

          this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.NodeId = elementIdentifier;
        }
      }
    }
    
    /// <summary>
    /// Creates the validation cell once under the ranking-position row; it gets no child elements
    /// here, only the Validation CSS class.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionValidationCellElement()
    {
      if (this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell == null)
      {      
        this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell = new MVCViewTableCell(null)
        {
        Controller = this, 
        Id = "trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRankingPositionValidationCell",
 CssClass = "Validation",
 ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRow
        };
      }
    }
    
    /// <summary>
    /// Builds the best-auction-value row once under the auction settings table, whose field must
    /// already be set for the parent link.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowElement()
    {
      if (this._trAllowEachBidderToViewBestAuctionValueRow == null)
      {      
        // IsVisible wraps a delegate, so the check runs when visibility is read: with
        // NumberOfRounds 0 the row is hidden, with 2 it is shown. The delegate reads both
        // Auction.Value and NumberOfRounds.Value, so both must hold values by then.
        this._trAllowEachBidderToViewBestAuctionValueRow = new MVCViewTableRow(null)
        {
        Controller = this, 
        Id = "trAllowEachBidderToViewBestAuctionValueRow",
 IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => this.Model.Auction.Value.NumberOfRounds.Value > 0),
 ParentElement = this._tblAuctionSettingsTable
        };
        // The row is assigned and its cell collection created before any cell initializer runs, so
        // each cell finds its parent and can be appended.
        this._trAllowEachBidderToViewBestAuctionValueRow.Cells = new MVCViewTableCellCollection();
        
        // Cells are appended in call order, giving label, field and validation cells from first to
        // last; the label is thus built before the field that links to it.
        InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueLabelCellElement();        
        this._trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell);
        
        InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueCellElement();        
        this._trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell);
        
        InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueValidationCellElement();        
        this._trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell);
      }
    }
    
    /// <summary>
    /// Creates the label cell once, with the Label CSS class, under the best-auction-value row.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueLabelCellElement()
    {
      if (this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell == null)
      {      
        this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell = new MVCViewTableCell(null)
        {
        Controller = this, 
        Id = "trAllowEachBidderToViewBestAuctionValueRow_tdAllowEachBidderToViewBestAuctionValueLabelCell",
 CssClass = "Label",
 ParentElement = this._trAllowEachBidderToViewBestAuctionValueRow
        };
        // The child collection is created first, then the label is built, which reads this cell as
        // its parent because the cell field is already assigned.
        this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
        InitializeAllowEachBidderToViewBestAuctionValueLabelElement();
        this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements.Add(this._lblAllowEachBidderToViewBestAuctionValueLabel);
      }
    }
    
    /// <summary>
    /// Creates the best-auction-value label once; it follows the same pattern as the
    /// ranking-position label, with its own caption and keys.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewBestAuctionValueLabelElement()
    {
      if (this._lblAllowEachBidderToViewBestAuctionValueLabel == null)
      {      
        var allowEachBidderToViewBestAuctionValueLabel_Caption = new StringValueWrapper("Current best auction values?");
        this._lblAllowEachBidderToViewBestAuctionValueLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAllowEachBidderToViewBestAuctionValueLabel")
        {
        Controller = this, 
        Id = "lblAllowEachBidderToViewBestAuctionValueLabel",
 ParentElement = this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell,
  HelpText = allowEachBidderToViewBestAuctionValueLabel_Caption,
   Title = allowEachBidderToViewBestAuctionValueLabel_Caption,
    Text = allowEachBidderToViewBestAuctionValueLabel_Caption,
     AssociatedElementId = "rdbgAllowEachBidderToViewBestAuctionValueField"
        };
        // Only a format wrapper reaches this block; the plain caption set above does not, so no
        // attribute is written in that case.
        if (this._lblAllowEachBidderToViewBestAuctionValueLabel.Text is StringFormatValueWrapper)
        {
          var dataSentenceValues = new List<object>();
          var stringValueItem = this._lblAllowEachBidderToViewBestAuctionValueLabel.Text as StringFormatValueWrapper;
          foreach (var value in stringValueItem.Values)
          {
            // Missing values become empty strings, and every entry gets an empty uniqueName.
            dataSentenceValues.Add(
          new
          {
            uniqueName = string.Empty,
            value = value.HasValue ? value.Value : string.Empty
          });
          }
          // The serialized list is stored under data-sentencevalues on this label.
          this._lblAllowEachBidderToViewBestAuctionValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
        }
      }
    }
    
    /// <summary>
    /// Creates the field cell once, with the Field CSS class, and places the best-auction-value
    /// radio group inside it.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueCellElement()
    {
      if (this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell == null)
      {      
        this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell = new MVCViewTableCell(null)
        {
        Controller = this, 
        Id = "trAllowEachBidderToViewBestAuctionValueRow_tdAllowEachBidderToViewBestAuctionValueCell",
 CssClass = "Field",
 ParentElement = this._trAllowEachBidderToViewBestAuctionValueRow
        };
        this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
        // If the radio group already exists, this call returns without change and the existing
        // group is added.
        InitializeAllowEachBidderToViewBestAuctionValueFieldElement();
        this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.ChildElements.Add(this._rdbgAllowEachBidderToViewBestAuctionValueField);
      }
    }
    
    /// <summary>
    /// Creates the disabled yes/no group for the best-auction-value flag; like the ranking-position
    /// field, it reads Model.Auction.Value without checking HasValue first.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewBestAuctionValueFieldElement()
    {
      if (this._rdbgAllowEachBidderToViewBestAuctionValueField == null)
      {
        var allowEachBidderToViewBestAuctionValueTaxOffice_Caption = new StringValueWrapper("");        
        this._rdbgAllowEachBidderToViewBestAuctionValueField = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewBestAuctionValueFieldFalseText")
        {
        Controller = this, 
        Id = "rdbgAllowEachBidderToViewBestAuctionValueField",
 Name = "rdbgAllowEachBidderToViewBestAuctionValueField",
 ValueNode = () => this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue,
 IsEnabled = false,
 ParentElement = this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell,
 HelpText = allowEachBidderToViewBestAuctionValueTaxOffice_Caption,
 Title = allowEachBidderToViewBestAuctionValueTaxOffice_Caption
        };
        // When called through the row initializer, the label cell has already run, so this link is
        // set; a direct call before the label exists leaves it null.
        this._rdbgAllowEachBidderToViewBestAuctionValueField.AssociatedLabel = this._lblAllowEachBidderToViewBestAuctionValueLabel;
        // "Yes" maps to true and "No" to false, each with its own resource key.
        this._rdbgAllowEachBidderToViewBestAuctionValueField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAllowEachBidderToViewBestAuctionValueField, this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue, trueDisplayText: new StringValueWrapper("Yes"), falseDisplayText: new StringValueWrapper("No"), trueTextResourceKey: "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewBestAuctionValueFieldTrueText", falseTextResourceKey: "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewBestAuctionValueFieldFalseText");
        // Only a present, non-null and enabled flag gets an identifier; a disabled flag keeps its
        // previous NodeId.
        if (this.Model.Auction.HasValue && this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue != null && this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.IsEnabled)
        {
          MVCViewElementNodeIdentifier elementIdentifier = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue);

          elementIdentifier.Name = "rdbgAllowEachBidderToViewBestAuctionValueField";
          elementIdentifier.Label = new StringValueWrapper("Current best auction values?");
          elementIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblAllowEachBidderToViewBestAuctionValueLabel");

          // The identifier carries the group's name, the label caption and the label key, matching
          // the values used to build the label above.
          this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.NodeId = elementIdentifier;
        }
      }
    }
  }
}
