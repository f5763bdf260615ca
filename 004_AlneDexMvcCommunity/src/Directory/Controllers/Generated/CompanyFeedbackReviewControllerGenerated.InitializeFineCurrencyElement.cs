/*
 * Builds the fine-currency cell and the paid-value row of the company feedback review form as view
 * element objects, each kept in a controller field. Every Initialize method here first checks its
 * field for null, so a repeated call reuses the element already built. Row and cell methods call
 * their child initializers in a fixed order and add the resulting fields to their Cells or
 * ChildElements collections, so each child field must be set by its initializer before it is
 * added. Visibility, bound values and selection are held as delegates that read
 * base.Model.Feedback whenever they are evaluated, not when the element is built.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Core;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Partial definition for CompanyFeedbackReviewControllerGenerated
    /// </summary>
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewModel>
    {
        /// <summary>
        /// Creates the currency drop-down in the second cell of the fine row, fills it from the
        /// model's currency reference list, and links it to the feedback's FineCurrencyCode node.
        /// </summary>
        public virtual void InitializeFineCurrencyElement()
        {
            if ((this._selFineCurrency == null))
            {
                // One empty wrapper serves as both HelpText and Title, so the two share the same
                // instance.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper selFineCurrencyTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                CompanyFeedbackReviewControllerGenerated ControllerReference = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect mvcViewSelect0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Directory.CompanyFeedbackReview.selFineCurrency");
                mvcViewSelect0.Controller = this;
                mvcViewSelect0.Id = "selFineCurrency";
                mvcViewSelect0.Name = "selFineCurrency";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect r20 = mvcViewSelect0;
                {
                    // The lambda reads FineCurrencyCode on each call, so the bound value follows
                    // later model changes rather than a value copied here.
                    r20.ValueNode = (() => {
                        return base.Model.Feedback.Value.FineCurrencyCode;}); 
                };
                mvcViewSelect0.Width = new System.Web.UI.WebControls.Unit("100px");
                // The parent field is read as it is at this moment; if the fine row's second cell
                // has not been initialized yet, null is stored as the parent.
                mvcViewSelect0.ParentElement = _trFineValueRowTdCell2;
                mvcViewSelect0.HelpText = selFineCurrencyTextValueWrapper;
                mvcViewSelect0.Title = selFineCurrencyTextValueWrapper;
                mvcViewSelect0.LoadMSDropdownScript = false;
                mvcViewSelect0.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.BottomLeft;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect r224 = mvcViewSelect0;
                // The currency list is fetched once, during initialization, and handed to the item
                // creator below.
                Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNodeCollectionValueNode currencyValueNode5 = base.Model.GetCurrenciesRefDataList();
                // Each currency item becomes one option: Text from its Description, Value from its
                // Code, and Selected only when FineCurrencyCode has a value equal to that item's
                // code. For example, if the fine currency code equals the code of the third
                // currency, only the third option is selected; if FineCurrencyCode has no value,
                // no option is selected.
                r224.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel>(currencyValueNode5, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel>((item) => {Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption((string)(null)); result.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.Description.Value); result.Value = item.Value.Code; result.Selected = ((base.Model.Feedback.Value.FineCurrencyCode.HasValue) && base.Model.Feedback.Value.FineCurrencyCode.Value.Equals(item.Value.Code.Value)); return result; }));
                // The field is assigned only after the element is fully configured, so the null
                // guard above stays true until construction has finished.
                ControllerReference._selFineCurrency = mvcViewSelect0;
                // The node identifier is attached only when Feedback has a value and its
                // FineCurrencyCode node exists.
                if ((base.Model.Feedback.HasValue && (base.Model.Feedback.Value.FineCurrencyCode != null)))
                {
                    // A disabled node gets no identifier here and keeps whatever NodeId it already
                    // had.
                    if (base.Model.Feedback.Value.FineCurrencyCode.IsEnabled)
                    {
                        // The identifier named "selFineCurrency" ties the model node to the select
                        // element that has the same Id and Name.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valueNodeIdentifiersel_FineCurrencyNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.Feedback.Value.FineCurrencyCode);
                        valueNodeIdentifiersel_FineCurrencyNodeId.Name = "selFineCurrency";
                        base.Model.Feedback.Value.FineCurrencyCode.NodeId = valueNodeIdentifiersel_FineCurrencyNodeId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the third cell of the fine row with the "Validation" CSS class. No child
        /// elements are set on it here.
        /// </summary>
        public virtual void InitializeFineValueRowCell3Element()
        {
            if ((this._trFineValueRowTdCell3 == null))
            {
                this._trFineValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)(null));
                this._trFineValueRowTdCell3.Controller = this;
                this._trFineValueRowTdCell3.Id = "trFineValueRow_tdCell3";
                this._trFineValueRowTdCell3.CssClass = "Validation";
                this._trFineValueRowTdCell3.ParentElement = _trFineValueRow;
            }
        }
        
        /// <summary>
        /// Builds the paid-value row and its three cells, all under the form table.
        /// </summary>
        public virtual void InitializePaidValueRowElement()
        {
            if ((this._trPaidValueRow == null))
            {
                CompanyFeedbackReviewControllerGenerated ControllerReference = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mvcViewTableRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null);
                mvcViewTableRow0.Controller = this;
                mvcViewTableRow0.Id = "trPaidValueRow";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow r353 = mvcViewTableRow0;
                {
                    // The row is visible only when Type is SanctionPenalty and SanctionType has a
                    // value equal to PaymentDefault or FinalPaymentDefault. For example, Type
                    // SanctionPenalty with no SanctionType yields false, and so does any other
                    // Type.
                    r353.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        return ((base.Model.Feedback.Value.Type.HasValue
                                    && (base.Model.Feedback.Value.Type.Value == AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract.SanctionPenalty)
                                    && ((base.Model.Feedback.Value.SanctionType.HasValue)
                                    && (object.Equals(base.Model.Feedback.Value.SanctionType.Value, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSanctionTypeDataContract.PaymentDefault)
                                    || object.Equals(base.Model.Feedback.Value.SanctionType.Value, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSanctionTypeDataContract.FinalPaymentDefault)))));}); 
                };
                mvcViewTableRow0.ParentElement = _fdsFormFieldSetP2GenTblFormTable;
                // The row field is set before its cells are built, because each cell initializer
                // reads _trPaidValueRow as its ParentElement; if the order were reversed, the
                // cells would get a null parent.
                ControllerReference._trPaidValueRow = mvcViewTableRow0;
                // The cells are added in the order 1, 2, 3, right after each initializer has
                // filled its field.
                _trPaidValueRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializePaidValueRowCell1Element();
                _trPaidValueRow.Cells.Add(this._trPaidValueRowTdCell1);
                this.InitializePaidValueRowCell2Element();
                _trPaidValueRow.Cells.Add(this._trPaidValueRowTdCell2);
                this.InitializePaidValueRowCell3Element();
                _trPaidValueRow.Cells.Add(this._trPaidValueRowTdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of the paid-value row. It holds two labels, and their own
        /// visibility delegates decide which one shows for the current sanction type.
        /// </summary>
        public virtual void InitializePaidValueRowCell1Element()
        {
            if ((this._trPaidValueRowTdCell1 == null))
            {
                this._trPaidValueRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)(null));
                this._trPaidValueRowTdCell1.Controller = this;
                this._trPaidValueRowTdCell1.Id = "trPaidValueRow_tdCell1";
                this._trPaidValueRowTdCell1.CssClass = "Label VerticalAlignTop";
                this._trPaidValueRowTdCell1.ParentElement = _trPaidValueRow;
                _trPaidValueRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each label is initialized and then added, so the list contains the label
                // instances stored in the fields.
                this.InitializePaidValueLabelElement();
                _trPaidValueRowTdCell1.ChildElements.Add(_lblPaidValueLabel);
                this.InitializeDeclarationPaidValueLabelElement();
                _trPaidValueRowTdCell1.ChildElements.Add(_lblDeclarationPaidValueLabel);
            }
        }
        
        /// <summary>
        /// Creates the "Final Paid Value" label, which is shown when SanctionType is
        /// PaymentDefault.
        /// </summary>
        public virtual void InitializePaidValueLabelElement()
        {
            if ((this._lblPaidValueLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblPaidValueLabelTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Final Paid Value");
                CompanyFeedbackReviewControllerGenerated ControllerReference = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcViewLabel0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblPaidValueLabel");
                mvcViewLabel0.Controller = this;
                mvcViewLabel0.Id = "lblPaidValueLabel";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel r375 = mvcViewLabel0;
                {
                    // The visibility is evaluated each time it is read, using the current
                    // SanctionType value.
                    r375.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        return ((base.Model.Feedback.Value.SanctionType.Value == AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSanctionTypeDataContract.PaymentDefault));}); 
                };
                mvcViewLabel0.ParentElement = _trPaidValueRowTdCell1;
                mvcViewLabel0.HelpText = lblPaidValueLabelTextValueWrapper;
                mvcViewLabel0.Title = lblPaidValueLabelTextValueWrapper;
                mvcViewLabel0.Text = lblPaidValueLabelTextValueWrapper;
                // The label points at the element with Id "cbxPaidValue", the paid-value input.
                mvcViewLabel0.AssociatedElementId = "cbxPaidValue";
                // The field is assigned before the block below, because that block reads the label
                // back through this._lblPaidValueLabel.
                ControllerReference._lblPaidValueLabel = mvcViewLabel0;
                {
                    IValueWrapper<string> subValue0 = null;
                    // Only a StringFormatValueWrapper text produces the data-sentencevalues
                    // attribute; any other text type leaves the attributes unchanged.
                    if ((this._lblPaidValueLabel.Text is StringFormatValueWrapper))
                    {
                        var resultList = new List<object>();
                        var valueWrapper = this._lblPaidValueLabel.Text as StringFormatValueWrapper;
                        if ((valueWrapper != null))
                        {
                            // Each format value becomes an entry with an empty Start, and a value
                            // that has none becomes "". For example, values "10" and an empty
                            // wrapper give [{Start:"",Value:"10"},{Start:"",Value:""}] in
                            // serialized form.
                            foreach (IValueWrapper<string> subValue0_loopVariable in valueWrapper.Values)
                            {
                                subValue0 = subValue0_loopVariable;
                                resultList.Add(new { Start = "", Value = ((subValue0.HasValue ? subValue0.Value : "")) });
                            }
                        } this._lblPaidValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resultList);
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the "Paid Value" label, which is shown when SanctionType is FinalPaymentDefault
        /// and follows the same construction and attribute steps as the "Final Paid Value" label.
        /// </summary>
        public virtual void InitializeDeclarationPaidValueLabelElement()
        {
            if ((this._lblDeclarationPaidValueLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblDeclarationPaidValueLabelTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Paid Value");
                CompanyFeedbackReviewControllerGenerated ControllerReference = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcViewLabel1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblDeclarationPaidValueLabel");
                mvcViewLabel1.Controller = this;
                mvcViewLabel1.Id = "lblDeclarationPaidValueLabel";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel r404 = mvcViewLabel1;
                {
                    // This is the counterpart of the PaymentDefault check on the other label in
                    // the same cell.
                    r404.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        return ((base.Model.Feedback.Value.SanctionType.Value == AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSanctionTypeDataContract.FinalPaymentDefault));}); 
                };
                mvcViewLabel1.ParentElement = _trPaidValueRowTdCell1;
                mvcViewLabel1.HelpText = lblDeclarationPaidValueLabelTextValueWrapper;
                mvcViewLabel1.Title = lblDeclarationPaidValueLabelTextValueWrapper;
                mvcViewLabel1.Text = lblDeclarationPaidValueLabelTextValueWrapper;
                // Both labels in the cell point at the same "cbxPaidValue" input.
                mvcViewLabel1.AssociatedElementId = "cbxPaidValue";
                // The field is set first so that the attribute block below can read the label's
                // Text through it.
                ControllerReference._lblDeclarationPaidValueLabel = mvcViewLabel1;
                {
                    IValueWrapper<string> subValue1 = null;
                    // The data-sentencevalues attribute is written only when the text is a
                    // StringFormatValueWrapper.
                    if ((this._lblDeclarationPaidValueLabel.Text is StringFormatValueWrapper))
                    {
                        var resultList = new List<object>();
                        var valueWrapper = this._lblDeclarationPaidValueLabel.Text as StringFormatValueWrapper;
                        if ((valueWrapper != null))
                        {
                            foreach (IValueWrapper<string> subValue1_loopVariable in valueWrapper.Values)
                            {
                                subValue1 = subValue1_loopVariable;
                                resultList.Add(new { Start = "", Value = ((subValue1.HasValue ? subValue1.Value : "")) });
                            }
                        } this._lblDeclarationPaidValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(resultList);
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the field cell of the paid-value row, holding the paid-value input followed by
        /// the paid-currency select.
        /// </summary>
        public virtual void InitializePaidValueRowCell2Element()
        {
            if ((this._trPaidValueRowTdCell2 == null))
            {
                this._trPaidValueRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)(null));
                this._trPaidValueRowTdCell2.Controller = this;
                this._trPaidValueRowTdCell2.Id = "trPaidValueRow_tdCell2";
                this._trPaidValueRowTdCell2.CssClass = "Field";
                this._trPaidValueRowTdCell2.ParentElement = _trPaidValueRow;
                _trPaidValueRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer runs before its field is added, so the collection
                // receives the built element rather than a null field.
                this.InitializePaidValueElement();
                _trPaidValueRowTdCell2.ChildElements.Add(_cbxPaidValue);
                this.InitializePaidCurrencyElement();
                _trPaidValueRowTdCell2.ChildElements.Add(_selPaidCurrency);
            }
        }
    }
}
