/*
 * Builds, on first request, two rows of the contract options table: a post-consumption obligation
 * reason row with a label span, a disabled text area and an empty validation cell, and a reversion
 * row with a label, a disabled yes/no radio group and an empty validation cell. Each Initialize
 * method creates its element only while the backing field is still null and sets its Controller,
 * Id and ParentElement. Container methods then call their child initializers in a fixed order and
 * add each resulting field to their cell or child collection. Children read the parent's field as
 * their ParentElement, so a parent must be assigned before its children are built. Input elements
 * also bind to model nodes and register node identifiers when those nodes are enabled.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region Element declarations
        #endregion

        #region Element initialization

        /// <summary>
        /// Calling this again once the row exists does nothing, so the row and its cells are built
        /// a single time per controller instance. Visibility is held as a delegate over the model
        /// rather than computed here, so the condition reflects the model values at the time the
        /// wrapper is evaluated.
        /// </summary>
        public virtual void InitializePostConsumptionObligationReasonRowElement()
        {
            if (this._trPostConsumptionObligationReasonRow == null)
            {
                this._trPostConsumptionObligationReasonRow = new MVCViewTableRow()
                           {
                               Controller = this,
                               Id = @"trPostConsumptionObligationReasonRow",
                               IsVisible = new DelegateValueWrapper<bool?>(delegate
                                                                               {
                                                                                   // The checks short-circuit left to right, so the
                                                                                   // inner boolean is read only after the node is known
                                                                                   // to be non-null and to hold a value. For example,
                                                                                   // an obligation of true with a non-null reason node
                                                                                   // gives true. An obligation of false, or a null
                                                                                   // reason node, falls through to false.
                                                                                   if (this.Model.ContractDetail.Value.PostConsumptionObligation != null && this.Model.ContractDetail.Value.PostConsumptionObligation.Value.HasValue && this.Model.ContractDetail.Value.PostConsumptionObligation.Value.Value && this.Model.ContractDetail.Value.PostConsumptionObligationReason.Value != null)
                                                                                       {
                                                                                           return true;
                                                                                       }

                                                                                   // Reached for a missing obligation node, an
                                                                                   // obligation without a value, a false obligation, or
                                                                                   // a missing reason node.
                                                                                   return false;
                                                                               }),
                               ParentElement = this._tblContractOptionsTable
                           };
                // The collection is created before the child initializers run. Cells are added as
                // label, field, validation, and that is their order in the collection.
                this._trPostConsumptionObligationReasonRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer reads _trPostConsumptionObligationReasonRow as its
                // ParentElement, so it has to run after the row field is assigned above. A cell
                // built earlier by a direct call would keep a null parent, and because of its own
                // null check that instance would then be the one added here.
                this.InitializePostConsumptionObligationReasonRowCell1Element();
                this._trPostConsumptionObligationReasonRow.Cells.Add(this._trPostConsumptionObligationReasonRowTdCell1);
                this.InitializePostConsumptionObligationReasonRowCell2Element();
                this._trPostConsumptionObligationReasonRow.Cells.Add(this._trPostConsumptionObligationReasonRowTdCell2);
                this.InitializePostConsumptionObligationReasonRowValidationElement();
                this._trPostConsumptionObligationReasonRow.Cells.Add(this._trPostConsumptionObligationReasonRowTdValidation);
            }
        }

        /// <summary>
        /// Label cell, marked with CssClass "Label". Its single child is the span built by
        /// InitializePostConsumptionObligationReasonLabelElement, which takes this cell as its
        /// parent, so the cell field must be set before that call.
        /// </summary>
        public virtual void InitializePostConsumptionObligationReasonRowCell1Element()
        {
            if (this._trPostConsumptionObligationReasonRowTdCell1 == null)
            {
                this._trPostConsumptionObligationReasonRowTdCell1 = new MVCViewTableCell()
                                                                         {
                                                                             Controller = this,
                                                                             Id = @"trPostConsumptionObligationReasonRow_tdCell1",
                                                                             CssClass = "Label",
                                                                             ParentElement = this._trPostConsumptionObligationReasonRow
                                                                         };
                this._trPostConsumptionObligationReasonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePostConsumptionObligationReasonLabelElement();
                this._trPostConsumptionObligationReasonRowTdCell1.ChildElements.Add(this._spnPostConsumptionObligationReasonLabel);
            }
        }

        /// <summary>
        /// One StringValueWrapper instance is shared by HelpText, Title and Text, so all three
        /// carry the same "Reason" text. The constructor argument is a dotted string made of the
        /// view path and the element id.
        /// </summary>
        public virtual void InitializePostConsumptionObligationReasonLabelElement()
        {
            if (this._spnPostConsumptionObligationReasonLabel == null)
            {
                var helpText = new StringValueWrapper(@"Reason");
                this._spnPostConsumptionObligationReasonLabel = new MVCViewSpan(@"Community.Tendering.ContractDetailView.spnPostConsumptionObligationReasonLabel")
                                                                    {
                                                                        Controller = this,
                                                                        Id = @"spnPostConsumptionObligationReasonLabel",
                                                                        ParentElement = this._trPostConsumptionObligationReasonRowTdCell1,
                                                                        HelpText = helpText,
                                                                        Title = helpText,
                                                                        Text = helpText
                                                                    };
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper. Each of its values becomes an entry with an empty Name
                // and the value's text, or an empty string when that value has none. For instance,
                // values "5" and one with no value yield two entries whose Values are "5" and "".
                if (this._spnPostConsumptionObligationReasonLabel.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper wrapper = this._spnPostConsumptionObligationReasonLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        values.Add(new
                                                 {
                                                     Name = string.Empty,
                                                     Value = value.HasValue ? value.Value : string.Empty
                                                 });
                    }

                    // The list goes through JsonHelper.SerializeToHtmlAttribute into the element's
                    // Attributes by key, so assigning it again replaces any earlier entry under
                    // that name.
                    this._spnPostConsumptionObligationReasonLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Field cell, marked with CssClass "Field". It holds the text area as its only child and
        /// must be assigned before InitializePostConsumptionObligationReasonElement reads it as
        /// that element's parent.
        /// </summary>
        public virtual void InitializePostConsumptionObligationReasonRowCell2Element()
        {
            if (this._trPostConsumptionObligationReasonRowTdCell2 == null)
            {
                this._trPostConsumptionObligationReasonRowTdCell2 = new MVCViewTableCell()
                                                                         {
                                                                             Controller = this,
                                                                             Id = @"trPostConsumptionObligationReasonRow_tdCell2",
                                                                             CssClass = "Field",
                                                                             ParentElement = this._trPostConsumptionObligationReasonRow
                                                                         };
                this._trPostConsumptionObligationReasonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePostConsumptionObligationReasonElement();
                this._trPostConsumptionObligationReasonRowTdCell2.ChildElements.Add(this._txaPostConsumptionObligationReason);
            }
        }

        /// <summary>
        /// The text area is created with IsEnabled false and a MaxLength of 500. ValueNode is a
        /// lambda that reads the model each time it is invoked. Value, by contrast, is taken from
        /// the model once, at construction. HelpText and Title share one wrapper built from an
        /// empty string.
        /// </summary>
        public virtual void InitializePostConsumptionObligationReasonElement()
        {
            if (this._txaPostConsumptionObligationReason == null)
            {
                var helpText = new StringValueWrapper(@"");
                this._txaPostConsumptionObligationReason = new MVCViewTextArea(@"Community.Tendering.ContractDetailView.txaPostConsumptionObligationReason")
                            {
                                Controller = this,
                                Id = @"txaPostConsumptionObligationReason",
                                Name = @"txaPostConsumptionObligationReason",
                                ValueNode = () => this.Model.ContractDetail.Value.PostConsumptionObligationReason,
                                IsEnabled = false,
                                ParentElement = this._trPostConsumptionObligationReasonRowTdCell2,
                                HelpText = helpText,
                                Title = helpText,
                                Value = this.Model.ContractDetail.Value.PostConsumptionObligationReason,
                                MaxLength = 500
                            };
                // The node identifier is attached only when ContractDetail has a value, the reason
                // node is not null, and that node's own IsEnabled is true. The node's flag is
                // separate from the element's IsEnabled set to false above. The identifier is
                // named after the element's Name, so the node is tied to
                // "txaPostConsumptionObligationReason".
                if (this.Model.ContractDetail.HasValue && !object.ReferenceEquals(this.Model.ContractDetail.Value.PostConsumptionObligationReason, null) && this.Model.ContractDetail.Value.PostConsumptionObligationReason.IsEnabled)
                {
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.PostConsumptionObligationReason);
                    elementNodeIdentifier.Name = "txaPostConsumptionObligationReason";
                    this.Model.ContractDetail.Value.PostConsumptionObligationReason.NodeId = elementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Validation cell, marked with CssClass "Validation". Unlike the label and field cells, no
        /// child collection is created here and nothing is added to it.
        /// </summary>
        public virtual void InitializePostConsumptionObligationReasonRowValidationElement()
        {
            if (this._trPostConsumptionObligationReasonRowTdValidation == null)
            {
                this._trPostConsumptionObligationReasonRowTdValidation = new MVCViewTableCell()
                                                                              {
                                                                                  Controller = this,
                                                                                  Id = @"trPostConsumptionObligationReasonRow_tdValidation",
                                                                                  CssClass = "Validation",
                                                                                  ParentElement = this._trPostConsumptionObligationReasonRow
                                                                              };
            }
        }

        /// <summary>
        /// Unlike the reason row, this initializer sets no IsVisible, so the reversion row's
        /// visibility is whatever MVCViewTableRow holds by default. Its three cells are added as
        /// label, field, validation.
        /// </summary>
        public virtual void InitializeReversionRowElement()
        {
            if (this._trReversionRow == null)
            {
                this._trReversionRow = new MVCViewTableRow()
                                           {
                                               Controller = this,
                                               Id = @"trReversionRow",
                                               ParentElement = this._tblContractOptionsTable
                                           };
                this._trReversionRow.Cells = new MVCViewTableCellCollection();
                // The same ordering rule applies as for the reason row: each cell takes
                // _trReversionRow as its ParentElement, so the row field has to be assigned first.
                this.InitializeReversionRowCell1Element();
                this._trReversionRow.Cells.Add(this._trReversionRowTdCell1);
                this.InitializeReversionRowCell2Element();
                this._trReversionRow.Cells.Add(this._trReversionRowTdCell2);
                this.InitializeReversionRowCell3Element();
                this._trReversionRow.Cells.Add(this._trReversionRowTdCell3);
            }
        }

        /// <summary>
        /// Label cell for the reversion row. The MVCViewLabel built by
        /// InitializeReversionLabelElement is its single child and takes this cell as its parent.
        /// </summary>
        public virtual void InitializeReversionRowCell1Element()
        {
            if (this._trReversionRowTdCell1 == null)
            {
                this._trReversionRowTdCell1 = new MVCViewTableCell()
                                                  {
                                                      Controller = this,
                                                      Id = @"trReversionRow_tdCell1",
                                                      CssClass = "Label",
                                                      ParentElement = this._trReversionRow
                                                  };
                this._trReversionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeReversionLabelElement();
                this._trReversionRowTdCell1.ChildElements.Add(this._lblReversionLabel);
            }
        }

        /// <summary>
        /// Uses an MVCViewLabel here, where the reason row uses an MVCViewSpan. HelpText, Title and
        /// Text again share one wrapper, holding "Reversion".
        /// </summary>
        public virtual void InitializeReversionLabelElement()
        {
            if (this._lblReversionLabel == null)
            {
                var helpText = new StringValueWrapper(@"Reversion");
                this._lblReversionLabel = new MVCViewLabel(@"Community.Tendering.ContractDetailView.lblReversionLabel")
                                               {
                                                   Controller = this,
                                                   Id = @"lblReversionLabel",
                                                   ParentElement = this._trReversionRowTdCell1,
                                                   HelpText = helpText,
                                                   Title = helpText,
                                                   Text = helpText
                                               };
                // Handles a StringFormatValueWrapper Text the same way as the reason label: one
                // entry per format value, with an empty Name and an empty string for any value
                // without one, serialised into data-sentencevalues.
                if (this._lblReversionLabel.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper wrapper = this._lblReversionLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        values.Add(new
                                                 {
                                                     Name = string.Empty,
                                                     Value = value.HasValue ? value.Value : string.Empty
                                                 });
                    }

                    this._lblReversionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Field cell for the reversion row, holding the radio button group as its only child.
        /// </summary>
        public virtual void InitializeReversionRowCell2Element()
        {
            if (this._trReversionRowTdCell2 == null)
            {
                this._trReversionRowTdCell2 = new MVCViewTableCell()
                                                  {
                                                      Controller = this,
                                                      Id = @"trReversionRow_tdCell2",
                                                      CssClass = "Field",
                                                      ParentElement = this._trReversionRow
                                                  };
                this._trReversionRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeReversionValueElement();
                this._trReversionRowTdCell2.ChildElements.Add(this._rdbgReversionValue);
            }
        }

        /// <summary>
        /// The group is built disabled, and its ValueNode lambda reads the Reversion node from the
        /// model on each call. The constructor argument is the dotted string ending in FalseText,
        /// the same one later passed to the item creator for the false choice.
        /// </summary>
        public virtual void InitializeReversionValueElement()
        {
            if (this._rdbgReversionValue == null)
            {
                var helpText = new StringValueWrapper(@"");
                this._rdbgReversionValue = new MVCViewRadioButtonGroup(@"Community.Tendering.ContractDetailView.rdbgReversionValueFalseText")
                            {
                                Controller = this,
                                Id = @"rdbgReversionValue",
                                Name = @"rdbgReversionValue",
                                ValueNode = () => this.Model.ContractDetail.Value.Reversion,
                                IsEnabled = false,
                                ParentElement = this._trReversionRowTdCell2,
                                HelpText = helpText,
                                Title = helpText
                            };
                // ItemCreator is assigned after construction because the creator takes the group
                // instance itself. It also takes the Reversion node read at this point, the texts
                // "Yes" and "No", and the dotted strings for the true and false choices.
                this._rdbgReversionValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgReversionValue, this.Model.ContractDetail.Value.Reversion, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), "Community.Tendering.ContractDetailView.rdbgReversionValueTrueText", "Community.Tendering.ContractDetailView.rdbgReversionValueFalseText");
                // As with the text area, the identifier named "rdbgReversionValue" is attached
                // only when ContractDetail has a value and the Reversion node exists and is
                // enabled. The group's own IsEnabled set to false does not affect this check.
                if (this.Model.ContractDetail.HasValue && !object.ReferenceEquals(this.Model.ContractDetail.Value.Reversion, null) && this.Model.ContractDetail.Value.Reversion.IsEnabled)
                {
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.Reversion);
                    elementNodeIdentifier.Name = "rdbgReversionValue";
                    this.Model.ContractDetail.Value.Reversion.NodeId = elementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Validation cell for the reversion row, with CssClass "Validation". No child collection
        /// is created and no child element is added.
        /// </summary>
        public virtual void InitializeReversionRowCell3Element()
        {
            if (this._trReversionRowTdCell3 == null)
            {
                this._trReversionRowTdCell3 = new MVCViewTableCell()
                                                  {
                                                      Controller = this,
                                                      Id = @"trReversionRow_tdCell3",
                                                      CssClass = "Validation",
                                                      ParentElement = this._trReversionRow
                                                  };
            }
        }

        #endregion
    }
}
