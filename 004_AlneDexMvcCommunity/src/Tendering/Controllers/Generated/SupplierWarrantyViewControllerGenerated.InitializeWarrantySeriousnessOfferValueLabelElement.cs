/*
 * Lazily builds part of a table-shaped view tree for a supplier warranty screen. It covers the
 * label, field and validation cells of a row listing the current warranty's purposes, and the
 * start of an end-date row whose visibility follows a model flag. Each Initialize method creates
 * its element only while the backing field is null, then sets Controller and ParentElement.
 * Containers assign their own field first, then call the child initializer, then add the child's
 * field to their collection. That order matters because a child reads its parent's field as
 * ParentElement at creation time. The field cell holds a repeater that makes one disabled numeric
 * box per purpose, with ids numbered by row.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Resources
    
    using System.ServiceModel;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Resources;
    
    using Fenlalio.ReferenceData.Common;
    using CL = Fenlalio.CommonLibrary.Common;
    
    using ML = Fenlalio.CommonLibrary.MvcLib;
    using ME = Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using MEE = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using MX = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using MM = Fenlalio.CommonLibrary.MvcLib.Models;
    using PGA = Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
    
    using Fenlalio.CommonLibrary.MetaModels.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Templating;
    using Fenlalio.Translator.Common;
    
    #endregion
    
    
    public abstract partial class SupplierWarrantyViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantyViewModel>
    {
        /// <summary>
        /// Builds the "Value" label span once; later calls leave the existing span untouched.
        /// ParentElement is read from _trWarrantySeriousnessOfferValueRowTdCell1 now, so it is null
        /// if that cell was not created first.
        /// </summary>
        public virtual void InitializeWarrantySeriousnessOfferValueLabelElement()
        {
            if (_spnWarrantySeriousnessOfferValueLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Value" string.
                MX.StringValueWrapper spnWarrantySeriousnessOfferValueLabelVW = new MX.StringValueWrapper("Value");

                this._spnWarrantySeriousnessOfferValueLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnWarrantySeriousnessOfferValueLabel")
                {
                    Controller = this,
                    Id = "spnWarrantySeriousnessOfferValueLabel",
                    ParentElement = this._trWarrantySeriousnessOfferValueRowTdCell1,
                    HelpText = spnWarrantySeriousnessOfferValueLabelVW,
                    Title = spnWarrantySeriousnessOfferValueLabelVW,
                    Text = spnWarrantySeriousnessOfferValueLabelVW
                };


                #region SentenceFormat

                // Runs only when Text is a StringFormatValueWrapper. Each of its Values becomes an
                // entry with an empty format and the wrapped string, or an empty string when
                // unset. For example, values "A" and unset give entries ("", "A") and ("", ""),
                // serialized into the data-sentencevalues attribute.
                if (this._spnWarrantySeriousnessOfferValueLabel.Text is MX.StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var stringFormat = (this._spnWarrantySeriousnessOfferValueLabel.Text as MX.StringFormatValueWrapper);

                    foreach (MX.IValueWrapper<string> stringVal in stringFormat.Values)
                    {
                        values.Add(new
                        {
                            format = string.Empty,
                            value = stringVal.HasValue ? stringVal.Value : string.Empty
                        });
                    }


                    this._spnWarrantySeriousnessOfferValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                #endregion
            }
        }
        
        /// <summary>
        /// Creates the field cell of the purposes row with CssClass "Field" and makes the purposes
        /// repeater its only child.
        /// </summary>
        public virtual void InitializeWarrantySeriousnessOfferValueRowCell2Element()
        {
            if (_trWarrantySeriousnessOfferValueRowTdCell2 == null)
            {
                this._trWarrantySeriousnessOfferValueRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trWarrantySeriousnessOfferValueRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trWarrantySeriousnessOfferValueRow
                };

                // The collection must exist before the Add below, or that call has nothing to add
                // to.
                this._trWarrantySeriousnessOfferValueRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                // Called after the cell field is assigned, so the repeater picks up this cell as
                // its ParentElement.
                this.InitializeWarrantySeriousnessOfferValueElement();

                // The field is added after the initializer; if the repeater already existed, the
                // initializer does nothing and that existing instance is added.
                this._trWarrantySeriousnessOfferValueRowTdCell2.ChildElements.Add(this._rptWarrantySeriousnessOfferValue);
            }
        }
        
        /// <summary>
        /// Creates the repeater over the current warranty's Purposes and installs a creator that
        /// builds the elements of each row.
        /// </summary>
        public virtual void InitializeWarrantySeriousnessOfferValueElement()
        {
            if (this._rptWarrantySeriousnessOfferValue == null)
            {
                // ValueNode is a lambda, so Purposes is re-read each time the repeater asks for it
                // rather than fixed now.
                this._rptWarrantySeriousnessOfferValue = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "rptWarrantySeriousnessOfferValue",
                    ValueNode = () => this.Model.CurrentWarranty.Value.Purposes,
                    ParentElement = this._trWarrantySeriousnessOfferValueRowTdCell2
                };
                
                // Invoked with a row index and a purpose node. It builds a repeater element for
                // that row holding one item, puts a single numeric box in that item, and returns
                // the element.
                MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode> 
                    elementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode>(
                    (rowIdxWarrantySeriousnessOfferValue, item) =>
                    {
                        MVCViewRepeaterElement mvcViewRepeaterElement = new MVCViewRepeaterElement(this._rptWarrantySeriousnessOfferValue, rowIdxWarrantySeriousnessOfferValue)
                        {
                            Controller = this
                        };
                        
                        MVCViewRepeaterElementItem mvcViewRepeaterElementItem = new MVCViewRepeaterElementItem(mvcViewRepeaterElement)
                        {
                            ParentElement = mvcViewRepeaterElement
                        };
                        
                        // The item is registered on the element before the box is created, and the
                        // box then takes the item as its parent.
                        mvcViewRepeaterElement.Items.Add(mvcViewRepeaterElementItem);
                        
                        // The row index makes ids unique per row; row 2 gives
                        // "nbxValueAddedTax_2".
                        var nbxValueAddedTax = this.InitializeValueAddedTaxElement(mvcViewRepeaterElementItem, item, rowIdxWarrantySeriousnessOfferValue);
                        mvcViewRepeaterElementItem.Elements.Add(nbxValueAddedTax);
                        
                        return mvcViewRepeaterElement;
                    }
                );
                
                // Unlike ValueNode, this reads Purposes once at this point and hands it, with the
                // row creator, to the element builder.
                this._rptWarrantySeriousnessOfferValue.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModel>(this.Model.CurrentWarranty.Value.Purposes, elementCreator);
                
                // An identifier is attached only when a warranty is present and its Purposes node
                // exists and is enabled. The identifier is named after the repeater's Id, which
                // ties the node to this element.
                if (this.Model.CurrentWarranty.HasValue 
                    && this.Model.CurrentWarranty.Value.Purposes != null
                    && this.Model.CurrentWarranty.Value.Purposes.IsEnabled)
                {
                    MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentWarranty.Value.Purposes);
                    mvcViewElementNodeIdentifier.Name = "rptWarrantySeriousnessOfferValue";
                    
                    this.Model.CurrentWarranty.Value.Purposes.NodeId = mvcViewElementNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Not lazy: each call makes a new box and stores it in no field, so the caller must add
        /// the returned box to its parent.
        /// </summary>
        public virtual MvcViewNumericBox InitializeValueAddedTaxElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.WarrantyPurposeModelValueNode item, int rowIdxWarrantySeriousnessOfferValue)
        {
            // Empty help and title text for the box.
            MX.StringValueWrapper nbxValueAddedTaxVW = new MX.StringValueWrapper("");
            
            // Id and Name share the same row-indexed string, so row 0 yields "nbxValueAddedTax_0"
            // for both.
            MvcViewNumericBox nbxValueAddedTax = new MvcViewNumericBox("Community.Tendering.SupplierWarrantyView.nbxValueAddedTax@")
            {
                Controller = this,
                Id = string.Format("nbxValueAddedTax_{0}", rowIdxWarrantySeriousnessOfferValue),
                Name = string.Format("nbxValueAddedTax_{0}", rowIdxWarrantySeriousnessOfferValue),
                ValueNode = () => item.Value.Value,
                MaskType = CL.NumberDataMask.PositiveMoney,
                Value = item.Value.Value,
                IsEnabled = false,
                ParentElement = parent,
                HelpText = nbxValueAddedTaxVW,
                Title = nbxValueAddedTaxVW
            };
            
            // MinValue is copied only when the node exists and has a minimum; otherwise the box
            // keeps whatever minimum it starts with.
            if (item.Value.Value != null && item.Value.Value.MinValue != null && item.Value.Value.MinValue.HasValue)
            {
                nbxValueAddedTax.MinValue = item.Value.Value.MinValue;
            }
            
            // MaxValue follows the same rule as MinValue.
            if (item.Value.Value != null && item.Value.Value.MaxValue != null && item.Value.Value.MaxValue.HasValue)
            {
                nbxValueAddedTax.MaxValue = item.Value.Value.MaxValue;
            }
            
            // Attaches an identifier named like the box's Id only when the item has a value and
            // its inner node exists and is enabled.
            if (item.HasValue
                && item.Value.Value != null
                && item.Value.Value.IsEnabled)
            {
                MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Value);
                mvcViewElementNodeIdentifier.Name = string.Format("nbxValueAddedTax_{0}", rowIdxWarrantySeriousnessOfferValue);
                
                item.Value.Value.NodeId = mvcViewElementNodeIdentifier;
            }
            
            return nbxValueAddedTax;
            
        }
        
        /// <summary>
        /// Creates the purposes row's "Validation" cell, with no children; it is still created once
        /// only.
        /// </summary>
        public virtual void InitializeWarrantySeriousnessOfferValueRowValidationElement()
        {
            if (_trWarrantySeriousnessOfferValueRowTdValidation == null)
            {
                this._trWarrantySeriousnessOfferValueRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trWarrantySeriousnessOfferValueRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = this._trWarrantySeriousnessOfferValueRow
                };
            }
        }

        /// <summary>
        /// Creates the end-date row and its three cells in order: label, field, validation. The Add
        /// order below sets the column order.
        /// </summary>
        public virtual void InitializeWarrantySeriousnessOfferEndDateRowElement()
        {
            if (_trWarrantySeriousnessOfferEndDateRow == null)
            {
                this._trWarrantySeriousnessOfferEndDateRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trWarrantySeriousnessOfferEndDateRow",
                    IsVisible = new MX.DelegateValueWrapper<bool?>(() => this.Model.IsSeriousnessOfTheOffer.Value.Value),
                    ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformation
                };

                // The cells collection must exist before the cell initializers' results are added
                // below.
                this._trWarrantySeriousnessOfferEndDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                this.InitializeWarrantySeriousnessOfferEndDateRowCell1Element();

                this._trWarrantySeriousnessOfferEndDateRow.Cells.Add(this._trWarrantySeriousnessOfferEndDateRowTdCell1);
                
                this.InitializeWarrantySeriousnessOfferEndDateRowCell2Element();

                this._trWarrantySeriousnessOfferEndDateRow.Cells.Add(this._trWarrantySeriousnessOfferEndDateRowTdCell2);
                
                this.InitializeWarrantySeriousnessOfferEndDateRowValidationElement();

                this._trWarrantySeriousnessOfferEndDateRow.Cells.Add(this._trWarrantySeriousnessOfferEndDateRowTdValidation);
            }
        }

        /// <summary>
        /// Creates the end-date row's "Label" cell and places the "Valid until" span in it.
        /// </summary>
        public virtual void InitializeWarrantySeriousnessOfferEndDateRowCell1Element()
        {
            if (_trWarrantySeriousnessOfferEndDateRowTdCell1 == null)
            {
                this._trWarrantySeriousnessOfferEndDateRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trWarrantySeriousnessOfferEndDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trWarrantySeriousnessOfferEndDateRow
                };

                this._trWarrantySeriousnessOfferEndDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Runs after the cell field is set, so the span gets this cell as its parent.
                this.InitializeWarrantySeriousnessOfferEndDateLabelElement();

                // Adds the span field after the initializer, whether or not that call created a
                // new span.
                this._trWarrantySeriousnessOfferEndDateRowTdCell1.ChildElements.Add(_spnWarrantySeriousnessOfferEndDateLabel);
            }
        }

        /// <summary>
        /// Builds the "Valid until" label span once, using the same shared-wrapper and
        /// sentence-format steps as the "Value" label.
        /// </summary>
        public virtual void InitializeWarrantySeriousnessOfferEndDateLabelElement()
        {
            if (_spnWarrantySeriousnessOfferEndDateLabel == null)
            {
                MX.StringValueWrapper spnWarrantySeriousnessOfferEndDateLabelVW = new MX.StringValueWrapper("Valid until");

                this._spnWarrantySeriousnessOfferEndDateLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnWarrantySeriousnessOfferEndDateLabel")
                {
                    Controller = this,
                    Id = "spnWarrantySeriousnessOfferEndDateLabel",
                    ParentElement = this._trWarrantySeriousnessOfferEndDateRowTdCell1,
                    HelpText = spnWarrantySeriousnessOfferEndDateLabelVW,
                    Title = spnWarrantySeriousnessOfferEndDateLabelVW,
                    Text = spnWarrantySeriousnessOfferEndDateLabelVW
                };


                #region SentenceFormat

                // Same SentenceFormat handling as the "Value" label: each wrapped value becomes an
                // entry in data-sentencevalues, and unset values become empty strings.
                if (this._spnWarrantySeriousnessOfferEndDateLabel.Text is MX.StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var stringFormat = (this._spnWarrantySeriousnessOfferEndDateLabel.Text as MX.StringFormatValueWrapper);

                    foreach (MX.IValueWrapper<string> stringVal in stringFormat.Values)
                    {
                        values.Add(new
                        {
                            format = string.Empty,
                            value = stringVal.HasValue ? stringVal.Value : string.Empty
                        });
                    }


                    this._spnWarrantySeriousnessOfferEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                #endregion
            }
        }

        /// <summary>
        /// Creates the end-date row's "Field" cell and adds _rptWarrantySeriousnessOfferEndDate as
        /// its only child.
        /// </summary>
        public virtual void InitializeWarrantySeriousnessOfferEndDateRowCell2Element()
        {
            if (_trWarrantySeriousnessOfferEndDateRowTdCell2 == null)
            {
                this._trWarrantySeriousnessOfferEndDateRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trWarrantySeriousnessOfferEndDateRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trWarrantySeriousnessOfferEndDateRow
                };

                this._trWarrantySeriousnessOfferEndDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                // Called after the cell field is assigned, so any element it creates can take this
                // cell as its parent.
                this.InitializeWarrantySeriousnessOfferEndDateElement();

                // Adds whatever _rptWarrantySeriousnessOfferEndDate holds after the call above.
                this._trWarrantySeriousnessOfferEndDateRowTdCell2.ChildElements.Add(this._rptWarrantySeriousnessOfferEndDate);
            }
        }
    }
}

#pragma warning restore 1591
