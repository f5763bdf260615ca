/*
 * Lazily builds part of a view-element tree for a change-request settings screen: a label, a value
 * span and cells for an integration-state row, plus a date row with its label cell. Each
 * initializer creates its element only while the backing field is still null, sets Controller, Id
 * and ParentElement, and registers the element by name through AddViewElementInstance. Container
 * initializers call their children's initializers and then add the resulting fields to Cells or
 * ChildElements, so building a row builds its whole subtree. Resource keys, text, visibility and
 * node identifiers come from the model's CurrentAmendment and its SIIFIntegration.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services.Contracts.Community;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Commands;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Client;
    using Fenlalio.CommonLibrary.Common.Events;
    using Fenlalio.CommonLibrary.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.EntitiesBase.Criteria;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    /// <summary>
    /// Generic strongly typed base controller for ChangeRequestSettingsForAmendment view
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Initializers
        /// <summary>
        /// Initializes SIIFIntegrationStateLabel element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateLabelElement()
        {
            // The null check makes repeated calls harmless: a second call neither creates a new
            // label nor registers it again.
            if (_lblSIIFIntegrationStateLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var innerText = new StringValueWrapper("Last SIIF Integration State");
                // ParentElement takes the value of _trSIIFIntegrationStateRowTdCell1 at this
                // moment, so the cell has to exist before this runs or the label gets a null
                // parent that the guard will not revisit.
                _lblSIIFIntegrationStateLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblSIIFIntegrationStateLabel")
                {
                    Controller = this,
                    Id = "lblSIIFIntegrationStateLabel",
                    ParentElement = _trSIIFIntegrationStateRowTdCell1,
            
                    HelpText =innerText,Title =innerText,
                    Text = innerText};if(_lblSIIFIntegrationStateLabel.Text is StringFormatValueWrapper)
                    {
                       // Only formatted text reaches this block; it turns each format value into
                       // an entry with an empty Link.
                       var sentencevalues = new List<object>();
                       var texts = (_lblSIIFIntegrationStateLabel.Text as StringFormatValueWrapper);
                       foreach (var element in texts.Values)
                       {
                          // A missing value becomes an empty string rather than being skipped, so
                          // the entry count always equals texts.Values; for example, one present
                          // and one absent value give two entries, the second with Text "".
                          sentencevalues.Add(new {Link = string.Empty, Text=(element.HasValue)?element.Value:string.Empty});
                       }
                       // The list is serialized for use inside an HTML attribute and stored under
                       // data-sentencevalues on the label's Attributes.
                       _lblSIIFIntegrationStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                    }
                // Registration happens once, inside the guard, after every property has been set.
                AddViewElementInstance("SIIFIntegrationStateLabel",  _lblSIIFIntegrationStateLabel);
            }
        }
        
        /// <summary>
        /// Initializes SIIFIntegrationStateRowCell2 element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateRowCell2Element()
        {
            // Same lazy guard: the cell and its child are built only on the first call.
            if (_trSIIFIntegrationStateRowTdCell2 == null)
            {
                _trSIIFIntegrationStateRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trSIIFIntegrationStateRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trSIIFIntegrationStateRow
                };
                // The child collection is created before the child initializer runs so the span
                // can be added immediately afterwards.
                _trSIIFIntegrationStateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, so the span's ParentElement
                // resolves to this cell instead of null.
                InitializeSIIFIntegrationStateValueElement();
                // If the span was created earlier by a direct call, that existing instance is the
                // one added here.
                _trSIIFIntegrationStateRowTdCell2.ChildElements.Add(_spnSIIFIntegrationStateValue);
                AddViewElementInstance("SIIFIntegrationStateRowCell2",  _trSIIFIntegrationStateRowTdCell2);
            }
        }
        
        /// <summary>
        /// Initializes SIIFIntegrationStateValue element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateValueElement()
        {
            if (_spnSIIFIntegrationStateValue == null)
            {
                // AddIfNew lists the enum's screen code once, even if this initializer path is
                // reached again.
                IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.ItemIntegrationStateEnum");
                // The resource key is built from the amendment's integration state only when the
                // amendment and its SIIF integration are present; otherwise no key is used.
                _spnSIIFIntegrationStateValue = new MVCViewSpan((Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue)?@"CommonLibrary.Common.ItemIntegrationStateEnum."+Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationState.Value.ToString():null)
                {
                    Controller = this,
                    Id = "spnSIIFIntegrationStateValue",
                    ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationState,
                    ParentElement = _trSIIFIntegrationStateRowTdCell2
                };
                // Unlike ValueNode, which is a lambda read later, Text is evaluated now and is set
                // only when amendment, integration and state all have values; otherwise it is
                // null.
                _spnSIIFIntegrationStateValue.Text = (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationState.HasValue)?Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationState:null;
                    // Same handling as for the labels: formatted text is flattened into the
                    // data-sentencevalues attribute, with absent values as empty strings.
                    if (_spnSIIFIntegrationStateValue.Text is StringFormatValueWrapper)
                    {
                       var sentencevalues = new List<object>();
                       var texts = (_spnSIIFIntegrationStateValue.Text as StringFormatValueWrapper);
                       foreach (var element in texts.Values)
                       {
                          sentencevalues.Add(new {Link = string.Empty, Text=(element.HasValue)?element.Value:string.Empty});
                       }
                       _spnSIIFIntegrationStateValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                    }
                // A node identifier is attached only when the state node exists and reports
                // IsEnabled; a missing or disabled state is left without one, but the span is
                // still registered.
                if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationState != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationState.IsEnabled)
                 {
                    // The identifier wraps the model's state node and is named after the span's
                    // Id, linking that node to this element.
                    var identifier=new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationState);
                    identifier.Name = "spnSIIFIntegrationStateValue";
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationState.NodeId = identifier;}AddViewElementInstance("SIIFIntegrationStateValue",  _spnSIIFIntegrationStateValue);
            }
        }
        
        /// <summary>
        /// Initializes SIIFIntegrationStateRowCell3 element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateRowCell3Element()
        {
            if (_trSIIFIntegrationStateRowTdCell3 == null)
            {
                // The third cell carries the Validation CSS class, gets no child elements here and
                // is registered as an empty cell.
                _trSIIFIntegrationStateRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trSIIFIntegrationStateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trSIIFIntegrationStateRow
                };
                AddViewElementInstance("SIIFIntegrationStateRowCell3",  _trSIIFIntegrationStateRowTdCell3);
            }
        }
        
        /// <summary>
        /// Initializes SIIFIntegrationDateRow element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateRowElement()
        {
            if (_trSIIFIntegrationDateRow == null)
            {
                // IsVisible is a delegate wrapper, so IntegrationDate.IsVisible is read whenever
                // the wrapper is evaluated, not once during initialization.
                _trSIIFIntegrationDateRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trSIIFIntegrationDateRow",
                    IsVisible=new DelegateValueWrapper<bool?>(()=>Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationDate.IsVisible),ParentElement = _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable
                };
                // The order of the Add calls below fixes the order of the cells in the row's
                // collection: label cell, value cell, validation cell.
                _trSIIFIntegrationDateRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs after the row field is assigned, so the cells'
                // ParentElement points at this row.
                InitializeSIIFIntegrationDateRowCell1Element();
                _trSIIFIntegrationDateRow.Cells.Add(_trSIIFIntegrationDateRowTdCell1);
                InitializeSIIFIntegrationDateRowCell2Element();
                _trSIIFIntegrationDateRow.Cells.Add(_trSIIFIntegrationDateRowTdCell2);
                InitializeSIIFIntegrationDateRowCell3Element();
                _trSIIFIntegrationDateRow.Cells.Add(_trSIIFIntegrationDateRowTdCell3);
                // The row is registered only after all three cells have been created and added.
                AddViewElementInstance("SIIFIntegrationDateRow",  _trSIIFIntegrationDateRow);
            }
        }
        
        /// <summary>
        /// Initializes SIIFIntegrationDateRowCell1 element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateRowCell1Element()
        {
            // Lazy guard; repeated calls reuse the existing label cell.
            if (_trSIIFIntegrationDateRowTdCell1 == null)
            {
                _trSIIFIntegrationDateRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trSIIFIntegrationDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trSIIFIntegrationDateRow
                };
                // The collection must exist before the label is added; the label initializer
                // itself only assigns the field.
                _trSIIFIntegrationDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSIIFIntegrationDateLabelElement();
                // Adds whatever _lblSIIFIntegrationDateLabel holds after initialization, including
                // an instance created by an earlier direct call.
                _trSIIFIntegrationDateRowTdCell1.ChildElements.Add(_lblSIIFIntegrationDateLabel);
                AddViewElementInstance("SIIFIntegrationDateRowCell1",  _trSIIFIntegrationDateRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes SIIFIntegrationDateLabel element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateLabelElement()
        {
            if (_lblSIIFIntegrationDateLabel == null)
            {
                // As with the state label, one wrapper serves HelpText, Title and Text.
                var innerText = new StringValueWrapper("SIIF Integration Date");
                // The label's ParentElement reads _trSIIFIntegrationDateRowTdCell1 now, which is
                // why the cell initializer assigns its field before calling this method.
                _lblSIIFIntegrationDateLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblSIIFIntegrationDateLabel")
                {
                    Controller = this,
                    Id = "lblSIIFIntegrationDateLabel",
                    ParentElement = _trSIIFIntegrationDateRowTdCell1,
            
                    HelpText =innerText,Title =innerText,
                    Text = innerText};if(_lblSIIFIntegrationDateLabel.Text is StringFormatValueWrapper)
                    {
                       // Builds one {Link, Text} entry per format value; absent values become
                       // empty text so positions are kept.
                       var sentencevalues = new List<object>();
                       var texts = (_lblSIIFIntegrationDateLabel.Text as StringFormatValueWrapper);
                       foreach (var element in texts.Values)
                       {
                          sentencevalues.Add(new {Link = string.Empty, Text=(element.HasValue)?element.Value:string.Empty});
                       }
                       // Stored as a serialized HTML attribute on the label, the same way as for
                       // the state label and span.
                       _lblSIIFIntegrationDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                    }
                // Registered under the name SIIFIntegrationDateLabel once, at the end of first
                // initialization.
                AddViewElementInstance("SIIFIntegrationDateLabel",  _lblSIIFIntegrationDateLabel);
            }
        }
        #endregion
    }
}
