/*
 * Builds part of the element tree for the provider display page. Each initializer creates a span,
 * label, table cell, table row or fieldset, stores it in a controller field and links it to its
 * parent element. An initializer does its work only while its field is null, so repeated calls
 * reuse the element it already built. Parent initializers store their own element first, then call
 * each child's initializer and add that child to their collection, so one call to a parent builds
 * its whole subtree. The phone and fax spans read from Model.CurrentTSAProvider, and when a value
 * is present and enabled they stamp it with a node identifier named after the span's Id.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using MVC=AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings; 
using AlneDex.Mvc.Community.Resources;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel>
    {
        /// <summary>
        /// Builds the span that shows the provider's contact phone number inside its table cell.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR5PIC13PhoneElement()
        {
            if (this._fdsPIFSP2GenTblPITTrPIR5TdPIC13SpnPhone == null)
            {
                // ParentElement is read from the cell field at this point, so the cell must
                // already be stored or the span gets a null parent.
                this._fdsPIFSP2GenTblPITTrPIR5TdPIC13SpnPhone = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC13_spnPhone",
                    ValueNode = () => {return Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber;},
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR5TdPIC13
                };
                // Text stays null unless the model has a current provider and that provider's
                // phone value reports HasValue.
                this._fdsPIFSP2GenTblPITTrPIR5TdPIC13SpnPhone.Text = (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber.HasValue) ? Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber : null;
                // When the text is a format wrapper, each of its values becomes an entry with an
                // empty Code. A value without HasValue becomes an empty string, so values "a" and
                // a missing one yield two entries with Values "a" and "". The JSON goes into the
                // data-sentencevalues HTML attribute.
                if (this._fdsPIFSP2GenTblPITTrPIR5TdPIC13SpnPhone.Text is StringFormatValueWrapper)
                {
                    var valueSentences5236 = new List<object>();
                    var valueFormat5236 = this._fdsPIFSP2GenTblPITTrPIR5TdPIC13SpnPhone.Text as StringFormatValueWrapper;
                    foreach (var sentenceFormatValue5236 in valueFormat5236.Values)
                    {
                        valueSentences5236.Add(new
                        {
                            Code = string.Empty,
                            Value = sentenceFormatValue5236.HasValue ? sentenceFormatValue5236.Value : string.Empty
                        });
                    }
                    this._fdsPIFSP2GenTblPITTrPIR5TdPIC13SpnPhone.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueSentences5236);
                }
                // Unlike the Text check, this checks the phone value for null rather than
                // HasValue, and it also requires IsEnabled; disabled values get no node
                // identifier.
                if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber != null && Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber.IsEnabled)
                {
                    // The identifier's Name equals the span's Id, which ties the model value back
                    // to the element that renders it.
                    var nodeId5237 = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber)
                    {
                        Name = "fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC13_spnPhone"
                    };
                    Model.CurrentTSAProvider.Value.ProviderContactPhoneNumber.NodeId = nodeId5237;
                }
            }
        }
        /// <summary>
        /// Validation cell next to the phone field; it gets no child collection, so nothing can be
        /// added to it here.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR5PIC14Element()
        {
            if (this._fdsPIFSP2GenTblPITTrPIR5TdPIC14 == null)
            {
                this._fdsPIFSP2GenTblPITTrPIR5TdPIC14 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC14",
                    CssClass = "Validation",
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR5
                };
            }
        }
        /// <summary>
        /// Builds the fax row and its three cells.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR6Element()
        {
            if (this._fdsPIFSP2GenTblPITTrPIR6 == null)
            {
                this._fdsPIFSP2GenTblPITTrPIR6 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR6",
                    ParentElement = this._fdsPIFSP2GenTblPIT,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row field is already set when the cell initializers run, so each cell picks
                // it up as ParentElement.
                this.InitializePIFSP2GenPITPIR6PIC13Element();
                // Cells are added in the order label, field, validation, and that order is the
                // order of the Cells collection.
                this._fdsPIFSP2GenTblPITTrPIR6.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR6TdPIC13);
                this.InitializePIFSP2GenPITPIR6PIC14Element();
                this._fdsPIFSP2GenTblPITTrPIR6.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR6TdPIC14);
                this.InitializePIFSP2GenPITPIR6PIC15Element();
                this._fdsPIFSP2GenTblPITTrPIR6.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR6TdPIC15);
            }
        }
        /// <summary>
        /// Label cell of the fax row; its single child is the fax label.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR6PIC13Element()
        {
            if (this._fdsPIFSP2GenTblPITTrPIR6TdPIC13 == null)
            {
                this._fdsPIFSP2GenTblPITTrPIR6TdPIC13 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR6_tdPIC13",
                    CssClass = "Label",
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR6,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeFaxGenElement();
                this._fdsPIFSP2GenTblPITTrPIR6TdPIC13.ChildElements.Add(this._lblFaxGen);
            }
        }
        /// <summary>
        /// Builds the fax caption label.
        /// </summary>
        public virtual void InitializeFaxGenElement()
        {
            if (this._lblFaxGen == null)
            {
                // A single wrapper object is assigned to HelpText, Title and Text.
                var localStringValue = new StringValueWrapper("Fax:");
                this._lblFaxGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblFaxGen")
                {
                    Controller = this,
                    Id = "lblFaxGen",
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR6TdPIC13,
                    HelpText = localStringValue,
                    Title = localStringValue,
                    Text = localStringValue
                };
                // The attribute is written only if Text is a format wrapper; whether a plain
                // StringValueWrapper matches depends on its type hierarchy, so this branch may not
                // run.
                if (this._lblFaxGen.Text is StringFormatValueWrapper)
                {
                    var valueSentences5238 = new List<object>();
                    var valueFormat5238 = this._lblFaxGen.Text as StringFormatValueWrapper;
                    foreach (var sentenceFormatValue5238 in valueFormat5238.Values)
                    {
                        valueSentences5238.Add(new
                        {
                            Code = string.Empty,
                            Value = sentenceFormatValue5238.HasValue ? sentenceFormatValue5238.Value : string.Empty
                        });
                    }
                    this._lblFaxGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueSentences5238);
                }
            }
        }
        /// <summary>
        /// Field cell of the fax row; it holds the fax value span.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR6PIC14Element()
        {
            if (this._fdsPIFSP2GenTblPITTrPIR6TdPIC14 == null)
            {
                this._fdsPIFSP2GenTblPITTrPIR6TdPIC14 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR6_tdPIC14",
                    CssClass = "Field",
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR6,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializePIFSP2GenPITPIR6PIC14FaxElement();
                this._fdsPIFSP2GenTblPITTrPIR6TdPIC14.ChildElements.Add(this._fdsPIFSP2GenTblPITTrPIR6TdPIC14SpnFax);
            }
        }
        /// <summary>
        /// Builds the fax span with the same steps as the phone span, bound to
        /// ProviderContactFaxNumber instead.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR6PIC14FaxElement()
        {
            if (this._fdsPIFSP2GenTblPITTrPIR6TdPIC14SpnFax == null)
            {
                this._fdsPIFSP2GenTblPITTrPIR6TdPIC14SpnFax = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR6_tdPIC14_spnFax",
                    ValueNode = () => {return Model.CurrentTSAProvider.Value.ProviderContactFaxNumber;},
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR6TdPIC14
                };
                // Text is null when there is no current provider or the fax value lacks HasValue.
                this._fdsPIFSP2GenTblPITTrPIR6TdPIC14SpnFax.Text = (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderContactFaxNumber.HasValue) ? Model.CurrentTSAProvider.Value.ProviderContactFaxNumber : null;
                // Format values are exported the same way as for the phone span, with empty Codes
                // and empty strings for missing values.
                if (this._fdsPIFSP2GenTblPITTrPIR6TdPIC14SpnFax.Text is StringFormatValueWrapper)
                {
                    var valueSentences5239 = new List<object>();
                    var valueFormat5239 = this._fdsPIFSP2GenTblPITTrPIR6TdPIC14SpnFax.Text as StringFormatValueWrapper;
                    foreach (var sentenceFormatValue5239 in valueFormat5239.Values)
                    {
                        valueSentences5239.Add(new
                        {
                            Code = string.Empty,
                            Value = sentenceFormatValue5239.HasValue ? sentenceFormatValue5239.Value : string.Empty
                        });
                    }
                    this._fdsPIFSP2GenTblPITTrPIR6TdPIC14SpnFax.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueSentences5239);
                }
                // Only a non-null, enabled fax value receives a node identifier; otherwise its
                // NodeId is left as it was.
                if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderContactFaxNumber != null && Model.CurrentTSAProvider.Value.ProviderContactFaxNumber.IsEnabled)
                {
                    var nodeId5240 = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.ProviderContactFaxNumber)
                    {
                        Name = "fdsPIFSP2Gen_tblPIT_trPIR6_tdPIC14_spnFax"
                    };
                    Model.CurrentTSAProvider.Value.ProviderContactFaxNumber.NodeId = nodeId5240;
                }
            }
        }
        /// <summary>
        /// Validation cell of the fax row, built without children.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR6PIC15Element()
        {
            if (this._fdsPIFSP2GenTblPITTrPIR6TdPIC15 == null)
            {
                this._fdsPIFSP2GenTblPITTrPIR6TdPIC15 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR6_tdPIC15",
                    CssClass = "Validation",
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR6
                };
            }
        }
        /// <summary>
        /// Builds the second row of the content table, which has a single cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2Element()
        {
            if (this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 == null)
            {
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2",
                    ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentT,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cell initializer runs after the row field is assigned, so the cell links to
                // this row as its parent.
                this.InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element();
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2);
            }
        }
        /// <summary>
        /// The row's only cell; it holds the server information fieldset.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element()
        {
            if (this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 == null)
            {
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2_tdCTC2",
                    ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The fieldset's ParentElement is read from this cell's field, which is already
                // set at this point.
                this.InitializeSIFSP2GenElement();
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements.Add(this._fdsSIFSP2Gen);
            }
        }
        /// <summary>
        /// Builds the server information fieldset and its inner table.
        /// </summary>
        public virtual void InitializeSIFSP2GenElement()
        {
            if (this._fdsSIFSP2Gen == null)
            {
                // A single wrapper object is assigned to HelpText, Title and Legend.
                var localStringValue = new StringValueWrapper("Server Information");
                this._fdsSIFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen")
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen",
                    ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2,
                    HelpText = localStringValue,
                    Title = localStringValue,
                    Legend = localStringValue,
                    SentenceCode = "Community.Tsaproxy.TSAProviderDisplay.fdsSIFSP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The inner table is built last, after the fieldset field is stored, so the table
                // can link to the fieldset as its parent.
                this.InitializeSIFSP2GenSITElement();
                this._fdsSIFSP2Gen.ChildElements.Add(this._fdsSIFSP2GenTblSIT);
            }
        }
    }
}
