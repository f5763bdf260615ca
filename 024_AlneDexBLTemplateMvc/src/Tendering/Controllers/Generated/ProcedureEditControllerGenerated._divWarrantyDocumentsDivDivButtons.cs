/*
 * Builds, on demand, the view elements for the warranty-document buttons and for part of the
 * delivery-location fieldset of the procedure edit form. Each initializer creates its element only
 * while its backing field is still null and stores it in that field. It then sets id, texts,
 * parent link and behaviour, builds its children by calling their own initializers, and registers
 * the element with AddViewElementInstance. The remove button posts the selected warranty-document
 * grid rows to RemoveWarrantyDocuments over Ajax, while the upload button opens a document upload
 * popup that calls back into OnWarrantyDocumentsUploaded. The delivery fieldset, table, row, cell
 * and label form a parent-child chain whose visibility is decided lazily from the model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    
    using System.Collections.Concurrent;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    //Automapper Support

    //AlneDex Assemlies Support
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BusinessItemLibrary.Services.Contracts;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.CommonBusiness.MetaModel;
    using AlneDex.CommonBusiness.Mvc.Common;

    //Fenlalio Assemlies Support
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.DocumentsManager.Entities;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Properties;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.ReferenceData.Mvc.Controllers;
    
    /// <summary>
    /// ProcedureEditGenerated
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Constants

        #endregion Constants
        
        #region Protected Members

        /// <summary>
        /// Gets the _divWarrantyDocumentsDivDivButtons value
        /// </summary>
        protected MVCViewDiv _divWarrantyDocumentsDivDivButtons;

        /// <summary>
        /// Gets the _btnRemoveSelectedWarrantyDocumentGen value
        /// </summary>
        protected MVCViewButton _btnRemoveSelectedWarrantyDocumentGen;

        /// <summary>
        /// Gets the _btnUploadWarrantyDocumentGen value
        /// </summary>
        protected MVCViewButton _btnUploadWarrantyDocumentGen;

        /// <summary>
        /// Gets the _fdsDeliveryLocation value
        /// </summary>
        protected MVCViewFieldSet _fdsDeliveryLocation;

        /// <summary>
        /// Gets the _fdsDeliveryLocationTblDeliveryLocation value
        /// </summary>
        protected MVCViewTable _fdsDeliveryLocationTblDeliveryLocation;

        /// <summary>
        /// Gets the _fdsDeliveryLocationTblDeliveryLocationTrRow1 value
        /// </summary>
        protected MVCViewTableRow _fdsDeliveryLocationTblDeliveryLocationTrRow1;

        /// <summary>
        /// Gets the _fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell1 value
        /// </summary>
        protected MVCViewTableCell _fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell1;

        /// <summary>
        /// Gets the _lblDeliveryConditionsGen value
        /// </summary>
        protected MVCViewLabel _lblDeliveryConditionsGen;

        /// <summary>
        /// Gets the _fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell2 value
        /// </summary>
        protected MVCViewTableCell _fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell2;

        #endregion Protected Members
    
        #region Initializations

        #region BtnRemoveSelectedWarrantyDocumentGen

        /// <summary>
        /// Initializes the _btnRemoveSelectedWarrantyDocumentGen element
        /// </summary>
        public virtual void InitializeRemoveSelectedWarrantyDocumentGenElement()
        {
            // The null guard makes this initializer idempotent: a second call neither rebuilds the
            // button nor adds a second click trigger. It also means that if the button is built
            // before _divWarrantyDocumentsDivDivButtons exists, its ParentElement keeps that
            // earlier value, because a later call skips the body.
            if (_btnRemoveSelectedWarrantyDocumentGen == null)
            {
                MVCViewButton tempButton;
                // One wrapper instance is shared by help text, title and caption, so all three
                // show the same text.
                StringValueWrapper helpAndTitleTextValue = new StringValueWrapper("Remove selected");
                // The new button is stored in the field before any other property is set, so code
                // reached from here sees the instance already in place.
                MVCViewButton btnRemoveSelectedWarrantyDocumentGen = this._btnRemoveSelectedWarrantyDocumentGen = tempButton = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnRemoveSelectedWarrantyDocumentGen");
                tempButton.Controller = this;
                tempButton.Id = "btnRemoveSelectedWarrantyDocumentGen";
                // The enabled state is read from the model once, at build time, rather than
                // through a delegate as the delivery-location visibility rules below are. A later
                // change to FinancialSettingsEditable therefore does not affect this button unless
                // it is rebuilt.
                tempButton.IsEnabled = (bool)Model.FinancialSettingsEditable.Value;
                ((MVCViewElement)tempButton).ParentElement = _divWarrantyDocumentsDivDivButtons;
                ((MVCViewElement)tempButton).HelpText = helpAndTitleTextValue;
                ((MVCViewElement)tempButton).Title = helpAndTitleTextValue;
                tempButton.Text = helpAndTitleTextValue;
                // This block runs only when the caption is a format wrapper. In that case, each
                // format value is passed to the client as a sentence key, so the placeholders can
                // be resolved there.
                if (_btnRemoveSelectedWarrantyDocumentGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatTemp = _btnRemoveSelectedWarrantyDocumentGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValueTemp in stringFormatTemp.Values)
                    {
                        // A value without HasValue becomes an empty key rather than being skipped,
                        // so the list keeps one entry per format value. For example, values "A"
                        // and an unset value give
                        // [{ContextId:"",SentenceKey:"A"},{ContextId:"",SentenceKey:""}].
                        sentenceValues.Add(new 
                        { 
                            ContextId = string.Empty, 
                            SentenceKey = (formatValueTemp.HasValue ? formatValueTemp.Value : string.Empty)
                        });
                    }
                    // The list is serialized with the HTML-attribute helper because it is written
                    // into the element's markup as the data-sentencevalues attribute.
                    _btnRemoveSelectedWarrantyDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                ((MVCViewElement)tempButton).OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "ProcedureEdit",
                    ActionName = "RemoveWarrantyDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument[]
                                {
                                    new MVCViewArgument
                                    {
                                        // The argument name is the parameter under which the
                                        // action receives the selection. MultiSelection lets
                                        // several grid rows be sent in one request, and GetId maps
                                        // the logical grid name to the id actually used on the
                                        // page.
                                        Name = "grdWarrantyDocumentsGridSelection",
                                        Value = new MVCViewSelectionArgumentValue
                                        {
                                            GridId = GetId("grdWarrantyDocumentsGrid"),
                                            MultiSelection = true
                                        }
                                    }
                                })
                });
                // Passes the service action key of the click target together with the button, so
                // the configuration for "ProcedureEdit.RemoveWarrantyDocuments" is applied to this
                // element. This call comes after the trigger has been added.
                GetServiceActionConfiguration(new List<string>() { "ProcedureEdit.RemoveWarrantyDocuments" }, _btnRemoveSelectedWarrantyDocumentGen);
                // Registration is the last step, after all properties and the click trigger are
                // set, under the key "RemoveSelectedWarrantyDocumentGen".
                AddViewElementInstance("RemoveSelectedWarrantyDocumentGen", _btnRemoveSelectedWarrantyDocumentGen);
                
            }
        }

        #endregion BtnRemoveSelectedWarrantyDocumentGen

        #region BtnUploadWarrantyDocumentGen

        /// <summary>
        /// Initializes the _btnUploadWarrantyDocumentGen element
        /// </summary>
        public virtual void InitializeUploadWarrantyDocumentGenElement()
        {
            // The guard mirrors the remove button: build once, and then skip on every later call.
            if (_btnUploadWarrantyDocumentGen == null)
            {
                MVCViewButton tempButton;
                StringValueWrapper helpAndTitleTextValue = new StringValueWrapper("Upload Document");
                MVCViewButton btnUploadWarrantyDocumentGen = this._btnUploadWarrantyDocumentGen = tempButton = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnUploadWarrantyDocumentGen");
                tempButton.Controller = this;
                tempButton.Id = "btnUploadWarrantyDocumentGen";
                // As with the remove button, the enabled state is fixed from
                // FinancialSettingsEditable at build time.
                tempButton.IsEnabled = (bool)Model.FinancialSettingsEditable.Value;
                ((MVCViewElement)tempButton).ParentElement = _divWarrantyDocumentsDivDivButtons;
                ((MVCViewElement)tempButton).HelpText = helpAndTitleTextValue;
                ((MVCViewElement)tempButton).Title = helpAndTitleTextValue;
                tempButton.Text = helpAndTitleTextValue;
                // Same client sentence-key handling as for the remove button, applied to the
                // upload caption.
                if (_btnUploadWarrantyDocumentGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatTemp = _btnUploadWarrantyDocumentGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValueTemp in stringFormatTemp.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            ContextId = string.Empty, 
                            SentenceKey = (formatValueTemp.HasValue ? formatValueTemp.Value : string.Empty)
                        });
                    }
                    // The attribute holds one JSON entry per format value, with empty keys for
                    // values that are not set.
                    _btnUploadWarrantyDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                ((MVCViewElement)_btnUploadWarrantyDocumentGen).OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Documents",
                    ControllerName = "DocumentAlternateUpload",
                    ActionName = "Index",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument[]
                                {
                                    new MVCViewArgument
                                    {
                                        // signatureType is taken from the model when the button is
                                        // built, and saveToCompanyDocs is always sent as true. The
                                        // popup opens the Documents/DocumentAlternateUpload/Index
                                        // action at 750 by 550, resizable and with scroll bars.
                                        Name = "signatureType",
                                        Value = Model.SignatureType
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "saveToCompanyDocs",
                                        Value = new BooleanValueWrapper(true)
                                    }
                                }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ProcedureEdit", "OnWarrantyDocumentsUploaded", false)
                });
                // Uses the popup's target action key "DocumentAlternateUpload.Index", not a
                // ProcedureEdit action, because the click opens the upload view rather than
                // posting to this controller. The callback URL above is built from
                // Model.ModelKey.Value, so after the upload the popup returns to
                // OnWarrantyDocumentsUploaded for the same model instance.
                GetServiceActionConfiguration(new List<string>() { "DocumentAlternateUpload.Index" }, _btnUploadWarrantyDocumentGen);
                // Registers the upload button under "UploadWarrantyDocumentGen" only after its
                // trigger is attached.
                AddViewElementInstance("UploadWarrantyDocumentGen", _btnUploadWarrantyDocumentGen);
                
            }
        }

        #endregion BtnUploadWarrantyDocumentGen

        #region FdsDeliveryLocation

        /// <summary>
        /// Initializes the _fdsDeliveryLocation element
        /// </summary>
        public virtual void InitializeDeliveryLocationElement()
        {
            // The fieldset is the root of the delivery-location chain. Its field is assigned
            // before the table initializer runs, so the table picks up a non-null ParentElement.
            if (_fdsDeliveryLocation == null)
            {
                MVCViewFieldSet tempFieldSet;
                StringValueWrapper legendValue = new StringValueWrapper("Delivery Location");
                MVCViewFieldSet fdsDeliveryLocation = this._fdsDeliveryLocation = tempFieldSet = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsDeliveryLocation");
                tempFieldSet.Controller = this;
                tempFieldSet.Id = "fdsDeliveryLocation";
                // Visibility is a delegate, so it is worked out each time it is read, not once at
                // build time. In the UpdateProcedure perspective the fieldset is always hidden.
                // Otherwise it shows if at least one of the delivery condition, standard delivery
                // option or Incoterms delivery option is visible. For example, with the condition
                // hidden and the standard option visible, the fieldset shows.
                tempFieldSet.IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure) && (Model.CurrentRequest.Value.DeliveryCondition.IsVisible || Model.CurrentRequest.Value.StandardDeliveryOption.IsVisible || Model.CurrentRequest.Value.IncotermsDeliveryOption.IsVisible));
                ((MVCViewElement)tempFieldSet).ParentElement = _divRequestSettingsWrapper;
                // The sentence code is the same string as the constructor key, and the legend text
                // "Delivery Location" is set separately.
                tempFieldSet.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsDeliveryLocation";
                this._fdsDeliveryLocation.Legend = new StringValueWrapper("Delivery Location");
                // The child collection must exist before the table is added to it. Replacing it
                // here also discards any children set earlier.
                tempFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table, which in turn builds its rows. The result is read back from
                // _fdsDeliveryLocationTblDeliveryLocation on the next line, so this call must come
                // first.
                InitializeDeliveryLocationDeliveryLocationElement();
                ((MVCViewElement)fdsDeliveryLocation).ChildElements.Add(_fdsDeliveryLocationTblDeliveryLocation);
                // The fieldset is registered only after its whole subtree has been built.
                AddViewElementInstance("DeliveryLocation", _fdsDeliveryLocation);
                
            }
        }

        #region FdsDeliveryLocation_TblDeliveryLocation

        /// <summary>
        /// Initializes the fdsDeliveryLocation_tblDeliveryLocation element
        /// </summary>
        public virtual void InitializeDeliveryLocationDeliveryLocationElement()
        { 
            // The table is built once and hangs under _fdsDeliveryLocation, which must already be
            // set when this runs for the parent link to be correct.
            if (_fdsDeliveryLocationTblDeliveryLocation == null)
            {
                MVCViewTable tempTable;
                MVCViewTable fdsDeliveryLocationTblDeliveryLocation = this._fdsDeliveryLocationTblDeliveryLocation = tempTable = new MVCViewTable();
                tempTable.Controller = this;
                tempTable.Id = "fdsDeliveryLocation_tblDeliveryLocation";
                ((MVCViewElement)tempTable).CssClass = @"Form";
                ((MVCViewElement)tempTable).ParentElement = _fdsDeliveryLocation;
                // Rows are added in call order, so row 1 renders before row 2.
                tempTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDeliveryLocationDeliveryLocationRow1Element();
                ((MVCViewElement)fdsDeliveryLocationTblDeliveryLocation).ChildElements.Add(_fdsDeliveryLocationTblDeliveryLocationTrRow1);
                // Row 2 is built and added in the same way as row 1, but after it, and uses its
                // own backing field.
                InitializeDeliveryLocationDeliveryLocationRow2Element();
                ((MVCViewElement)fdsDeliveryLocationTblDeliveryLocation).ChildElements.Add(_fdsDeliveryLocationTblDeliveryLocationTrRow2);
                // Registered as "DeliveryLocationDeliveryLocation" once both rows are in place.
                AddViewElementInstance("DeliveryLocationDeliveryLocation", _fdsDeliveryLocationTblDeliveryLocation);
                
            }
        }

        #region FdsDeliveryLocation_TblDeliveryLocation_TrRow1

        /// <summary>
        /// Initializes the fdsDeliveryLocation_tblDeliveryLocation_trRow1 element
        /// </summary>
        public virtual void InitializeDeliveryLocationDeliveryLocationRow1Element()
        { 
            // The row is built once. Its cells are added in call order, so cell 1, which holds the
            // label, comes before cell 2.
            if (_fdsDeliveryLocationTblDeliveryLocationTrRow1 == null)
            {
                MVCViewTableRow tempTableRow;
                MVCViewTableRow fdsDeliveryLocationTblDeliveryLocationTrRow1 = this._fdsDeliveryLocationTblDeliveryLocationTrRow1 = tempTableRow = new MVCViewTableRow();
                tempTableRow.Controller = this;
                tempTableRow.Id = "fdsDeliveryLocation_tblDeliveryLocation_trRow1";
                // The row depends only on the delivery condition. If the fieldset is shown because
                // only a delivery option is visible, this row stays hidden while the fieldset is
                // displayed.
                tempTableRow.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.DeliveryCondition.IsVisible);
                ((MVCViewElement)tempTableRow).ParentElement = _fdsDeliveryLocationTblDeliveryLocation;
                // Rows keep their cells in a Cells collection rather than in ChildElements, so
                // that collection is created here before the cells are added.
                this._fdsDeliveryLocationTblDeliveryLocationTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeDeliveryLocationDeliveryLocationRow1Cell1Element();
                _fdsDeliveryLocationTblDeliveryLocationTrRow1.Cells.Add(_fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell1);
                // Cell 2 is built after cell 1 and read back from its field to be added as the
                // second cell.
                InitializeDeliveryLocationDeliveryLocationRow1Cell2Element();
                _fdsDeliveryLocationTblDeliveryLocationTrRow1.Cells.Add(_fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell2);
                // Registered only after both cells are attached.
                AddViewElementInstance("DeliveryLocationDeliveryLocationRow1", _fdsDeliveryLocationTblDeliveryLocationTrRow1);
                
            }
        }

        #region FdsDeliveryLocation_TblDeliveryLocation_TrRow1_TdCell1

        /// <summary>
        /// Initializes the fdsDeliveryLocation_tblDeliveryLocation_trRow1_tdCell1 element
        /// </summary>
        public virtual void InitializeDeliveryLocationDeliveryLocationRow1Cell1Element()
        { 
            // The cell is built once, styled with the "Label" CSS class, and linked to row 1,
            // which must already exist.
            if (_fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell1 == null)
            {
                MVCViewTableCell tempTableCell;
                MVCViewTableCell fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell1 = this._fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell1 = tempTableCell = new MVCViewTableCell();
                tempTableCell.Controller = this;
                tempTableCell.Id = "fdsDeliveryLocation_tblDeliveryLocation_trRow1_tdCell1";
                ((MVCViewElement)tempTableCell).CssClass = @"Label";
                ((MVCViewElement)tempTableCell).ParentElement = _fdsDeliveryLocationTblDeliveryLocationTrRow1;
                // The child collection is created before the label initializer, because the label
                // is added to it on the next line.
                tempTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label, whose parent link points at this cell's field. That field was
                // assigned above, so the link is not null.
                InitializeDeliveryConditionsGenElement();
                ((MVCViewElement)fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell1).ChildElements.Add(_lblDeliveryConditionsGen);
                AddViewElementInstance("DeliveryLocationDeliveryLocationRow1Cell1", _fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell1);
                
            }
        }

        #region LblDeliveryConditionsGen

        /// <summary>
        /// Initializes the _lblDeliveryConditionsGen element
        /// </summary>
        public virtual void InitializeDeliveryConditionsGenElement()
        {
            // The label is built once and takes the same shared text for help, title and caption.
            if (_lblDeliveryConditionsGen == null)
            {
                MVCViewLabel tempLabel;
                StringValueWrapper helpAndTitleTextValue = new StringValueWrapper("Delivery Conditions");
                MVCViewLabel lblDeliveryConditionsGen = this._lblDeliveryConditionsGen = tempLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDeliveryConditionsGen");
                tempLabel.Controller = this;
                tempLabel.Id = "lblDeliveryConditionsGen";
                ((MVCViewElement)tempLabel).ParentElement = _fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell1;
                ((MVCViewElement)tempLabel).HelpText = helpAndTitleTextValue;
                ((MVCViewElement)tempLabel).Title = helpAndTitleTextValue;
                tempLabel.Text = helpAndTitleTextValue;
                // Ties the label to the element with id "selDeliveryConditionsSelect", so it acts
                // as the caption for that control rather than as free text.
                tempLabel.AssociatedElementId = "selDeliveryConditionsSelect";
                // Same format-value handling as for the buttons: each value becomes a sentence key
                // in the data-sentencevalues attribute.
                if (_lblDeliveryConditionsGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatTemp = _lblDeliveryConditionsGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValueTemp in stringFormatTemp.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            ContextId = string.Empty, 
                            SentenceKey = (formatValueTemp.HasValue ? formatValueTemp.Value : string.Empty)
                        });
                    }
                    _lblDeliveryConditionsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The label is registered last in the chain, before control returns to the cell,
                // row, table and fieldset initializers, each of which registers its own element
                // afterwards.
                AddViewElementInstance("DeliveryConditionsGen", _lblDeliveryConditionsGen);
                
            }
        }

        #endregion LblDeliveryConditionsGen
    
        #endregion FdsDeliveryLocationTblDeliveryLocationTrRow1TdCell1

        #endregion FdsDeliveryLocationTblDeliveryLocationTrRow1

        #endregion FdsDeliveryLocationTblDeliveryLocation
    
        #endregion FdsDeliveryLocation

        #endregion Initializations
    }
}
