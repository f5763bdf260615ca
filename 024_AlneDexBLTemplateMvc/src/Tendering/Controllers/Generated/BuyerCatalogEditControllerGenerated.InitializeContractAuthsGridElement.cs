/*
 * Builds the view-element tree for a multi-select grid of qualified contract authorisations bound
 * to Model.CurrentQualifiedCntAuth. InitializeContractAuthsGridElement creates the grid once, adds
 * a checkbox header and a company-data header, and installs a row creator that wraps
 * CreateContractAuthsGridRow. The per-row builders below form a chain: a nested table gets two
 * rows, the first holding a content zone that renders a company business card, the second holding
 * a lots grid from InitializeCntAuthLotsGridElement. Every builder takes the parent element, the
 * row's item and the row index, and puts that index into each Id so element ids stay distinct from
 * row to row.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Extensions;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expression;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Support;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Definitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Web.UI;
using System.Web.UI.WebControls;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid;
using static System.Web.UI.WebControls.TableRow;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLinkButton;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;
using AlneDex.Mvc.Marketplace;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
        /// <summary>
        /// Sets up the grid field lazily and wires its headers and row creation. The parent cell
        /// _tblQualifiedCntAuthsMainTableTrRow2TdCell1 is read as it stands when this runs, so that
        /// cell should be initialised before this method is called.
        /// </summary>
        public virtual void InitializeContractAuthsGridElement()
        {
            // Makes repeated calls harmless: once the grid exists, nothing is rebuilt and the row
            // creator is not replaced.
            if (_grdContractAuthsGrid != null)
            {
                return;
            }

            // One wrapper instance is shared by both HelpText and Title, so the grid starts with
            // an empty value for each.
            var emptyWrapper = new StringValueWrapper(string.Empty);

            // ValueNode is a lambda, so the grid reads Model.CurrentQualifiedCntAuth each time it
            // evaluates it rather than keeping the node present at this moment.
            _grdContractAuthsGrid = new MVCViewGrid(@"BusinessLine.Tendering.BuyerCatalogEdit.grdContractAuthsGrid")
            {
                Controller = this,
                Id = "grdContractAuthsGrid",
                ValueNode = () => Model.CurrentQualifiedCntAuth,
                CssClass = "FenlalioGrid",
                ParentElement = _tblQualifiedCntAuthsMainTableTrRow2TdCell1,
                HelpText = emptyWrapper,
                Title = emptyWrapper,
                TableCssClass = "FenlalioGrid",
                IsSelectable = true,
                IsMultiSelection = true,
            };

            // The narrow first column has no text and sorting is turned off; it sits alongside the
            // selection settings enabled on the grid above.
            var checkHeaderColumnHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
            {
                Id = "grdContractAuthsGrid_thCheck",
                Text = new StringValueWrapper(string.Empty),
                DisplayOrderBy = false,
                Width = new global::System.Web.UI.WebControls.Unit("5%"),
            };
            // Header columns appear in the order they are added: the check column first, then the
            // company data column.
            _grdContractAuthsGrid.HeaderColumns.Add(checkHeaderColumnHeaderColumn);

            // The constructor gets a key string while Text carries the literal fallback caption;
            // sorting is also turned off for this column.
            var authDataColumnHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdAuthDataColumnP2Gen@")
            {
                Id = "grdContractAuthsGrid_thAuthDataColumn",
                Text = new StringValueWrapper("Company Identification"),
                DisplayOrderBy = false,
            };
            _grdContractAuthsGrid.HeaderColumns.Add(authDataColumnHeaderColumn);
            // Wraps CreateContractAuthsGridRow as the delegate that builds one grid row per
            // collection item.
            var rowCreator = new MVCViewGridRowCreator<QualifiedCntAuthModelValueNode>(CreateContractAuthsGridRow);
            // Unlike ValueNode, the node is passed here as a value, so this creator holds the node
            // that exists at initialisation; if the model later swaps in a new node, the row
            // creator keeps the old one.
            _grdContractAuthsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<QualifiedCntAuthModelValueNode, QualifiedCntAuthModel>(Model.CurrentQualifiedCntAuth, rowCreator);

            // ReferenceEquals tests for null without calling any overloaded equality operator. A
            // node that is null or disabled is left without a node identifier.
            if (!object.ReferenceEquals(Model.CurrentQualifiedCntAuth, null) && Model.CurrentQualifiedCntAuth.IsEnabled)
            {
                Model.CurrentQualifiedCntAuth.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentQualifiedCntAuth) { Name = "grdContractAuthsGrid" };
            }
        }

        /// <summary>
        /// Builds the nested table placed in the data column of one grid row. For row index 3 the
        /// table Id becomes "tblAuthDataTable_3", and each child Id extends that prefix.
        /// </summary>
        public virtual MVCViewTable InitializeAuthDataTableElement(MVCViewElement authDataColumnColumn, QualifiedCntAuthModelValueNode item, int rowIdxContractAuthsGrid)
        {
            var tblAuthDataTable = new MVCViewTable
            {
                Controller = this,
                Id = $"tblAuthDataTable_{rowIdxContractAuthsGrid}",
                CssClass = "FenlalioGrid NoBorders",
                ParentElement = authDataColumnColumn,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };

            // Row order is fixed by these adds: the business-card row comes first, the lots-grid
            // row second.
            var tblAuthDataTableTrRow1 = InitializeAuthDataTableRow1Element(tblAuthDataTable, item, rowIdxContractAuthsGrid);
            tblAuthDataTable.ChildElements.Add(tblAuthDataTableTrRow1);
            var tblAuthDataTableTrRow2 = InitializeAuthDataTableRow2Element(tblAuthDataTable, item, rowIdxContractAuthsGrid);
            tblAuthDataTable.ChildElements.Add(tblAuthDataTableTrRow2);
            return tblAuthDataTable;
        }

        /// <summary>
        /// Creates the first inner row with a single cell, e.g. Id "tblAuthDataTable_3_trRow1" for
        /// row index 3.
        /// </summary>
        public virtual MVCViewTableRow InitializeAuthDataTableRow1Element(MVCViewElement parent, QualifiedCntAuthModelValueNode item, int rowIdxContractAuthsGrid)
        {
            var tblAuthDataTableTrRow1 = new MVCViewTableRow
            {
                Controller = this,
                Id = $"tblAuthDataTable_{rowIdxContractAuthsGrid}_trRow1",
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
            };

            var tblAuthDataTableTrRow1Cell1 = InitializeAuthDataTableRow1Cell1Element(tblAuthDataTableTrRow1, item, rowIdxContractAuthsGrid);
            tblAuthDataTableTrRow1.Cells.Add(tblAuthDataTableTrRow1Cell1);
            return tblAuthDataTableTrRow1;
        }

        /// <summary>
        /// The cell Id extends the row Id, e.g. "tblAuthDataTable_3_trRow1_tdCell1", and its only
        /// child is the business-card zone.
        /// </summary>
        public virtual MVCViewTableCell InitializeAuthDataTableRow1Cell1Element(MVCViewElement parent, QualifiedCntAuthModelValueNode item, int rowIdxContractAuthsGrid)
        {
            var tblAuthDataTableTrRow1TdCell1 = new MVCViewTableCell
            {
                Controller = this,
                Id = $"tblAuthDataTable_{rowIdxContractAuthsGrid}_trRow1_tdCell1",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };

            var tblAuthDataTableTrRow1TdCell1ctzBusinessCard = InitializeAuthDataTableRow1Cell1BusinessCardElement(tblAuthDataTableTrRow1TdCell1, item, rowIdxContractAuthsGrid);
            tblAuthDataTableTrRow1TdCell1.ChildElements.Add(tblAuthDataTableTrRow1TdCell1ctzBusinessCard);
            return tblAuthDataTableTrRow1TdCell1;
        }

        /// <summary>
        /// Returns a content zone in Mvc mode that points at the CompanyBusinessCard instance and
        /// its BusinessCard action. It passes three arguments: the company code of this row's item,
        /// and the current user's language and culture code, both read from the user context when
        /// the zone is built.
        /// </summary>
        public virtual MVCViewContentZone InitializeAuthDataTableRow1Cell1BusinessCardElement(MVCViewElement parent, QualifiedCntAuthModelValueNode item, int rowIdxContractAuthsGrid)
        {
            var ctzBusinessCard = new MVCViewContentZone
            {
                Controller = this,
                Id = $"tblAuthDataTable_{rowIdxContractAuthsGrid}_trRow1_tdCell1_ctzBusinessCard",
                ParentElement = parent,
                Mode = ContentZoneModeEnum.Mvc,
                MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                ActionName = @"BusinessCard",
                Arguments = new MVCViewArgumentCollection(new [] { 
                new MVCViewArgument() 
                { 
                    // item.Value is dereferenced directly, so a row item whose Value is null
                    // throws a NullReferenceException here. The code is passed as it stands, while
                    // the language and culture strings are wrapped in StringValueWrapper.
                    Name = @"code", 
                    Value = item.Value.CompanyCode, 
                },
                new MVCViewArgument() 
                { 
                    Name = @"currentLanguage", 
                    Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage), 
                },
                new MVCViewArgument() 
                { 
                    Name = @"currentCulture", 
                    Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode), 
                },
                }),
            };

            // Applies the configuration registered for the "CompanyBusinessCard.BusinessCard"
            // service action to the zone after its arguments are set; only then is the zone
            // returned.
            GetServiceActionConfiguration(new [] {
            @"CompanyBusinessCard.BusinessCard",}, ctzBusinessCard);return ctzBusinessCard;
        }

        /// <summary>
        /// Creates the second inner row with one cell, e.g. Id "tblAuthDataTable_3_trRow2" for row
        /// index 3.
        /// </summary>
        public virtual MVCViewTableRow InitializeAuthDataTableRow2Element(MVCViewElement parent, QualifiedCntAuthModelValueNode item, int rowIdxContractAuthsGrid)
        {
            var tblAuthDataTableTrRow2 = new MVCViewTableRow
            {
                Controller = this,
                Id = $"tblAuthDataTable_{rowIdxContractAuthsGrid}_trRow2",
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
            };

            var tblAuthDataTableTrRow2Cell1 = InitializeAuthDataTableRow2Cell1Element(tblAuthDataTableTrRow2, item, rowIdxContractAuthsGrid);
            tblAuthDataTableTrRow2.Cells.Add(tblAuthDataTableTrRow2Cell1);
            return tblAuthDataTableTrRow2;
        }

        /// <summary>
        /// The cell Id extends the second row's Id, and its only child is the lots grid for this
        /// row's item.
        /// </summary>
        public virtual MVCViewTableCell InitializeAuthDataTableRow2Cell1Element(MVCViewElement parent, QualifiedCntAuthModelValueNode item, int rowIdxContractAuthsGrid)
        {
            var tblAuthDataTableTrRow2TdCell1 = new MVCViewTableCell
            {
                Controller = this,
                Id = $"tblAuthDataTable_{rowIdxContractAuthsGrid}_trRow2_tdCell1",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };

            // The lots grid receives this cell as its parent along with the same item and row
            // index used for the rest of this row.
            var lotItemMatrixGrid = InitializeCntAuthLotsGridElement(tblAuthDataTableTrRow2TdCell1, item, rowIdxContractAuthsGrid);
            tblAuthDataTableTrRow2TdCell1.ChildElements.Add(lotItemMatrixGrid);
            return tblAuthDataTableTrRow2TdCell1;
        }
    }
}
