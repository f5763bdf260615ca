/*
 * Lazily builds part of a contract-notice view's element tree: a description span, the third cell
 * of detail row 3, and detail row 4 with its label cell and its field cell around a
 * contract-duration span. Each initializer creates its element only while its backing field is
 * null, then sets Controller, Id and ParentElement. Row and cell initializers call their child
 * initializers in a fixed order and add each resulting field to Cells or ChildElements. Elements
 * whose Text is a StringFormatValueWrapper get its values serialized into a data-sentencevalues
 * attribute. Model-bound spans also write a NodeId onto their model node that names the span.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FormElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Models;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated
        : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Fields

        /// <summary>
        /// The actual <see cref="MVCViewTableCell"/> element <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> with Id 'fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell1'.
        /// </summary>
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell1;

        /// <summary>
        /// The actual <see cref="MVCViewLabel"/> element <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel"/> with Id 'lblExpectedDurationOfContractGen'.
        /// </summary>
        protected MVCViewLabel _lblExpectedDurationOfContractGen;

        /// <summary>
        /// The actual <see cref="MVCViewSpan"/> element <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> with Id 'fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell2_spnContractDuration'.
        /// </summary>
        protected MVCViewSpan _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDuration;

        #endregion

        /// <summary>
        /// Initializes the view element 'divDescriptionDiv_spnDescription'.
        /// Document template content : {$Description}
        /// </summary>
        public virtual void InitializeDescriptionDivDescriptionElement()
        {
            // The null guard makes repeated calls do nothing, so the data-sentencevalues and
            // NodeId steps below run only when the span is first created.
            if (this._divDescriptionDivSpnDescription == null)
            {
                // ValueNode is a lambda, so CurrentNotice.Value is read each time it is invoked,
                // not while the span is built here.
                this._divDescriptionDivSpnDescription = new MVCViewSpan
                {
                    Controller = this,
                    Id = "divDescriptionDiv_spnDescription",
                    ValueNode = () => this.Model.CurrentNotice.Value.Description,
                    ParentElement = this._divDescriptionDiv,
                };
                // Text is the Description node itself only when both the notice and its
                // description have values; otherwise it is a null IValueWrapper<string>. For
                // example, with no current notice Text becomes null, the check below fails and no
                // attribute is added.
                this._divDescriptionDivSpnDescription.Text = this.Model.CurrentNotice.HasValue
                && (this.Model.CurrentNotice.Value.Description).HasValue  ? (this.Model.CurrentNotice.Value.Description)
                :((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(null));
            // The is test is false for null and for any other wrapper type, so only format
            // wrappers produce the attribute.
            if ( this._divDescriptionDivSpnDescription.Text is StringFormatValueWrapper)
                    {
                        // Each format value becomes an object with an empty key, and unset values
                        // become empty strings, so the list keeps the count and order of Values.
                        // For example, values "3" and unset give
                        // [{key:"",value:"3"},{key:"",value:""}].
                        var values = new List<object>();
                        var _divDescriptionDivSpnDescriptionText = this._divDescriptionDivSpnDescription.Text as StringFormatValueWrapper;
                        foreach (var value in _divDescriptionDivSpnDescriptionText.Values)
                        {
                            values.Add(new
                            {
                                key = string.Empty,
                                value = value.HasValue ? value.Value : string.Empty
                            });
                        }
                        // The list goes through the HTML-attribute serializer because it is stored
                        // as an attribute value on the element.
                        this._divDescriptionDivSpnDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
            
                // Description is checked for null here, unlike the HasValue test above, because
                // its IsEnabled is read next. Only enabled nodes get a NodeId, whose Name equals
                // the span's Id and ties the model node to this span.
                if ( this.Model.CurrentNotice.HasValue 
                    && (this.Model.CurrentNotice.Value.Description)  != null
                    && (this.Model.CurrentNotice.Value.Description).IsEnabled)
                {
                    (this.Model.CurrentNotice.Value.Description).NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.Description)
                    {
                        Name = "divDescriptionDiv_spnDescription",
                    };
                }
            }
        }

        /// <summary>
        /// Initializes the view element 'fdsObjectOfTheContractP2Gen_tblDetail_trRow3_tdCell3'.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow3Cell3Element()
        {
            // This cell is built with no children, only the "Validation" CSS class and its row as
            // parent.
            if (this._fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell3 == null)
            {
                this._fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell3 = new MVCViewTableCell
                {
                    
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow3,
                };
            }
        }

        /// <summary>
        /// Initializes the view element 'Expected Duration of Contract:' with Id 'fdsObjectOfTheContractP2Gen_tblDetail_trRow4'.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow4Element()
        {
            // The row and all three of its cells are built only on the first call; later calls
            // return without touching them.
            if (this._fdsObjectOfTheContractP2GenTblDetailTrRow4 == null)
            {
                // IsVisible is a delegate, so it is re-evaluated on each read, and the row shows
                // only while ContractDuration has a value.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow4",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.ContractDuration.HasValue),
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetail,
                };
                

                // The collection is created before any cell is added, and the Add calls below set
                // the cell order: label cell, field cell, third cell.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4.Cells = new MVCViewTableCellCollection();
                // Each child initializer runs after the row field has been assigned, so the cell's
                // ParentElement picks up this row. Add must follow its initializer because it
                // reads the field that the initializer sets.
                this.InitializeObjectOfTheContractP2GenDetailRow4Cell1Element();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4.Cells.Add(this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell1);
                this.InitializeObjectOfTheContractP2GenDetailRow4Cell2Element();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4.Cells.Add(this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2);
                this.InitializeObjectOfTheContractP2GenDetailRow4Cell3Element();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4.Cells.Add(this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell3);
            }
        }

        /// <summary>
        /// Initializes the view element 'fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell1'.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow4Cell1Element()
        {
            // ParentElement is read from the row field at construction, so it is null if this runs
            // before the row initializer has assigned that field.
            if (this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell1 == null)
            {
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell1 = new MVCViewTableCell
                {
                    
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow4,
                };


                // The cell holds a single child, the label, created by the next call and then
                // added from its field.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExpectedDurationOfContractGenElement();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell1.ChildElements.Add(this._lblExpectedDurationOfContractGen);
            }
        }

        /// <summary>
        /// Initializes the view element 'Expected Duration of Contract:'.
        /// </summary>
        public virtual void InitializeExpectedDurationOfContractGenElement()
        {
            // The label is created once, so its attributes are set only on the first call.
            if (this._lblExpectedDurationOfContractGen == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same literal.
                var _lblExpectedDurationOfContractGenTextVw0 = new StringValueWrapper("Expected Duration of Contract:");
                this._lblExpectedDurationOfContractGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblExpectedDurationOfContractGen")
                {
                    
                    Controller = this,
                    Id = "lblExpectedDurationOfContractGen",
                    HelpText = _lblExpectedDurationOfContractGenTextVw0,
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell1,
                    Title = _lblExpectedDurationOfContractGenTextVw0,
                    Text = _lblExpectedDurationOfContractGenTextVw0,
                };
            // This is the same sentence-values step as for the spans. It runs only if Text is a
            // StringFormatValueWrapper, and the wrapper assigned just above is not typed as one.
            if ( this._lblExpectedDurationOfContractGen.Text is StringFormatValueWrapper)
                    {
                        var values = new List<object>();
                        var _lblExpectedDurationOfContractGenText = this._lblExpectedDurationOfContractGen.Text as StringFormatValueWrapper;
                        foreach (var value in _lblExpectedDurationOfContractGenText.Values)
                        {
                            values.Add(new
                            {
                                key = string.Empty,
                                value = value.HasValue ? value.Value : string.Empty
                            });
                        }
                        this._lblExpectedDurationOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
            }
        }

        /// <summary>
        /// Initializes the view element 'fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell2'.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow4Cell2Element()
        {
            // The field cell is created once with the "Field" CSS class, and its parent is taken
            // from the row-4 field as it stands at this moment.
            if (this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2 == null)
            {
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2 = new MVCViewTableCell
                {
                    
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow4,
                };


                // Four children are added in this order: the contract-duration span,
                // _spnparenthesis1Gen, the contract-duration-type span and the parenthesis2 span.
                // Each is added from its field right after its initializer has run.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeObjectOfTheContractP2GenDetailRow4Cell2ContractDurationElement();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2.ChildElements.Add(this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDuration);
                this.Initializeparenthesis1GenElement();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2.ChildElements.Add(this._spnparenthesis1Gen);
                this.InitializeObjectOfTheContractP2GenDetailRow4Cell2ContractDurationTypeElement();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2.ChildElements.Add(this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDurationType);
                this.InitializeObjectOfTheContractP2GenDetailRow4Cell2parenthesis2Element();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2.ChildElements.Add(this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2Spnparenthesis2);
            }
        }

        /// <summary>
        /// Initializes the view element 'fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell2_spnContractDuration'.
        /// Document template content : {$ContractDuration}
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow4Cell2ContractDurationElement()
        {
            // The null guard keeps the Text, attribute and NodeId steps to the first creation of
            // this span.
            if (this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDuration == null)
            {
                // As with the description span, ValueNode defers reading ContractDuration until it
                // is invoked.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDuration = new MVCViewSpan
                {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell2_spnContractDuration",
                    ValueNode = () => this.Model.CurrentNotice.Value.ContractDuration,
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2,
                };
                // Text is the ContractDuration node when the notice and duration both have values,
                // and otherwise null. This matches the row's visibility test, which needs
                // ContractDuration to have a value.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDuration.Text = this.Model.CurrentNotice.HasValue
                && (this.Model.CurrentNotice.Value.ContractDuration).HasValue  ? (this.Model.CurrentNotice.Value.ContractDuration)
                :((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(null));
            // A null Text fails this test, so an absent duration leaves the span with no
            // data-sentencevalues attribute.
            if ( this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDuration.Text is StringFormatValueWrapper)
                    {
                        // Unset format values become empty strings, so a wrapper with two values
                        // always yields two entries, each with an empty key.
                        var values = new List<object>();
                        var _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDurationText = this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDuration.Text as StringFormatValueWrapper;
                        foreach (var value in _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDurationText.Values)
                        {
                            values.Add(new
                            {
                                key = string.Empty,
                                value = value.HasValue ? value.Value : string.Empty
                            });
                        }
                        // The serialized list replaces any data-sentencevalues value the span
                        // already carries.
                        this._fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDuration.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
            
                // The duration node is tagged only when the notice exists, the node is non-null
                // and the node is enabled. The tag's Name matches this span's Id.
                if ( this.Model.CurrentNotice.HasValue 
                    && (this.Model.CurrentNotice.Value.ContractDuration)  != null
                    && (this.Model.CurrentNotice.Value.ContractDuration).IsEnabled)
                {
                    (this.Model.CurrentNotice.Value.ContractDuration).NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ContractDuration)
                    {
                        Name = "fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell2_spnContractDuration",
                    };
                }
            }
        }
    }
}
