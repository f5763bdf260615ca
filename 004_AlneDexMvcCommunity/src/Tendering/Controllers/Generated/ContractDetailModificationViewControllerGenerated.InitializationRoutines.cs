/*
 * Builds part of the view's element tree on demand: table rows for the supplier acknowledgement,
 * state date and modification purpose sections, each split into label, field and validation cells.
 * Every initializer creates its element only while its backing field is still null. It sets
 * Controller and ParentElement, and row and cell initializers call their children's initializers
 * and add the results in order. Parents must be stored before children are built, because each
 * child copies its parent field into ParentElement at construction time. Field elements bind to
 * nodes of Model.CurrentModification and attach an identifier to those nodes when the nodes are
 * enabled.
 */
#region

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    ///     Represents the View Controller class for ContractDetailModificationView View.
    /// </summary>
    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase
        <AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationViewModel>
    {
        #region ================================================================================ Element Declarations

        /// <summary>
        ///     the table row element of the view (designer name:'SupplierAcknowledgeRow')
        ///     tblMainTable
        ///         trSupplierAcknowledgeRow
        ///             trSupplierAcknowledgeRow_tdCell1
        ///                 lblSupplierAcknowledgeLabel
        ///             trSupplierAcknowledgeRow_tdCell2
        ///                 chkSupplierAcknowledgeValue
        ///             trSupplierAcknowledgeRow_tdCell3
        /// </summary>

        #endregion

        #region ================================================================================ Initialization Routines

        /// <summary>
        ///     Initializes the 'chkSupplierAcknowledgeValue' element - Is the supplier responsible for signing this document?
        ///     (required)
        /// </summary>
        public virtual void InitializeSupplierAcknowledgeValueElement()
        {
            // The null check makes repeated calls harmless: the first instance is kept, and
            // nothing below runs again, including the node identifier registration.
            if (_chkSupplierAcknowledgeValue == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the two properties refer
                // to the same object and a change through one shows through the other.
                StringValueWrapper helpTextTitleValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.CurrentModification.Value is only read when the
                // lambda is invoked, not here. ParentElement, by contrast, reads the cell field
                // now, so the checkbox keeps a null parent if it is built before its cell.
                _chkSupplierAcknowledgeValue = new MVCViewCheckBox(
                    "Community.Tendering.ContractDetailModificationView.chkSupplierAcknowledgeValue")
                                               {
                                                   Controller = this, 
                                                   Id = "chkSupplierAcknowledgeValue", 
                                                   Name = "chkSupplierAcknowledgeValue", 
                                                   ValueNode = () => Model.CurrentModification.Value.HasSupplierWorkflow, 
                                                   IsEnabled = false, 
                                                   ParentElement = _trSupplierAcknowledgeRowTdCell2, 
                                                   HelpText = helpTextTitleValueWrapper, 
                                                   Title = helpTextTitleValueWrapper
                                               };
                #region Interaction Controllers
                // The && chain short-circuits: Value is not dereferenced when HasValue is false,
                // and IsEnabled is not read on a null node. Only an enabled node receives an
                // identifier.
                if (Model.CurrentModification.HasValue &&
                    (Model.CurrentModification.Value.HasSupplierWorkflow != null) &&
                    Model.CurrentModification.Value.HasSupplierWorkflow.IsEnabled)
                {
                    // The identifier wraps the model node itself and is named after the checkbox's
                    // Name. Stored back on the node as NodeId, it links that model value to this
                    // element's name.
                    MVCViewElementNodeIdentifier vieId =
                        new MVCViewElementNodeIdentifier(Model.CurrentModification.Value.HasSupplierWorkflow);
                    vieId.Name = "chkSupplierAcknowledgeValue";
                    Model.CurrentModification.Value.HasSupplierWorkflow.NodeId = vieId;
                }
                #endregion
            }
        }

        /// <summary>
        ///     Initializes the 'trSupplierAcknowledgeRow_tdCell3' element - .
        /// </summary>
        public virtual void InitializeSupplierAcknowledgeRowCell3Element()
        {
            // Unlike the label and field cells, this validation cell gets CssClass "Validation"
            // and is not given a ChildElements collection or any child initializer.
            if (_trSupplierAcknowledgeRowTdCell3 == null)
            {
                _trSupplierAcknowledgeRowTdCell3 = new MVCViewTableCell(null)
                                                   {
                                                       Controller = this, 
                                                       Id = "trSupplierAcknowledgeRow_tdCell3", 
                                                       CssClass = "Validation", 
                                                       ParentElement = _trSupplierAcknowledgeRow
                                                   };
            }
        }

        /// <summary>
        ///     Initializes the 'trStateDateRow' element - .
        /// </summary>
        public virtual void InitializeStateDateRowElement()
        {
            // The row and its three cells are built only on the first call. Later calls return
            // without re-adding cells, so the Cells collection never receives duplicates from this
            // method.
            if (_trStateDateRow == null)
            {
                // The row is stored in its field before any cell initializer runs. Each cell reads
                // _trStateDateRow for its ParentElement, and would get null if this assignment
                // came after them.
                _trStateDateRow = new MVCViewTableRow(null)
                                  {
                                      Controller = this, 
                                      Cells = new MVCViewTableCellCollection(), 
                                      Id = "trStateDateRow", 
                                      ParentElement = _tblMainTable
                                  };
                // Initialize-then-add pairs fix the cell order as label, field, validation. If a
                // cell was already built by an earlier direct call, its initializer skips creation
                // and that existing instance is added, with whatever parent it captured then.
                InitializeStateDateRowCell1Element();
                _trStateDateRow.Cells.Add(_trStateDateRowTdCell1);
                InitializeStateDateRowCell2Element();
                _trStateDateRow.Cells.Add(_trStateDateRowTdCell2);
                InitializeStateDateRowCell3Element();
                _trStateDateRow.Cells.Add(_trStateDateRowTdCell3);
            }
        }

        /// <summary>
        ///     Initializes the 'trStateDateRow_tdCell1' element - .
        /// </summary>
        public virtual void InitializeStateDateRowCell1Element()
        {
            if (_trStateDateRowTdCell1 == null)
            {
                // This label cell is created with an empty child collection, which the next two
                // lines fill with the label element.
                _trStateDateRowTdCell1 = new MVCViewTableCell(null)
                                         {
                                             Controller = this, 
                                             Id = "trStateDateRow_tdCell1", 
                                             CssClass = "Label", 
                                             ParentElement = _trStateDateRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                         };
                // The label initializer runs after the cell field is set, so the label's
                // ParentElement points at this cell.
                InitializeStateDateLabelElement();
                _trStateDateRowTdCell1.ChildElements.Add(_lblStateDateLabel);
            }
        }

        /// <summary>
        ///     Initializes the 'lblStateDateLabel' element - Renders the label of the element 'dtmbStateDateValue' By calling
        ///     method AppendLabelElement.
        /// </summary>
        public virtual void InitializeStateDateLabelElement()
        {
            if (_lblStateDateLabel == null)
            {
                // The literal "State Date" wrapper is shared by HelpText, Title and Text, so the
                // label shows the same string in all three.
                StringValueWrapper lblStateDateLabelValueWrapper = new StringValueWrapper("State Date");
                _lblStateDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailModificationView.lblStateDateLabel")
                                     {
                                         Controller = this, 
                                         Id = "lblStateDateLabel", 
                                         ParentElement = _trStateDateRowTdCell1, 
                                         HelpText = lblStateDateLabelValueWrapper, 
                                         Title = lblStateDateLabelValueWrapper, 
                                         Text = lblStateDateLabelValueWrapper
                                     };
                // The branch runs only when the label text is a format wrapper. Each of its values
                // becomes an object with an empty Key and the value's text, or an empty string
                // when it has none. For two values "A" and a missing one, the list is {Key "",
                // Value "A"}, {Key "", Value ""}. That list is serialized into the
                // data-sentencevalues HTML attribute.
                if (_lblStateDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> svArray = new List<object>();
                    StringFormatValueWrapper sfvwText = _lblStateDateLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> itemSfvw in sfvwText.Values)
                    {
                        svArray.Add(new {Key = "", Value = itemSfvw.HasValue ? itemSfvw.Value : ""});
                    }
                    _lblStateDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(svArray);
                }
            }
        }

        /// <summary>
        ///     Initializes the 'trStateDateRow_tdCell2' element - .
        /// </summary>
        public virtual void InitializeStateDateRowCell2Element()
        {
            // The field cell mirrors the label cell, but holds the date box instead of the label
            // and uses CssClass "Field".
            if (_trStateDateRowTdCell2 == null)
            {
                _trStateDateRowTdCell2 = new MVCViewTableCell(null)
                                         {
                                             Controller = this, 
                                             Id = "trStateDateRow_tdCell2", 
                                             CssClass = "Field", 
                                             ParentElement = _trStateDateRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                         };
                InitializeStateDateValueElement();
                _trStateDateRowTdCell2.ChildElements.Add(_dtmbStateDateValue);
            }
        }

        /// <summary>
        ///     Initializes the 'dtmbStateDateValue' element - State Date (required).
        /// </summary>
        public virtual void InitializeStateDateValueElement()
        {
            if (_dtmbStateDateValue == null)
            {
                // As with the checkbox, a single empty wrapper backs both HelpText and Title.
                StringValueWrapper helpTextTitleValueWrapper = new StringValueWrapper("");
                // Besides the deferred ValueNode lambda, Value reads
                // Model.CurrentModification.Value.ApprovalDate immediately. This initializer
                // therefore needs the current modification to be accessible when it runs, even
                // though the later guard checks HasValue.
                _dtmbStateDateValue = new MVCViewDateTimeBox(
                    "Community.Tendering.ContractDetailModificationView.dtmbStateDateValue")
                                      {
                                          Controller = this, 
                                          Id = "dtmbStateDateValue", 
                                          Name = "dtmbStateDateValue", 
                                          ValueNode = () => Model.CurrentModification.Value.ApprovalDate, 
                                          IsEnabled = false, 
                                          ParentElement = _trStateDateRowTdCell2, 
                                          HelpText = helpTextTitleValueWrapper, 
                                          Title = helpTextTitleValueWrapper, 
                                          Value = Model.CurrentModification.Value.ApprovalDate
                                      };
                // The result of ValidateWorkingHours is computed once at construction and wrapped.
                // It is called with this element and the key
                // "Model_CurrentModification_ApprovalDate", so later model changes do not
                // re-evaluate it here.
                _dtmbStateDateValue.ValidateWorkingHours = new BooleanValueWrapper(
                    ValidateWorkingHours(_dtmbStateDateValue, "Model_CurrentModification_ApprovalDate"));
                #region Interaction Controllers
                // Same guard pattern as the checkbox: only a present, non-null, enabled
                // ApprovalDate node gets an identifier.
                if (Model.CurrentModification.HasValue &&
                    (Model.CurrentModification.Value.ApprovalDate != null) &&
                    Model.CurrentModification.Value.ApprovalDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier vieId =
                        new MVCViewElementNodeIdentifier(Model.CurrentModification.Value.ApprovalDate);
                    // Unlike the checkbox, the identifier name is not the element's Name: it
                    // carries a "_txt" suffix, so the model node is linked to
                    // "dtmbStateDateValue_txt".
                    vieId.Name = "dtmbStateDateValue_txt";
                    Model.CurrentModification.Value.ApprovalDate.NodeId = vieId;
                }
                #endregion
            }
        }

        /// <summary>
        ///     Initializes the 'trStateDateRow_tdCell3' element - .
        /// </summary>
        public virtual void InitializeStateDateRowCell3Element()
        {
            if (_trStateDateRowTdCell3 == null)
            {
                // This validation cell for the state date row has the same shape as the supplier
                // row's: CssClass "Validation" and no child collection.
                _trStateDateRowTdCell3 = new MVCViewTableCell(null)
                                         {
                                             Controller = this, 
                                             Id = "trStateDateRow_tdCell3", 
                                             CssClass = "Validation", 
                                             ParentElement = _trStateDateRow
                                         };
            }
        }

        /// <summary>
        ///     Initializes the 'trPurposeRow' element - .
        /// </summary>
        public virtual void InitializePurposeRowElement()
        {
            // The same first-call-only pattern as the state date row applies: the row is built
            // once, and its three cells are added exactly once.
            if (_trPurposeRow == null)
            {
                // The purpose row is stored before its cells are built so they capture it as their
                // ParentElement. Its parent is _tblMainTable, which must already be set for the
                // link to be non-null.
                _trPurposeRow = new MVCViewTableRow(null)
                                {
                                    Controller = this, 
                                    Cells = new MVCViewTableCellCollection(), 
                                    Id = "trPurposeRow", 
                                    ParentElement = _tblMainTable
                                };
                // The adds fix the cell order as label, field, validation, matching the other rows
                // so the columns line up.
                InitializePurposeRowCell1Element();
                _trPurposeRow.Cells.Add(_trPurposeRowTdCell1);
                InitializePurposeRowCell2Element();
                _trPurposeRow.Cells.Add(_trPurposeRowTdCell2);
                InitializePurposeRowCell3Element();
                _trPurposeRow.Cells.Add(_trPurposeRowTdCell3);
            }
        }

        /// <summary>
        ///     Initializes the 'trPurposeRow_tdCell1' element - .
        /// </summary>
        public virtual void InitializePurposeRowCell1Element()
        {
            if (_trPurposeRowTdCell1 == null)
            {
                // This label cell starts with an empty child collection, filled just below with
                // the purpose label.
                _trPurposeRowTdCell1 = new MVCViewTableCell(null)
                                       {
                                           Controller = this, 
                                           Id = "trPurposeRow_tdCell1", 
                                           CssClass = "Label", 
                                           ParentElement = _trPurposeRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                       };
                InitializePurposeLabelElement();
                _trPurposeRowTdCell1.ChildElements.Add(_lblPurposeLabel);
            }
        }

        /// <summary>
        ///     Initializes the 'lblPurposeLabel' element - Renders the label of the element 'txaModificationPurpose' By calling
        ///     method AppendLabelElement.
        /// </summary>
        public virtual void InitializePurposeLabelElement()
        {
            if (_lblPurposeLabel == null)
            {
                // "Modification Purpose" is shared as HelpText, Title and Text through one wrapper
                // instance.
                StringValueWrapper lblPurposeLabelValueWrapper = new StringValueWrapper("Modification Purpose");
                _lblPurposeLabel = new MVCViewLabel("Community.Tendering.ContractDetailModificationView.lblPurposeLabel")
                                   {
                                       Controller = this, 
                                       Id = "lblPurposeLabel", 
                                       ParentElement = _trPurposeRowTdCell1, 
                                       HelpText = lblPurposeLabelValueWrapper, 
                                       Title = lblPurposeLabelValueWrapper, 
                                       Text = lblPurposeLabelValueWrapper
                                   };
                // Identical handling to the state date label: any format values are flattened into
                // Key/Value pairs with empty keys and written to data-sentencevalues.
                if (_lblPurposeLabel.Text is StringFormatValueWrapper)
                {
                    List<object> svArray = new List<object>();
                    StringFormatValueWrapper sfvwText = _lblPurposeLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> itemSfvw in sfvwText.Values)
                    {
                        svArray.Add(new {Key = "", Value = itemSfvw.HasValue ? itemSfvw.Value : ""});
                    }
                    _lblPurposeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(svArray);
                }
            }
        }

        /// <summary>
        ///     Initializes the 'trPurposeRow_tdCell2' element - .
        /// </summary>
        public virtual void InitializePurposeRowCell2Element()
        {
            if (_trPurposeRowTdCell2 == null)
            {
                // This field cell is parented to _trPurposeRow and receives its child collection
                // here, before the purpose element is built and added.
                _trPurposeRowTdCell2 = new MVCViewTableCell(null)
                                       {
                                           Controller = this, 
                                           Id = "trPurposeRow_tdCell2", 
                                           CssClass = "Field", 
                                           ParentElement = _trPurposeRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                       };
                // The purpose element's initializer runs after this cell is stored, and the field
                // it fills, _txaModificationPurpose, is then appended as the cell's only child.
                InitializeModificationPurposeElement();
                _trPurposeRowTdCell2.ChildElements.Add(_txaModificationPurpose);
            }
        }

        #endregion
    }
}
