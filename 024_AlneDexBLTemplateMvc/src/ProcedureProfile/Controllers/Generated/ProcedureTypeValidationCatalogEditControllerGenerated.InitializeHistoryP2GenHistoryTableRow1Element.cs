/*
 * Builds, once per controller instance, a history section made of a table row, its single cell and
 * a grid listing the current catalog's previous builds, along with the span that shows each row's
 * build number. Each Initialize method checks its backing field for null and creates the element
 * with this controller and its parent. It then calls the initializer one level down and adds that
 * field to its own child collection. The grid does not build rows at this point; it receives a row
 * creator that builds one row per item and index. Each of that row's four cells is filled by its
 * own Initialize method. Where a value node is present and enabled, an identifier carrying the
 * element's name is attached to that node.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.AttributeLibrary;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileService;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Procurement.PreparationAndLaunch.Models;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.DocumentsManager.Documents;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.CustomizationSupport.Utilities;
using AlneDex.DataSheetManager.Model;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Generated code support class for <see cref="ProcedureTypeValidationCatalogEditController{TModel}"/>.
    /// Contains auto-generated methods responsible for the creation of all elements that
    /// exist in the corresponding presenting view, see <see cref="BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit"/>.
    ///<para>This class is part of a controlled regeneration mechanism.
    /// Developers should avoid manually changing this file whenever possible.
    /// Any changes to the view may require the regeneration of this class.
    /// </para>
    ///</summary>
	public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureTypeValidationCatalogEditModel>
	{
        /// <summary>
        /// Generates the code responsible for the creation and initialization of the presentation element <see cref="fdsHistoryP2Gen_tblHistoryTable_trRow1"/>,
        /// which is declared in:
        /// <see cref="BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit"/>
        /// </summary>
        public virtual void InitializeHistoryP2GenHistoryTableRow1Element()
		{
			// The null check makes repeated calls harmless: once the row exists, nothing is
			// rebuilt and no cell is added a second time.
			if (_fdsHistoryP2GenTblHistoryTableTrRow1 == null)
			{
				_fdsHistoryP2GenTblHistoryTableTrRow1 = new MVCViewTableRow()
				{
					 Controller = this,
					 Id = "fdsHistoryP2Gen_tblHistoryTable_trRow1",
					 ParentElement = _fdsHistoryP2GenTblHistoryTable
				};
				
				// The collection has to exist before the Add below, because a newly constructed
				// row is given no Cells collection here.
				_fdsHistoryP2GenTblHistoryTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				// The row field is assigned above before this call, because the cell reads it as
				// its ParentElement. Calling the cell initializer first would leave the cell's
				// parent unset.
				InitializeHistoryP2GenHistoryTableRow1Cell1Element();
				
				// This adds whatever the call left in the field. If the cell was already built
				// earlier, that same instance is added to this new row.
				_fdsHistoryP2GenTblHistoryTableTrRow1.Cells.Add(_fdsHistoryP2GenTblHistoryTableTrRow1TdCell1);
			}
		}

        /// <summary>
        /// Generates the code responsible for the creation and initialization of the presentation element <see cref="fdsHistoryP2Gen_tblHistoryTable_trRow1_tdCell1"/>,
        /// which is declared in:
        /// <see cref="BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit"/>
        /// </summary>
        public virtual void InitializeHistoryP2GenHistoryTableRow1Cell1Element()
		{
			// This uses the same once-only guard as the row. The cell's ParentElement comes from
			// the row field, so the row should be assigned before this runs.
			if (_fdsHistoryP2GenTblHistoryTableTrRow1TdCell1 == null)
			{
				_fdsHistoryP2GenTblHistoryTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					 Controller = this,
					 Id = "fdsHistoryP2Gen_tblHistoryTable_trRow1_tdCell1",
					 CssClass = "Label",
					 ParentElement = _fdsHistoryP2GenTblHistoryTableTrRow1
				};
				
				_fdsHistoryP2GenTblHistoryTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The grid is created here with this cell as its ParentElement, so the cell field
				// must already be set.
				InitializeCatalogPreviousBuildsP2GenElement();
				
				_fdsHistoryP2GenTblHistoryTableTrRow1TdCell1.ChildElements.Add(_grdCatalogPreviousBuildsP2Gen);
			}
		}

        /// <summary>
        /// Generates the code responsible for the creation and initialization of the presentation element <see cref="grdCatalogPreviousBuildsP2Gen"/>,
        /// which is declared in:
        /// <see cref="BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit"/>
        /// </summary>
        public virtual void InitializeCatalogPreviousBuildsP2GenElement()
		{
			if (_grdCatalogPreviousBuildsP2Gen == null)
			{
				// The four headers are added in the order build number, revision date and time,
				// revision author, download. The row creator adds its columns in the same order,
				// and each column names its header through HeaderId.
				MVCViewGridHeaderColumn thBuildNumber;
				MVCViewGridHeaderColumn thRevisionDateTime;
				MVCViewGridHeaderColumn thRevisionAuthorCode;
				MVCViewGridHeaderColumn thDownload;

				// One wrapper instance is shared by the grid's HelpText and Title.
				var emptyText = new StringValueWrapper("");

				// ValueNode is a lambda, so PreviousBuilds is read from the model each time the
				// grid evaluates it, not captured once here.
				_grdCatalogPreviousBuildsP2Gen = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.grdCatalogPreviousBuildsP2Gen")
				{
					 Controller = this,
					 Id = "grdCatalogPreviousBuildsP2Gen",
					 ValueNode = () => Model.CurrentCatalog.Value.PreviousBuilds,
					 ParentElement = _fdsHistoryP2GenTblHistoryTableTrRow1TdCell1,
					 HelpText = emptyText,
					 Title = emptyText,
					 TableCssClass = "FenlalioGrid",
					 IsSelectable = false,
				};

				thBuildNumber = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.tdBuildNumberP2Gen@"){
					Id = "grdCatalogPreviousBuildsP2Gen_thBuildNumber",
                    Text = new StringValueWrapper("BuildNumber"),
					DisplayOrderBy = false,
				};
				
				_grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(thBuildNumber);

				thRevisionDateTime = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.tdRevisionDateTimeP2Gen@"){
					Id = "grdCatalogPreviousBuildsP2Gen_thRevisionDateTime",
                    Text = new StringValueWrapper("Revision Date and Time"),
					DisplayOrderBy = false,
				};
				
				_grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(thRevisionDateTime);

				thRevisionAuthorCode = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.tdRevisionAuthorCodeP2Gen@"){
					Id = "grdCatalogPreviousBuildsP2Gen_thRevisionAuthorCode",
                    Text = new StringValueWrapper("Revision Author"),
					DisplayOrderBy = false,
				};
				
				_grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(thRevisionAuthorCode);

				// Unlike the other three headers, the download header gets no key argument and has
				// empty text.
				thDownload = new MVCViewGridHeaderColumn(){
					Id = "grdCatalogPreviousBuildsP2Gen_thDownload",
                    Text = new StringValueWrapper(""),
					DisplayOrderBy = false,
				};
				
				_grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(thDownload);

            // The creator is called with a row index and one build item. It creates a column, adds
            // it to the row and then asks the matching Initialize method for the column's content.
            // That method receives the column as parent, plus the item and the index it needs for
            // per-row ids.
            MVCViewGridRowCreator<ProcedureTypeValidationBuildModelValueNode> catalogPreviousBuildsRowCreator = new MVCViewGridRowCreator<ProcedureTypeValidationBuildModelValueNode>((rowIdxCatalogPreviousBuilds, item) =>
                {
				// The new row reads the grid's IsVisible at the moment the row is built.
				var trCatalogPreviousBuilds = new MVCViewGridRow(_grdCatalogPreviousBuildsP2Gen, rowIdxCatalogPreviousBuilds, null)
                    {
						Controller = this,
                        IsVisible = _grdCatalogPreviousBuildsP2Gen.IsVisible,

                     };
                 // Column Ids and HeaderIds are fixed strings, identical in every row. Only the
                 // ids built inside the content initializers carry the row index.
                 var cellBuildNumberP2Gen = new MVCViewGridColumn(trCatalogPreviousBuilds)
                 {
                    Id = "grdCatalogPreviousBuildsP2Gentd_thBuildNumber",
                    HeaderId = "grdCatalogPreviousBuildsP2Gen_thBuildNumber"
                 };

                 trCatalogPreviousBuilds.Columns.Add(cellBuildNumberP2Gen);

                 MVCViewSpan spnBuildNumberP2Gen = InitializeBuildNumberP2GenBuildNumberElement(cellBuildNumberP2Gen, item, rowIdxCatalogPreviousBuilds);

                 cellBuildNumberP2Gen.Elements.Add(spnBuildNumberP2Gen);
                 var cellRevisionDateTimeP2Gen = new MVCViewGridColumn(trCatalogPreviousBuilds)
                 {
                    Id = "grdCatalogPreviousBuildsP2Gentd_thRevisionDateTime",
                    HeaderId = "grdCatalogPreviousBuildsP2Gen_thRevisionDateTime"
                 };

                 trCatalogPreviousBuilds.Columns.Add(cellRevisionDateTimeP2Gen);

                 MVCViewSpan spnRevisionDateTimeP2Gen = InitializeRevisionDateTimeP2GenRevisionDateTimeElement(cellRevisionDateTimeP2Gen, item, rowIdxCatalogPreviousBuilds);

                 cellRevisionDateTimeP2Gen.Elements.Add(spnRevisionDateTimeP2Gen);
                 var cellRevisionAuthorCodeP2Gen = new MVCViewGridColumn(trCatalogPreviousBuilds)
                 {
                    Id = "grdCatalogPreviousBuildsP2Gentd_thRevisionAuthorCode",
                    HeaderId = "grdCatalogPreviousBuildsP2Gen_thRevisionAuthorCode"
                 };

                 trCatalogPreviousBuilds.Columns.Add(cellRevisionAuthorCodeP2Gen);

                 // The author cell holds a content zone rather than a span, so it has its own
                 // initializer with a different return type.
                 MVCViewContentZone uscUserIdentificationP2Gen = InitializeRevisionAuthorCodeP2GenUserIdentificationElement(cellRevisionAuthorCodeP2Gen, item, rowIdxCatalogPreviousBuilds);

                 cellRevisionAuthorCodeP2Gen.Elements.Add(uscUserIdentificationP2Gen);
                 var cellDownloadXMLP2Gen = new MVCViewGridColumn(trCatalogPreviousBuilds)
                 {
                    Id = "grdCatalogPreviousBuildsP2Gentd_thDownload",
                    HeaderId = "grdCatalogPreviousBuildsP2Gen_thDownload"
                 };

                 trCatalogPreviousBuilds.Columns.Add(cellDownloadXMLP2Gen);

                 // The last cell holds a button built from the same item and row index.
                 MVCViewButton btnDownloadP2Gen = InitializeDownloadXMLGenElement(cellDownloadXMLP2Gen, item, rowIdxCatalogPreviousBuilds);

                 cellDownloadXMLP2Gen.Elements.Add(btnDownloadP2Gen);

                 return trCatalogPreviousBuilds;
                });

            var creatorP2Gen = catalogPreviousBuildsRowCreator;
            // This line reads PreviousBuilds from the model directly at initialization time,
            // unlike the ValueNode lambda above. The current catalog is therefore expected to be
            // available when this method runs.
            _grdCatalogPreviousBuildsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureTypeValidationBuildModelValueNode, ProcedureTypeValidationBuildModel>(Model.CurrentCatalog.Value.PreviousBuilds, creatorP2Gen);

                //register interactable item
				if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.PreviousBuilds != null && Model.CurrentCatalog.Value.PreviousBuilds.IsEnabled)
                {
                    // The catalog must have a value, PreviousBuilds must be non-null and the node
                    // must be enabled. When all three hold, the node gets an identifier named
                    // after the grid's Id.
                    MVCViewElementNodeIdentifier nodeIdX = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.PreviousBuilds);
                    nodeIdX.Name = "grdCatalogPreviousBuildsP2Gen";
                    Model.CurrentCatalog.Value.PreviousBuilds.NodeId = nodeIdX;
                }
			}
		}

        /// <summary>
		/// Generates the code responsible for the creation and initialization of the presentation element <see cref="spnBuildNumberP2Gen"/>,
        /// which is declared in:
		/// <see cref="BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.tdBuildNumberP2Gen"/>
        /// </summary>
		/// <param name="buildNumberColumn">The parent container element.</param>
        public virtual MVCViewSpan InitializeBuildNumberP2GenBuildNumberElement(MVCViewElement buildNumberColumn, ProcedureTypeValidationBuildModelValueNode item , int rowIdxCatalogPreviousBuilds)
		{
			// The span Id includes the row index, so row 3 gets
			// "tdBuildNumberP2Gen_spnBuildNumber_3". The ValueNode lambda captures this row's
			// item.
			var spnBuildNumberP2Gen = new MVCViewSpan()
			{
				 Controller = this,
				 Id = string.Format("tdBuildNumberP2Gen_spnBuildNumber_{0}",rowIdxCatalogPreviousBuilds),
				 ValueNode = () => { return item.Value.BuildNumber; },
				 ParentElement = buildNumberColumn,
			};
			
			// Text is filled only when both the item and its BuildNumber have values. Otherwise it
			// is set to null, so the span shows nothing.
			if(item.HasValue && item.Value.BuildNumber.HasValue)
			{
				spnBuildNumberP2Gen.Text = item.Value.BuildNumber;
			}
			else
			{
				spnBuildNumberP2Gen.Text = null;
			}

			//restore sentences minified
			if (spnBuildNumberP2Gen.Text is StringFormatValueWrapper)
			{
				// This block runs only when Text is a format wrapper. Each of its values becomes
				// an entry with an empty key, and a missing value becomes an empty string. For
				// example, two values with the second one missing give
				// [{key:"",value:v1},{key:"",value:""}].
				var sentenceValues = new List<object>();
				
				var sentenceVal = spnBuildNumberP2Gen.Text as StringFormatValueWrapper;
				
				foreach(var val in sentenceVal.Values)
				{
                     sentenceValues.Add(new {key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
                }
				
				// The list is serialized into the data-sentencevalues attribute with a helper that
				// prepares it for an HTML attribute.
				spnBuildNumberP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		 	}

            
            //register interactable item
			if (item.HasValue && item.Value.BuildNumber != null && item.Value.BuildNumber.IsEnabled)
			{
				// The identifier's Name is the same string as the span Id, which ties the model
				// node to the span in this particular row.
				MVCViewElementNodeIdentifier nodeIdX = new MVCViewElementNodeIdentifier(item.Value.BuildNumber);
				nodeIdX.Name = string.Format("tdBuildNumberP2Gen_spnBuildNumber_{0}",rowIdxCatalogPreviousBuilds);
				item.Value.BuildNumber.NodeId = nodeIdX;
			}

            // The row creator adds the returned span to the build number column it passed in as
            // parent.
            return spnBuildNumberP2Gen;
		}
	}
}
