/*
 * Builds part of the view-element tree for the procedure reply edit page. It covers a span that
 * shows a public operation name in one autocomplete result row, a validation cell holding a
 * "Create New" button that opens a modal dialog, and a table row with a label cell and a field
 * cell for the ride authorization type. Each container initializer stores its element in a
 * controller field before calling its children's initializers, so the children can point back to
 * it as their parent, and then adds the children in order. Every method except the span builder
 * creates its element only while its field is null and registers it once through
 * AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.Mvc.Community.Operations.Models;
    using AlneDex.Mvc.Community.Operations.Models.Generated;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Forms;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        
        #region Methods
        
        /// <summary>
        /// Unlike the cached initializers below, this builds a new span on every call, one per
        /// result row. Row index 3, for example, gives the Id
        /// "lkpPublicOperation_acplAutoCompletePublicOperation_spnItemName_3", so sibling rows
        /// never share an Id.
        /// </summary>
        public virtual MVCViewSpan InitializePublicOperationAutoCompletePublicOperationItemNameElement(MVCViewElement parent, SearchPublicOperationsQueryResultSetModelValueNode item, int rowIdxAutoCompletePublicOperation)
        {
            MVCViewSpan initializedElement = new MVCViewSpan(null);
            initializedElement.Controller = this;
            initializedElement.Id = string.Format("lkpPublicOperation_acplAutoCompletePublicOperation_spnItemName_{0}", rowIdxAutoCompletePublicOperation);
            // The value node is a lambda, so the name is read from the item when the node is asked
            // for, not when the span is built.
            initializedElement.ValueNode = () => item.Value.PublicOperationName;
            initializedElement.ParentElement = parent;
            // Text is the name wrapper only when the item and its name both have values, and null
            // otherwise. The HasValue test runs first so item.Value is never read on an empty
            // item.
            initializedElement.Text = item.HasValue && item.Value.PublicOperationName.HasValue ? item.Value.PublicOperationName : (IValueWrapper<string>)null;
            // When the text is a format wrapper, each of its values becomes a key/value pair with
            // an empty key, and a missing value becomes an empty string. Two values "A" and none
            // give [{key:"",value:"A"},{key:"",value:""}], which is stored HTML-encoded in
            // data-sentencevalues.
            if (initializedElement.Text is StringFormatValueWrapper)
            {
                List<object> obj = new List<object>();
                StringFormatValueWrapper wrapper = initializedElement.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values)
                {
                    obj.Add(new 
                    {
                        key = string.Empty, 
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }

                initializedElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(obj);
            }
            // The name node gets an identifier only when the item has a value and the name wrapper
            // exists and is enabled. A disabled or missing name keeps whatever NodeId it had.
            if (item.HasValue && item.Value.PublicOperationName != null && item.Value.PublicOperationName.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.PublicOperationName);
                // The node name is the same string as the span Id, so the model node and the
                // rendered span carry one identifier per row.
                nodeId.Name = string.Format("lkpPublicOperation_acplAutoCompletePublicOperation_spnItemName_{0}", rowIdxAutoCompletePublicOperation);
                item.Value.PublicOperationName.NodeId = nodeId;
            }
            return initializedElement;
        }
        
        /// <summary>
        /// This cell must be stored in its field before InitializeCreateNewGenElement runs, because
        /// the button takes that field as its parent. Calling the button initializer first would
        /// leave it with whatever the field held then, and the null check would stop it from being
        /// rebuilt.
        /// </summary>
        public virtual void InitializeRidePublicOperationRowCell3Element()
        {
            if (_trRidePublicOperationRowTdCell3 == null)
            {
                _trRidePublicOperationRowTdCell3 = new MVCViewTableCell(null);
                _trRidePublicOperationRowTdCell3.Controller = this;
                _trRidePublicOperationRowTdCell3.Id = "trRidePublicOperationRow_tdCell3";
                _trRidePublicOperationRowTdCell3.CssClass = "Validation";
                _trRidePublicOperationRowTdCell3.ParentElement = _trRidePublicOperationRow;
                _trRidePublicOperationRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCreateNewGenElement();
                _trRidePublicOperationRowTdCell3.ChildElements.Add(_btnCreateNewGen);
                this.AddViewElementInstance("RidePublicOperationRowCell3", _trRidePublicOperationRowTdCell3);
            }
        }
        
        /// <summary>
        /// Creates the button once and caches it in _btnCreateNewGen. Later calls leave the
        /// existing instance, with its trigger and visibility rule, unchanged.
        /// </summary>
        public virtual void InitializeCreateNewGenElement()
        {
            if (_btnCreateNewGen == null)
            {
                // A single wrapper serves as help text, title and caption, so the three always
                // show the same string.
                StringValueWrapper _btnCreateNewGenCommonLabel = new StringValueWrapper("Create New");
                _btnCreateNewGen = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnCreateNewGen");
                _btnCreateNewGen.Controller = this;
                _btnCreateNewGen.Id = "btnCreateNewGen";
                // Visibility is a delegate, so it is re-evaluated against the current model rather
                // than fixed at build time. It is true only when IsRequestPublicOperation has a
                // value whose inner value equals false; a missing flag hides the button.
                _btnCreateNewGen.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsRequestPublicOperation.HasValue && Model.IsRequestPublicOperation.Value.Value.Equals(false));
                _btnCreateNewGen.ParentElement = _trRidePublicOperationRowTdCell3;
                _btnCreateNewGen.HelpText = _btnCreateNewGenCommonLabel;
                _btnCreateNewGen.Title = _btnCreateNewGenCommonLabel;
                _btnCreateNewGen.Text = _btnCreateNewGenCommonLabel;
                // This is the same sentence-value serialization as in the span builder, and it
                // applies only if the caption is a format wrapper.
                if (_btnCreateNewGen.Text is StringFormatValueWrapper)
                {
                    List<object> obj = new List<object>();
                    StringFormatValueWrapper wrapper = _btnCreateNewGen.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        obj.Add(new 
                        {
                            key = string.Empty, 
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _btnCreateNewGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(obj);
                }
                // On click, the button opens the Create action of PublicOperationEditInMarketplace
                // in the Operations area as a modal dialog identified as
                // "CreateNewPublicOperation". The dialog shows a title, hides the outer scroll
                // bar, keeps the iframe scroll bar and does not close on Esc.
                MVCViewElementOpenPageInModalDialogBoxTrigger dialogOpenTrigger1 = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                dialogOpenTrigger1.ModalDialogId = "CreateNewPublicOperation";
                dialogOpenTrigger1.ScrollBar = false;
                dialogOpenTrigger1.EscClose = false;
                dialogOpenTrigger1.ModalClose = true;
                dialogOpenTrigger1.ShowTitle = true;
                dialogOpenTrigger1.IframeScrollBar = true;
                dialogOpenTrigger1.AreaName = "Operations";
                dialogOpenTrigger1.ControllerName = "PublicOperationEditInMarketplace";
                dialogOpenTrigger1.ActionName = "Create";
                // The callback URL is built from the model key, this controller's area and the
                // CreatedPublicOperation action, so Model.ModelKey must already have a value when
                // the button is first initialized.
                dialogOpenTrigger1.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureReplyEdit", "CreatedPublicOperation");
                _btnCreateNewGen.OnClick.Add(dialogOpenTrigger1);
                // The button is handed to GetServiceActionConfiguration with the action name it
                // opens, after the click trigger has been attached and before it is registered.
                this.GetServiceActionConfiguration(new string[] {"PublicOperationEditInMarketplace.Create"}, _btnCreateNewGen);
                this.AddViewElementInstance("CreateNewGen", _btnCreateNewGen);
            }
        }

        /// <summary>
        /// Builds the row under the configuration table and fills its Cells in display order: the
        /// label cell first, then the field cell. Swapping the two Add calls would swap the
        /// columns.
        /// </summary>
        public virtual void InitializeRideAuthorizationTypeLabelCellRowElement()
        {
            if (_trRideAuthorizationTypeLabelCellRow == null)
            {
                // The row is assigned to its field before either cell initializer runs, because
                // both cells read _trRideAuthorizationTypeLabelCellRow as their parent.
                _trRideAuthorizationTypeLabelCellRow = new MVCViewTableRow(null);
                _trRideAuthorizationTypeLabelCellRow.Controller = this;
                _trRideAuthorizationTypeLabelCellRow.Id = "trRideAuthorizationTypeLabelCellRow";
                _trRideAuthorizationTypeLabelCellRow.ParentElement = _tblRideConfigurationTable;
                _trRideAuthorizationTypeLabelCellRow.Cells = new MVCViewTableCellCollection();
                this.InitializeRideAuthorizationTypeLabelCellRowRideAuthorizationTypeLabelCellElement();
                _trRideAuthorizationTypeLabelCellRow.Cells.Add(_trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell);
                this.InitializeRideAuthorizationTypeLabelCellRowRideAuthorizationTypeFieldCellElement();
                _trRideAuthorizationTypeLabelCellRow.Cells.Add(_trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell);
                this.AddViewElementInstance("RideAuthorizationTypeLabelCellRow", _trRideAuthorizationTypeLabelCellRow);
            }
        }

        /// <summary>
        /// Creates the label cell with CSS class "Label" and puts the authorization type label into
        /// it. The label's parent is this cell's field, so the cell is stored before the label
        /// initializer is called.
        /// </summary>
        public virtual void InitializeRideAuthorizationTypeLabelCellRowRideAuthorizationTypeLabelCellElement()
        {
            if (_trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell == null)
            {
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell = new MVCViewTableCell(null);
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell.Controller = this;
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell.Id = "trRideAuthorizationTypeLabelCellRow_tdRideAuthorizationTypeLabelCell";
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell.CssClass = "Label";
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell.ParentElement = _trRideAuthorizationTypeLabelCellRow;
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRideAuthorizationTypeGenElement();
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell.ChildElements.Add(_lblRideAuthorizationTypeGen);
                this.AddViewElementInstance("RideAuthorizationTypeLabelCellRowRideAuthorizationTypeLabelCell", _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell);
            }
        }

        /// <summary>
        /// Uses one wrapper for the label's help text, title and text, and registers the label
        /// under "RideAuthorizationTypeGen". Like the other cached initializers, it does nothing
        /// once the field is set.
        /// </summary>
        public virtual void InitializeRideAuthorizationTypeGenElement()
        {
            if (_lblRideAuthorizationTypeGen == null)
            {
                StringValueWrapper _lblRideAuthorizationTypeGenCommonLabel = new StringValueWrapper("Ride Authorization Type:");
                _lblRideAuthorizationTypeGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblRideAuthorizationTypeGen");
                _lblRideAuthorizationTypeGen.Controller = this;
                _lblRideAuthorizationTypeGen.Id = "lblRideAuthorizationTypeGen";
                _lblRideAuthorizationTypeGen.ParentElement = _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell;
                _lblRideAuthorizationTypeGen.HelpText = _lblRideAuthorizationTypeGenCommonLabel;
                _lblRideAuthorizationTypeGen.Title = _lblRideAuthorizationTypeGenCommonLabel;
                _lblRideAuthorizationTypeGen.Text = _lblRideAuthorizationTypeGenCommonLabel;
                // Applies the same format-wrapper serialization to data-sentencevalues, only when
                // the label text is a format wrapper.
                if (_lblRideAuthorizationTypeGen.Text is StringFormatValueWrapper)
                {
                    List<object> obj = new List<object>();
                    StringFormatValueWrapper wrapper = _lblRideAuthorizationTypeGen.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        obj.Add(new 
                        {
                            key = string.Empty, 
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _lblRideAuthorizationTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(obj);
                }
                this.AddViewElementInstance("RideAuthorizationTypeGen", _lblRideAuthorizationTypeGen);
            }
        }

        /// <summary>
        /// Creates the field cell with CSS class "Field" and adds the radio button group from
        /// InitializeRideAuthorizationTypeElement as its only child. Because that initializer may
        /// return without creating anything, the cell holds whatever _rdbgRideAuthorizationType
        /// contains at that moment.
        /// </summary>
        public virtual void InitializeRideAuthorizationTypeLabelCellRowRideAuthorizationTypeFieldCellElement()
        {
            if (_trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell == null)
            {
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell = new MVCViewTableCell(null);
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell.Controller = this;
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell.Id = "trRideAuthorizationTypeLabelCellRow_tdRideAuthorizationTypeFieldCell";
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell.CssClass = "Field";
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell.ParentElement = _trRideAuthorizationTypeLabelCellRow;
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRideAuthorizationTypeElement();
                _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell.ChildElements.Add(_rdbgRideAuthorizationType);
                this.AddViewElementInstance("RideAuthorizationTypeLabelCellRowRideAuthorizationTypeFieldCell", _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell);
            }
        }
        #endregion
    }
}
