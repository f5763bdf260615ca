/*
 * Builds, on first request, the view elements for one form row inside the auction details field
 * set: a table holding a single row of three cells, a label cell, a value cell and a validation
 * cell. Each Initialize method creates its element only while its backing field is null, sets
 * Controller and ParentElement, then calls its children's initializers and adds them, so calling
 * the table initializer builds the whole subtree top down. Whether the row is shown and what the
 * value span shows are both read from Model.CurrentEAuctionRequest. Labels and spans whose text is
 * a format wrapper get a data-sentencevalues attribute holding their substitution values as JSON.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.CommonBusiness.Models;
using AlneDex.Mvc.Community.Forum.Models;
using AlneDex.Mvc.Community.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.Sorting;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using LinqExpress = System.Linq.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated
        : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        #region fdsAuctionDetailsFieldSet_tblExtraTimeLastMinutesStartPeriod_Container

        /// <summary>
        /// Field Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable" /> _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container.
        /// </summary>
        /// <remarks>
        /// This field is used to cache the updated Id of the element, which is used when looking up the _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container control in the <see cref="MVCViewTable.SelectedViewPage" />.
        /// </remarks>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container = null;
        /// <summary>
        /// Initializes Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable" /> _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetExtraTimeLastMinutesStartPeriod_ContainerElement()
        {
            // The null check makes this idempotent: a second call keeps the cached table and its
            // subtree and does not rebuild or re-add anything. The ParentElement assignment below
            // reads _fdsAuctionDetailsFieldSet at this moment, so that field has to be set before
            // this method runs or the table ends up with a null parent.
            if (_fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container == null)
            {
                // The table field is assigned before any child initializer runs, because the row
                // reads this field for its own ParentElement.
                _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "fdsAuctionDetailsFieldSet_tblExtraTimeLastMinutesStartPeriod_Container",
                    CssClass = "Form",
                    ParentElement = _fdsAuctionDetailsFieldSet,
                };
                // A fresh collection is assigned here because the Add on the next lines needs
                // ChildElements to be non-null.
                _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Called only after the table field is set, so the row gets this table as its
                // parent. If the row initializer was already called on its own earlier, the null
                // check there skips it, and the row keeps whatever parent it was given then.
                InitializeExtraTimeLastMinutesStartPeriod_ContainerElement();
                // Adds the cached row instance; the table's only child is this row.
                _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container.ChildElements.Add(_trExtraTimeLastMinutesStartPeriod_Container);
            }
        }
        #endregion
        #region trExtraTimeLastMinutesStartPeriod_Container
        /// <summary>
        /// Field Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /> _trExtraTimeLastMinutesStartPeriod_Container.
        /// </summary>
        /// <remarks>
        /// This field is used to cache the updated Id of the element, which is used when looking up the _trExtraTimeLastMinutesStartPeriod_Container control in the <see cref="MVCViewTable.SelectedViewPage" />.
        /// </remarks>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trExtraTimeLastMinutesStartPeriod_Container = null;
        /// <summary>
        /// Initializes Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow" /> _trExtraTimeLastMinutesStartPeriod_Container.
        /// </summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_ContainerElement()
        {
            // Same lazy caching as the table: the row and its cells are built once per controller
            // instance.
            if (_trExtraTimeLastMinutesStartPeriod_Container == null)
            {
                // The row is created before its cells are built, since each cell reads this field
                // for its ParentElement.
                _trExtraTimeLastMinutesStartPeriod_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "trExtraTimeLastMinutesStartPeriod_Container",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                            { return Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.HasValue && Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.Value == true; }
                    ),
                    ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeLastMinutesStartPeriod_Container,
                };
                // Cells must be assigned before the Add calls that follow.
                _trExtraTimeLastMinutesStartPeriod_Container.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are initialized and added in a fixed order, label, then value, then
                // validation, and that is their order in the Cells collection.
                InitializeExtraTimeLastMinutesStartPeriod_ContainerCell1Element();
                _trExtraTimeLastMinutesStartPeriod_Container.Cells.Add(_trExtraTimeLastMinutesStartPeriod_ContainerTdCell1);
                // Second cell holds the value span and the trailing unit label.
                InitializeExtraTimeLastMinutesStartPeriod_ContainerCell2Element();
                _trExtraTimeLastMinutesStartPeriod_Container.Cells.Add(_trExtraTimeLastMinutesStartPeriod_ContainerTdCell2);
                // Third cell holds nothing built in this file; only its CSS class is set.
                InitializeExtraTimeLastMinutesStartPeriod_ContainerCell3Element();
                _trExtraTimeLastMinutesStartPeriod_Container.Cells.Add(_trExtraTimeLastMinutesStartPeriod_ContainerTdCell3);
            }
        }
        #endregion
        #region trExtraTimeLastMinutesStartPeriod_Container_tdCell1
        /// <summary>
        /// Field Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /> _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1.
        /// </summary>
        /// <remarks>
        /// This field is used to cache the updated Id of the element, which is used when looking up the _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1 control in the <see cref="MVCViewTableRow.MVCViewTable.SelectedViewPage" />.
        /// </remarks>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1 = null;
        /// <summary>
        /// Initializes Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /> _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1.
        /// </summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_ContainerCell1Element()
        {
            // Built once; later calls leave the existing cell and its label as they are.
            if (_trExtraTimeLastMinutesStartPeriod_ContainerTdCell1 == null)
            {
                // The "Label NoWrapText" class marks this as the caption cell of the row.
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "trExtraTimeLastMinutesStartPeriod_Container_tdCell1",
                    CssClass = "Label NoWrapText",
                    ParentElement = _trExtraTimeLastMinutesStartPeriod_Container,
                };
                // The collection is created before the label is added to it.
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label initializer runs after this cell's field is set, so the label's
                // ParentElement points at this cell.
                InitializeExtraTimeLastMinutesStartPeriod_LabelElement();
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1.ChildElements.Add(_lblExtraTimeLastMinutesStartPeriod_Label);
            }
        }
        #endregion
        #region lblExtraTimeLastMinutesStartPeriod_Label
        /// <summary>
        /// Label Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /> _lblExtraTimeLastMinutesStartPeriod_Label.
        /// </summary>
        /// <remarks>
        /// This field is used to cache the updated Id of the element, which is used when looking up the _lblExtraTimeLastMinutesStartPeriod_Label control in the <see cref="MVCViewTableCell.MVCViewTableRow.MVCViewTable.SelectedViewPage" />.
        /// </remarks>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExtraTimeLastMinutesStartPeriod_Label = null;
        ///<summary>
        /// Initializes Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /> _lblExtraTimeLastMinutesStartPeriod_Label.
        ///</summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_LabelElement()
        {
            // Built once; on later calls the cached label and its attribute stay as they are.
            if (_lblExtraTimeLastMinutesStartPeriod_Label == null)
            {
                // The help text is a format wrapper whose {0} placeholder takes the single value
                // ":". It is shared below as both HelpText and Title, so both read the same
                // wrapper instance.
                var HelpText_ExtraTimeLastMinutesStartPeriod = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Start Extra time in the Last{0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":"),
                            }),
                };
                // The string passed to the constructor is a dotted key for this label; Text is
                // given its own wrapper with the same format and value rather than reusing the
                // help text instance. AssociatedElementId names the value span built further down,
                // tying this caption to that span by its Id string, so the two Id strings have to
                // stay in step.
                _lblExtraTimeLastMinutesStartPeriod_Label = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblExtraTimeLastMinutesStartPeriod_Label")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "lblExtraTimeLastMinutesStartPeriod_Label",
                    ParentElement = _trExtraTimeLastMinutesStartPeriod_ContainerTdCell1,
                    HelpText = HelpText_ExtraTimeLastMinutesStartPeriod,
                    Title = HelpText_ExtraTimeLastMinutesStartPeriod,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
                    {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Start Extra time in the Last{0}"),
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") }),
                    },
                    AssociatedElementId = "spnExtraTimeLastMinutesStartPeriod_Field",
                };
                // Text was just set to a StringFormatValueWrapper, so this test always passes here
                // and data is a one-entry list. The entry's value is taken from a new ":" wrapper,
                // not read back from Text, so changing the format values above means changing this
                // entry by hand. The key is empty, and the value falls back to an empty string
                // when the wrapper reports no value.
                var data = (_lblExtraTimeLastMinutesStartPeriod_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) ? new List<object>
                {
                    new { key = string.Empty, value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").HasValue ? new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").Value.ToString() : string.Empty},
                }.ToList() : null;

                // Only writes the attribute when a list was built; the list is serialized with
                // JsonHelper for use as an HTML attribute value.
                if (data != null)
                    _lblExtraTimeLastMinutesStartPeriod_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
            }
        }
        #endregion
        #region trExtraTimeLastMinutesStartPeriod_Container_tdCell2
        /// <summary>
        /// Field Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /> _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2.
        /// </summary>
        /// <remarks>
        /// This field is used to cache the updated Id of the element, which is used when looking up the _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2 control in the <see cref="MVCViewTableRow.MVCViewTable.SelectedViewPage" />.
        /// </remarks>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2 = null;
        /// <summary>
        /// Initializes Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /> _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2.
        /// </summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_ContainerCell2Element()
        {
            // Built once per controller instance, like the other cells.
            if (_trExtraTimeLastMinutesStartPeriod_ContainerTdCell2 == null)
            {
                // The "Field" class marks this as the value cell.
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "trExtraTimeLastMinutesStartPeriod_Container_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trExtraTimeLastMinutesStartPeriod_Container,
                };
                // The collection is assigned before its two Add calls.
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span is initialized and added first, then the unit label, so the collection
                // holds the value first and its trailing caption second.
                InitializeExtraTimeLastMinutesStartPeriod_FieldElement();
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2.ChildElements.Add(_spnExtraTimeLastMinutesStartPeriod_Field);
                // This label is parented to the same cell as the span.
                InitializeExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_LabelElement();
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2.ChildElements.Add(_lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label);
            }
        }
        #endregion
        #region spnExtraTimeLastMinutesStartPeriod_Field
        /// <summary>
        /// Field Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan" /> _spnExtraTimeLastMinutesStartPeriod_Field.
        /// </summary>
        /// <remarks>
        /// This field is used to cache the updated Id of the element, which is used when looking up the _spnExtraTimeLastMinutesStartPeriod_Field control in the <see cref="MVCViewTableCell.MVCViewTableRow.MVCViewTable.SelectedViewPage" />.
        /// </remarks>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExtraTimeLastMinutesStartPeriod_Field = null;
        ///<summary>
        /// Initializes Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan" /> _spnExtraTimeLastMinutesStartPeriod_Field.
        ///</summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_FieldElement()
        {
            // Built once; the Text snapshot and NodeId below are therefore set only on the first
            // call.
            if (_spnExtraTimeLastMinutesStartPeriod_Field == null)
            {
                // ValueNode is a lambda, so it reads ExtraTimeLastMinutesStartPeriod when invoked
                // rather than here. Its Id is the string the caption label uses as
                // AssociatedElementId.
                _spnExtraTimeLastMinutesStartPeriod_Field = new MVCViewSpan()
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "spnExtraTimeLastMinutesStartPeriod_Field",
                    ValueNode = () => { return Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod; },
                    CssClass = "Width15 AlignRight",
                    ParentElement = _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2,
                };
                // Text is set once, here, to the ExtraTimeLastMinutesStartPeriod object itself
                // when the request exists and that property reports HasValue, and to null
                // otherwise. Example: no current request gives null; a request whose property has
                // no value also gives null. Later changes to the model do not update Text.
                _spnExtraTimeLastMinutesStartPeriod_Field.Text = Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.HasValue ? Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod : null;
                // Only a format wrapper gets sentence values; a plain value or a null Text writes
                // no attribute.
                if (_spnExtraTimeLastMinutesStartPeriod_Field.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // One entry is built per format value, in the order Values lists them.
                    var data = new List<object>();
                    // The as-cast cannot yield null here because the is-test above already passed.
                    var value = _spnExtraTimeLastMinutesStartPeriod_Field.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> values in value.Values)
                    {
                        // Each entry has an empty key; a value wrapper that reports no value
                        // contributes an empty string, so the list length always equals the number
                        // of format values.
                        data.Add(new
                        {
                            key = string.Empty,
                            value = values.HasValue ? values.Value : string.Empty
                        });
                    }
                    // The list is serialized to JSON for the data-sentencevalues attribute, the
                    // same attribute the labels use.
                    _spnExtraTimeLastMinutesStartPeriod_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }

                // This test uses != null and IsEnabled, not HasValue, so an enabled property with
                // no value still gets a NodeId even though Text was set to null above. A disabled
                // property, a null property or an absent request skips it.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod != null && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.IsEnabled)
                {
                    // The identifier is built from the model property and then named after the
                    // span's Id, linking that model value back to this element.
                    var searchComponentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod);
                    searchComponentId.Name = "spnExtraTimeLastMinutesStartPeriod_Field";
                    // Writing NodeId onto the model property is the only change this file makes to
                    // the model.
                    Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.NodeId = searchComponentId;
                }
            }
        }
        #endregion
        #region lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label
        /// <summary>
        /// Label Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /> _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label.
        /// </summary>
        /// <remarks>
        /// This field is used to cache the updated Id of the element, which is used when looking up the _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label control in the <see cref="MVCViewTableCell.MVCViewTableRow.MVCViewTable.SelectedViewPage" />.
        /// </remarks>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label = null;
        ///<summary>
        /// Initializes Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel" /> _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label.
        ///</summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_LabelElement()
        {
            // Built once; later calls return without touching the cached label.
            if (_lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label == null)
            {
                // A plain string wrapper, shared as HelpText, Title and Text on the label below.
                var HelpText_ExtraTimeLastMinutesStartPeriodMinutesOfTheAuction = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Minutes of the Auction");
                // The "Bold PaddingLeft10px" class and the shared cell parent place this caption
                // next to the value span.
                _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label",
                    CssClass = "Bold PaddingLeft10px",
                    ParentElement = _trExtraTimeLastMinutesStartPeriod_ContainerTdCell2,
                    HelpText = HelpText_ExtraTimeLastMinutesStartPeriodMinutesOfTheAuction,
                    Title = HelpText_ExtraTimeLastMinutesStartPeriodMinutesOfTheAuction,
                    Text = HelpText_ExtraTimeLastMinutesStartPeriodMinutesOfTheAuction,
                };
                // Text is a plain StringValueWrapper, so this test fails and data is null; the
                // attribute is written only if Text is changed to a format wrapper.
                var data = (_lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) ? new List<object>() : null;
                if (data != null)
                {
                    // Reached only when Text is a format wrapper, so the cast does not give null.
                    var value = _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> values in value.Values)
                    {
                        // Same entry shape as the span: an empty key and an empty string for
                        // values that report no value.
                        data.Add(new
                        {
                            key = string.Empty,
                            value = values.HasValue ? values.Value : string.Empty
                        });
                    }
                    // Writes the JSON list to the same data-sentencevalues attribute the other
                    // elements use.
                    _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }
            }
        }
        #endregion
        #region trExtraTimeLastMinutesStartPeriod_Container_tdCell3
        /// <summary>
        /// Field Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /> _trExtraTimeLastMinutesStartPeriod_ContainerTdCell3.
        /// </summary>
        /// <remarks>
        /// This field is used to cache the updated Id of the element, which is used when looking up the _trExtraTimeLastMinutesStartPeriod_ContainerTdCell3 control in the <see cref="MVCViewTableRow.MVCViewTable.SelectedViewPage" />.
        /// </remarks>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trExtraTimeLastMinutesStartPeriod_ContainerTdCell3 = null;
        /// <summary>
        /// Initializes Control for <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /> _trExtraTimeLastMinutesStartPeriod_ContainerTdCell3.
        /// </summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_ContainerCell3Element()
        {
            // Built once; this cell adds no children, so it holds only what MVCViewTableCell
            // starts with.
            if (_trExtraTimeLastMinutesStartPeriod_ContainerTdCell3 == null)
            {
                // The "Validation" class marks the third cell; it reads the row field for its
                // parent, so the row must be assigned before this runs, as it is in the row
                // initializer.
                _trExtraTimeLastMinutesStartPeriod_ContainerTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "trExtraTimeLastMinutesStartPeriod_Container_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trExtraTimeLastMinutesStartPeriod_Container,
                };
            }
        }

        #endregion
    }
}
