/*
 * Lazily builds part of a contract detail view's element tree: one cell of the environment
 * obligation start date row, that row's third cell, and the environment obligation date row with
 * its first two cells. Each Initialize method builds its element only while the backing field is
 * null, so repeated calls do nothing and never add children twice. Row and cell methods call their
 * children's Initialize methods and then add the resulting fields in display order. Every element
 * takes its ParentElement from the parent's field when it is built, so the parent's field must
 * already be set. Visibility is set as delegates that read the Model each time they are evaluated.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Const;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Masks;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Services.Community.Contracts;
using StarterSTSLib;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        /// <summary>
        /// Initializes '_trEnvironmentObligationStartDateRowTdCell2' child elements.
        /// </summary>
        public virtual void InitializeEnvironmentObligationStartDateRowCell2Element()
        {
            // The null check stops a second call from rebuilding the cell or adding its two
            // children again.
            if (_trEnvironmentObligationStartDateRowTdCell2 == null)
            {
                // ParentElement is read from _trEnvironmentObligationStartDateRow right now, so
                // that row must be created first or the cell keeps a null parent.
                _trEnvironmentObligationStartDateRowTdCell2 = new MVCViewTableCell(){Controller = this, Id = "trEnvironmentObligationStartDateRow_tdCell2", CssClass = "Field", ParentElement = this._trEnvironmentObligationStartDateRow};
                _trEnvironmentObligationStartDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized just before it is added, so the cell holds the date
                // box first and the dash span second.
                InitializeEnvironmentObligationStartDateValueElement();
                _trEnvironmentObligationStartDateRowTdCell2.ChildElements.Add(_dtmbEnvironmentObligationStartDateValue); 
                InitializeEnvironmentObligationStartDateNullValueElement();
                _trEnvironmentObligationStartDateRowTdCell2.ChildElements.Add(_spnEnvironmentObligationStartDateNullValue); 
            }
        }

        /// <summary>
        /// Initializes '_dtmbEnvironmentObligationStartDateValue' element.
        /// </summary>
        public virtual void InitializeEnvironmentObligationStartDateValueElement()
        {
            if (_dtmbEnvironmentObligationStartDateValue == null)
            {
                // ValueNode is a delegate that is read later, while Value holds the node as it is
                // now. The box is visible only while the start date node has a value. Its
                // IsVisible test is the exact inverse of the dash span's, so one of the two is
                // shown.
                _dtmbEnvironmentObligationStartDateValue = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbEnvironmentObligationStartDateValue"){Controller = this, Id = "dtmbEnvironmentObligationStartDateValue", Name = "dtmbEnvironmentObligationStartDateValue", ValueNode = () => Model.ContractDetail.Value.EnvironmentObligationDate, IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.EnvironmentObligationDate.Value.HasValue), IsEnabled = false, ParentElement = this._trEnvironmentObligationStartDateRowTdCell2, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), Value = Model.ContractDetail.Value.EnvironmentObligationDate};
                // ValidateWorkingHours is worked out once here from the box and the model path
                // key, and the fixed result is wrapped.
                _dtmbEnvironmentObligationStartDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbEnvironmentObligationStartDateValue, "Model_ContractDetail_EnvironmentObligationDate"));
                // A node identifier is attached only when ContractDetail has a value, the date
                // node exists and the node itself is enabled. This check uses the model node's
                // IsEnabled, not the box's, which is always false.
                if(Model.ContractDetail.HasValue && Model.ContractDetail.Value.EnvironmentObligationDate != null && Model.ContractDetail.Value.EnvironmentObligationDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.EnvironmentObligationDate);
                    // The "_txt" suffix ties the model node to a name that differs from the box's
                    // own Name.
                    elementNodeIdentifier.Name = "dtmbEnvironmentObligationStartDateValue_txt";
                    Model.ContractDetail.Value.EnvironmentObligationDate.NodeId = elementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes '_spnEnvironmentObligationStartDateNullValue' element.
        /// </summary>
        public virtual void InitializeEnvironmentObligationStartDateNullValueElement()
        {
            if (_spnEnvironmentObligationStartDateNullValue == null)
            {
                // The span shows the literal "-" as its text, title and help text. It is visible
                // only when the start date node has no value.
                _spnEnvironmentObligationStartDateNullValue = new MVCViewSpan("Community.Tendering.ContractDetailView.spnEnvironmentObligationStartDateNullValue"){Controller = this, Id = "spnEnvironmentObligationStartDateNullValue", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.ContractDetail.Value.EnvironmentObligationDate.Value.HasValue), ParentElement = this._trEnvironmentObligationStartDateRowTdCell2, HelpText = new StringValueWrapper("-"), Title = new StringValueWrapper("-"), Text = new StringValueWrapper("-")};
                    // This block runs only if Text is a StringFormatValueWrapper. It turns each of
                    // its Values into an entry with an empty key, so values "a" and one without a
                    // value become ModelSentence "a" and "".
                    if (_spnEnvironmentObligationStartDateNullValue.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceList = new List<object>();
                        StringFormatValueWrapper stringFormatValue = _spnEnvironmentObligationStartDateNullValue.Text as StringFormatValueWrapper;
                
                        foreach (var singleValue in stringFormatValue.Values)
                        {
                            sentenceList.Add(new {ModelSentenceKey = string.Empty, ModelSentence = singleValue.HasValue ? singleValue.Value : string.Empty});
                        }

                        // The list is serialized into the data-sentencevalues HTML attribute,
                        // which overwrites any earlier value under that key.
                        _spnEnvironmentObligationStartDateNullValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                    }
        
            }
        }

        /// <summary>
        /// Initializes '_trEnvironmentObligationStartDateRowTdCell3' child elements.
        /// </summary>
        public virtual void InitializeEnvironmentObligationStartDateRowCell3Element()
        {
            if (_trEnvironmentObligationStartDateRowTdCell3 == null)
            {
                // The third cell only carries the "Validation" CSS class and gets no child
                // elements here.
                _trEnvironmentObligationStartDateRowTdCell3 = new MVCViewTableCell(){Controller = this, Id = "trEnvironmentObligationStartDateRow_tdCell3", CssClass = "Validation", ParentElement = this._trEnvironmentObligationStartDateRow};
            }
        }

        /// <summary>
        /// Initializes '_trEnvironmentObligationDateRow' element.
        /// </summary>
        public virtual void InitializeEnvironmentObligationDateRowElement()
        {
            if (_trEnvironmentObligationDateRow == null)
            {
                // The row is visible only when the EnvironmentObligation node exists, its nullable
                // flag has a value and that value is true. A missing node, a flag with no value,
                // or false all hide the row.
                _trEnvironmentObligationDateRow = new MVCViewTableRow(){Controller = this, Id = "trEnvironmentObligationDateRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.EnvironmentObligation != null ? Model.ContractDetail.Value.EnvironmentObligation.Value.HasValue ? Model.ContractDetail.Value.EnvironmentObligation.Value.Value : false : false), ParentElement = this._tblContractOptionsTable};
                // Cells are added as label, field, then validation, and that order is the order
                // they are stored in.
                _trEnvironmentObligationDateRow.Cells = new MVCViewTableCellCollection();
                InitializeEnvironmentObligationDateRowCell1Element();
                _trEnvironmentObligationDateRow.Cells.Add(_trEnvironmentObligationDateRowTdCell1); 
                InitializeEnvironmentObligationDateRowCell2Element();
                _trEnvironmentObligationDateRow.Cells.Add(_trEnvironmentObligationDateRowTdCell2); 
                // Cell three of this row is created by a method whose code is not here. It must
                // read _trEnvironmentObligationDateRow, which is already set at this point.
                InitializeEnvironmentObligationDateRowCell3Element();
                _trEnvironmentObligationDateRow.Cells.Add(_trEnvironmentObligationDateRowTdCell3); 
            }
        }

        /// <summary>
        /// Initializes '_trEnvironmentObligationDateRowTdCell1' child elements.
        /// </summary>
        public virtual void InitializeEnvironmentObligationDateRowCell1Element()
        {
            if (_trEnvironmentObligationDateRowTdCell1 == null)
            {
                // The "Label" cell points at _trEnvironmentObligationDateRow, which the row method
                // assigns before calling this one.
                _trEnvironmentObligationDateRowTdCell1 = new MVCViewTableCell(){Controller = this, Id = "trEnvironmentObligationDateRow_tdCell1", CssClass = "Label", ParentElement = this._trEnvironmentObligationDateRow};
                _trEnvironmentObligationDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEnvironmentObligationDateLabelElement();
                _trEnvironmentObligationDateRowTdCell1.ChildElements.Add(_lblEnvironmentObligationDateLabel); 
            }
        }

        /// <summary>
        /// Initializes '_lblEnvironmentObligationDateLabel' element.
        /// </summary>
        public virtual void InitializeEnvironmentObligationDateLabelElement()
        {
            if (_lblEnvironmentObligationDateLabel == null)
            {
                // Text, title and help text are all the fixed string "Environment Obligation End
                // Date", although this row's field cell binds EnvironmentObligationEndDate.
                _lblEnvironmentObligationDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblEnvironmentObligationDateLabel"){Controller = this, Id = "lblEnvironmentObligationDateLabel", ParentElement = this._trEnvironmentObligationDateRowTdCell1, HelpText = new StringValueWrapper("Environment Obligation End Date"), Title = new StringValueWrapper("Environment Obligation End Date"), Text = new StringValueWrapper("Environment Obligation End Date")};
                    // The same sentence-value step as for the dash span. It runs only when Text is
                    // a StringFormatValueWrapper, and each missing value becomes an empty string.
                    if (_lblEnvironmentObligationDateLabel.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceList = new List<object>();
                        StringFormatValueWrapper stringFormatValue = _lblEnvironmentObligationDateLabel.Text as StringFormatValueWrapper;
                
                        foreach (var singleValue in stringFormatValue.Values)
                        {
                            sentenceList.Add(new {ModelSentenceKey = string.Empty, ModelSentence = singleValue.HasValue ? singleValue.Value : string.Empty});
                        }

                        _lblEnvironmentObligationDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                    }
        
            }
        }

        /// <summary>
        /// Initializes '_trEnvironmentObligationDateRowTdCell2' child elements.
        /// </summary>
        public virtual void InitializeEnvironmentObligationDateRowCell2Element()
        {
            if (_trEnvironmentObligationDateRowTdCell2 == null)
            {
                // The "Field" cell holds the end-date box and then its dash span, added in that
                // order after each one is initialized.
                _trEnvironmentObligationDateRowTdCell2 = new MVCViewTableCell(){Controller = this, Id = "trEnvironmentObligationDateRow_tdCell2", CssClass = "Field", ParentElement = this._trEnvironmentObligationDateRow};
                _trEnvironmentObligationDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEnvironmentObligationDateValueElement();
                _trEnvironmentObligationDateRowTdCell2.ChildElements.Add(_dtmbEnvironmentObligationDateValue); 
                InitializeEnvironmentObligationDateNullValueElement();
                _trEnvironmentObligationDateRowTdCell2.ChildElements.Add(_spnEnvironmentObligationDateNullValue); 
            }
        }

        /// <summary>
        /// Initializes '_dtmbEnvironmentObligationDateValue' element.
        /// </summary>
        public virtual void InitializeEnvironmentObligationDateValueElement()
        {
            if (_dtmbEnvironmentObligationDateValue == null)
            {
                // The box is bound to EnvironmentObligationEndDate and is never enabled. It is
                // visible only while that node has a value, and Value keeps the node as it is at
                // build time.
                _dtmbEnvironmentObligationDateValue = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbEnvironmentObligationDateValue"){Controller = this, Id = "dtmbEnvironmentObligationDateValue", Name = "dtmbEnvironmentObligationDateValue", ValueNode = () => Model.ContractDetail.Value.EnvironmentObligationEndDate, IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.EnvironmentObligationEndDate.Value.HasValue), IsEnabled = false, ParentElement = this._trEnvironmentObligationDateRowTdCell2, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), Value = Model.ContractDetail.Value.EnvironmentObligationEndDate};
                // The working-hours flag is evaluated once against the model path key for the end
                // date and stored as a fixed wrapper.
                _dtmbEnvironmentObligationDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbEnvironmentObligationDateValue, "Model_ContractDetail_EnvironmentObligationEndDate"));
                // As with the start date, a node identifier is set only for an existing, enabled
                // end-date node on a ContractDetail that has a value. Otherwise NodeId is left as
                // it was.
                if(Model.ContractDetail.HasValue && Model.ContractDetail.Value.EnvironmentObligationEndDate != null && Model.ContractDetail.Value.EnvironmentObligationEndDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.EnvironmentObligationEndDate);
                    // The identifier is named after the box with a "_txt" suffix and is stored
                    // back on the model node.
                    elementNodeIdentifier.Name = "dtmbEnvironmentObligationDateValue_txt";
                    Model.ContractDetail.Value.EnvironmentObligationEndDate.NodeId = elementNodeIdentifier;
                }
            }
        }
    }
}
