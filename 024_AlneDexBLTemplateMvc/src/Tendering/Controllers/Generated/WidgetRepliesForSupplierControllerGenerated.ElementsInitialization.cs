/*
 * Builds, on first use, the header cells of a replies table and the text spans inside them. Each
 * cell initializer creates an MVCViewTableCell with a fixed percentage width under the header row
 * field. It then calls the matching span initializer and adds that span to the cell's child
 * collection. Each span initializer creates an MVCViewSpan whose HelpText, Title and Text share
 * one StringValueWrapper, with the cell field as its parent. Null checks on the backing fields
 * make repeated calls return without rebuilding, and the header row field must already be set
 * before any cell is built.
 */
#pragma warning disable
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.SessionState;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<WidgetRepliesForSupplierModel>
    {
        #region Elements Initialization
		
		/// <summary>
		/// Builds the "Reference" header span. Its ParentElement is whatever the reference header
		/// cell field holds at the moment of the call, so calling this before that cell exists
		/// leaves the span without a parent.
		/// </summary>
		public virtual void InitializeRepliesTableReferenceHeaderSpanElement()
        {
            // The null guard makes this method idempotent: a second call, or a call from the cell
            // initializer after a direct call, keeps the existing span untouched.
            if (_spnRepliesTableReferenceHeaderSpan == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text, so all three show
                // the same string.
                var textValue = new StringValueWrapper("Reference");
                _spnRepliesTableReferenceHeaderSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnRepliesTableReferenceHeaderSpan")
                {
					Controller = this,
					Id = "spnRepliesTableReferenceHeaderSpan",
					ParentElement = _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableReferenceHeader,
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
                
                };
				
				// This branch runs only when Text is a StringFormatValueWrapper. It exposes each
				// format value to the page as JSON in a data attribute.
				if (_spnRepliesTableReferenceHeaderSpan.Text is StringFormatValueWrapper)
                {
					var attrValues = new List<object>();
                    var formatValues = _spnRepliesTableReferenceHeaderSpan.Text as StringFormatValueWrapper;
                    foreach (var v in formatValues.Values)
                    {
                        // Each format value becomes one object with an empty verb. A value without
                        // HasValue is sent as an empty string, so two values "A" and unset
                        // serialize as [{verb:"",data:"A"},{verb:"",data:""}].
                        attrValues.Add(new { verb = string.Empty, data = v.HasValue ? v.Value : string.Empty });
                    }
                    
					// JsonHelper.SerializeToHtmlAttribute produces text meant to be placed inside
					// an HTML attribute. Writing the raw JSON instead could break the attribute's
					// quoting.
					_spnRepliesTableReferenceHeaderSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues);
                }
            }
        }
		/// <summary>
		/// Builds the 12% wide modify-date header cell, then its span, and then links the two. The
		/// cell must be assigned before the span initializer runs, because the span reads this
		/// field as its parent.
		/// </summary>
		public virtual void InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableModifyDateHeaderElement()
        {
            if (_tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableModifyDateHeader == null)
            {
                // ChildElements is created here so that the Add call below has a collection to add
                // to. The cell Id joins the table, row and cell names with underscores.
                _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableModifyDateHeader = new MVCViewTableCell()
                {
					Controller = this,
					Id = "tblRepliesTableHeader_trRepliesTableHeaderRow_tdRepliesTableModifyDateHeader",
					Width = new System.Web.UI.WebControls.Unit("12%"),
					ParentElement = _tblRepliesTableHeaderTrRepliesTableHeaderRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The span is built after the cell, so its ParentElement points at this new cell.
                // If the span already existed, this call does nothing and the existing span keeps
                // its earlier parent.
                InitializeRepliesTableModifyDateHeaderSpanElement();

                // The cell only adds the span to its children. The span's back-reference to the
                // cell comes from its own initializer, so the two links can disagree if the span
                // was built first.
                _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableModifyDateHeader.ChildElements.Add(_spnRepliesTableModifyDateHeaderSpan);
            }
        }
        /// <summary>
        /// Builds the "Modify" header span. It follows the same pattern as the reference span, and
        /// its parent comes from the modify-date cell field at call time.
        /// </summary>
        public virtual void InitializeRepliesTableModifyDateHeaderSpanElement()
        {
            if (_spnRepliesTableModifyDateHeaderSpan == null)
			{
                var textValue = new StringValueWrapper("Modify");
                _spnRepliesTableModifyDateHeaderSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnRepliesTableModifyDateHeaderSpan")
                {
					Controller = this,
					Id = "spnRepliesTableModifyDateHeaderSpan",
					ParentElement = _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableModifyDateHeader,
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
                
                };
				
				if (_spnRepliesTableModifyDateHeaderSpan.Text is StringFormatValueWrapper)
                {
					var attrValues = new List<object>();
                    var formatValues = _spnRepliesTableModifyDateHeaderSpan.Text as StringFormatValueWrapper;
                    foreach (var v in formatValues.Values)
                    {
                        attrValues.Add(new { verb = string.Empty, data = v.HasValue ? v.Value : string.Empty });
                    }
                    
					_spnRepliesTableModifyDateHeaderSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues);
                }
            }
        }
		/// <summary>
		/// Builds the 12% wide submission-date header cell and attaches the span built by the next
		/// method. Its order of steps matches the modify-date cell.
		/// </summary>
		public virtual void InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableSubmissionDateHeaderElement()
        {
            if (_tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableSubmissionDateHeader == null)
            {
                _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableSubmissionDateHeader = new MVCViewTableCell()
                {
					Controller = this,
					Id = "tblRepliesTableHeader_trRepliesTableHeaderRow_tdRepliesTableSubmissionDateHeader",
					Width = new System.Web.UI.WebControls.Unit("12%"),
					ParentElement = _tblRepliesTableHeaderTrRepliesTableHeaderRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeRepliesTableSubmissionDateHeaderSpanElement();

                _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableSubmissionDateHeader.ChildElements.Add(_spnRepliesTableSubmissionDateHeaderSpan);
            }
        }
        /// <summary>
        /// Builds the span labelled "Delivered" for the submission-date column. Its parent is taken
        /// from the submission-date cell field when this runs.
        /// </summary>
        public virtual void InitializeRepliesTableSubmissionDateHeaderSpanElement()
        {
            if (_spnRepliesTableSubmissionDateHeaderSpan == null)
			{
                var textValue = new StringValueWrapper("Delivered");
                _spnRepliesTableSubmissionDateHeaderSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnRepliesTableSubmissionDateHeaderSpan")
                {
					Controller = this,
					Id = "spnRepliesTableSubmissionDateHeaderSpan",
					ParentElement = _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableSubmissionDateHeader,
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
                
                };
				
				if (_spnRepliesTableSubmissionDateHeaderSpan.Text is StringFormatValueWrapper)
                {
					var attrValues = new List<object>();
                    var formatValues = _spnRepliesTableSubmissionDateHeaderSpan.Text as StringFormatValueWrapper;
                    foreach (var v in formatValues.Values)
                    {
                        attrValues.Add(new { verb = string.Empty, data = v.HasValue ? v.Value : string.Empty });
                    }
                    
					_spnRepliesTableSubmissionDateHeaderSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues);
                }
            }
        }
		/// <summary>
		/// Builds the 10% wide state header cell and attaches the "State" span. The cell is
		/// assigned first so that the span can take it as its parent.
		/// </summary>
		public virtual void InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableStateHeaderElement()
        {
            if (_tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableStateHeader == null)
            {
                _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableStateHeader = new MVCViewTableCell()
                {
					Controller = this,
					Id = "tblRepliesTableHeader_trRepliesTableHeaderRow_tdRepliesTableStateHeader",
					Width = new System.Web.UI.WebControls.Unit("10%"),
					ParentElement = _tblRepliesTableHeaderTrRepliesTableHeaderRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeRepliesTableStateHeaderSpanElement();

                _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableStateHeader.ChildElements.Add(_spnRepliesTableStateHeaderSpan);
            }
        }
        /// <summary>
        /// Builds the "State" header span. The StringFormatValueWrapper branch below is the same
        /// conversion to data-sentencevalues used by the other spans.
        /// </summary>
        public virtual void InitializeRepliesTableStateHeaderSpanElement()
        {
            if (_spnRepliesTableStateHeaderSpan == null)
			{
                var textValue = new StringValueWrapper("State");
                _spnRepliesTableStateHeaderSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnRepliesTableStateHeaderSpan")
                {
					Controller = this,
					Id = "spnRepliesTableStateHeaderSpan",
					ParentElement = _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableStateHeader,
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
                
                };
				
				if (_spnRepliesTableStateHeaderSpan.Text is StringFormatValueWrapper)
                {
					var attrValues = new List<object>();
                    var formatValues = _spnRepliesTableStateHeaderSpan.Text as StringFormatValueWrapper;
                    foreach (var v in formatValues.Values)
                    {
                        attrValues.Add(new { verb = string.Empty, data = v.HasValue ? v.Value : string.Empty });
                    }
                    
					_spnRepliesTableStateHeaderSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues);
                }
            }
        }
		/// <summary>
		/// Builds the 15% wide buyer-feedback header cell. It is the only cell here with an
		/// IsVisible rule: the column shows only when Model.HasTotalFeedback's nested value equals
		/// true.
		/// </summary>
		public virtual void InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableBuyerFeedbackHeaderElement()
        {
			if (_tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableBuyerFeedbackHeader == null)
            {
                // IsVisible is a DelegateValueWrapper around a lambda, so Model is read when
                // visibility is evaluated, not when the cell is constructed. This lets the cell be
                // built before the model is populated.
                _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableBuyerFeedbackHeader = new MVCViewTableCell()
                {
					Controller = this,
					Id = "tblRepliesTableHeader_trRepliesTableHeaderRow_tdRepliesTableBuyerFeedbackHeader",
					Width = new System.Web.UI.WebControls.Unit("15%"),
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasTotalFeedback.Value.Value == true),
					ParentElement = _tblRepliesTableHeaderTrRepliesTableHeaderRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The span is created and linked the same way as in the other columns. It does not
                // get its own visibility rule and depends on the cell's.
                InitializeRepliesTableBuyerFeedbackHeaderSpanElement();

                _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableBuyerFeedbackHeader.ChildElements.Add(_spnRepliesTableBuyerFeedbackHeaderSpan);
            }
        }
        /// <summary>
        /// Builds the "Buyer Feedback" header span. Its parent is the buyer-feedback cell field at
        /// call time.
        /// </summary>
        public virtual void InitializeRepliesTableBuyerFeedbackHeaderSpanElement()
        {
            if (_spnRepliesTableBuyerFeedbackHeaderSpan == null)
			{
                var textValue = new StringValueWrapper("Buyer Feedback");
                _spnRepliesTableBuyerFeedbackHeaderSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnRepliesTableBuyerFeedbackHeaderSpan")
                {
					Controller = this,
					Id = "spnRepliesTableBuyerFeedbackHeaderSpan",
					ParentElement = _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableBuyerFeedbackHeader,
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
                
                };
				
				if (_spnRepliesTableBuyerFeedbackHeaderSpan.Text is StringFormatValueWrapper)
                {
					var attrValues = new List<object>();
                    var formatValues = _spnRepliesTableBuyerFeedbackHeaderSpan.Text as StringFormatValueWrapper;
                    foreach (var v in formatValues.Values)
                    {
                        attrValues.Add(new { verb = string.Empty, data = v.HasValue ? v.Value : string.Empty });
                    }
                    
					_spnRepliesTableBuyerFeedbackHeaderSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrValues);
                }
            }
        }
		/// <summary>
		/// Builds the 30% wide total-value header cell, the widest cell in this group. It is also
		/// the only one given a CssClass.
		/// </summary>
		public virtual void InitializeRepliesTableHeaderRepliesTableHeaderRowRepliesTableTotalValueHeaderElement()
        {
            if (_tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableTotalValueHeader == null)
            {
                // The cell carries the CSS class "TextAlignRightImportant" in addition to its
                // width. It is linked to the header row like the other cells.
                _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableTotalValueHeader = new MVCViewTableCell()
                {
					Controller = this,
					Id = "tblRepliesTableHeader_trRepliesTableHeaderRow_tdRepliesTableTotalValueHeader",
					CssClass = "TextAlignRightImportant",
					Width = new System.Web.UI.WebControls.Unit("30%"),
					ParentElement = _tblRepliesTableHeaderTrRepliesTableHeaderRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The total-value span is built once the cell field is assigned. It is then added
                // as the cell's only child.
                InitializeRepliesTableTotalValueHeaderSpanElement();

                _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableTotalValueHeader.ChildElements.Add(_spnRepliesTableTotalValueHeaderSpan);
            }
        }
        #endregion
    }
}
