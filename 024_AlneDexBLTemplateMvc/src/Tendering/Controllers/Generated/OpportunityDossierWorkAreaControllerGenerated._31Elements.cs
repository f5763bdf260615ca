/*
 * Builds part of the main-info detail table for a work area page as a tree of view elements. The
 * tree holds cells for row 6 (a label, a company-name zone with an "N/A" fallback, and a
 * validation cell) and a related-lead row with its own cells. Each Initialize method returns at
 * once if its backing field is set; otherwise it creates its element, stores it in the field,
 * builds any children by calling their initializers, and registers it under a key with
 * AddViewElementInstance. A parent's field is stored before its children are built, because each
 * child reads its ParentElement from that field when it is created. Visibility conditions are
 * delegates over Model, so they are checked when visibility is read, not when the element is
 * built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using SIEnums = Fenlalio.CommonLibrary.MvcLib.Enums;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using System.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Services;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;

using NWEntities = AlneDex.Services.Community.Contracts.Entities;
using NWModels = AlneDex.Mvc.Community.Models;
using NWModelsGenerated = AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;


using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using p = AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
            #region 3.1 Elements
        

            #region 3.1.2 InitializeMainInfoArea
            
            /// <summary>
                /// Initialize BuyerEntityGen element with default values
            /// </summary>
            public virtual void InitializeBuyerEntityGenElement()
            {
                // A repeated call leaves the first label and its registration in place and creates
                // nothing new.
                if(this._lblBuyerEntityGen != null) return;
                var controller = this;
                // The resource key goes to the label's constructor, and one fixed-text wrapper
                // supplies the help text, title and visible text.
                var resourceId = "BusinessLine.Tendering.OpportunityDossierWorkArea.lblBuyerEntityGen";
                var lblBuyerEntityGenLabel = new StringValueWrapper("Buyer Entity");
                List<object> sentenceFormatPartsdataObject;
                StringFormatValueWrapper sentenceFormatTextWrapper;
                // ParentElement takes whatever the row 6 cell 1 field holds at this moment, so
                // that cell should be initialized before this label is built.
                var element = new MVCViewLabel(resourceId)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "lblBuyerEntityGen",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell1,
                    HelpText = lblBuyerEntityGenLabel,
                    Title = lblBuyerEntityGenLabel,
                    Text = lblBuyerEntityGenLabel
                };
                // The field is stored before the format check so the steps below work on the
                // registered instance.
                this._lblBuyerEntityGen = element;
                // The branch runs only when Text is a format wrapper, and it copies each format
                // value into an HTML data attribute for the client.
                if (_lblBuyerEntityGen.Text is StringFormatValueWrapper) {
                            sentenceFormatPartsdataObject = new List<object>();
                    sentenceFormatTextWrapper = _lblBuyerEntityGen.Text as StringFormatValueWrapper;
                    // Each value becomes an entry with an empty resource value and its text, or an
                    // empty string when it has no value; for values "A" and an empty one, the
                    // entries are {"", "A"} and {"", ""}.
                    foreach (var val in sentenceFormatTextWrapper.Values)
                    {
                        sentenceFormatPartsdataObject.Add(
                            new
                            {
                                dataResourceValue = string.Empty,
                                dataValue = val.HasValue? val.Value : string.Empty
                            });
                    }
                             // The JSON list is written to data-sentencevalues and replaces any
                             // earlier value under that attribute.
                             _lblBuyerEntityGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatPartsdataObject);
                }
                // The registration key is "BuyerEntityGen", which differs from the element Id
                // "lblBuyerEntityGen".
                AddViewElementInstance("BuyerEntityGen", _lblBuyerEntityGen);
            }
            
            /// <summary>
                /// Initialize MainInfoAreaCellMainInfoMainInfoDetailRow6Cell2 element with default values
            /// </summary>
            public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow6Cell2Element()
            {
                // A repeated call keeps the existing cell together with the children it already
                // holds.
                if(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2 != null) return;
                var controller = this;
                // A field cell of row 6; its parent is read from the row field now, so the row
                // should already be set.
                var element = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6
                };
                // The cell is stored before its children are built so that both children get this
                // cell as their ParentElement.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2 = element;
                // A new empty collection is assigned, so the only children are the two added
                // below.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The company-name zone is added first and the "N/A" span second, which sets their
                // order within the cell.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow6Cell2CompanyNameElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2CtzCompanyName);
                // Both children are always added; their visibility conditions are opposites on
                // HasAccessToContractNotice, so only one of them shows.
                InitializeNAGenElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2.ChildElements.Add(_spnNAGen);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow6Cell2", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2);
            }

            /// <summary>
                /// Initialize MainInfoAreaCellMainInfoMainInfoDetailRow6Cell2CompanyName element with default values
            /// </summary>
                public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow6Cell2CompanyNameElement()
                {
                    // A repeated call returns without rebuilding the arguments or calling the
                    // service action configuration again.
                    if(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2CtzCompanyName != null) return;
                    var controller = this;
                    // The zone is visible only when the model grants access to the contract
                    // notice; the delegate reads the model each time visibility is checked.
                    var element= new MVCViewContentZone(null)
                    {
                        Controller = (MVCControllerBase)this,
                        Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow6_tdCell2_ctzCompanyName",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAccessToContractNotice.Value.Value),
                        ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2
                    };
                    // In action mode, the zone's content comes from the named CompanyBusinessCard
                    // instance and its CompanyFullName action instead of from child elements.
                    element.Mode = ContentZoneModeEnum.Action;
                    element.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
                    element.ActionName = "CompanyFullName";
                    // The arguments are built once, here, so they keep the values that hold when
                    // the element is created.
                    element.Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // The contracting entity code is read from Model.CurrentDossier right
                            // away, not through a delegate, so the dossier must be loaded before
                            // this initializer runs.
                            Name = "code",
                            Value = Model.CurrentDossier.Value.ContractingEntityCode
                        },
                        new MVCViewArgument
                        {
                            Name = "currentLanguage",
                            Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                        },
                        new MVCViewArgument
                        {
                            Name = "currentCulture",
                            Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                        }
                    });
                    // The zone is stored before the configuration call below so that the call gets
                    // the finished element.
                    _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2CtzCompanyName = element;
                    // The configuration for the CompanyBusinessCard.CompanyFullName action key is
                    // applied to this zone after its arguments are set.
                    this.GetServiceActionConfiguration(new List<string>{"CompanyBusinessCard.CompanyFullName"},_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2CtzCompanyName);
                    // The registration key leaves out the "tr"/"td" prefixes used in the element
                    // Id.
                    AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow6Cell2CompanyName", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2CtzCompanyName);
                }
            /// <summary>
                /// Initialize NAGen element with default values
            /// </summary>
            public virtual void InitializeNAGenElement()
            {
                // A repeated call leaves the first span in place.
                if(this._spnNAGen != null) return;
                var controller = this;
                // The resource key goes to the span's constructor; the fixed "N/A" wrapper fills
                // the help text, title and text.
                var resourceId = "BusinessLine.Tendering.OpportunityDossierWorkArea.spnNAGen";
                var spnNAGenLabel = new StringValueWrapper("N/A");
                List<object> sentenceFormatPartsdataObject;
                StringFormatValueWrapper sentenceFormatTextWrapper;
                // The span's parent is the row 6 cell 2 field, which the cell initializer sets
                // before it calls this method.
                var element = new MVCViewSpan(resourceId)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "spnNAGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.HasAccessToContractNotice.Value.Value),
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell2,
                    HelpText = spnNAGenLabel,
                    Title = spnNAGenLabel,
                    Text = spnNAGenLabel
                };
                // Stored before the format check so the attribute below goes onto the registered
                // span.
                this._spnNAGen = element;
                // As with the label above, format values are passed on only when Text is a format
                // wrapper.
                if (_spnNAGen.Text is StringFormatValueWrapper) {
                            sentenceFormatPartsdataObject = new List<object>();
                    sentenceFormatTextWrapper = _spnNAGen.Text as StringFormatValueWrapper;
                    // Values without a value become empty strings, so each entry keeps its
                    // position in the sentence.
                    foreach (var val in sentenceFormatTextWrapper.Values)
                    {
                        sentenceFormatPartsdataObject.Add(
                            new
                            {
                                dataResourceValue = string.Empty,
                                dataValue = val.HasValue? val.Value : string.Empty
                            });
                    }
                             // The serialized entries replace any existing data-sentencevalues
                             // attribute on the span.
                             _spnNAGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatPartsdataObject);
                }
                // The span is registered under "NAGen" even though its Id is "spnNAGen".
                AddViewElementInstance("NAGen", _spnNAGen);
            }
            
            /// <summary>
                /// Initialize MainInfoAreaCellMainInfoMainInfoDetailRow6Cell3 element with default values
            /// </summary>
            public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow6Cell3Element()
            {
                // A repeated call leaves the existing validation cell in place.
                if(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell3 != null) return;
                var controller = this;
                // The third cell of row 6 gets the "Validation" CSS class and starts with no
                // children.
                var element = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow6_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6
                };
                // The cell is stored and registered here; it has no children to build.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell3 = element;
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow6Cell3", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow6TdCell3);
            }
            
            /// <summary>
                /// Initialize MainInfoAreaCellMainInfoMainInfoDetailRowRelatedLead element with default values
            /// </summary>
            public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadElement()
            {
                // A repeated call keeps the existing row and the cells already added to it.
                if(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead != null) return;
                var controller = this;
                // The row's parent is the detail table field, read now, so the table should
                // already be initialized.
                var element = new MVCViewTableRow(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowRelatedLead",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.Source.HasValue && Model.CurrentDossier.Value.Source.Value == OpportunitySourceDataContract.Lead),
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail
                };
                // The row is stored before its cells are built so that each cell's ParentElement
                // points to it.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead = element;
                // A new cell collection replaces any earlier one, so the row holds just the three
                // cells added below.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead.Cells = new MVCViewTableCellCollection();
                // Cells are built and added in the order 1, 2, 3, and that order is the column
                // order of the row.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell1Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell1);
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell2Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2);
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell3Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell3);
                // Registration comes only after all three cells are attached.
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowRelatedLead", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead);
            }
            
            /// <summary>
                /// Initialize MainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell1 element with default values
            /// </summary>
            public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell1Element()
            {
                // A repeated call keeps the existing cell and its label.
                if(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell1 != null) return;
                var controller = this;
                // The first cell of the related-lead row uses the "Label" CSS class.
                var element = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowRelatedLead_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead
                };
                // The cell is stored first so that the label built next gets this cell as its
                // parent.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell1 = element;
                // A new child collection holds only the related-lead label.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer must run before the add, because the add reads the label
                // field that the initializer sets.
                InitializeRelatedLeadGenElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell1.ChildElements.Add(_lblRelatedLeadGen);
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell1);
            }
            
            /// <summary>
                /// Initialize RelatedLeadGen element with default values
            /// </summary>
            public virtual void InitializeRelatedLeadGenElement()
            {
                // A repeated call leaves the first label and its registration in place.
                if(this._lblRelatedLeadGen != null) return;
                var controller = this;
                // The resource key goes to the label's constructor; the fixed "Related Lead" text
                // fills the help text, title and text.
                var resourceId = "BusinessLine.Tendering.OpportunityDossierWorkArea.lblRelatedLeadGen";
                var lblRelatedLeadGenLabel = new StringValueWrapper("Related Lead");
                List<object> sentenceFormatPartsdataObject;
                StringFormatValueWrapper sentenceFormatTextWrapper;
                // ParentElement is read from the related-lead cell 1 field, which the cell
                // initializer sets just before calling this method.
                var element = new MVCViewLabel(resourceId)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "lblRelatedLeadGen",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell1,
                    HelpText = lblRelatedLeadGenLabel,
                    Title = lblRelatedLeadGenLabel,
                    Text = lblRelatedLeadGenLabel
                };
                // Stored before the format check so the attribute lands on the registered label.
                this._lblRelatedLeadGen = element;
                // Format values are exposed to the client only when Text is a format wrapper.
                if (_lblRelatedLeadGen.Text is StringFormatValueWrapper) {
                            sentenceFormatPartsdataObject = new List<object>();
                    sentenceFormatTextWrapper = _lblRelatedLeadGen.Text as StringFormatValueWrapper;
                    // Each value becomes an entry with an empty resource value and its text, or an
                    // empty string when it has no value.
                    foreach (var val in sentenceFormatTextWrapper.Values)
                    {
                        sentenceFormatPartsdataObject.Add(
                            new
                            {
                                dataResourceValue = string.Empty,
                                dataValue = val.HasValue? val.Value : string.Empty
                            });
                    }
                             // The serialized list replaces any earlier data-sentencevalues
                             // attribute on the label.
                             _lblRelatedLeadGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatPartsdataObject);
                }
                // The label is registered under "RelatedLeadGen", not under its Id
                // "lblRelatedLeadGen".
                AddViewElementInstance("RelatedLeadGen", _lblRelatedLeadGen);
            }
            
            
            /// <summary>
                /// Initialize MainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell3 element with default values
            /// </summary>
            public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell3Element()
            {
                // A repeated call leaves the existing validation cell in place.
                if(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell3 != null) return;
                var controller = this;
                // The third cell of the related-lead row gets the "Validation" class; it is hidden
                // along with the row because the row's visibility condition applies to it.
                var element = new MVCViewTableCell(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowRelatedLead_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead
                };
                // Stored and registered with no children, the same way as the validation cell of
                // row 6.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell3 = element;
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell3", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell3);
            }
            #endregion

        #endregion
    }
}
