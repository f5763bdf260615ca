/*
 * Builds the view elements for the warranty documents section of the procedure edit page: a title
 * label, a multi-select grid of warranty documents, and a name span for one grid row. The label
 * and grid initializers each create their element only while the backing field is still null, then
 * cache it and register it with AddViewElementInstance under a fixed key, so repeated calls do
 * nothing. Both share one visibility rule that reads the current request's financial settings each
 * time it is evaluated, and both take whatever _divWarrantyDocumentsDiv holds at that moment as
 * their parent. Grid rows come from CreateWarrantyDocumentsGridRow through a row creator, while
 * InitializeWarrantyDocumentNameElement builds the name cell for a given row index and is neither
 * cached nor registered.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Documents;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelState;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    
    
    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// Cached title label; it stays null until InitializeWarrantyDocsGridTitleLabelElement
        /// first runs and is never replaced afterwards.
        /// </summary>
        protected MVCViewLabel _lblWarrantyDocsGridTitleLabel;
        
        /// <summary>
        /// Cached warranty documents grid, filled once by InitializeWarrantyDocumentsGridElement
        /// together with its header columns and row creator.
        /// </summary>
        protected MVCViewGrid _grdWarrantyDocumentsGrid;
        
        public virtual void InitializeWarrantyDocsGridTitleLabelElement()
        {
            // Both wrappers start out null, so the visibility check further down always builds the
            // delegate in this method.
            DelegateValueWrapper<Nullable<bool>> isVisibleExpression = default(DelegateValueWrapper<Nullable<bool>>);
            StringValueWrapper toolTipExpression = default(StringValueWrapper);
            if ((this._lblWarrantyDocsGridTitleLabel == null))
            {
                MVCViewLabel elementToInit = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblWarrantyDocsGridTitleLabel");
                elementToInit.Controller = this;
                elementToInit.Id = "lblWarrantyDocsGridTitleLabel";
                elementToInit.CssClass = "Label";
                // A single wrapper serves as help text, title and display text, so all three
                // always show the same sentence.
                toolTipExpression = new StringValueWrapper("Explanatory document of the guarantees");
                if ((isVisibleExpression == null))
                {
                    // Visible only when Warranties has a value that is true and
                    // WarrantiesByLotsGroupsStages has a value, which is then returned; for
                    // example Warranties true with the by-lots flag false gives false, and
                    // Warranties unset gives false without reading the second flag.
                    isVisibleExpression = new DelegateValueWrapper<Nullable<bool>>(delegate() {
                            if (this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue)
                            {
                                Nullable<bool> condition = this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value;
                                // The second flag's HasValue is checked in the same condition, so
                                // its Value is read only when both checks pass.
                                if ((condition.Value && this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue))
                                {
                                    return this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
                                }
                            }
                            return false;
                        });
                }
                // The element receives the delegate itself, so the rule is evaluated whenever
                // visibility is requested, not once at initialization.
                elementToInit.IsVisible = isVisibleExpression;
                elementToInit.ParentElement = this._divWarrantyDocumentsDiv;
                elementToInit.HelpText = toolTipExpression;
                elementToInit.Title = toolTipExpression;
                elementToInit.Text = toolTipExpression;
                // The label is stored in the field before the format check so the block below
                // reads and changes the cached instance.
                this._lblWarrantyDocsGridTitleLabel = elementToInit;
                // When the text is a format wrapper, each placeholder value becomes an object with
                // an empty key and its value, with unset values turned into empty strings; two
                // values "A" and unset give [{key:"",value:"A"},{key:"",value:""}], which is
                // written as JSON into data-sentencevalues.
                if ((this._lblWarrantyDocsGridTitleLabel.Text is StringFormatValueWrapper))
                {
                    List<object> datasentencevalues = new List<object>();
                    StringFormatValueWrapper labelSentenceValueStringFormatWrapper = (this._lblWarrantyDocsGridTitleLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> itemValueWrapper in labelSentenceValueStringFormatWrapper.Values)
                    {
                        datasentencevalues.Add(new
                                {
                                    key = string.Empty,
                                    value = (itemValueWrapper.HasValue ? itemValueWrapper.Value : string.Empty)
                                });
                    }
                    this._lblWarrantyDocsGridTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(datasentencevalues);
                }
                // Registered under this key; the null check above means a second call neither
                // rebuilds nor registers the label again.
                this.AddViewElementInstance("WarrantyDocsGridTitleLabel", this._lblWarrantyDocsGridTitleLabel);
            }
        }
        
        public virtual void InitializeWarrantyDocumentsGridElement()
        {
            // A local function rather than a captured node, so the grid's ValueNode reads
            // Model.WarrantyDocuments afresh each time it is called.
            INode warrantyDocumentsGridValueNodeGetter()
            {
                return this.Model.WarrantyDocuments;
            }
            DelegateValueWrapper<Nullable<bool>> isVisibleExpression = default(DelegateValueWrapper<Nullable<bool>>);
            StringValueWrapper toolTipExpression = default(StringValueWrapper);
            MVCViewGridRowCreator<WarrantyDocumentModelValueNode> warrantyDocumentsGridRowCreatorToInit = default(MVCViewGridRowCreator<WarrantyDocumentModelValueNode>);
            if ((this._grdWarrantyDocumentsGrid == null))
            {
                // The grid uses an empty string for both its help text and title.
                toolTipExpression = new StringValueWrapper("");
                MVCViewGrid elementToInit = new MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdWarrantyDocumentsGrid");
                elementToInit.Controller = this;
                elementToInit.Id = "grdWarrantyDocumentsGrid";
                elementToInit.ValueNode = warrantyDocumentsGridValueNodeGetter;
                if ((isVisibleExpression == null))
                {
                    // Same rule as the title label: shown only when warranties are enabled and
                    // WarrantiesByLotsGroupsStages is true.
                    isVisibleExpression = new DelegateValueWrapper<Nullable<bool>>(delegate() {
                            if (this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue)
                            {
                                Nullable<bool> condition = this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value;
                                if ((condition.Value && this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue))
                                {
                                    return this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
                                }
                            }
                            return false;
                        });
                }
                elementToInit.IsVisible = isVisibleExpression;
                elementToInit.ParentElement = this._divWarrantyDocumentsDiv;
                elementToInit.HelpText = toolTipExpression;
                elementToInit.Title = toolTipExpression;
                elementToInit.TableCssClass = "FenlalioGrid";
                // Selection is enabled for several rows at once, which goes with the narrow check
                // column added as the first header.
                elementToInit.IsSelectable = true;
                elementToInit.IsMultiSelection = true;
                this._grdWarrantyDocumentsGrid = elementToInit;
                // Seven header columns are added in sequence: check, name, classification,
                // description, download, edit and detail, none of them sortable.
                MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumn.Id = "grdWarrantyDocumentsGrid_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                // Only the check column gets a fixed width, five percent of the table.
                checkHeaderColumn.Width = new Unit("5%");
                this._grdWarrantyDocumentsGrid.HeaderColumns.Add(checkHeaderColumn);
                MVCViewGridHeaderColumn nameColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdNameCol@");
                nameColHeaderColumn.Id = "grdWarrantyDocumentsGrid_thNameCol";
                nameColHeaderColumn.Text = new StringValueWrapper("Name");
                nameColHeaderColumn.DisplayOrderBy = false;
                this._grdWarrantyDocumentsGrid.HeaderColumns.Add(nameColHeaderColumn);
                MVCViewGridHeaderColumn classificationColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdClassificationCol@");
                classificationColHeaderColumn.Id = "grdWarrantyDocumentsGrid_thClassificationCol";
                classificationColHeaderColumn.Text = new StringValueWrapper("Document classification");
                classificationColHeaderColumn.DisplayOrderBy = false;
                this._grdWarrantyDocumentsGrid.HeaderColumns.Add(classificationColHeaderColumn);
                MVCViewGridHeaderColumn descriptionColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdDescriptionCol@");
                descriptionColHeaderColumn.Id = "grdWarrantyDocumentsGrid_thDescriptionCol";
                descriptionColHeaderColumn.Text = new StringValueWrapper("Description");
                descriptionColHeaderColumn.DisplayOrderBy = false;
                this._grdWarrantyDocumentsGrid.HeaderColumns.Add(descriptionColHeaderColumn);
                // The download, edit and detail headers are built with a null key and empty text,
                // unlike the three text columns above.
                MVCViewGridHeaderColumn downloadColHeaderColumn = new MVCViewGridHeaderColumn(null);
                downloadColHeaderColumn.Id = "grdWarrantyDocumentsGrid_thDownloadCol";
                downloadColHeaderColumn.Text = new StringValueWrapper(string.Empty);
                downloadColHeaderColumn.DisplayOrderBy = false;
                this._grdWarrantyDocumentsGrid.HeaderColumns.Add(downloadColHeaderColumn);
                MVCViewGridHeaderColumn editColHeaderColumn = new MVCViewGridHeaderColumn(null);
                editColHeaderColumn.Id = "grdWarrantyDocumentsGrid_thEditCol";
                editColHeaderColumn.Text = new StringValueWrapper(string.Empty);
                editColHeaderColumn.DisplayOrderBy = false;
                this._grdWarrantyDocumentsGrid.HeaderColumns.Add(editColHeaderColumn);
                MVCViewGridHeaderColumn detailColHeaderColumn = new MVCViewGridHeaderColumn(null);
                detailColHeaderColumn.Id = "grdWarrantyDocumentsGrid_thDetailCol";
                detailColHeaderColumn.Text = new StringValueWrapper(string.Empty);
                detailColHeaderColumn.DisplayOrderBy = false;
                this._grdWarrantyDocumentsGrid.HeaderColumns.Add(detailColHeaderColumn);
                // The row creator starts out null, so this always wraps
                // CreateWarrantyDocumentsGridRow as the per-row factory.
                if ((warrantyDocumentsGridRowCreatorToInit == null))
                {
                    warrantyDocumentsGridRowCreatorToInit = new MVCViewGridRowCreator<WarrantyDocumentModelValueNode>(this.CreateWarrantyDocumentsGridRow);
                }
                // Unlike ValueNode, the rows creator receives the WarrantyDocuments collection
                // read at this moment together with the per-row factory.
                this._grdWarrantyDocumentsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<WarrantyDocumentModelValueNode, WarrantyDocumentModel>(this.Model.WarrantyDocuments, warrantyDocumentsGridRowCreatorToInit);
                // The collection is tagged with the grid's id only when it exists and is enabled;
                // otherwise its NodeId is left as it was.
                if ((this.Model.WarrantyDocuments != null) && this.Model.WarrantyDocuments.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.WarrantyDocuments);
                    nodeIdentifier.Name = "grdWarrantyDocumentsGrid";
                    this.Model.WarrantyDocuments.NodeId = nodeIdentifier;
                }
                // Registered under this key only on the first call, after columns and rows are
                // fully set up.
                this.AddViewElementInstance("WarrantyDocumentsGrid", this._grdWarrantyDocumentsGrid);
            }
        }
        
        /// <summary>
        /// Creates a new span on every call, with the row index as id suffix; row 3 gives
        /// "spnWarrantyDocumentName_3". The caller must supply the column element and attach the
        /// returned span.
        /// </summary>
        public virtual MVCViewSpan InitializeWarrantyDocumentNameElement(MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid)
        {
            MVCViewSpan spnWarrantyDocumentNameElementToAdd = new MVCViewSpan(null);
            spnWarrantyDocumentNameElementToAdd.Controller = this;
            spnWarrantyDocumentNameElementToAdd.Id = string.Format("spnWarrantyDocumentName_{0}", rowIdxWarrantyDocumentsGrid);
            // The lambda casts item.Value to the generated model and reads DocumentName whenever
            // the value node is requested.
            spnWarrantyDocumentNameElementToAdd.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.WarrantyDocumentModelGenerated)(item.Value)).DocumentName;
            spnWarrantyDocumentNameElementToAdd.ParentElement = nameColColumn;
            
            #region Set Element properties
            // Text is the DocumentName node when the row has a value and the name is set;
            // otherwise it is null and the format branch below is skipped.
            spnWarrantyDocumentNameElementToAdd.Text = ((item.HasValue && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.WarrantyDocumentModelGenerated)(item.Value)).DocumentName.HasValue))
                        ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.WarrantyDocumentModelGenerated)(item.Value)).DocumentName : null);
            // text (SpanText) specific expression for string type
            if ((spnWarrantyDocumentNameElementToAdd.Text is StringFormatValueWrapper))
            {
                List<object> datasentencevalues = new List<object>();
                StringFormatValueWrapper labelSentenceValueStringFormatWrapper = (spnWarrantyDocumentNameElementToAdd.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> itemValueWrapper in labelSentenceValueStringFormatWrapper.Values)
                {
                    datasentencevalues.Add(new
                            {
                                key = string.Empty,
                                value = (itemValueWrapper.HasValue ? itemValueWrapper.Value : string.Empty)
                            });
                }
                spnWarrantyDocumentNameElementToAdd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(datasentencevalues);
            }
            // The node gets the same name as the span's id so node and span share one identifier;
            // this is skipped when the row is empty, DocumentName is null or the node is disabled.
            if (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.WarrantyDocumentModelGenerated)(item.Value)).DocumentName != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.WarrantyDocumentModelGenerated)(item.Value)).DocumentName.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.WarrantyDocumentModelGenerated)(item.Value)).DocumentName);
                nodeIdentifier.Name = string.Format("spnWarrantyDocumentName_{0}", rowIdxWarrantyDocumentsGrid);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.WarrantyDocumentModelGenerated)(item.Value)).DocumentName.NodeId = nodeIdentifier;
            }
            #endregion
            // The span is not stored in a field or registered, so each row's caller owns the
            // returned instance.
            return spnWarrantyDocumentNameElementToAdd;
        }
    }
}
