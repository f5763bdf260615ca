/*
 * Builds, on first call only, the view elements for a summary table: the table holds rows 1, 2, 3,
 * 5 and 6, and row 1 holds a label cell, a field cell with a link, and an empty validation cell.
 * Each Initialize method returns at once if its backing field is already set; otherwise it creates
 * the element, stores it in the field, calls its children's initializers, adds their fields to its
 * collection and registers it by name with AddViewElementInstance. Children read their parent's
 * field for ParentElement, so a parent must be stored before its children are built. Row
 * visibility and the link's data come from Model.CurrentRequest, read through casts to the
 * generated request model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Entry point for the table subtree, and safe to call more than once because the null
        /// check makes later calls do nothing. ParentElement is read from
        /// _fdsRequestSummaryInfoP2Gen at this moment, so that field must be set first or the table
        /// gets a null parent.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableElement()
        {
            if (this._tblRequestSummaryInfoTable == null)
            {
                MVCViewTable item = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblRequestSummaryInfoTable",
                    CssClass = "Form",
                    ParentElement = this._fdsRequestSummaryInfoP2Gen
                };
                // Stored before the rows are built because each row initializer reads this field
                // for its ParentElement; moving this line below the calls would give every row a
                // null parent.
                this._tblRequestSummaryInfoTable = item;
                // Rows go into the collection in the order of the calls below, so reordering the
                // pairs reorders the children; each Add must follow its initializer, or it adds a
                // null field.
                item.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRequestSummaryInfoTableRow1Element();
                item.ChildElements.Add(this._tblRequestSummaryInfoTableTrRow1);
                this.InitializeRequestSummaryInfoTableRow2Element();
                item.ChildElements.Add(this._tblRequestSummaryInfoTableTrRow2);
                this.InitializeRequestSummaryInfoTableRow3Element();
                item.ChildElements.Add(this._tblRequestSummaryInfoTableTrRow3);
                this.InitializeRequestSummaryInfoTableRow5Element();
                item.ChildElements.Add(this._tblRequestSummaryInfoTableTrRow5);
                this.InitializeRequestSummaryInfoTableRow6Element();
                item.ChildElements.Add(this._tblRequestSummaryInfoTableTrRow6);
                // The registration name drops the "tbl" prefix used in Id, so lookups by name and
                // by Id use different strings.
                this.AddViewElementInstance("RequestSummaryInfoTable", (IMVCViewElement)this._tblRequestSummaryInfoTable);
            }
        }

        /// <summary>
        /// Builds row 1 and its three cells. IsVisible is a delegate, so the row's visibility is
        /// recomputed from the request's Reference node whenever it is read, not fixed here.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow1Element()
        {
            if (_tblRequestSummaryInfoTableTrRow1 == null)
            {
                // If CurrentRequest is not a ValueNodeBase of the request model, or its Value is
                // not the generated type, the cast fails only when IsVisible is evaluated, not
                // during construction.
                MVCViewTableRow item = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRequestSummaryInfoTable_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((NodeBase<INode>)((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentRequest).Value).Reference).IsVisible),
                    ParentElement = this._tblRequestSummaryInfoTable
                };
                // Set before the cells are built, since each cell uses this field as its
                // ParentElement.
                this._tblRequestSummaryInfoTableTrRow1 = item;
                // Rows keep their children in Cells, not ChildElements, so cells are added here.
                item.Cells = new MVCViewTableCellCollection();
                this.InitializeRequestSummaryInfoTableRow1Cell1Element();
                item.Cells.Add(this._tblRequestSummaryInfoTableTrRow1TdCell1);
                this.InitializeRequestSummaryInfoTableRow1Cell2Element();
                item.Cells.Add(this._tblRequestSummaryInfoTableTrRow1TdCell2);
                this.InitializeRequestSummaryInfoTableRow1Cell3Element();
                item.Cells.Add(this._tblRequestSummaryInfoTableTrRow1TdCell3);
                this.AddViewElementInstance("RequestSummaryInfoTableRow1", (IMVCViewElement)this._tblRequestSummaryInfoTableTrRow1);
            }
        }

        /// <summary>
        /// Left-hand cell styled "Label" that holds only the request reference label.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow1Cell1Element()
        {
            if (_tblRequestSummaryInfoTableTrRow1TdCell1 == null)
            {
                MVCViewTableCell item = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRequestSummaryInfoTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tblRequestSummaryInfoTableTrRow1
                };
                this._tblRequestSummaryInfoTableTrRow1TdCell1 = item;
                item.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRequestReferenceGenElement();
                item.ChildElements.Add(this._lblRequestReferenceGen);
                this.AddViewElementInstance("RequestSummaryInfoTableRow1Cell1", (IMVCViewElement)this._tblRequestSummaryInfoTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Builds the label shown in the Label cell of row 1.
        /// </summary>
        public virtual void InitializeRequestReferenceGenElement()
        {
            if (_lblRequestReferenceGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same fixed string.
                StringValueWrapper helpText = new StringValueWrapper(@"Request Reference: ");
                MVCViewLabel item = new MVCViewLabel(@"BusinessLine.Tendering.AwardEdit.lblRequestReferenceGen")
                {
                    Controller = this,
                    Id = "lblRequestReferenceGen",
                    ParentElement = this._tblRequestSummaryInfoTableTrRow1TdCell1,
                    HelpText = helpText,
                    Title = helpText
                };
                item.Text = helpText;
                this._lblRequestReferenceGen = item;
                // Runs only when Text's runtime type is a StringFormatValueWrapper. Each format
                // value then becomes an entry with an empty templateValue, and absent values
                // become empty strings: values "A" and none give [{templateValue:"",
                // constantValue:"A"}, {templateValue:"", constantValue:""}], which is serialized
                // into the data-sentencevalues attribute.
                if (_lblRequestReferenceGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var stringWrapper = (object)_lblRequestReferenceGen.Text as StringFormatValueWrapper;
                    foreach (var value in stringWrapper.Values)
                    {
                        sentenceValues.Add(new { templateValue = string.Empty, constantValue = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblRequestReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("RequestReferenceGen", (IMVCViewElement)this._lblRequestReferenceGen);
            }
        }

        /// <summary>
        /// Middle cell styled "Field", holding the link to the request.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow1Cell2Element()
        {
            if (_tblRequestSummaryInfoTableTrRow1TdCell2 == null)
            {
                MVCViewTableCell item = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRequestSummaryInfoTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._tblRequestSummaryInfoTableTrRow1
                };
                this._tblRequestSummaryInfoTableTrRow1TdCell2 = item;
                item.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializelnkRequestReferenceElement();
                item.ChildElements.Add(this._lnklnkRequestReference);
                this.AddViewElementInstance("RequestSummaryInfoTableRow1Cell2", (IMVCViewElement)this._tblRequestSummaryInfoTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Builds the request reference link. Unlike the row delegates, Text, the URL arguments and
        /// the node identifier are read from the model once, when this runs, so the model must
        /// already hold the current request and award.
        /// </summary>
        public virtual void InitializelnkRequestReferenceElement()
        {
            if (_lnklnkRequestReference == null)
            {
                // ValueNode is a delegate resolved later, while Text takes the Reference node
                // right away.
                MVCViewLink item = new MVCViewLink(null)
                {
                    Controller = this,
                    Id = "lnklnkRequestReference",
                    ValueNode = () => ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentRequest).Value).Reference,
                    ParentElement = this._tblRequestSummaryInfoTableTrRow1TdCell2,
                    Text = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentRequest).Value).Reference,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => true)
                };
                this._lnklnkRequestReference = item;
                // Same sentence-value serialization as the label: a format wrapper's values become
                // empty-template entries in data-sentencevalues.
                if (_lnklnkRequestReference.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var stringWrapper = (object)_lnklnkRequestReference.Text as StringFormatValueWrapper;
                    foreach (var value in stringWrapper.Values)
                    {
                        sentenceValues.Add(new { templateValue = string.Empty, constantValue = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnklnkRequestReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Both identifiers are read now, so the link keeps pointing at the request and
                // award that were current when it was built.
                MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                new MVCViewArgument
                {
                    Name = "docUniqueIdentifier",
                    Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentRequest).Value).UniqueIdentifier
                },
                new MVCViewArgument
                {
                    Name = "awardUniqueIdentifier",
                    Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.AwardModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentAward).Value).UniqueIdentifier
                },
                });
                // The Href is a fixed string for the View action of ProcedureEdit in this area,
                // with docUniqueIdentifier and awardUniqueIdentifier as arguments.
                _lnklnkRequestReference.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, @"ProcedureEdit", @"View", arguments));
                // The && chain short-circuits: Reference is tested for IsEnabled only after the
                // request is present and Reference is non-null. When any test fails, the node's
                // NodeId is left as it was.
                if (Model.CurrentRequest.HasValue && !object.ReferenceEquals(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentRequest).Value).Reference, null) && ((NodeBase<INode>)((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentRequest).Value).Reference).IsEnabled)
                {
                    // The identifier wraps the Reference node and takes the link's Id as its Name;
                    // assigning it to the node's NodeId ties that model node to this link element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentRequest).Value).Reference);
                    nodeIdentifier.Name = "lnklnkRequestReference";
                    ((NodeBase<INode>)((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentRequest).Value).Reference).NodeId = nodeIdentifier;
                }
                // Applies the service action configuration for "ProcedureEdit.View", the same
                // controller and action the Href targets.
                this.GetServiceActionConfiguration(new List<string>() { "ProcedureEdit.View" }, this._lnklnkRequestReference);
                // Registered as "lnkRequestReference", while the element Id keeps the doubled
                // "lnklnk" prefix.
                this.AddViewElementInstance("lnkRequestReference", (IMVCViewElement)this._lnklnkRequestReference);
            }
        }

        /// <summary>
        /// Right-hand cell styled "Validation"; it adds no children and does not assign
        /// ChildElements.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow1Cell3Element()
        {
            if (_tblRequestSummaryInfoTableTrRow1TdCell3 == null)
            {
                MVCViewTableCell item = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRequestSummaryInfoTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tblRequestSummaryInfoTableTrRow1
                };
                this._tblRequestSummaryInfoTableTrRow1TdCell3 = item;
                this.AddViewElementInstance("RequestSummaryInfoTableRow1Cell3", (IMVCViewElement)this._tblRequestSummaryInfoTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Builds row 2 in the same pattern as row 1, but its visibility follows the IsVisible of
        /// the request's Name node.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoTableRow2Element()
        {
            if (_tblRequestSummaryInfoTableTrRow2 == null)
            {
                MVCViewTableRow item = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRequestSummaryInfoTable_trRow2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((NodeBase<INode>)((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentRequest).Value).Name).IsVisible),
                    ParentElement = this._tblRequestSummaryInfoTable
                };
                // Stored before the cells are built, so each row 2 cell finds this row as its
                // parent.
                this._tblRequestSummaryInfoTableTrRow2 = item;
                // Cells are added in call order: label, field, then validation.
                item.Cells = new MVCViewTableCellCollection();
                this.InitializeRequestSummaryInfoTableRow2Cell1Element();
                item.Cells.Add(this._tblRequestSummaryInfoTableTrRow2TdCell1);
                this.InitializeRequestSummaryInfoTableRow2Cell2Element();
                item.Cells.Add(this._tblRequestSummaryInfoTableTrRow2TdCell2);
                this.InitializeRequestSummaryInfoTableRow2Cell3Element();
                item.Cells.Add(this._tblRequestSummaryInfoTableTrRow2TdCell3);
                // Registered under the name "RequestSummaryInfoTableRow2", without the "tbl"
                // prefix and underscore used in its Id.
                this.AddViewElementInstance("RequestSummaryInfoTableRow2", (IMVCViewElement)this._tblRequestSummaryInfoTableTrRow2);
            }
        }
    }
}
