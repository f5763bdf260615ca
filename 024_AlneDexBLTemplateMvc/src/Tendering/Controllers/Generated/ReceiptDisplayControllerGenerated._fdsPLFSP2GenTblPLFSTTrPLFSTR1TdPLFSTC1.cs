/*
 * Builds the participants grid of the receipt display view, with one row for each participant node
 * in the model's ParticipantsList. The grid initializer creates the grid once, adds two header
 * columns and installs a row creator. For each participant node, the row creator builds a row with
 * a name column and a description column, and fills them by calling the three span initializers
 * with the column, the node and the row index. The name column holds two spans whose visibility
 * follows the model's DisplayVAT flag: one shows the name with the VAT or "N/A", the other shows
 * the name alone. The grid and each description span attach node identifiers to their model nodes,
 * so the model tree can point back to the view elements that show them.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Models.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.Reports;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// Generated Class:  Base Class for Controller of View BusinessLine.Tendering.ReceiptDisplay
    /// - WARNING: DO NOT MODIFY THIS FILE
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {
        
        #region Element Declartion
        /// <summary>
        /// Table cell that becomes the grid's ParentElement. Its value is read when the grid is
        /// built, so it must be assigned before InitializePLGP2GenElement runs, or the grid gets a
        /// null parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsPLFSP2GenTblPLFSTTrPLFSTR1TdPLFSTC1;
        
        /// <summary>
        /// Participants grid, created lazily by InitializePLGP2GenElement and reused by later
        /// calls.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdPLGP2Gen;
        #endregion Element Declartion
        
        #region Initializer
        /// <summary>
        /// Builds the grid, its header columns and its row creator, but only on the first call. The
        /// rows themselves are produced later by the row creator, one per participant node.
        /// </summary>
        public virtual void InitializePLGP2GenElement()
        {
            // The null guard makes repeated calls harmless: a second call keeps the existing grid
            // and does not add duplicate header columns.
            if ((this._grdPLGP2Gen == null))
            {
                // The same empty-string wrapper instance serves as both HelpText and Title, so the
                // grid starts with no help text and no title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextAndTitlePLG = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads Model.ParticipantsList each time it
                // asks for its node, not once here.
                this._grdPLGP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdPLGP2Gen")
                {
                    Controller = this,
                    Id = "grdPLGP2Gen",
                    ValueNode = () => this.Model.ParticipantsList,
                    ParentElement = this._fdsPLFSP2GenTblPLFSTTrPLFSTR1TdPLFSTC1,
                    HelpText = helpTextAndTitlePLG,
                    Title = helpTextAndTitlePLG,
                    TableCssClass = "VortalGrid",
                    IsSelectable = false,
                };
                var participantsValuePLG = this.Model.ParticipantsList.Value;
                // Header column for the name column. Its Id, "grdPLGP2Gen_thPLNameCol", is the
                // value that each row's name cell uses as its HeaderId.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thColPLG10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdPLNameColP2Gen@")
                {
                    Id = ("grdPLGP2Gen" + "_thPLNameCol"),
                };
                // The header shows fixed literal text rather than a value looked up from the
                // model.
                thColPLG10.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company Name");
                // Sorting by this column is turned off, and the second header does the same.
                thColPLG10.DisplayOrderBy = false;
                this._grdPLGP2Gen.HeaderColumns.Add(thColPLG10);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thColPLG11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdPLDescriptionColP2Gen@")
                {
                    Id = ("grdPLGP2Gen" + "_thPLDescriptionCol"),
                };
                // The second header is labelled "Country", although its Id and its cells are built
                // from the item's Description node.
                thColPLG11.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Country");
                thColPLG11.DisplayOrderBy = false;
                this._grdPLGP2Gen.HeaderColumns.Add(thColPLG11);
                // The row creator walks ParticipantsList and calls the delegate once per node with
                // a running row index. Each call returns a complete row holding the name cell and
                // then the description cell.
                this._grdPLGP2Gen.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModel>(this.Model.ParticipantsList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode>(
                    delegate(int rowIdxPLG, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item)
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow rwPLG10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdPLGP2Gen, rowIdxPLG, null);
                        rwPLG10.Controller = this;
                        // The row takes the grid's IsVisible setting at the moment the row is
                        // created.
                        rwPLG10.IsVisible = this._grdPLGP2Gen.IsVisible;
                        // Cell Ids such as "grdPLGP2Gentd_thPLNameCol" are the same in every row.
                        // Only the spans inside a cell carry the row index, so the spans are what
                        // make each row's elements distinct.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn colPLG17 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rwPLG10, null);
                        colPLG17.Id = (("grdPLGP2Gentd" + "_thPLNameCol"));
                        colPLG17.HeaderId = ("grdPLGP2Gen" + "_thPLNameCol");
                        rwPLG10.Columns.Add(colPLG17);
                        // Both name spans go into the same cell. Their IsVisible conditions are
                        // opposites, so exactly one of them is shown for a given DisplayVAT value.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPLG12 = this.InitializePLNameColP2GenPLNameElement(colPLG17, item, rowIdxPLG);
                        colPLG17.Elements.Add(spnPLG12);
                        // This is the name-only span, shown when DisplayVAT is false.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPLG13 = this.InitializePLNameColP2GenPLNameEmptyElement(colPLG17, item, rowIdxPLG);
                        colPLG17.Elements.Add(spnPLG13);
                        // The description cell holds a single span, which is bound to the item's
                        // Description node.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn colPLG18 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rwPLG10, null);
                        colPLG18.Id = (("grdPLGP2Gentd" + "_thPLDescriptionCol"));
                        colPLG18.HeaderId = ("grdPLGP2Gen" + "_thPLDescriptionCol");
                        rwPLG10.Columns.Add(colPLG18);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPLG14 = this.InitializePLDescriptionColP2GenPLDescriptionElement(colPLG18, item, rowIdxPLG);
                        colPLG18.Elements.Add(spnPLG14);
                        return rwPLG10;
                    })
                    );
                // The node identifier is attached only when the list exists and is enabled. It
                // names the node after the grid Id "grdPLGP2Gen", which links the model node to
                // this grid.
                if ((!object.ReferenceEquals(this.Model.ParticipantsList, null) 
                            && this.Model.ParticipantsList.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifierPLG130 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ParticipantsList);
                    identifierPLG130.Name = "grdPLGP2Gen";
                    this.Model.ParticipantsList.NodeId = identifierPLG130;
                }
            }
        }
        
        /// <summary>
        /// Builds the name span that is shown when DisplayVAT is true. Its text is "{name} | {VAT}
        /// ", and the literal "N/A" stands in when the item has no VAT.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePLNameColP2GenPLNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement pLNameColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxPLG)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPLG29 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            spnPLG29.Controller = this;
            // The Id includes the row index, so row 3 gets "tdPLNameColP2Gen_spnPLName_3" and each
            // row's span is distinct.
            spnPLG29.Id = string.Format("tdPLNameColP2Gen_spnPLName_{0}", rowIdxPLG);
            // Visibility is a delegate, so DisplayVAT is read again each time visibility is
            // evaluated. The choice between VAT and "N/A" below, by contrast, is made only once,
            // when the row is created.
            spnPLG29.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(
                () =>
            new Nullable<bool>(this.Model.DisplayVAT.Value.Value));
            spnPLG29.ParentElement = pLNameColColumn;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPLG29_Text = spnPLG29;
            // The span text is a string-builder wrapper whose single part is the format wrapper
            // chosen below.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper stringBuilderPLG30 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper();
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] fieldPLG132 = new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[1];
            int indexPLG133 = 0;
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> getterPLG134;
            // When the VAT node is null or has no value, "N/A" takes its place. For example, Name
            // "Acme" with no VAT renders as "Acme | N/A " (note the trailing space).
            if (((item.Value.VAT == null) 
                        || !item.Value.VAT.HasValue))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper itemative_StringExpressionWrapperPLG10 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} | {1} ");
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapperPLG10 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
                wrapperPLG10.FormatString = itemative_StringExpressionWrapperPLG10;
                wrapperPLG10.Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                        {
                            item.Value.Name,
                            new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("N/A")});
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> test_hlvwiPLG10 = wrapperPLG10;
                getterPLG134 = test_hlvwiPLG10;
            }
            else
            {
                // When a VAT is present, the VAT node itself is passed as the second value, so
                // Name "Acme" with VAT "PT123" renders as "Acme | PT123 ". Because the node is
                // passed rather than a copied string, the text follows later changes to the node.
                getterPLG134 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
                        {
                            FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} | {1} "),
                            Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                                    {
                                        item.Value.Name,
                                        item.Value.VAT})};
            }
            fieldPLG132[indexPLG133] = getterPLG134;
            stringBuilderPLG30.Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(fieldPLG132);
            spnPLG29_Text.Text = stringBuilderPLG30;
            // The data-sentencevalues attribute is written only when the span's Text is a
            // StringFormatValueWrapper. Here Text was just set to the string-builder wrapper, so
            // the outcome of this check depends on that type.
            if ((spnPLG29.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> wrappersPLG130 = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textStringFormatPLG130 = (spnPLG29.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valuePLG130 in textStringFormatPLG130.Values)
                {
                    // Each format value becomes an entry with an empty keyPrefix, and its current
                    // string is used as keyValue, or an empty string when the value wrapper has no
                    // value.
                    wrappersPLG130.Add(new
                    {
                        keyPrefix = "",
                        keyValue = (valuePLG130.HasValue ? valuePLG130.Value : System.String.Empty),
                    });
                }
                // The entries are serialized into an HTML attribute on the span, so client-side
                // code can read the same values that fill the text.
                spnPLG29.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(wrappersPLG130);
            }
            return spnPLG29;
        }
        
        /// <summary>
        /// Builds the name-only span that is shown when DisplayVAT is false. Its text is just the
        /// item's name, placed through a "{0}" format.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePLNameColP2GenPLNameEmptyElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement pLNameColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxPLG)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPLG31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            spnPLG31.Controller = this;
            spnPLG31.Id = string.Format("tdPLNameColP2Gen_spnPLNameEmpty_{0}", rowIdxPLG);
            // This is the exact negation of the other name span's visibility, so the two spans
            // take turns inside the same cell.
            spnPLG31.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(
                () =>
            new Nullable<bool>(!this.Model.DisplayVAT.Value.Value));
            spnPLG31.ParentElement = pLNameColColumn;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPLG31_Text = spnPLG31;
            // A single "{0}" format over the Name node; for example, Name "Acme" renders as
            // "Acme".
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper itemative_StringValueWrapperPLG20 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}");
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapperPLG20 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
            wrapperPLG20.FormatString = itemative_StringValueWrapperPLG20;
            wrapperPLG20.Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                    {
                        item.Value.Name});
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> test_hlvwiPLG20 = wrapperPLG20;
            spnPLG31_Text.Text = test_hlvwiPLG20;
            // Here the attribute list is built directly from the Name node instead of by iterating
            // the format values. It holds one entry whose keyValue is the name, or an empty string
            // when the name has no value.
            if ((spnPLG31.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> wrappersPLG132 = new System.Collections.Generic.List<object>
                {
                    new
                    {
                        keyPrefix = "",
                        keyValue = (item.Value.Name.HasValue ? item.Value.Name.Value.ToString() : System.String.Empty),
                    }};
                spnPLG31.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(wrappersPLG132);
            }
            return spnPLG31;
        }
        
        /// <summary>
        /// Builds the description span. The span is bound to the item's Description node and uses
        /// that node as its text when it has a value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePLDescriptionColP2GenPLDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement pLDescriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxPLG)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPLG34 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            spnPLG34.Controller = this;
            spnPLG34.Id = string.Format("tdPLDescriptionColP2Gen_spnPLDescription_{0}", rowIdxPLG);
            // ValueNode is a lambda, so the span resolves the item's Description node when it is
            // asked for it.
            spnPLG34.ValueNode = () => item.Value.Description;
            spnPLG34.ParentElement = pLDescriptionColColumn;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPLG34_Text = spnPLG34;
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> getterPLG135;
            // Text is null when the item or its Description has no value, which leaves the span
            // without text for that row.
            if ((item.HasValue 
                        && item.Value.Description.HasValue))
            {
                getterPLG135 = item.Value.Description;
            }
            else
            {
                getterPLG135 = null;
            }
            spnPLG34_Text.Text = getterPLG135;
            // The attribute is written only if the Description node is itself a
            // StringFormatValueWrapper. When Text is null, the type check fails and no attribute
            // is written.
            if ((spnPLG34.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> wrappersPLG134 = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textStringFormatPLG134 = (spnPLG34.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valuePLG134 in textStringFormatPLG134.Values)
                {
                    wrappersPLG134.Add(new
                    {
                        keyPrefix = "",
                        keyValue = (valuePLG134.HasValue ? valuePLG134.Value : System.String.Empty),
                    });
                }
                spnPLG34.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(wrappersPLG134);
            }
            // Only an enabled Description node receives an identifier. Its Name matches the span
            // Id, so for row 2 both are "tdPLDescriptionColP2Gen_spnPLDescription_2", which ties
            // the model node to this row's span.
            if ((item.HasValue 
                        && ((item.Value.Description != null) 
                        && item.Value.Description.IsEnabled)))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifierPLG131 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                identifierPLG131.Name = string.Format("tdPLDescriptionColP2Gen_spnPLDescription_{0}", rowIdxPLG);
                item.Value.Description.NodeId = identifierPLG131;
            }
            return spnPLG34;
        }
        #endregion Initializer
    }
}
