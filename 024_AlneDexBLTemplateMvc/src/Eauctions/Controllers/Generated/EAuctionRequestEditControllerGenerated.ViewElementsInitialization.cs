/*
 * Builds, on demand, the view elements of an auction settings form: the numeric box for maximum
 * bids in extra time and that row's validation cell, plus the row for allowing manual extra time
 * with its label, field and validation cells. Each initializer creates its element only when its
 * backing field is still null. It then stores the element in that field, links it to a parent read
 * from another field, and registers it through AddViewElementInstance. The row initializer calls
 * the cell initializers, and a cell initializer calls its label or field initializer, so the tree
 * is built from the top down. Each parent's field is assigned before its children are created,
 * because the children read that field as their ParentElement at construction time.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;

    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;

    using Annotations = Fenlalio.CommonLibrary.MvcLib.Annotations;
    using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Utils = Fenlalio.CommonLibrary.MvcLib.Utils;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Representa um controlador de UI para a classe de modelo <see cref="AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel"/>
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {
        #region ViewElements initialization

        /// <summary>
        /// InitializeMethod for MaximumBidsInExtraTime_Field
        /// </summary>
        public virtual void InitializeMaximumBidsInExtraTime_FieldElement()
        {
            // The null check makes repeated calls do nothing, so the element is built and
            // registered at most once per controller instance.
            if (_nbxMaximumBidsInExtraTime_Field == null)
            {
                // One empty wrapper is shared as both HelpText and Title, so the box has no
                // tooltip text of its own.
                var MaximumBidsInExtraTime_FieldHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a delegate, so it reads the model node each time it is evaluated.
                // ParentElement is read from _trMaximumBidsInExtraTime_ContainerTdCell2 right now,
                // so that cell must already be assigned or the parent link stays null.
                var currentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Eauctions.EAuctionRequestEdit.nbxMaximumBidsInExtraTime_Field")
                { Controller = this, Id = "nbxMaximumBidsInExtraTime_Field", Name = "nbxMaximumBidsInExtraTime_Field", ValueNode = delegate { return this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime; }, CssClass = "Width15 AlignRight", ParentElement = _trMaximumBidsInExtraTime_ContainerTdCell2, HelpText = MaximumBidsInExtraTime_FieldHelpText, Title = MaximumBidsInExtraTime_FieldHelpText };
                _nbxMaximumBidsInExtraTime_Field = currentElement;

                // The label field is read at this moment, so the label must be initialized before
                // this method for the association to hold.
                _nbxMaximumBidsInExtraTime_Field.AssociatedLabel = _lblMaximumBidsInExtraTime_Label;
                // The Int mask limits input to whole numbers, which matches the integer bounds set
                // below.
                _nbxMaximumBidsInExtraTime_Field.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Int;
                // Unlike ValueNode, this copies the node reference once, at initialization.
                _nbxMaximumBidsInExtraTime_Field.Value = this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime;

                // The model's own minimum is used only when the node exists and its MinValue both
                // exists and has a value. Otherwise the lower bound falls back to 0.
                if (this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime != null && this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MinValue != null && this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MinValue.HasValue)
                {
                    _nbxMaximumBidsInExtraTime_Field.MinValue = this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MinValue;
                }
                else
                {
                    // Default lower bound. With no model limits, the accepted range is 0 to 999.
                    _nbxMaximumBidsInExtraTime_Field.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(0);
                }
                // Same three-part test as for the minimum, applied to MaxValue.
                if (this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime != null && this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MaxValue != null && this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MaxValue.HasValue)
                {
                    _nbxMaximumBidsInExtraTime_Field.MaxValue = this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MaxValue;
                }
                else
                {
                    // Default upper bound of 999, used whenever the model supplies no maximum.
                    _nbxMaximumBidsInExtraTime_Field.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(999);
                }
                // A node identifier is attached only when the request has a value, the node exists
                // and the node is enabled. A disabled node keeps whatever NodeId it already had.
                if (this.Model.CurrentEAuctionRequest.HasValue && this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime != null && this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.IsEnabled)
                {
                    var MaximumBidsInExtraTime_FieldNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime);
                    MaximumBidsInExtraTime_FieldNodeId.Name = "nbxMaximumBidsInExtraTime_Field";

                    // The format string takes ":" as {0}, giving the label text "Maximum bids in
                    // extra time:".
                    MaximumBidsInExtraTime_FieldNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper(){FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Maximum bids in extra time{0}"),Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") })};
                    // The sentence code is the label's code, not the numeric box's, so the node is
                    // described with the same text key as its visible label.
                    MaximumBidsInExtraTime_FieldNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblMaximumBidsInExtraTime_Label");
                    // Storing the identifier on the model node ties the node back to the element
                    // name "nbxMaximumBidsInExtraTime_Field".
                    this.Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.NodeId = MaximumBidsInExtraTime_FieldNodeId;
                }
                // Registered under a key without the "nbx" prefix, unlike the element's Id and
                // Name.
                AddViewElementInstance("MaximumBidsInExtraTime_Field", _nbxMaximumBidsInExtraTime_Field);
            }
        }

        /// <summary>
        /// InitializeMethod for MaximumBidsInExtraTime_Container_tdCell3
        /// </summary>
        public virtual void InitializeMaximumBidsInExtraTime_ContainerCell3Element()
        {
            if (_trMaximumBidsInExtraTime_ContainerTdCell3 == null)
            {
                // The third column carries the "Validation" class and gets no child elements here.
                // Its parent is read from the row field, so the row must be assigned first.
                var currentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                { Controller = this, Id = "trMaximumBidsInExtraTime_Container_tdCell3", CssClass = "Validation", ParentElement = _trMaximumBidsInExtraTime_Container };

                _trMaximumBidsInExtraTime_ContainerTdCell3 = currentElement;
                AddViewElementInstance("MaximumBidsInExtraTime_ContainerCell3", _trMaximumBidsInExtraTime_ContainerTdCell3);
            }

        }

        /// <summary>
        /// InitializeMethod for AllowManualExtraTime_Container
        /// </summary>
        public virtual void InitializeAllowManualExtraTime_ContainerElement()
        {
            if (_trAllowManualExtraTime_Container == null)
            {
                // IsVisible is a nullable bool wrapped in a delegate, so the row's visibility
                // follows AllowManualAuctionExtraTime.IsVisible each time it is evaluated, rather
                // than a value copied now.
                var currentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                { Controller = this, Id = "trAllowManualExtraTime_Container", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate { return this.Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime.IsVisible; }), ParentElement = _tblAuctionSettingsTable };

                // The row is stored before its cells are built, because each cell initializer
                // reads _trAllowManualExtraTime_Container as its ParentElement.
                _trAllowManualExtraTime_Container = currentElement;
                // A new collection is filled in Add order: label cell, field cell, then validation
                // cell. Reordering these calls changes the column order.
                _trAllowManualExtraTime_Container.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeAllowManualExtraTime_ContainerCell1Element();
                _trAllowManualExtraTime_Container.Cells.Add(_trAllowManualExtraTime_ContainerTdCell1);
                InitializeAllowManualExtraTime_ContainerCell2Element();
                _trAllowManualExtraTime_Container.Cells.Add(_trAllowManualExtraTime_ContainerTdCell2);
                InitializeAllowManualExtraTime_ContainerCell3Element();
                _trAllowManualExtraTime_Container.Cells.Add(_trAllowManualExtraTime_ContainerTdCell3);
                AddViewElementInstance("AllowManualExtraTime_Container", _trAllowManualExtraTime_Container);
            }

        }

        /// <summary>
        /// InitializeMethod for AllowManualExtraTime_Container_tdCell1
        /// </summary>
        public virtual void InitializeAllowManualExtraTime_ContainerCell1Element()
        {
            // Skips rebuilding when the label cell already exists.
            if (_trAllowManualExtraTime_ContainerTdCell1 == null)
            {
                var currentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                { Controller = this, Id = "trAllowManualExtraTime_Container_tdCell1", CssClass = "Label NoWrapText", ParentElement = _trAllowManualExtraTime_Container };

                // The cell is stored before the label is created, since the label reads this field
                // as its parent.
                _trAllowManualExtraTime_ContainerTdCell1 = currentElement;
                _trAllowManualExtraTime_ContainerTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAllowManualExtraTime_LabelElement();
                _trAllowManualExtraTime_ContainerTdCell1.ChildElements.Add(_lblAllowManualExtraTime_Label);
                AddViewElementInstance("AllowManualExtraTime_ContainerCell1", _trAllowManualExtraTime_ContainerTdCell1);
            }

        }

        /// <summary>
        /// InitializeMethod for AllowManualExtraTime_Label
        /// </summary>
        public virtual void InitializeAllowManualExtraTime_LabelElement()
        {
            if (_lblAllowManualExtraTime_Label == null)
            {
                // The help text is built from the same format and value as the visible text, so
                // the tooltip reads "Allow manual extra time:".
                var AllowManualExtraTime_LabelHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper(){FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Allow manual extra time{0}"),Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") })};
                // AssociatedElementId names "rdbgAllowManualExtraTime_Field", the element that the
                // second cell's initializer builds. The link is by id string, so it holds even
                // though that field does not exist yet.
                var currentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblAllowManualExtraTime_Label")
                { Controller = this, Id = "lblAllowManualExtraTime_Label", ParentElement = _trAllowManualExtraTime_ContainerTdCell1, HelpText = AllowManualExtraTime_LabelHelpText, Title = AllowManualExtraTime_LabelHelpText, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Allow manual extra time{0}"),Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") })}, AssociatedElementId= "rdbgAllowManualExtraTime_Field"};

                _lblAllowManualExtraTime_Label = currentElement;
                // The check limits the serialization below to text built from a format string and
                // its values.
                if (_lblAllowManualExtraTime_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The list carries one entry for each format argument, here the single {0}
                    // value.
                    List<Object> values = new List<Object> ();
                    // Each entry pairs an empty name with the argument's text, falling back to an
                    // empty string when the wrapper has no value. Here the entry becomes name ""
                    // and value ":".
                    values.Add(new { name = string.Empty, value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").HasValue ? new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").Value.ToString() : string.Empty) });
                    // The arguments are serialized as JSON into a data attribute on the label, so
                    // the rendered markup carries the values used to fill the sentence's {0}.
                    _lblAllowManualExtraTime_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The key drops the "lbl" prefix that the element Id carries.
                AddViewElementInstance("AllowManualExtraTime_Label", _lblAllowManualExtraTime_Label);
            }

        }

        /// <summary>
        /// InitializeMethod for AllowManualExtraTime_Container_tdCell2
        /// </summary>
        public virtual void InitializeAllowManualExtraTime_ContainerCell2Element()
        {
            // Guards against building the field cell twice.
            if (_trAllowManualExtraTime_ContainerTdCell2 == null)
            {
                var currentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                { Controller = this, Id = "trAllowManualExtraTime_Container_tdCell2", CssClass = "Field", ParentElement = _trAllowManualExtraTime_Container };

                // Assigned before the field initializer runs, because the field's parent link is
                // expected to read this cell.
                _trAllowManualExtraTime_ContainerTdCell2 = currentElement;
                _trAllowManualExtraTime_ContainerTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field initializer must leave _rdbgAllowManualExtraTime_Field assigned. The
                // next line adds whatever that field holds at this point.
                InitializeAllowManualExtraTime_FieldElement();
                _trAllowManualExtraTime_ContainerTdCell2.ChildElements.Add(_rdbgAllowManualExtraTime_Field);
                // Registered last, after its child has been added, so the registered cell already
                // contains the field.
                AddViewElementInstance("AllowManualExtraTime_ContainerCell2", _trAllowManualExtraTime_ContainerTdCell2);
            }
        }
        #endregion
    }
}
