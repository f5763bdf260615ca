/*
 * Builds, on demand, the view elements for two rows of the contract notice auction settings table:
 * a read-only yes/no field showing whether each bidder may view their ranking position, and a row
 * about viewing the current best auction values. Each Initialize method creates its element only
 * while the backing field is null, so repeated calls keep the first instance. A row or cell
 * initializer creates itself first, then calls its children's initializers and adds each result to
 * its Cells or ChildElements. Children read the parent's field for ParentElement, so running a
 * child's initializer before its parent's leaves ParentElement null.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Compilation;
using System.ComponentModel;
using System.ServiceModel.Channels;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Utils;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
  {

    #region Fields
    /// <summary>
    /// Element fields start as null and are filled once by their Initialize methods; nothing here
    /// sets them back to null.
    /// </summary>
    protected MVCViewLabel _lblAllowEachBidderToViewTheirRankingPositionLabel;
    protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewTheirRankingPositionField;
    /// <summary>
    /// Row whose visibility is computed by a delegate; holds the label, field and validation cells
    /// built below.
    /// </summary>
    protected MVCViewTableRow _trAllowEachBidderToViewBestAuctionValueRow;
    protected MVCViewTableCell _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell;
    protected MVCViewLabel _lblAllowEachBidderToViewBestAuctionValueLabel;
    protected MVCViewTableCell _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell;
    protected MVCViewTableCell _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell;

    #endregion

    #region Public Members

    /// <summary>
    /// Creates the label cell (CSS class Label) under the ranking-position row, then builds the
    /// label. The cell must exist before the label is built, because the label reads this field to
    /// set its ParentElement.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionLabelCellElement()
    {
      if(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell == null)
      {
        this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell = new MVCViewTableCell(null)
        {
          Controller = this
          , Id = @"trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRankingPositionLabelCell"
          , CssClass = @"Label"
          , ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRow
        };
        
        // The empty collection must be assigned before the Add call below, which would otherwise
        // have no collection to add to.
        _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>
        {
        };
        this.InitializeAllowEachBidderToViewTheirRankingPositionLabelElement();
        _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell.ChildElements.Add(_lblAllowEachBidderToViewTheirRankingPositionLabel);
      }
    }

    /// <summary>
    /// Builds the label with its sentence code. One wrapper object is shared by HelpText, Title and
    /// Text, so all three show the same English text. AssociatedElementId points at the radio
    /// group's Id, which links the label to that control.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewTheirRankingPositionLabelElement()
    {
      if(_lblAllowEachBidderToViewTheirRankingPositionLabel == null)
      {
        var __StringValueWrapper_AllowEachBidderToViewTheirRankingPositionLabel_1 = new StringValueWrapper(@"Their current ranking position in the auction round?");
        this._lblAllowEachBidderToViewTheirRankingPositionLabel = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblAllowEachBidderToViewTheirRankingPositionLabel")
        {
          Controller = this
          , Id = @"lblAllowEachBidderToViewTheirRankingPositionLabel"
          , ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell
          , HelpText = __StringValueWrapper_AllowEachBidderToViewTheirRankingPositionLabel_1
          , Title = __StringValueWrapper_AllowEachBidderToViewTheirRankingPositionLabel_1
          , Text = __StringValueWrapper_AllowEachBidderToViewTheirRankingPositionLabel_1
          , AssociatedElementId = @"rdbgAllowEachBidderToViewTheirRankingPositionField"
        };
        // Runs only when Text is a format wrapper. Each format value becomes a {key, value} entry
        // with an empty key, and a value without content becomes an empty string. For example, one
        // value "3" and one empty value give [{key:"",value:"3"},{key:"",value:""}]. The list is
        // written to the data-sentencevalues attribute.
        if(this._lblAllowEachBidderToViewTheirRankingPositionLabel.Text is StringFormatValueWrapper)
        {
          List<object> translationList = new List<object>();
          StringFormatValueWrapper keyValue = this._lblAllowEachBidderToViewTheirRankingPositionLabel.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> value in keyValue.Values)
          {
            translationList.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
          }
          _lblAllowEachBidderToViewTheirRankingPositionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translationList);
        }
      }
    }

    /// <summary>
    /// Creates the field cell (CSS class Field) under the ranking-position row. It then builds the
    /// radio group and adds it as the cell's only child, after the cell field is set so the group's
    /// ParentElement is not null.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionCellElement()
    {
      if(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell == null)
      {
        this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell = new MVCViewTableCell(null)
        {
          Controller = this
          , Id = @"trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRankingPositionCell"
          , CssClass = @"Field"
          , ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRow
        };
        
        _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>
        {
        };
        this.InitializeAllowEachBidderToViewTheirRankingPositionFieldElement();
        _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.ChildElements.Add(_rdbgAllowEachBidderToViewTheirRankingPositionField);
      }
    }

    /// <summary>
    /// Creates a disabled radio group that displays the auction's ranking-position flag. ValueNode
    /// is a lambda, so the model is read each time the value is asked for, not when the group is
    /// built. Help text and title are empty strings.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewTheirRankingPositionFieldElement()
    {
      if(_rdbgAllowEachBidderToViewTheirRankingPositionField == null)
      {
        var __StringValueWrapper_AllowEachBidderToViewTheirRankingPositionField_1 = new StringValueWrapper(@"");
        this._rdbgAllowEachBidderToViewTheirRankingPositionField = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewTheirRankingPositionFieldFalseText")
        {
          Controller = this
          , Id = @"rdbgAllowEachBidderToViewTheirRankingPositionField"
          , Name = @"rdbgAllowEachBidderToViewTheirRankingPositionField"
          , ValueNode = () => { return base.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition; }
          , IsEnabled = false
          , ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell
          , HelpText = __StringValueWrapper_AllowEachBidderToViewTheirRankingPositionField_1
          , Title = __StringValueWrapper_AllowEachBidderToViewTheirRankingPositionField_1
        };
        
        // Copies the label field as it is now, which is null unless
        // InitializeAllowEachBidderToViewTheirRankingPositionLabelElement has already run.
        _rdbgAllowEachBidderToViewTheirRankingPositionField.AssociatedLabel = _lblAllowEachBidderToViewTheirRankingPositionLabel;
        // The item creator receives the flag node read at this moment, plus the Yes and No texts
        // with their true and false sentence codes. This line reads Auction.Value before the
        // HasValue test below.
        _rdbgAllowEachBidderToViewTheirRankingPositionField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowEachBidderToViewTheirRankingPositionField, base.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), "BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewTheirRankingPositionFieldTrueText", "BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewTheirRankingPositionFieldFalseText");
        // Only when Auction has a value and the node exists and is enabled does the node get a
        // NodeId. The NodeId identifies the node by this field's name, the label's English text
        // and the label's sentence code, the same strings the label uses.
        if((this.Model.Auction.HasValue && (base.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition != null && base.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.IsEnabled)))
        {
          MVCViewElementNodeIdentifier noteIdentifier = new MVCViewElementNodeIdentifier(base.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition);
          noteIdentifier.Name = @"rdbgAllowEachBidderToViewTheirRankingPositionField";
          noteIdentifier.Label = new StringValueWrapper(@"Their current ranking position in the auction round?");
          noteIdentifier.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.ContractNoticeView.lblAllowEachBidderToViewTheirRankingPositionLabel");
          base.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.NodeId = noteIdentifier;
        }
      }
    }

    /// <summary>
    /// Creates the validation cell (CSS class Validation) for the ranking-position row. Unlike the
    /// other cells, it gets no ChildElements collection and no children.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionValidationCellElement()
    {
      if(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell == null)
      {
        this._trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell = new MVCViewTableCell(null)
        {
          Controller = this
          , Id = @"trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRankingPositionValidationCell"
          , CssClass = @"Validation"
          , ParentElement = this._trAllowEachBidderToViewTheirRankingPositionRow
        };
      }
    }

    public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowElement()
    {
      if(_trAllowEachBidderToViewBestAuctionValueRow == null)
      {
        // Visible only when ProcessWillAllowAuction has the value true and NumberOfRounds has a
        // value above zero. For example, true with 2 rounds shows the row, while true with 0
        // rounds, or an unset ProcessWillAllowAuction, hides it. The delegate is evaluated on
        // demand, so the row follows later model changes.
        this._trAllowEachBidderToViewBestAuctionValueRow = new MVCViewTableRow(null)
        {
          Controller = this
          , Id = @"trAllowEachBidderToViewBestAuctionValueRow"
          , IsVisible = new DelegateValueWrapper<bool?>(()=> { return this.Model.ProcessWillAllowAuction.Value.HasValue && this.Model.ProcessWillAllowAuction.Value.Value && ((base.Model.Auction.Value.NumberOfRounds.Value.HasValue) && (base.Model.Auction.Value.NumberOfRounds.Value.Value > 0)); })
          , ParentElement = this._tblAuctionSettingsTable
        };
        
        // Cells are added in the order label, field, validation, and that order is the column
        // order of the row.
        _trAllowEachBidderToViewBestAuctionValueRow.Cells = new MVCViewTableCellCollection
        {
        };
        this.InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueLabelCellElement();
        this._trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(_trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell);
        this.InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueCellElement();
        this._trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(_trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell);
        this.InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueValidationCellElement();
        this._trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(_trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell);
      }
    }

    /// <summary>
    /// Creates the label cell for the best-value row, then builds its label and adds it as the only
    /// child. The label reads this cell field for its ParentElement, so the cell must be set first.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueLabelCellElement()
    {
      if(_trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell == null)
      {
        this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell = new MVCViewTableCell(null)
        {
          Controller = this
          , Id = @"trAllowEachBidderToViewBestAuctionValueRow_tdAllowEachBidderToViewBestAuctionValueLabelCell"
          , CssClass = @"Label"
          , ParentElement = this._trAllowEachBidderToViewBestAuctionValueRow
        };
        
        _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>
        {
        };
        this.InitializeAllowEachBidderToViewBestAuctionValueLabelElement();
        _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements.Add(_lblAllowEachBidderToViewBestAuctionValueLabel);
      }
    }

    /// <summary>
    /// Builds the best-value label in the same way as the ranking-position label: one shared
    /// wrapper for HelpText, Title and Text, and AssociatedElementId set to the best-value radio
    /// group's Id.
    /// </summary>
    public virtual void InitializeAllowEachBidderToViewBestAuctionValueLabelElement()
    {
      if(_lblAllowEachBidderToViewBestAuctionValueLabel == null)
      {
        var __StringValueWrapper_AllowEachBidderToViewBestAuctionValueLabel_1 = new StringValueWrapper(@"Current best auction values?");
        this._lblAllowEachBidderToViewBestAuctionValueLabel = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblAllowEachBidderToViewBestAuctionValueLabel")
        {
          Controller = this
          , Id = @"lblAllowEachBidderToViewBestAuctionValueLabel"
          , ParentElement = this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell
          , HelpText = __StringValueWrapper_AllowEachBidderToViewBestAuctionValueLabel_1
          , Title = __StringValueWrapper_AllowEachBidderToViewBestAuctionValueLabel_1
          , Text = __StringValueWrapper_AllowEachBidderToViewBestAuctionValueLabel_1
          , AssociatedElementId = @"rdbgAllowEachBidderToViewBestAuctionValueField"
        };
        // Same format-value handling as the ranking-position label: one entry with an empty key
        // per format value, empty strings for values without content, serialized into
        // data-sentencevalues.
        if(this._lblAllowEachBidderToViewBestAuctionValueLabel.Text is StringFormatValueWrapper)
        {
          List<object> translationList = new List<object>();
          StringFormatValueWrapper keyValue = this._lblAllowEachBidderToViewBestAuctionValueLabel.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> value in keyValue.Values)
          {
            translationList.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
          }
          _lblAllowEachBidderToViewBestAuctionValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translationList);
        }
      }
    }

    #endregion

    #region Private Members
    #endregion

    #region ToString methods
    #endregion
  }
}
