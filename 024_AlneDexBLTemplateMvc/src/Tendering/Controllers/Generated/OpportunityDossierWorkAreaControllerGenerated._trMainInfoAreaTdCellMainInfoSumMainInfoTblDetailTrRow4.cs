/*
 * Builds the view-element objects for two rows of the main-info detail table on demand: the fourth
 * row, which shows a dossier's description, and the replying-authority row. Each Initialize method
 * creates its element only while its field is still null. It wires the element to the controller
 * and its parent, attaches children by calling their own Initialize methods, and registers it
 * under a fixed key through AddViewElementInstance. Parents assign their own field before
 * initializing children, because a child reads the parent field into ParentElement when it is
 * constructed. Rows keep cells in Cells, cells keep labels or spans in ChildElements, and the
 * description span takes its value from Model.CurrentDossier.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.BusinessItemLibrary;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Objects;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Elements of the fourth detail row: the row, its label cell with the Description caption,
        /// its field cell with the description span, and its validation cell. Each is null until
        /// built and is then reused, because every Initialize method here returns early once its
        /// field is set.
        /// </summary>
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell1;
        protected MVCViewLabel _lblDescriptionGen;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2;
        protected MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell3;
        /// <summary>
        /// Elements of the replying-authority row, with the same label, field and validation cell
        /// layout as the fourth row. They follow the same build-once rule.
        /// </summary>
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell1;
        protected MVCViewLabel _lblReplyingAuthorityGen;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2;
        protected MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2SpnReplyingAuthority;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell3;



        /// <summary>
        /// Creates the fixed "Description" caption label that sits in the fourth row's first cell.
        /// One StringValueWrapper instance serves as text, title and help text, so all three show
        /// the same caption. ParentElement is copied from the first-cell field at this moment, so
        /// it stays null if that cell has not been built yet.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if (_lblDescriptionGen == null)
            {
                var label_value_expression = new StringValueWrapper(@"Description");

                var controller = this;
                _lblDescriptionGen = new MVCViewLabel(@"BusinessLine.Tendering.OpportunityDossierWorkArea.lblDescriptionGen")
                {
                    Controller = this,
                    Id = @"lblDescriptionGen",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell1,
                    HelpText = label_value_expression,
                    Title = label_value_expression,
                };
                controller._lblDescriptionGen = _lblDescriptionGen;
                
                _lblDescriptionGen.Text = label_value_expression;
                // When the text is a format wrapper, each of its values becomes an entry with an
                // empty Key, and a value without HasValue is sent as an empty string. The list is
                // serialized into the data-sentencevalues HTML attribute. For example, two values
                // with the second missing give two entries, the second with an empty Value. A
                // plain wrapper leaves the attribute unset.
                if(_lblDescriptionGen.Text is StringFormatValueWrapper) { var items = new List<Object>(); var valueWrapper = _lblDescriptionGen.Text as StringFormatValueWrapper; foreach (var value in valueWrapper.Values) items.Add(new { Key="", Value = value.HasValue ? value.Value : string.Empty }); _lblDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items); };
                // Reached only on the first call while the field is null, so the "DescriptionGen"
                // key is registered once per build rather than on every call.
                AddViewElementInstance(@"DescriptionGen", _lblDescriptionGen);
            }
        }

        /// <summary>
        /// Builds the fourth row's middle cell, styled "Field", which holds the description span.
        /// The field is assigned before the span is initialized, so the span finds this cell in the
        /// field and records it as its ParentElement.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow4Cell2Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2 == null)
            {
                var controller = this;
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow4_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4,
                };
                controller._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2 = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2;
                
                // A new empty collection is assigned here, so the Add below is the only place that
                // fills this cell's children.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                

                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow4Cell2DescriptionElement();
                // If the span was built earlier by a direct call, it is not rebuilt. It is still
                // appended here, but it keeps whatever ParentElement it got at that earlier time.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription);
                AddViewElementInstance(@"MainInfoAreaCellMainInfoMainInfoDetailRow4Cell2", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2);
            }
            
        }

        /// <summary>
        /// Builds the span that shows the current dossier's Description node and links that model
        /// node back to the span.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow4Cell2DescriptionElement()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription == null)
            {
                var controller = this;
                // ValueNode is a lambda, so it reads Model.CurrentDossier again each time it is
                // invoked. Text below, by contrast, is evaluated once, right now.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription = new MVCViewSpan
                {
                    Controller = this,
                    Id = @"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow4_tdCell2_spnDescription",
                    ValueNode = () => Model.CurrentDossier.Value.Description,
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2,
                };
                controller._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription;
                
                // Text is the Description node only when both the dossier and its description have
                // values; otherwise Text is null and the span starts out without content.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription.Text = (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Description.HasValue ? Model.CurrentDossier.Value.Description : null);
                if(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription.Text is StringFormatValueWrapper) { var items = new List<Object>(); var valueWrapper = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription.Text as StringFormatValueWrapper; foreach (var value in valueWrapper.Values) items.Add(new { Key="", Value = value.HasValue ? value.Value : string.Empty }); _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items); };
                
                // Only an enabled description node receives a node identifier. The guard tests
                // Description != null rather than HasValue, so a node that is present but
                // valueless can still be tagged here even though Text above was set to null.
                if(Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Description != null && Model.CurrentDossier.Value.Description.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Description);
                    // The identifier is named after the span's Id,
                    // "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow4_tdCell2_spnDescription".
                    // This ties the model node to this element.
                    nodeIdentifier.Name = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription.Id;
                    Model.CurrentDossier.Value.Description.NodeId = nodeIdentifier;
                }
                AddViewElementInstance(@"MainInfoAreaCellMainInfoMainInfoDetailRow4Cell2Description", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2SpnDescription);
            }
        }

        /// <summary>
        /// Builds the fourth row's third cell, styled "Validation". Unlike the field cell, no
        /// ChildElements collection is created and no child is added, so it holds nothing that this
        /// code puts in it.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow4Cell3Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell3 == null)
            {
                var controller = this;
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow4_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4,
                };
                controller._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell3 = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell3;
                
                AddViewElementInstance(@"MainInfoAreaCellMainInfoMainInfoDetailRow4Cell3", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell3);
            }
        }

        /// <summary>
        /// Builds the replying-authority row under the detail table, then its three cells. Each
        /// cell is initialized and appended in the order label, field, validation, and that is the
        /// order they hold in Cells.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityElement()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority == null)
            {
                var controller = this;
                // ParentElement is whatever the detail-table field holds when this runs, so that
                // table needs to be built first for the row to be linked to it.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority = new MVCViewTableRow
                {
                    Controller = this,
                    Id = @"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowReplyingAuthority",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail,
                };
                // The row field is set before any cell initializer runs, so each cell can read it
                // into its own ParentElement.
                controller._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority;
                
                // A new collection is assigned, so only the three Add calls below fill the row.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority.Cells = new MVCViewTableCellCollection();

                

                InitializeMainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell1Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell1);
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell2Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2);
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell3Element();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell3);
                AddViewElementInstance(@"MainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthority", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority);
            }
        }

        /// <summary>
        /// Builds the replying-authority row's first cell, styled "Label", and puts the "Replying
        /// Authority" caption label inside it.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell1Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell1 == null)
            {
                var controller = this;
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowReplyingAuthority_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority,
                };
                controller._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell1 = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell1;
                
                // The field is already assigned above, so the label built next takes this cell as
                // its ParentElement.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                

                // If the label already exists, this call does nothing and the existing instance is
                // appended. Its ParentElement is then whatever the cell field held when the label
                // was first built.
                InitializeReplyingAuthorityGenElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell1.ChildElements.Add(_lblReplyingAuthorityGen);
                AddViewElementInstance(@"MainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell1);
            }
            
        }

        /// <summary>
        /// Creates the fixed "Replying Authority" caption label in the same way as the Description
        /// label: one wrapper is shared by text, title and help text. The label's parent comes from
        /// the replying-authority first-cell field.
        /// </summary>
        public virtual void InitializeReplyingAuthorityGenElement()
        {
            if (_lblReplyingAuthorityGen == null)
            {
                var label_value_expression = new StringValueWrapper(@"Replying Authority");

                var controller = this;
                _lblReplyingAuthorityGen = new MVCViewLabel(@"BusinessLine.Tendering.OpportunityDossierWorkArea.lblReplyingAuthorityGen")
                {
                    Controller = this,
                    Id = @"lblReplyingAuthorityGen",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell1,
                    HelpText = label_value_expression,
                    Title = label_value_expression,
                };
                controller._lblReplyingAuthorityGen = _lblReplyingAuthorityGen;
                
                _lblReplyingAuthorityGen.Text = label_value_expression;
                // Serializes format-wrapper values into data-sentencevalues in the same way as the
                // Description label, with missing values sent as empty strings. A plain
                // StringValueWrapper skips this.
                if(_lblReplyingAuthorityGen.Text is StringFormatValueWrapper) { var items = new List<Object>(); var valueWrapper = _lblReplyingAuthorityGen.Text as StringFormatValueWrapper; foreach (var value in valueWrapper.Values) items.Add(new { Key="", Value = value.HasValue ? value.Value : string.Empty }); _lblReplyingAuthorityGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items); };
                // Registered once under "ReplyingAuthorityGen" because the null check guards the
                // whole block.
                AddViewElementInstance(@"ReplyingAuthorityGen", _lblReplyingAuthorityGen);
            }
        }

        /// <summary>
        /// Builds the replying-authority row's middle cell, styled "Field", and fills it with the
        /// replying-authority span. The field is assigned before the span's initializer is called,
        /// so a child that reads it sees this cell.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell2Element()
        {
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2 == null)
            {
                var controller = this;
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowReplyingAuthority_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority,
                };
                controller._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2 = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2;
                
                // A new empty collection is assigned; the single Add below supplies its only
                // child.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                

                InitializeMainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell2ReplyingAuthorityElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2SpnReplyingAuthority);
                // Registration happens after the child is appended, so the cell stored under this
                // key already contains its span.
                AddViewElementInstance(@"MainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell2", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2);
            }
            
        }
    }
}
