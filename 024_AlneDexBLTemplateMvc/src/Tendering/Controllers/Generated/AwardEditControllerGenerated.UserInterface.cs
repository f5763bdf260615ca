/*
 * Builds parts of the view-element tree for the award edit screen on demand: the request
 * description text box and rows 3, 5 and 6 of the request summary table, with their cells, label
 * and disabled text boxes. Each initializer creates its element only while its backing field is
 * null, links it to this controller and to a parent held in another field, and registers it
 * through AddViewElementInstance under a key. Row initializers call their cell initializers, and
 * cells call their child initializers, so one row call builds its whole subtree. ParentElement
 * takes whatever the parent field holds at that moment, so parents must be created before their
 * children. The text boxes read their data from Model.CurrentRequest.Value, cast to
 * ProcedureRequestModelGenerated.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
#pragma warning disable 105

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {

        #region User Interface

        #region Methods

        #region RequestDescription

        /// <summary>
        /// Initializes the value of the RequestDescription element
        /// </summary>
        public virtual void InitializeRequestDescriptionElement()
        {
            // The null check makes repeated calls do nothing, so the text box is built and
            // registered at most once per controller instance.
            if (_txtRequestDescription == null)
            {
                // A single wrapper holding an empty string is shared by HelpText and Title, so
                // both show the same text.
                StringValueWrapper helpTextErrorMessage = new StringValueWrapper("");
                // ValueNode is a lambda that reads the Description node each time it is called,
                // while Value is read once, here, from the request present at initialization.
                // IsEnabled is false, so the box is disabled. ParentElement is null if row 3 cell
                // 2 has not been created yet.
                _txtRequestDescription = new MVCViewTextBox("BusinessLine.Tendering.AwardEdit.txtRequestDescription")
                {
                    Controller = this,
                    Id = @"txtRequestDescription",
                    Name = @"txtRequestDescription",
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).Description,
                    IsEnabled = false,
                    ParentElement = _tblRequestSummaryInfoTableTrRow3TdCell2,
                    HelpText = helpTextErrorMessage,
                    Title = helpTextErrorMessage,
                    Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).Description
                };
                // The node identifier is attached only when all three conditions hold: a current
                // request exists, its Description node is non-null, and that node is enabled. The
                // conditions short-circuit in that order, so the later ones are not evaluated when
                // an earlier one fails.
                if ((this.Model.CurrentRequest.HasValue) && (!object.ReferenceEquals((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).Description), null)) && ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).Description.IsEnabled)))
                {
                    // The identifier wraps the Description node and is named
                    // "txtRequestDescription", the same string as the element's Id and Name. It is
                    // then stored back on the model node.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).Description);
                    nodeId.Name = @"txtRequestDescription";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).Description.NodeId = nodeId;
                }
                // The registration key "RequestDescription" differs from the element Id
                // "txtRequestDescription".
                this.AddViewElementInstance("RequestDescription", _txtRequestDescription);
            }
        }

        #endregion
        #region RequestSummaryInfoTable_trRow3_tdCell3 (RequestSummaryInfoTableRow3Cell3)

        /// <summary>
        /// tdCell3 element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow3Cell3Element()
        {
            if (_tblRequestSummaryInfoTableTrRow3TdCell3 == null)
            {
                // A cell with no children, styled "Validation". It is the third column of row 3,
                // and its parent is the row 3 field.
                _tblRequestSummaryInfoTableTrRow3TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblRequestSummaryInfoTable_trRow3_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tblRequestSummaryInfoTableTrRow3
                };
                this.AddViewElementInstance("RequestSummaryInfoTableRow3Cell3", _tblRequestSummaryInfoTableTrRow3TdCell3);
            }
        }

        #endregion
        #region RequestSummaryInfoTable_trRow5 (RequestSummaryInfoTableRow5)

        /// <summary>
        /// trRow5 element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow5Element()
        {
            // Like the other initializers, this builds the row and its three cells only on the
            // first call.
            if (_tblRequestSummaryInfoTableTrRow5 == null)
            {
                // The DelegateValueWrapper runs its lambda whenever visibility is read, so the row
                // follows the current IsVisible of the StateLabel node rather than a value
                // captured at creation.
                _tblRequestSummaryInfoTableTrRow5 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblRequestSummaryInfoTable_trRow5",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).StateLabel.IsVisible),
                    ParentElement = _tblRequestSummaryInfoTable
                };
                // The collection must exist before the cells are added. Each cell initializer runs
                // just before its Add, so the field is set when it is added, and this call order
                // fixes the column order 1, 2, 3.
                _tblRequestSummaryInfoTableTrRow5.Cells = new MVCViewTableCellCollection();
                InitializeRequestSummaryInfoTableRow5Cell1Element();
                _tblRequestSummaryInfoTableTrRow5.Cells.Add(_tblRequestSummaryInfoTableTrRow5TdCell1);
                InitializeRequestSummaryInfoTableRow5Cell2Element();
                _tblRequestSummaryInfoTableTrRow5.Cells.Add(_tblRequestSummaryInfoTableTrRow5TdCell2);
                InitializeRequestSummaryInfoTableRow5Cell3Element();
                _tblRequestSummaryInfoTableTrRow5.Cells.Add(_tblRequestSummaryInfoTableTrRow5TdCell3);
                this.AddViewElementInstance("RequestSummaryInfoTableRow5", _tblRequestSummaryInfoTableTrRow5);
            }
        }

        /// <summary>
        /// trRow5Cell1 element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow5Cell1Element()
        {
            if (_tblRequestSummaryInfoTableTrRow5TdCell1 == null)
            {
                // The first column holds the caption label and uses the "Label" CSS class.
                _tblRequestSummaryInfoTableTrRow5TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblRequestSummaryInfoTable_trRow5_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _tblRequestSummaryInfoTableTrRow5
                };
                // The child collection is created first, then the label is built with this cell
                // already assigned as its parent, and then it is added.
                _tblRequestSummaryInfoTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRequestPhaseGen2Element();
                _tblRequestSummaryInfoTableTrRow5TdCell1.ChildElements.Add(_lblRequestPhaseGen2);
                this.AddViewElementInstance("RequestSummaryInfoTableRow5Cell1", _tblRequestSummaryInfoTableTrRow5TdCell1);
            }
        }

        #region RequestPhase (RequestPhaseGen2)

        /// <summary>
        /// RequestPhaseGen2 element
        /// </summary>
        public virtual void InitializeRequestPhaseGen2Element()
        {
            if (_lblRequestPhaseGen2 == null)
            {
                // The literal "Request State: " serves as the label's text, help text and title.
                StringValueWrapper helpTextErrorMessage = new StringValueWrapper("Request State: ");
                _lblRequestPhaseGen2 = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblRequestPhaseGen2")
                {
                    Controller = this,
                    Id = @"lblRequestPhaseGen2",
                    ParentElement = _tblRequestSummaryInfoTableTrRow5TdCell1,
                    HelpText = helpTextErrorMessage,
                    Title = helpTextErrorMessage,
                    Text = helpTextErrorMessage
                };
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper, that
                // is, formatted text with substituted values.
                if (_lblRequestPhaseGen2.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an object with an empty Key, and a Value equal to
                    // the item's value or "" when it has none. For example, values "Open" and one
                    // with no value give [{Key:"",Value:"Open"},{Key:"",Value:""}].
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wraper = _lblRequestPhaseGen2.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in wraper.Values)
                    {
                        sentenceValues.Add(new { Key = "", Value = item.HasValue ? item.Value : "" });
                    }
                    // The list is serialized with JsonHelper into an HTML-attribute-safe string
                    // under data-sentencevalues, so the sentence values travel with the rendered
                    // label.
                    _lblRequestPhaseGen2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                this.AddViewElementInstance("RequestPhaseGen2", _lblRequestPhaseGen2);
            }
        }

        #endregion
        /// <summary>
        /// trRow5Cell2 element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow5Cell2Element()
        {
            if (_tblRequestSummaryInfoTableTrRow5TdCell2 == null)
            {
                // The second column, styled "Field", holds the state text box.
                _tblRequestSummaryInfoTableTrRow5TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblRequestSummaryInfoTable_trRow5_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tblRequestSummaryInfoTableTrRow5
                };
                // As with cell 1, the text box is initialized after this cell exists, so its
                // ParentElement points at this cell.
                _tblRequestSummaryInfoTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRequestPhase2Element();
                _tblRequestSummaryInfoTableTrRow5TdCell2.ChildElements.Add(_txtRequestPhase2);
                this.AddViewElementInstance("RequestSummaryInfoTableRow5Cell2", _tblRequestSummaryInfoTableTrRow5TdCell2);
            }
        }

        #region RequestPhase (RequestPhase2)

        /// <summary>
        /// RequestPhase2 element
        /// </summary>
        public virtual void InitializeRequestPhase2Element()
        {
            if (_txtRequestPhase2 == null)
            {
                // The empty help text is shared by HelpText and Title, as for the description box.
                StringValueWrapper helpTextErrorMessage = new StringValueWrapper("");
                // The box is bound to the request's StateLabel node, both through the deferred
                // ValueNode lambda and through the Value read now. It is disabled and limited to
                // 200 characters.
                _txtRequestPhase2 = new MVCViewTextBox("BusinessLine.Tendering.AwardEdit.txtRequestPhase2")
                {
                    Controller = this,
                    Id = @"txtRequestPhase2",
                    Name = @"txtRequestPhase2",
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).StateLabel,
                    IsEnabled = false,
                    ParentElement = _tblRequestSummaryInfoTableTrRow5TdCell2,
                    HelpText = helpTextErrorMessage,
                    Title = helpTextErrorMessage,
                    Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).StateLabel,
                    MaxLength = 200
                };
                // The same three-step guard as for the description: the request exists, StateLabel
                // is non-null, and StateLabel is enabled. Only then is an identifier attached.
                if ((this.Model.CurrentRequest.HasValue) && (!object.ReferenceEquals((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).StateLabel), null)) && ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).StateLabel.IsEnabled)))
                {
                    // The identifier is named "txtRequestPhase2" to match the text box Id and
                    // Name, and is stored on the StateLabel node.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).StateLabel);
                    nodeId.Name = @"txtRequestPhase2";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).StateLabel.NodeId = nodeId;
                }
                // Registered under "RequestPhase2", not under its element Id.
                this.AddViewElementInstance("RequestPhase2", _txtRequestPhase2);
            }
        }

        #endregion
        /// <summary>
        /// trRow5Cell3 element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow5Cell3Element()
        {
            if (_tblRequestSummaryInfoTableTrRow5TdCell3 == null)
            {
                // An empty "Validation" cell that completes row 5's three-column layout.
                _tblRequestSummaryInfoTableTrRow5TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblRequestSummaryInfoTable_trRow5_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tblRequestSummaryInfoTableTrRow5
                };
                this.AddViewElementInstance("RequestSummaryInfoTableRow5Cell3", _tblRequestSummaryInfoTableTrRow5TdCell3);
            }
        }

        #endregion
        #region RequestSummaryInfoTable_trRow6 (RequestSummaryInfoTableRow6)

        /// <summary>
        /// trRow6 element
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow6Element()
        {
            if (_tblRequestSummaryInfoTableTrRow6 == null)
            {
                // Visibility is evaluated lazily from the ExternalReferences node's IsVisible, so
                // this row appears or hides with that node.
                _tblRequestSummaryInfoTableTrRow6 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblRequestSummaryInfoTable_trRow6",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).ExternalReferences.IsVisible),
                    ParentElement = _tblRequestSummaryInfoTable
                };
                // Cells are built and added in column order 1, 2, 3. Each initializer must run
                // before its Add so that the field added is not null.
                _tblRequestSummaryInfoTableTrRow6.Cells = new MVCViewTableCellCollection();
                InitializeRequestSummaryInfoTableRow6Cell1Element();
                _tblRequestSummaryInfoTableTrRow6.Cells.Add(_tblRequestSummaryInfoTableTrRow6TdCell1);
                InitializeRequestSummaryInfoTableRow6Cell2Element();
                _tblRequestSummaryInfoTableTrRow6.Cells.Add(_tblRequestSummaryInfoTableTrRow6TdCell2);
                InitializeRequestSummaryInfoTableRow6Cell3Element();
                _tblRequestSummaryInfoTableTrRow6.Cells.Add(_tblRequestSummaryInfoTableTrRow6TdCell3);
                // Registered under "RequestSummaryInfoTableRow6" once all three cells are
                // attached.
                this.AddViewElementInstance("RequestSummaryInfoTableRow6", _tblRequestSummaryInfoTableTrRow6);
            }
        }

        #endregion
        #endregion

        #endregion

    }
}
