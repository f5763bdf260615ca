/*
 * Builds the auction-settings table rows for the ranking-position setting and the
 * best-auction-value setting, both parented to the auction settings table. The row initializer
 * creates the row, then calls the initializers for its label cell, field cell and validation cell
 * in that order, adding each cell as it is built; the label cell builds the label, and the field
 * cell builds the Yes/No radio button group. Each initializer first checks its backing field for
 * null, so a repeated call reuses the existing element instead of building and registering it
 * again. Row visibility and the radio group's value are read from Model.Auction through delegates,
 * so they follow the model when they are evaluated, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ValidationModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
  {
        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow element
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowElement()
        {
            // The null guard makes this method idempotent: a second call skips both construction
            // and the AddViewElementInstance registration, so an element is never registered
            // twice.
            if(this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow == null)
            {
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow"
                , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(delegate()
                    {
                        // This delegate runs whenever IsVisible is read, not now, so the row shows
                        // or hides with the setting node's own Boolean? visibility flag at render
                        // time.
                        return Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.IsVisible;
                    }
                     )
,
                    ParentElement = this._tblAuctionSettingsTable
                };
                // The collection has to exist before the Add calls below; the cell initializers do
                // not create it.
                _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow.Cells = new MVCViewTableCellCollection();
                
                // The label cell goes first. Its initializer creates the label, and the field
                // initializer later reads that label into AssociatedLabel, so keep this call ahead
                // of the field cell's call.
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCellElement();
                // Cells are appended in label, field, validation order, and that is the order they
                // take in the row.
                _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell);
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell);
                // The validation cell is added with no child elements of its own.
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell);
                // The row is registered only after all three cells are attached to it.
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow", this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow);
                
                
            }
            
            
            
        }
        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow.MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell element
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCellElement()
        {
            // Same guard as the row: build and register once, and skip on any later call.
            if(this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell == null)
            {
                // ParentElement takes the row field as it stands at this moment. It therefore
                // points at the row only when the row was created first, as the row initializer
                // does.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow
                };
                // The label cell's child collection is created here because the Add below needs
                // it.
                _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelElement();
                _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell.ChildElements.Add(_lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel);
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell", this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell);
                
                
            }
            
            
            
        }
        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel element
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelElement()
        {
            if(this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same default wording.
                StringValueWrapper sentenceCode = new StringValueWrapper("Their current ranking position in the auction round?");
                
                // AssociatedElementId equals the Id given to the radio button group in the field
                // initializer, which ties this label to that control.
                this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel")
                {
                    Controller = this,
                    Id = "lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel",
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell,
                    HelpText = sentenceCode,
                    AssociatedElementId = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField",
                    Title = sentenceCode,
                    Text = sentenceCode
                };
                
                // This branch runs only when Text is a StringFormatValueWrapper. Otherwise, no
                // data-sentencevalues attribute is set.
                if (this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> items = new List<object>();
                    
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    
                    // Each format value becomes an entry with an empty key. An unset value becomes
                    // an empty string, so the values "A" and unset give
                    // [{key:"",value:"A"},{key:"",value:""}].
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> sentenceValue in valueWrapper.Values)
                    {
                        items.Add(new
                        {
                            key = "",
                            value = sentenceValue.HasValue ? sentenceValue.Value : ""
                        });
                        
                    }
                    // The list is serialized into the label's data-sentencevalues HTML attribute.
                    this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                    
                }
                
                
                // The label is registered after its attributes are complete.
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel", this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel);
                
                
            }
            
            
            
            
        }
        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow.MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell element
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCellElement()
        {
            // Guarded like the other elements, so the field cell and its radio group are built
            // once.
            if(this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell == null)
            {
                // The CssClass values Label, Field and Validation are the only thing that sets the
                // row's three cells apart by style.
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell",
                    CssClass = "Field",
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow
                };
                // The child collection must exist before the radio group is added below.
                _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The radio group is built, or reused if it already exists, before it is added as
                // the cell's only child.
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldElement();
                _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell.ChildElements.Add(_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField);
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell", this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell);
                
                
            }
            
            
            
        }
        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow.MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell.MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField element
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldElement()
        {
            if(this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField == null)
            {
                // Help text and title share this one wrapper instance.
                StringValueWrapper sentenceCode = new StringValueWrapper("");
                
                // Id and Name both equal the label's AssociatedElementId and the node name set
                // below, which keeps the label, the control and the model node matched.
                this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField",
                    Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField"
                    
                    , ValueNode =  delegate()
                    {
                        // Returns the setting node itself, read anew on each call, so the control
                        // binds to whatever node Model.Auction holds at that time.
                        return Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition;
                    },
                    
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell,
                    HelpText = sentenceCode,
                    Title = sentenceCode
                    
                    };
                // Copies the label field as it is now. It is null unless the label initializer has
                // already run, which the row initializer ensures by building the label cell first.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField.AssociatedLabel = _lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel;
                // The boolean item creator makes the Yes and No options bound to the node, with
                // those default texts and one key for true and one for false. Unlike the delegates
                // above, Model.Auction.Value is read immediately here.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField, Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldTrueText", "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldFalseText");
                
                // && evaluates left to right, so each later test runs only when the earlier ones
                // pass. NodeId is assigned only for an enabled node; a disabled or missing node
                // keeps whatever NodeId it already had.
                if(Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition != null && Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.IsEnabled)
                {
                    // The identifier wraps the setting node and is given the radio group's name,
                    // the label's default wording and the label's key, which links the model node
                    // back to this control and its label.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition);
                    nodeId.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField";
                    
                    nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Their current ranking position in the auction round?");
                    nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel");
                    // Stores the identifier on the model node itself, so other code holding only
                    // the node can find its control and label.
                    Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.NodeId = nodeId;
                    
                }
                
                // The radio group is registered after its item creator and node identifier are
                // set.
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField", this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField);
                
            }
            
            
            
            
        }
        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow.MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell element
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCellElement()
        {
            // Unlike the label and field cells, the validation cell gets no child element
            // collection here.
            if(this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell == null)
            {
                this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell",
                    CssClass = "Validation",
                    ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow
                };
                
                
                // The validation cell is registered with no children.
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell", this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell);
                
                
            }
            
            
            
        }
        /// <summary>
        /// Initializes the MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow element
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowElement()
        {
            // Same build-once pattern as the ranking-position row, for the best-auction-value
            // setting, in the same table.
            if(this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow == null)
            {
                this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow"
                , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(delegate()
                    {
                        // Visibility follows the best-auction-value node's IsVisible flag,
                        // evaluated when read.
                        return Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.IsVisible;
                    }
                     )
,
                    ParentElement = this._tblAuctionSettingsTable
                };
                // Created before the three cell initializers below, which add into it.
                _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow.Cells = new MVCViewTableCellCollection();
                
                // Cells are built and added in label, field, validation order, matching the
                // ranking-position row.
                InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell);
                InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell);
                InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell);
                // The row is registered after all its cells are attached.
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow", this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow);
                
                
            }
            
            
            
        }
  }
}
