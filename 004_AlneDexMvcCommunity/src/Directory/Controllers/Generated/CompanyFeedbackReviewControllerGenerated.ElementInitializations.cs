/*
 * Lazily builds the fine-value row of the feedback review form's table: a row of three cells, the
 * first holding two labels, the second a currency box and a currency selector. Each Initialize
 * method creates its field only while that field is null, so repeated calls reuse the same
 * element. Parent methods call a child initializer and then add that child's field to their own
 * collection, so an override must leave the field set before the parent adds it. Visibility is
 * computed by delegates that read the model each time they are evaluated, while the currency box's
 * value, limits and node identifier are copied from Model.Feedback.Value.FineValue once, at
 * creation.
 */
#region Usings

using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Wrappers;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Collections.Generic;
using System.Web.Mvc;
using System;
using AlneDex.Archive.Client.Services;
using AlneDex.Mvc.Community.Directory.Controllers.Generated;
using AlneDex.ReferenceData.Mvc.Client.Services;
using System.Web;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.ReferenceData.Services.Contracts;

#endregion
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated {
    /// <summary>
    /// Controller Generated. Use this to implement customized business code not supported in inheriting controller.
    /// </summary>
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel> {
        #region Element Initializations

        /// <summary>
        /// Initializes the <see cref="_trFineValueRow"/>.
        /// Default implementation can be overridden by overriding this method.
        /// </summary>
        public virtual void InitializeFineValueRowElement() {
            if(this._trFineValueRow == null) {
                // The object initializer assigns _trFineValueRow before the cell initializers run,
                // so each cell can take it as its ParentElement; the table parent is whatever
                // _fdsFormFieldSetP2GenTblFormTable holds at the time of this call.
                this._trFineValueRow = new MVCViewTableRow {
                    Controller = this,
                    Id = "trFineValueRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.Feedback.Value.Type.HasValue && base.Model.Feedback.Value.Type.Value == CompanyFeedbackTypeDataContract.Sanction && base.Model.Feedback.Value.SanctionType.HasValue && (base.Model.Feedback.Value.SanctionType.Value == CompanyFeedbackSanctionTypeDataContract.Fine || base.Model.Feedback.Value.SanctionType.Value == CompanyFeedbackSanctionTypeDataContract.Expulsion)),
                    ParentElement = this._fdsFormFieldSetP2GenTblFormTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // Each cell is initialized before it is added, because Add uses the field the
                // initializer sets. Cell 1 must come before cell 2 because the currency box links
                // to the declaration label that cell 1 creates.
                InitializeFineValueRowCell1Element();
                this._trFineValueRow.Cells.Add(this._trFineValueRowTdCell1);
                InitializeFineValueRowCell2Element();
                this._trFineValueRow.Cells.Add(this._trFineValueRowTdCell2);
                InitializeFineValueRowCell3Element();
                this._trFineValueRow.Cells.Add(this._trFineValueRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_trFineValueRowTdCell1"/>.
        /// Default implementation can be overridden by overriding this method.
        /// </summary>
        public virtual void InitializeFineValueRowCell1Element() {
            if(this._trFineValueRowTdCell1 == null) {
                // ParentElement takes _trFineValueRow as it is now, so calling this before the row
                // exists leaves the cell without a parent.
                this._trFineValueRowTdCell1 = new MVCViewTableCell {
                    Controller = this,
                    Id = "trFineValueRow_tdCell1",
                    CssClass = "Label VerticalAlignTop",
                    ParentElement = this._trFineValueRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Both labels sit in one cell. The first is visible only for Fine and the second
                // only for Expulsion, so whenever the row's own condition holds, exactly one of
                // the two labels' conditions holds.
                InitializeFineValueLabelElement();
                this._trFineValueRowTdCell1.ChildElements.Add(this._lblFineValueLabel);
                InitializeDeclarationValueLabelElement();
                this._trFineValueRowTdCell1.ChildElements.Add(this._lblDeclarationValueLabel);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_lblFineValueLabel"/>.
        /// Default implementation can be overridden by overriding this method.
        /// </summary>
        public virtual void InitializeFineValueLabelElement() {
            if(this._lblFineValueLabel == null) {
                // A single wrapper instance supplies the help text, the title and the text, so all
                // three show the same string.
                StringValueWrapper textEntryWrapper = new StringValueWrapper("Fine Value");
                _lblFineValueLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblFineValueLabel") {
                    Controller = this,
                    Id = "lblFineValueLabel",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(base.Model.Feedback.Value.SanctionType.Value, CompanyFeedbackSanctionTypeDataContract.Fine)),
                    ParentElement = this._trFineValueRowTdCell1,
                    HelpText = textEntryWrapper,
                    Title = textEntryWrapper,
                    Text = textEntryWrapper,
                    AssociatedElementId = "cbxFineValue"
                };
                // When the text is a format wrapper, each format value becomes an entry with an
                // empty token and its value, and an unset value becomes an empty string. For
                // example, values "A" and unset give two entries, the second with an empty value.
                // The list is serialized into the data-sentencevalues attribute.
                if (this._lblFineValueLabel.Text is StringFormatValueWrapper) {
                    var tokenData = new List<object>();
                    StringFormatValueWrapper sentenceValues = this._lblFineValueLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in sentenceValues.Values)
                    {
                        tokenData.Add(new { token = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    }
                    this._lblFineValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tokenData);
                }
            }
        }

        /// <summary>
        /// Initializes the <see cref="_lblDeclarationValueLabel"/>.
        /// Default implementation can be overridden by overriding this method.
        /// </summary>
        public virtual void InitializeDeclarationValueLabelElement() {
            if(this._lblDeclarationValueLabel == null) {
                StringValueWrapper textEntryWrapper = new StringValueWrapper("Total Value");
                _lblDeclarationValueLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblDeclarationValueLabel") {
                    Controller = this,
                    Id = "lblDeclarationValueLabel",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(base.Model.Feedback.Value.SanctionType.Value, CompanyFeedbackSanctionTypeDataContract.Expulsion)),
                    ParentElement = this._trFineValueRowTdCell1,
                    HelpText = textEntryWrapper,
                    Title = textEntryWrapper,
                    Text = textEntryWrapper,
                    AssociatedElementId = "cbxFineValue"
                };
                // Same serialization as the Fine label, applied to this label's text.
                if (this._lblDeclarationValueLabel.Text is StringFormatValueWrapper) {
                    var tokenData = new List<object>();
                    StringFormatValueWrapper sentenceValues = this._lblDeclarationValueLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in sentenceValues.Values)
                    {
                        tokenData.Add(new { token = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    }
                    this._lblDeclarationValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tokenData);
                }
            }
        }

        /// <summary>
        /// Initializes the <see cref="_trFineValueRowTdCell2"/>.
        /// Default implementation can be overridden by overriding this method.
        /// </summary>
        public virtual void InitializeFineValueRowCell2Element() {
            if(this._trFineValueRowTdCell2 == null) {
                // The Field cell holds the amount box followed by the currency selector, in that
                // order.
                this._trFineValueRowTdCell2 = new MVCViewTableCell {
                    Controller = this,
                    Id = "trFineValueRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trFineValueRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeFineValueElement();
                this._trFineValueRowTdCell2.ChildElements.Add(this._cbxFineValue);
                InitializeFineCurrencyElement();
                this._trFineValueRowTdCell2.ChildElements.Add(this._selFineCurrency);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_cbxFineValue"/>.
        /// Default implementation can be overridden by overriding this method.
        /// </summary>
        public virtual void InitializeFineValueElement() {
            if(this._cbxFineValue == null) {
                // An empty wrapper, so the box has no help text and no title.
                StringValueWrapper textEntryWrapper = new StringValueWrapper("");
                _cbxFineValue = new MvcViewCurrencyBox("Community.Directory.CompanyFeedbackReview.cbxFineValue") {
                    Controller = this,
                    Id = "cbxFineValue",
                    Name = "cbxFineValue",
                    ValueNode = () => base.Model.Feedback.Value.FineValue,
                    Width = new System.Web.UI.WebControls.Unit("150px"),
                    ParentElement = this._trFineValueRowTdCell2,
                    HelpText = textEntryWrapper,
                    Title = textEntryWrapper
                };
                // The box is tied to the declaration ("Total Value") label. That label must
                // already exist at this point, which the cell order in the row initializer
                // ensures.
                this._cbxFineValue.AssociatedLabel = _lblDeclarationValueLabel;
                this._cbxFineValue.Value = base.Model.Feedback.Value.FineValue;
                // A limit is copied only when FineValue and that limit are both present, so a
                // missing bound leaves the box's own default in place.
                if (base.Model.Feedback.Value.FineValue != null && base.Model.Feedback.Value.FineValue.MinValue != null && base.Model.Feedback.Value.FineValue.MinValue.HasValue) {
                    this._cbxFineValue.MinValue = base.Model.Feedback.Value.FineValue.MinValue;
                }
                if (base.Model.Feedback.Value.FineValue != null && base.Model.Feedback.Value.FineValue.MaxValue != null && base.Model.Feedback.Value.FineValue.MaxValue.HasValue) {
                    this._cbxFineValue.MaxValue = base.Model.Feedback.Value.FineValue.MaxValue;
                }
                // The model sets the number of decimal digits, and the digit count is marked as
                // fixed.
                this._cbxFineValue.DecimalDigits = base.Model.DefaultDecimalPlaces;
                this._cbxFineValue.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The identifier is written back only when Feedback has a value and FineValue is
                // non-null and enabled; otherwise NodeId is left as it was.
                if (base.Model.Feedback.HasValue && base.Model.Feedback.Value.FineValue != null && base.Model.Feedback.Value.FineValue.IsEnabled) {
                    // The identifier ties the model value to the box's name cbxFineValue and to
                    // the declaration label's text and sentence code, matching the label linked
                    // above.
                    MVCViewElementNodeIdentifier output = new MVCViewElementNodeIdentifier(base.Model.Feedback.Value.FineValue);
                    output.Name = "cbxFineValue";
                    output.Label = new StringValueWrapper("Total Value");
                    output.SentenceCode = new StringValueWrapper("Community.Directory.CompanyFeedbackReview.lblDeclarationValueLabel");
                    base.Model.Feedback.Value.FineValue.NodeId = output;
                }
            }
        }
        #endregion
    }
}
