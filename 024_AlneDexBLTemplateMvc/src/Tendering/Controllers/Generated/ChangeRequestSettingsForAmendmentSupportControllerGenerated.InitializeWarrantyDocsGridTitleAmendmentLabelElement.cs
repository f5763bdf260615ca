/*
 * Builds the view elements for the warranty documents section of an amendment screen: a title
 * label, a multi-select grid bound to the model's amendment warranty documents, and an image for
 * one grid row. The label and the grid are each built only while their controller field is null.
 * Each is stored in that field, attached under the `_divWarrantyDocumentsAmendmentDiv` element and
 * registered with `AddViewElementInstance`. Both use the same visibility rule, read from the
 * current amendment's financial settings. The image method builds a fresh element on every call
 * for the row item and index it is given, and returns it to the caller without storing it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Bundling;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Web;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Wizards;
    using Fenlalio.CommonLibrary.MvcLib.Request;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Providers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using AlneDex.BLTemplate.Mvc.Common;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        public virtual void InitializeWarrantyDocsGridTitleAmendmentLabelElement()
        {
            // The null check makes repeated calls do nothing, so the label is built and registered
            // only once for each controller instance.
            if ((this._lblWarrantyDocsGridTitleAmendmentLabel == null))
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("Explanatory document of the guarantees");
                // This alias refers to the same object as `this`, so storing the element through
                // it sets the controller's own field.
                ChangeRequestSettingsForAmendmentSupportControllerGenerated @__thisController = this;
                MVCViewLabel @__newElement = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblWarrantyDocsGridTit" +
                        "leAmendmentLabel");
                @__newElement.Controller = this;
                @__newElement.Id = "lblWarrantyDocsGridTitleAmendmentLabel";
                @__newElement.CssClass = "Label";
                // The delegate reads the model each time it runs, so visibility follows the
                // model's current state rather than its state at setup. For example, if Warranties
                // is true and WarrantiesByLotsGroupsStages has the value false, the label is
                // hidden. It is also hidden whenever Warranties has no value.
                @__newElement.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                {
                    if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue)
                    {
                        bool? tmpAssertVar1 = this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value;
                        // The lots/groups/stages flag is checked only when warranties are switched
                        // on; otherwise control falls through to the final `return false`.
                        if ((tmpAssertVar1.Value && this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue))
                        {
                            return this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
                        }
                    }
                    return false;
                });
                // The parent is whatever the div field holds at the moment of this call, so the
                // div has to be initialized first or the label ends up with a null parent.
                @__newElement.ParentElement = this._divWarrantyDocumentsAmendmentDiv;
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                @__newElement.HelpText = helpTextValue;
                @__newElement.Title = helpTextValue;
                @__newElement.Text = helpTextValue;
                @__thisController._lblWarrantyDocsGridTitleAmendmentLabel = @__newElement;
                // This branch runs only if Text is a format wrapper; it exposes the format's
                // argument values to the page.
                if ((this._lblWarrantyDocsGridTitleAmendmentLabel.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormat = (this._lblWarrantyDocsGridTitleAmendmentLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> currentValue in stringFormat.Values)
                    {
                        // Each format value becomes an entry with an empty "_" member and its
                        // text. A value with no content gives an empty Text, so values "A" and an
                        // unset one give two entries with Text "A" and "".
                        sentenceValues.Add(new
                        {
                            _ = string.Empty, 
                            Text = (currentValue.HasValue ? currentValue.Value : string.Empty)
                        });
                    }
                    this._lblWarrantyDocsGridTitleAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registration comes after the label is stored in its field, so the same instance
                // is used under the name "WarrantyDocsGridTitleAmendmentLabel".
                this.AddViewElementInstance("WarrantyDocsGridTitleAmendmentLabel", this._lblWarrantyDocsGridTitleAmendmentLabel);
            }
        }
        
        public virtual void InitializeWarrantyDocsAmendmentGridElement()
        {
            // As with the label, the grid and its columns are built only on the first call, so the
            // header columns are never added twice.
            if ((this._grdWarrantyDocsAmendmentGrid == null))
            {
                StringValueWrapper helpTextValue = new StringValueWrapper("");
                ChangeRequestSettingsForAmendmentSupportControllerGenerated @__thisController = this;
                MVCViewGrid @__newElement = new MVCViewGrid("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.grdWarrantyDocsAmendmen" +
                        "tGrid");
                @__newElement.Controller = this;
                @__newElement.Id = "grdWarrantyDocsAmendmentGrid";
                // ValueNode is a delegate, so the grid reads `Model.AmendmentWarrantyDocuments`
                // each time it asks for its data.
                @__newElement.ValueNode = delegate ()
                {
                    return this.Model.AmendmentWarrantyDocuments;
                };
                // This is the same visibility rule as the title label: both hide together unless
                // warranties are on and set by lots, groups or stages.
                @__newElement.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                {
                    if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue)
                    {
                        bool? tmpAssertVar3 = this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value;
                        if ((tmpAssertVar3.Value && this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue))
                        {
                            return this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
                        }
                    }
                    return false;
                });
                @__newElement.ParentElement = this._divWarrantyDocumentsAmendmentDiv;
                @__newElement.HelpText = helpTextValue;
                @__newElement.Title = helpTextValue;
                @__newElement.TableCssClass = "FenlalioGrid";
                // Selection is on and allows several rows at once; the first, narrow header column
                // is left for the check box.
                @__newElement.IsSelectable = true;
                @__newElement.IsMultiSelection = true;
                @__thisController._grdWarrantyDocsAmendmentGrid = @__newElement;
                // Eight header columns are added in display order: check box, amendment images,
                // name, classification, description, download, edit and detail. Sorting is turned
                // off on each of them.
                MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumn.Id = "grdWarrantyDocsAmendmentGrid_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                // Only the check box column gets a fixed width; the others keep their default.
                checkHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                this._grdWarrantyDocsAmendmentGrid.HeaderColumns.Add(checkHeaderColumn);
                // Image, download, edit and detail columns have a null resource key and empty
                // header text.
                MVCViewGridHeaderColumn amendmentImagesColumn = new MVCViewGridHeaderColumn((string)null);
                amendmentImagesColumn.Id = "grdWarrantyDocsAmendmentGrid_thAmendmentImages";
                amendmentImagesColumn.Text = new StringValueWrapper(string.Empty);
                amendmentImagesColumn.DisplayOrderBy = false;
                this._grdWarrantyDocsAmendmentGrid.HeaderColumns.Add(amendmentImagesColumn);
                MVCViewGridHeaderColumn elementHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdNameCol@");
                elementHeaderColumn.Id = "grdWarrantyDocsAmendmentGrid_thNameCol";
                elementHeaderColumn.Text = new StringValueWrapper("Name");
                elementHeaderColumn.DisplayOrderBy = false;
                this._grdWarrantyDocsAmendmentGrid.HeaderColumns.Add(elementHeaderColumn);
                MVCViewGridHeaderColumn elementHeaderColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdClassificationCol" +
                        "@");
                elementHeaderColumn1.Id = "grdWarrantyDocsAmendmentGrid_thClassificationCol";
                elementHeaderColumn1.Text = new StringValueWrapper("Document classification");
                elementHeaderColumn1.DisplayOrderBy = false;
                this._grdWarrantyDocsAmendmentGrid.HeaderColumns.Add(elementHeaderColumn1);
                MVCViewGridHeaderColumn elementHeaderColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdDescriptionCol@");
                elementHeaderColumn2.Id = "grdWarrantyDocsAmendmentGrid_thDescriptionCol";
                elementHeaderColumn2.Text = new StringValueWrapper("Description");
                elementHeaderColumn2.DisplayOrderBy = false;
                this._grdWarrantyDocsAmendmentGrid.HeaderColumns.Add(elementHeaderColumn2);
                MVCViewGridHeaderColumn downloadHeaderColumn = new MVCViewGridHeaderColumn((string)null);
                downloadHeaderColumn.Id = "grdWarrantyDocsAmendmentGrid_thDownloadCol";
                downloadHeaderColumn.Text = new StringValueWrapper(string.Empty);
                downloadHeaderColumn.DisplayOrderBy = false;
                this._grdWarrantyDocsAmendmentGrid.HeaderColumns.Add(downloadHeaderColumn);
                MVCViewGridHeaderColumn editColumn = new MVCViewGridHeaderColumn((string)null);
                editColumn.Id = "grdWarrantyDocsAmendmentGrid_thEditCol";
                editColumn.Text = new StringValueWrapper(string.Empty);
                editColumn.DisplayOrderBy = false;
                this._grdWarrantyDocsAmendmentGrid.HeaderColumns.Add(editColumn);
                MVCViewGridHeaderColumn detailColumn = new MVCViewGridHeaderColumn((string)null);
                detailColumn.Id = "grdWarrantyDocsAmendmentGrid_thDetailCol";
                detailColumn.Text = new StringValueWrapper(string.Empty);
                detailColumn.DisplayOrderBy = false;
                this._grdWarrantyDocsAmendmentGrid.HeaderColumns.Add(detailColumn);
                // Each row in the collection is turned into grid content by
                // `CreateWarrantyDocsAmendmentGridRow`.
                MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode> @__rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>(this.CreateWarrantyDocsAmendmentGridRow);
                // Unlike ValueNode, the rows creator is handed the collection object read at this
                // moment, not a delegate.
                this._grdWarrantyDocsAmendmentGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModel>(this.Model.AmendmentWarrantyDocuments, @__rowCreator);
                // A node identifier is attached only when the collection exists and is enabled. It
                // links the collection to the grid by the grid's id.
                if ((!object.ReferenceEquals(this.Model.AmendmentWarrantyDocuments, null) && this.Model.AmendmentWarrantyDocuments.IsEnabled))
                {
                    MVCViewElementNodeIdentifier __elementNodeIdentifier;
                    __elementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.AmendmentWarrantyDocuments);
                    __elementNodeIdentifier.Name = "grdWarrantyDocsAmendmentGrid";
                    this.Model.AmendmentWarrantyDocuments.NodeId = __elementNodeIdentifier;
                }
                this.AddViewElementInstance("WarrantyDocsAmendmentGrid", this._grdWarrantyDocsAmendmentGrid);
            }
        }
        
        /// <summary>
        /// The element is not cached or registered here; the caller owns it and decides where it
        /// goes. Each call creates a new image.
        /// </summary>
        public virtual MVCViewImage InitializeImageAddedElement(MVCViewElement amendmentImagesColumn, AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item, int rowIdxWarrantyDocsAmendmentGrid)
        {
            StringValueWrapper helpTextValue = new StringValueWrapper("This document was added on the current amendment");
            MVCViewImage @__newElement = new MVCViewImage("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.imgImageAdded@Alt");
            @__newElement.Controller = this;
            // The row index makes the id unique within the grid: row 3 gives "imgImageAdded_3".
            @__newElement.Id = string.Format("imgImageAdded_{0}", rowIdxWarrantyDocsAmendmentGrid);
            // The image shows only when AddedOnAmendment has a value and its inner value is true.
            // An unset flag, or an inner value that is not true, hides it. The item is captured,
            // so the check runs against the row's current value.
            @__newElement.IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.AddedOnAmendment.HasValue && (item.Value.AddedOnAmendment.Value.Value == true)));
            // The alt text, help text and title all carry the same sentence, so the image explains
            // itself on hover and to screen readers.
            @__newElement.Alt = new StringValueWrapper("This document was added on the current amendment");
            @__newElement.ParentElement = amendmentImagesColumn;
            @__newElement.HelpText = helpTextValue;
            @__newElement.Title = helpTextValue;
            // The icon path is relative and resolved by `GenerateContentUrl` when the element is
            // built.
            @__newElement.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"));
            return @__newElement;
        }
    }
}
