/*
 * Builds the view elements for rows 4 and 6 of the general information details table on demand,
 * each in its own Initialize method that runs only while the element's backing field is still
 * null. Container methods (rows and cells) create their element, then call the child initializers
 * and add the resulting fields to their Cells or ChildElements, so a parent field is always
 * assigned before its children read it as ParentElement. Span methods copy the current value from
 * Model.CurrentDetails into Text, store any format values in a data-sentencevalues attribute for
 * the client, and attach a node identifier to enabled model nodes.
 */
#pragma warning disable 414, 3021, 660, 661

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Debugging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic; 
using System; 
using System.Web.Mvc;
using DateTime = System.DateTime;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Entities;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Administration;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Services.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.ProcurementProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.Generated;
using Fenlalio.CommonLibrary.Parsing;
using Fenlalio.CommonLibrary.Types;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<WallFlowModel>
    {
        /// <summary>
        /// Initializes the 'SpnTitle' element.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow4Cell2TitleElement()
        {
            // The null guard means repeated calls return early and keep the first instance, so
            // later changes to Model.CurrentDetails do not rebuild the span or refresh its Text.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2SpnTitle == null)
            {
                // ValueNode is a lambda, so the Title node is read whenever it is invoked, not
                // here; ParentElement is read right now, so the row 4 cell 2 field must already be
                // set or the span gets a null parent.
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2SpnTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow4_tdCell2_spnTitle",
                    ValueNode = () => Model.CurrentDetails.Value.Title,
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2
                };
                // Text is a snapshot taken at initialization. The && short-circuits, so
                // CurrentDetails.Value is only read when CurrentDetails has a value; if either
                // CurrentDetails or Title has no value, Text is set to null.
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2SpnTitle.Text = Model.CurrentDetails.HasValue && Model.CurrentDetails.Value.Title.HasValue ? Model.CurrentDetails.Value.Title : null;
                //// Serialize the value wrapper to javascript
                if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2SpnTitle.Text as StringFormatValueWrapper != null)
                {
                    // Runs only when Text holds a StringFormatValueWrapper, which gives one list
                    // entry per format value.
                    List<object> formatParams = new List<object>();
                    StringFormatValueWrapper wrapper = _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2SpnTitle.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        // Each entry has an empty i18n field and the value itself; a value without
                        // HasValue becomes an empty string. For example, values "A" and an empty
                        // one give two entries with val "A" and val "".
                        var valueWrapper = new {i18n = string.Empty, val = item.HasValue ? item.Value : string.Empty};
                        formatParams.Add(valueWrapper);
                    }


                    // The list is serialized with JsonHelper into the data-sentencevalues
                    // attribute, which puts the format values in the rendered markup for
                    // client-side code.
                    _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2SpnTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatParams);
                }

                //// If model is not null (that is there is no model for our page!?) and node is not disabled then we need to do some special stuff for dynamically created controls in ui logic
                if (Model.CurrentDetails.HasValue && Model.CurrentDetails.Value.Title != null && Model.CurrentDetails.Value.Title.IsEnabled)
                {
                    // Reached only when CurrentDetails has a value, Title is non-null (checked
                    // before IsEnabled so that call cannot hit null) and Title is enabled;
                    // disabled nodes get no NodeId.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentDetails.Value.Title);
                    // The identifier name equals the span's Id, which links the model node to this
                    // element.
                    nodeId.Name = "fdsGeneralInformation_tblGeneralInformationDetails_trRow4_tdCell2_spnTitle";
                    Model.CurrentDetails.Value.Title.NodeId = nodeId;
                }

        } 
        } 

        /// <summary>
        /// Initializes the 'Cell2' element.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow4Cell3Element()
        {
            // Creates the third cell of row 4 with the Validation CSS class. No ChildElements
            // collection is assigned, unlike the Label and Field cells, so nothing is added to it
            // here.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell3 == null)
            {
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow4
                };

            }
        }

        /// <summary>
        /// Initializes the 'Legal framework' element.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow6Element()
        {
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow6 == null)
            {
                // IsVisible wraps a delegate, so visibility is worked out each time the wrapper is
                // read. The row shows only when LegalFramework is non-null and has a value; the
                // null test short-circuits before HasValue is called.
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow6 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow6",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDetails.Value.LegalFramework != null && Model.CurrentDetails.Value.LegalFramework.HasValue), 	
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetails	
                };
                // Cells is created right after the row field is assigned. Each child initializer
                // below reads that field as its ParentElement, so the row must exist first.
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow6.Cells = new MVCViewTableCellCollection();
                // Each initializer fills its field, and the following Add puts that field into
                // Cells, giving the order cell 1, cell 2, cell 3.
                this.InitializeGeneralInformationGeneralInformationDetailsRow6Cell1Element();
                 _fdsGeneralInformationTblGeneralInformationDetailsTrRow6.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell1);
                this
                    .InitializeGeneralInformationGeneralInformationDetailsRow6Cell2Element();
                 _fdsGeneralInformationTblGeneralInformationDetailsTrRow6.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2);
                this.InitializeGeneralInformationGeneralInformationDetailsRow6Cell3Element();
                 _fdsGeneralInformationTblGeneralInformationDetailsTrRow6.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell3);
            } 
        }

        /// <summary>
        /// Initializes the 'Cell1' element.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow6Cell1Element()
        {
            // Creates the Label cell of row 6 with an empty child collection that the label span
            // is added to below.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell1 == null)
            {
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow6,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // If _spnLegalFrameworkGen already exists, the guarded initializer returns early
                // and the existing span is added here with whatever parent it got when it was
                // first created.
                this.InitializeLegalFrameworkGenElement();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell1.ChildElements.Add(this._spnLegalFrameworkGen);

       
            }
        }

        /// <summary>
        /// Initializes the 'SpnLegalFrameworkGen' element.
        /// </summary>
        public virtual void InitializeLegalFrameworkGenElement()
        {
            // Same lazy guard as the other methods: the label span is built once per controller
            // instance.
            if (_spnLegalFrameworkGen == null)
            {
                // A single StringValueWrapper instance is assigned to HelpText, Title and Text, so
                // all three show the same string.
                StringValueWrapper strHelpMessageWrapper = new StringValueWrapper("Legal Framework");
                    // Unlike the model-bound spans, this one passes a non-null key to the
                    // MVCViewSpan constructor and sets no ValueNode, so its text is fixed rather
                    // than read from the model.
                    _spnLegalFrameworkGen = new MVCViewSpan("BusinessLine.Tendering.WallFlow.spnLegalFrameworkGen")
                    {
                        Controller = this,
                        Id = "spnLegalFrameworkGen",
                        ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell1,
                        HelpText = strHelpMessageWrapper,
						Title = strHelpMessageWrapper,
						Text = strHelpMessageWrapper
                        };
                        //// Serialize the value wrapper to javascript
                        if (_spnLegalFrameworkGen.Text as StringFormatValueWrapper != null)
                        {
                            // Runs only if Text is a StringFormatValueWrapper. Each value is
                            // converted to an entry with an empty i18n field, and missing values
                            // become empty strings.
                            List<object> formatParams = new List<object>();
                            StringFormatValueWrapper wrapper = _spnLegalFrameworkGen.Text as StringFormatValueWrapper;
                            foreach (var item in wrapper.Values)
                            {
                                var valueWrapper = new {i18n = string.Empty, val = item.HasValue ? item.Value : string.Empty};
                                formatParams.Add(valueWrapper);
                            }


                            // Stores the serialized list in data-sentencevalues, just as for the
                            // model-bound spans.
                            _spnLegalFrameworkGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatParams);
                        }
                    
            }
        }

        /// <summary>
        /// Initializes the 'LegalFramework' element.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow6Cell2Element()
        {
            // Creates the Field cell of row 6, with a child collection for the span that shows the
            // legal framework value.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2 == null)
            {
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow6,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The span initializer reads this cell's field as its ParentElement, so the cell
                // is assigned above before this call.
                this.InitializeGeneralInformationGeneralInformationDetailsRow6Cell2legalframeworkElement();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2Spnlegalframework);
            }
        }

        /// <summary>
        /// Initializes the 'LegalFramework' element.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow6Cell2legalframeworkElement()
        {
            // Lazy guard: the value span is built once, so its Text stays the value read at first
            // initialization.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2Spnlegalframework == null)
            {
                // ValueNode reads LegalFramework each time the lambda runs, while ParentElement is
                // fixed to the row 6 cell 2 field as it is now.
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2Spnlegalframework = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow6_tdCell2_spnlegalframework",
                    ValueNode = () => Model.CurrentDetails.Value.LegalFramework,
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2
                };
                // Text is null unless CurrentDetails has a value and LegalFramework has a value;
                // the short-circuit avoids reading CurrentDetails.Value when it is absent.
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2Spnlegalframework.Text = Model.CurrentDetails.HasValue && Model.CurrentDetails.Value.LegalFramework.HasValue ? Model.CurrentDetails.Value.LegalFramework : null;
                //// Serialize the value wrapper to javascript
                if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2Spnlegalframework.Text as StringFormatValueWrapper != null)
                {
                    // Builds one entry per format value, with an empty i18n field and the value or
                    // an empty string, only when Text is a StringFormatValueWrapper.
                    List<object> formatParams = new List<object>();
                    StringFormatValueWrapper wrapper = _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2Spnlegalframework.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        var valueWrapper = new {i18n = string.Empty, val = item.HasValue ? item.Value : string.Empty};
                        formatParams.Add(valueWrapper);
                    }


                    // Writes the serialized entries to the data-sentencevalues attribute of the
                    // span.
                    _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2Spnlegalframework.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatParams);
                }

                //// If model is not null (that is there is no model for our page!?) and node is not disabled then we need to do some special stuff for dynamically created controls in ui logic
                if (Model.CurrentDetails.HasValue && Model.CurrentDetails.Value.LegalFramework != null && Model.CurrentDetails.Value.LegalFramework.IsEnabled)
                {
                    // Runs only for a present, non-null and enabled LegalFramework node. The
                    // identifier wraps that node, and its name is set to the span's Id.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentDetails.Value.LegalFramework);
                    nodeId.Name = "fdsGeneralInformation_tblGeneralInformationDetails_trRow6_tdCell2_spnlegalframework";
                    // Assigning NodeId to the model node links it back to this span.
                    Model.CurrentDetails.Value.LegalFramework.NodeId = nodeId;
                }

        } 
        } 

        /// <summary>
        /// Initializes the 'Cell3' element.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow6Cell3Element()
        {
            // Creates the Validation cell of row 6, which has no child collection.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell3 == null)
            {
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow6_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow6
                };

            }
        }

    } 
} 
