/*
 * Builds, on first use, the view elements for two rows of the e-auction request edit screen: the
 * field cell of the extra time interval row, and the maximum bids in extra time row with its label
 * cell and field cell. Each Initialize method creates its element only while the backing field is
 * null. It sets the element's controller and ParentElement and assigns the field. It then runs the
 * initializers of its children, adds them to its Cells or ChildElements, and registers itself with
 * AddViewElementInstance. Parent and label fields such as _trExtraTimeInterval_Container,
 * _lblExtraTimeInterval_Label and _tblAuctionSettingsTable are only read here, so a link stays
 * null if that element has not been built yet.
 */
using AlneDex.Mvc.Marketplace.Attributes;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.Enums.Procedures;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HierarchicalModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.Services.Contracts.Globalization;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels.ViewModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels.ViewModel.Generated;
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Eauctions.Models;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {
        /// <summary>
        /// Builds the second (field) cell of the extra time interval row and puts the numeric box
        /// in it.
        /// </summary>
        public virtual void InitializeExtraTimeInterval_ContainerCell2Element()
        {
            // The null guard turns repeat calls into no-ops, so each element is built and
            // registered once per controller instance.
            if (this._trExtraTimeInterval_ContainerTdCell2 == null)
            {
                this._trExtraTimeInterval_ContainerTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trExtraTimeInterval_Container_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trExtraTimeInterval_Container
                };
                // The cell field is assigned before the child initializer runs, so the numeric
                // box's ParentElement can read this cell instead of null.
                this._trExtraTimeInterval_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExtraTimeInterval_FieldElement();
                this._trExtraTimeInterval_ContainerTdCell2.ChildElements.Add(this._nbxExtraTimeInterval_Field);
                this.AddViewElementInstance("ExtraTimeInterval_ContainerCell2", this._trExtraTimeInterval_ContainerTdCell2);
            }
        }

        /// <summary>
        /// Builds the numeric box bound to the request's ExtraTimeInterval node, sets its bounds,
        /// and gives that node an identifier when it is enabled.
        /// </summary>
        public virtual void InitializeExtraTimeInterval_FieldElement()
        {
            if (this._nbxExtraTimeInterval_Field == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper helperTextTmp = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model path each time it is invoked.
                // Value, set below, is assigned once from the node as it stands at initialization.
                this._nbxExtraTimeInterval_Field = new MvcViewNumericBox("BusinessLine.Eauctions.EAuctionRequestEdit.nbxExtraTimeInterval_Field")
                {
                    Controller = this,
                    Id = "nbxExtraTimeInterval_Field",
                    Name = "nbxExtraTimeInterval_Field",
                    ValueNode = () => this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval,
                    CssClass = "Width15 AlignRight",
                    ParentElement = this._trExtraTimeInterval_ContainerTdCell2,
                    HelpText = helperTextTmp,
                    Title = helperTextTmp
                };
                // The label is linked by reference as it is now; if the label has not been
                // initialized yet, AssociatedLabel is null.
                this._nbxExtraTimeInterval_Field.AssociatedLabel = this._lblExtraTimeInterval_Label;
                this._nbxExtraTimeInterval_Field.MaskType = NumberDataMask.Normal;
                this._nbxExtraTimeInterval_Field.Value = this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval;
                // The node's own MinValue is used only when the node is non-null and its MinValue
                // is non-null and has a value; otherwise the lower bound is 0.
                if (((this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval) != null) && (((this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval).MinValue) != null && (this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval).MinValue.HasValue))
                {
                    this._nbxExtraTimeInterval_Field.MinValue = (this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval).MinValue;
                }
                else
                {
                    this._nbxExtraTimeInterval_Field.MinValue = new IntValueWrapper(0);
                }
                // The same rule applies to the upper bound, with 999 as the fallback. A node with
                // neither bound set gives a range of 0 to 999.
                if (((this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval) != null) && (((this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval).MaxValue) != null && (this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval).MaxValue.HasValue))
                {
                    this._nbxExtraTimeInterval_Field.MaxValue = (this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval).MaxValue;
                }
                else
                {
                    this._nbxExtraTimeInterval_Field.MaxValue = new IntValueWrapper(999);
                }
                // The identifier is attached only when a current request exists, its
                // ExtraTimeInterval node is non-null and the node is enabled. A disabled node
                // keeps whatever NodeId it already had.
                if (this.Model.CurrentEAuctionRequest.HasValue && !object.ReferenceEquals(this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval, null) && (this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval).IsEnabled)
                {
                    MVCViewElementNodeIdentifier netterNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval);
                    netterNodeIdentifier.Name = "nbxExtraTimeInterval_Field";
                    // The identifier's label pairs the format "Extra time interval{0}" with a
                    // single value ":", matching the visible label text.
                    netterNodeIdentifier.Label = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Extra time interval{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
                    // The identifier carries the label's sentence code, not the field's, so it is
                    // described by the label's localized text.
                    netterNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblExtraTimeInterval_Label");
                    this.Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.NodeId = netterNodeIdentifier;
                }

                this.AddViewElementInstance("ExtraTimeInterval_Field", this._nbxExtraTimeInterval_Field);
            }
        }

        /// <summary>
        /// Builds the maximum bids in extra time row inside the auction settings table and fills it
        /// with three cells.
        /// </summary>
        public virtual void InitializeMaximumBidsInExtraTime_ContainerElement()
        {
            if (this._trMaximumBidsInExtraTime_Container == null)
            {
                // IsVisible is a delegate wrapper, so it is re-evaluated on each read. The row
                // shows only when MaximumBidsExtraTime is visible and
                // AllowAutomaticAuctionExtraTime has a value equal to true. A null or false value
                // hides it. Short-circuiting skips the later checks once one fails.
                this._trMaximumBidsInExtraTime_Container = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trMaximumBidsInExtraTime_Container",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.IsVisible && this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.HasValue && object.Equals(this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.Value, true)),
                    ParentElement = this._tblAuctionSettingsTable
                };
                // Cells are added in order 1, 2, 3, and that order sets the column order of the
                // row.
                this._trMaximumBidsInExtraTime_Container.Cells = new MVCViewTableCellCollection();
                InitializeMaximumBidsInExtraTime_ContainerCell1Element();
                this._trMaximumBidsInExtraTime_Container.Cells.Add(this._trMaximumBidsInExtraTime_ContainerTdCell1);
                InitializeMaximumBidsInExtraTime_ContainerCell2Element();
                this._trMaximumBidsInExtraTime_Container.Cells.Add(this._trMaximumBidsInExtraTime_ContainerTdCell2);
                InitializeMaximumBidsInExtraTime_ContainerCell3Element();
                this._trMaximumBidsInExtraTime_Container.Cells.Add(this._trMaximumBidsInExtraTime_ContainerTdCell3);
                this.AddViewElementInstance("MaximumBidsInExtraTime_Container", this._trMaximumBidsInExtraTime_Container);
            }
        }

        /// <summary>
        /// Builds the first (label) cell of the row with the Label and NoWrapText classes and puts
        /// the label in it.
        /// </summary>
        public virtual void InitializeMaximumBidsInExtraTime_ContainerCell1Element()
        {
            if (this._trMaximumBidsInExtraTime_ContainerTdCell1 == null)
            {
                this._trMaximumBidsInExtraTime_ContainerTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMaximumBidsInExtraTime_Container_tdCell1",
                    CssClass = "Label NoWrapText",
                    ParentElement = this._trMaximumBidsInExtraTime_Container
                };
                this._trMaximumBidsInExtraTime_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMaximumBidsInExtraTime_LabelElement();
                this._trMaximumBidsInExtraTime_ContainerTdCell1.ChildElements.Add(this._lblMaximumBidsInExtraTime_Label);
                this.AddViewElementInstance("MaximumBidsInExtraTime_ContainerCell1", this._trMaximumBidsInExtraTime_ContainerTdCell1);
            }
        }

        /// <summary>
        /// Builds the label for the maximum bids field, with help text, title and text all using
        /// the same format and ":" value.
        /// </summary>
        public virtual void InitializeMaximumBidsInExtraTime_LabelElement()
        {
            if (this._lblMaximumBidsInExtraTime_Label == null)
            {
                // This wrapper is shared by HelpText and Title. Text below gets a separate
                // instance with the same content.
                StringFormatValueWrapper helperTextTmp = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Maximum bids in extra time{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
                this._lblMaximumBidsInExtraTime_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblMaximumBidsInExtraTime_Label")
                {
                    Controller = this,
                    Id = "lblMaximumBidsInExtraTime_Label",
                    ParentElement = this._trMaximumBidsInExtraTime_ContainerTdCell1,
                    HelpText = helperTextTmp,
                    Title = helperTextTmp
                };
                this._lblMaximumBidsInExtraTime_Label.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Maximum bids in extra time{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
                // The label points to its field by id string rather than by reference, so the link
                // holds even though the field is built later.
                this._lblMaximumBidsInExtraTime_Label.AssociatedElementId = "nbxMaximumBidsInExtraTime_Field";
                // Text was set to a StringFormatValueWrapper just above, so this branch runs
                // whenever the property returns what was assigned.
                if (_lblMaximumBidsInExtraTime_Label.Text is StringFormatValueWrapper)
                {
                    // The attribute holds a JSON list with one entry per format value, here a
                    // single entry for ":".
                    this._lblMaximumBidsInExtraTime_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(new List<object>()
                    {
                        new
                        {
                            // The entry has no sentence code. Its value is ":" when that wrapper
                            // reports a value, otherwise an empty string.
                            SentenceCode = string.Empty,
                            Value = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty
                        }
                    });
                }
                this.AddViewElementInstance("MaximumBidsInExtraTime_Label", this._lblMaximumBidsInExtraTime_Label);
            }
        }

        /// <summary>
        /// Builds the second (field) cell of the maximum bids row with the Field class and puts its
        /// numeric box in it.
        /// </summary>
        public virtual void InitializeMaximumBidsInExtraTime_ContainerCell2Element()
        {
            if (this._trMaximumBidsInExtraTime_ContainerTdCell2 == null)
            {
                this._trMaximumBidsInExtraTime_ContainerTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMaximumBidsInExtraTime_Container_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trMaximumBidsInExtraTime_Container
                };
                // The child collection and the cell field are set before the child initializer
                // runs, so the box can find its parent cell.
                this._trMaximumBidsInExtraTime_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMaximumBidsInExtraTime_FieldElement();
                this._trMaximumBidsInExtraTime_ContainerTdCell2.ChildElements.Add(this._nbxMaximumBidsInExtraTime_Field);
                // Registration happens last, after the cell holds its child, so the registered
                // instance is complete.
                this.AddViewElementInstance("MaximumBidsInExtraTime_ContainerCell2", this._trMaximumBidsInExtraTime_ContainerTdCell2);
            }
        }
    }
}
