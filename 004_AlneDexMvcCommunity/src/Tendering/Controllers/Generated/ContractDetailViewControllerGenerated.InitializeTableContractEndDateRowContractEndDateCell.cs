/*
 * Builds, on first use, the parts of the contract information table that show the contract end
 * date, extended days and contract sale date as a tree of view elements bound to the controller's
 * model. Each Initialize method creates its element only while its backing field is null and
 * stores it in that field. A row method stores the row before it calls its cell methods, and a
 * cell method stores the cell before it calls its child method, because each child reads its
 * parent's field to set ParentElement. Rows for extended days and sale date get lambda-based
 * visibility that reads the model when evaluated.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using AlneDex.Mvc.Community.Tendering.Controllers;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.ExceptionHandling;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Localization;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        
        /// <summary>
        /// Builds the field cell of the end date row and puts the read-only end date box into it as
        /// the cell's only child.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractEndDateRowContractEndDateCellElement()
        {
            // The null check means a second call changes nothing, so the box is never added to the
            // cell twice.
            if ((_tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateCell == null))
            {
                this._tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                        Id = "tblGenericContractInformationTable_trContractEndDateRow_tdContractEndDateCell",
                        CssClass = "Field",
                        ParentElement = this._tblGenericContractInformationTableTrContractEndDateRow,
                };
				// The child collection must exist before the Add below; the cell initializer does
				// not create one.
				this._tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell field is assigned above, because the date box takes that
                // field as its ParentElement and would get null otherwise.
                this.InitializeContractEndDateElement();
                this._tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateCell.ChildElements.Add(this._dtmbContractEndDate);
            }
        }
        
        /// <summary>
        /// Creates the disabled date-time box for the contract end date, asks ValidateWorkingHours
        /// for its working-hours setting, and links the model's end date node back to the box when
        /// that node can take it.
        /// </summary>
        public virtual void InitializeContractEndDateElement()
        {
            if ((this._dtmbContractEndDate == null))
            {
                ContractDetailViewControllerGenerated __c6 = this;
                // One wrapper instance holding a null string is shared by HelpText and Title.
                StringValueWrapper __expandedNullableContractEndDateCaption__d = new StringValueWrapper(((string)(null)));
                MVCViewDateTimeBox __resultContractEndDate__e = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbContractEndDate")
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "dtmbContractEndDate",
                    Name = "dtmbContractEndDate",
                    ValueNode = (() => (base.Model.ContractDetail).Value.EndDate),
                    IsEnabled = false,
                    ParentElement = _tblGenericContractInformationTableTrContractEndDateRowTdContractEndDateCell,
                    HelpText = __expandedNullableContractEndDateCaption__d,
                    Title = __expandedNullableContractEndDateCaption__d,
                    Value = ((base.Model.ContractDetail).Value.EndDate),
                    TimeZoneCode = (base.Model.TimeZoneCode),
                };
                // The box is stored in the field only after its whole initializer has run.
                __c6._dtmbContractEndDate = __resultContractEndDate__e;
                // Must follow the assignment above: it passes the _dtmbContractEndDate field,
                // which would still be null before it. The boolean result is wrapped and stored on
                // the box.
                this._dtmbContractEndDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbContractEndDate, "Model_ContractDetail_EndDate"));
                // All three tests must hold: ContractDetail has a value, EndDate is not null (the
                // object casts force a reference comparison that skips any overloaded ==
                // operator), and the node is enabled. Because && short-circuits, EndDate is not
                // read when ContractDetail has no value.
                if (((base.Model.ContractDetail).HasValue && ((object)((base.Model.ContractDetail).Value.EndDate)) != ((object)(null)) && (((NodeBase<INode>)((base.Model.ContractDetail).Value.EndDate)).IsEnabled)))
                {
                    // The identifier is built from the end date node and named after the box with
                    // a _txt suffix, then set as that node's NodeId so the model node refers to
                    // this element.
                    var __contractEndDateId__ = new MVCViewElementNodeIdentifier(((INode)((base.Model.ContractDetail).Value.EndDate)));
                    __contractEndDateId__.Name = "dtmbContractEndDate_txt";
                    ((NodeBase<INode>)((base.Model.ContractDetail).Value.EndDate)).NodeId = __contractEndDateId__;
                }
            }
        }
        
        /// <summary>
        /// Creates the validation cell of the end date row; it gets a CSS class but no child
        /// collection or children here.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractEndDateRowValidationElement()
        {
            if ((this._tblGenericContractInformationTableTrContractEndDateRowTdValidation == null))
            {
                this._tblGenericContractInformationTableTrContractEndDateRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                        Id = "tblGenericContractInformationTable_trContractEndDateRow_tdValidation",
                        CssClass = "Validation",
                        ParentElement = this._tblGenericContractInformationTableTrContractEndDateRow,
                };
            }
        }
        
        /// <summary>
        /// Builds the extended days row with three cells, collecting them in this order: label,
        /// value, validation.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableExtendedDaysRowElement()
        {
            if ((this._tblGenericContractInformationTableTrExtendedDaysRow == null))
            {
                ContractDetailViewControllerGenerated __c7 = this;
                MVCViewTableRow __resultExtendedDaysRow__f = new MVCViewTableRow(null)
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "tblGenericContractInformationTable_trExtendedDaysRow",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>((base.Model.ContractDetail).Value.ExtendedDays).HasValue),
                    ParentElement = _tblGenericContractInformationTable,
                };
                // Storing the row before the cell methods run is required, because each cell reads
                // this field as its ParentElement.
                __c7._tblGenericContractInformationTableTrExtendedDaysRow = __resultExtendedDaysRow__f;
                // The cell collection is created here, before the Add calls below, which would
                // otherwise have no collection to add to.
                this._tblGenericContractInformationTableTrExtendedDaysRow.Cells = new MVCViewTableCellCollection();
				this.InitializeGenericContractInformationTableExtendedDaysRowExtendedDaysLabelCellElement();
                this._tblGenericContractInformationTableTrExtendedDaysRow.Cells.Add(this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysLabelCell);
                this.InitializeGenericContractInformationTableExtendedDaysRowExtendedDaysCellElement();
                this._tblGenericContractInformationTableTrExtendedDaysRow.Cells.Add(this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysCell);
                this.InitializeGenericContractInformationTableExtendedDaysRowValidationElement();
                this._tblGenericContractInformationTableTrExtendedDaysRow.Cells.Add(this._tblGenericContractInformationTableTrExtendedDaysRowTdValidation);
            }
        }
        
        /// <summary>
        /// Creates the label cell of the extended days row and puts the fixed caption span into it.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableExtendedDaysRowExtendedDaysLabelCellElement()
        {
            if ((this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysLabelCell == null))
            {
                this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                        Id = "tblGenericContractInformationTable_trExtendedDaysRow_tdExtendedDaysLabelCell",
                        CssClass = "Label",
                        ParentElement = this._tblGenericContractInformationTableTrExtendedDaysRow,
                };
				this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExtendedDaysGenElement();
                this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysLabelCell.ChildElements.Add(this._spnExtendedDaysGen);
            }
        }
        
        /// <summary>
        /// Creates the caption span whose Text, Title and HelpText all share one fixed "Extended
        /// days" wrapper.
        /// </summary>
        public virtual void InitializeExtendedDaysGenElement()
        {
            if ((this._spnExtendedDaysGen == null))
            {
				var __expandedNullableExtendedDaysGenCaption__g = new StringValueWrapper("Extended days");
                this._spnExtendedDaysGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnExtendedDaysGen")
                {
                    Controller = this,
                        Id = "spnExtendedDaysGen",
                        ParentElement = this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysLabelCell,
                        HelpText = __expandedNullableExtendedDaysGenCaption__g,
                        Title = __expandedNullableExtendedDaysGenCaption__g,
                        Text = __expandedNullableExtendedDaysGenCaption__g,
                };
                // When Text is a format wrapper, each of its values becomes a Key/Value pair for a
                // data-sentencevalues HTML attribute. For example, values "5" and one without a
                // value give [{Key:"", Value:"5"}, {Key:"", Value:""}].
                if ((this._spnExtendedDaysGen.Text as StringFormatValueWrapper) != null)
                {
                    var __tmpList22__h = new System.Collections.Generic.List<object>();
                    var __tmpVar22__i = this._spnExtendedDaysGen.Text as StringFormatValueWrapper;
                    // An entry whose HasValue is false is written as an empty string, so the list
                    // keeps one entry per value and their positions do not shift.
                    foreach (var formatValue__g in __tmpVar22__i.Values)
                    {
                        __tmpList22__h.Add(new {
                            Key = "",
                                Value = ((formatValue__g).HasValue ? formatValue__g.Value : string.Empty)
                        });
                    }
                    this._spnExtendedDaysGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmpList22__h);
                }
            }
        }
        
        /// <summary>
        /// Creates the value cell of the extended days row and puts the formatted days span into
        /// it.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableExtendedDaysRowExtendedDaysCellElement()
        {
            if ((this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysCell == null))
            {
                this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                        Id = "tblGenericContractInformationTable_trExtendedDaysRow_tdExtendedDaysCell",
                        CssClass = "Field",
                        ParentElement = this._tblGenericContractInformationTableTrExtendedDaysRow,
                };
				this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExtendedDaysElement();
                this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysCell.ChildElements.Add(this._spnExtendedDays);
            }
        }
        
        /// <summary>
        /// Creates the span that shows the extended days count through the "{0} days" format, with
        /// the model's ExtendedDays as the single value for its one placeholder.
        /// </summary>
        public virtual void InitializeExtendedDaysElement()
        {
            if ((this._spnExtendedDays == null))
            {
                // HelpText and Title share this wrapper; Text below gets a separate instance with
                // the same format string and value.
                var __tmpValue22__h = new StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper("{0} days"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { ((base.Model.ContractDetail).Value.ExtendedDays) }),
                };
                this._spnExtendedDays = new MVCViewSpan("Community.Tendering.ContractDetailView.spnExtendedDays")
                {
                    Controller = this,
                        Id = "spnExtendedDays",
                        ParentElement = this._tblGenericContractInformationTableTrExtendedDaysRowTdExtendedDaysCell,
                        HelpText = __tmpValue22__h,
                        Title = __tmpValue22__h,
                        Text = new StringFormatValueWrapper() {
                            FormatString = new StringValueWrapper("{0} days"),
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { ((base.Model.ContractDetail).Value.ExtendedDays) }),
                        },
                };
                if ((this._spnExtendedDays.Text as StringFormatValueWrapper) != null)
                {
                    // The attribute list is built straight from the model, not from Text.Values,
                    // and always has exactly one entry. ExtendedDays 14 gives [{Key:"",
                    // Value:"14"}]; with no value it gives Value "".
                    var __tmpList22__i = new System.Collections.Generic.List<object>() {
                        new {
                            Key = "",
                                Value = (((base.Model.ContractDetail).Value.ExtendedDays).HasValue ? ((base.Model.ContractDetail).Value.ExtendedDays).Value.ToString() : string.Empty),
                        },
                    };
                    // The list is serialized by JsonHelper for use as an HTML attribute value and
                    // stored under data-sentencevalues.
                    this._spnExtendedDays.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmpList22__i);
                }
            }
        }
        
        /// <summary>
        /// Creates the validation cell of the extended days row; like the end date one, it has no
        /// children.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableExtendedDaysRowValidationElement()
        {
            if ((this._tblGenericContractInformationTableTrExtendedDaysRowTdValidation == null))
            {
                this._tblGenericContractInformationTableTrExtendedDaysRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                        Id = "tblGenericContractInformationTable_trExtendedDaysRow_tdValidation",
                        CssClass = "Validation",
                        ParentElement = this._tblGenericContractInformationTableTrExtendedDaysRow,
                };
            }
        }
        
        /// <summary>
        /// Builds the sale date row with label, value and validation cells in that order, visible
        /// only while SaleDate has a value when the lambda is evaluated.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractSaleDateRowElement()
        {
            if ((this._tblGenericContractInformationTableTrContractSaleDateRow == null))
            {
                ContractDetailViewControllerGenerated __c8 = this;
                MVCViewTableRow __resultContractSaleDateRow__j = new MVCViewTableRow(null)
                {
                    Controller = ((MVCControllerBase)(this)),
                    Id = "tblGenericContractInformationTable_trContractSaleDateRow",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>((base.Model.ContractDetail).Value.SaleDate).HasValue),
                    ParentElement = _tblGenericContractInformationTable,
                };
                // Stored before the cell methods run, since the cells use this field as their
                // ParentElement.
                __c8._tblGenericContractInformationTableTrContractSaleDateRow = __resultContractSaleDateRow__j;
                this._tblGenericContractInformationTableTrContractSaleDateRow.Cells = new MVCViewTableCellCollection();
				this.InitializeGenericContractInformationTableContractSaleDateRowContractSaleDateLabelCellElement();
                this._tblGenericContractInformationTableTrContractSaleDateRow.Cells.Add(this._tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateLabelCell);
                this.InitializeGenericContractInformationTableContractSaleDateRowContractSaleDateCellElement();
                this._tblGenericContractInformationTableTrContractSaleDateRow.Cells.Add(this._tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateCell);
                this.InitializeGenericContractInformationTableContractSaleDateRowValidationElement();
                this._tblGenericContractInformationTableTrContractSaleDateRow.Cells.Add(this._tblGenericContractInformationTableTrContractSaleDateRowTdValidation);
            }
        }
        
        /// <summary>
        /// Creates the label cell of the sale date row and puts the "Contract Sale Date:" caption
        /// span into it.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractSaleDateRowContractSaleDateLabelCellElement()
        {
            if ((this._tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateLabelCell == null))
            {
                this._tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                        Id = "tblGenericContractInformationTable_trContractSaleDateRow_tdContractSaleDateLabelCell",
                        CssClass = "Label",
                        ParentElement = this._tblGenericContractInformationTableTrContractSaleDateRow,
                };
				// Created before the Add below, because the cell initializer does not set
				// ChildElements.
				this._tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractSaleElement();
                this._tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateLabelCell.ChildElements.Add(this._spnContractSale);
            }
        }
        
        /// <summary>
        /// Creates the sale date caption span with one shared fixed wrapper for Text, Title and
        /// HelpText, in the same way as the extended days caption.
        /// </summary>
        public virtual void InitializeContractSaleElement()
        {
            if ((this._spnContractSale == null))
            {
				var __expandedNullableContractSaleCaption__k = new StringValueWrapper("Contract Sale Date:");
                this._spnContractSale = new MVCViewSpan("Community.Tendering.ContractDetailView.spnContractSale")
                {
                    Controller = this,
                        Id = "spnContractSale",
                        ParentElement = this._tblGenericContractInformationTableTrContractSaleDateRowTdContractSaleDateLabelCell,
                        HelpText = __expandedNullableContractSaleCaption__k,
                        Title = __expandedNullableContractSaleCaption__k,
                        Text = __expandedNullableContractSaleCaption__k,
                };
                // Same conversion as for the extended days caption: each format value becomes a
                // pair with an empty Key, and a value without HasValue becomes an empty string.
                if ((this._spnContractSale.Text as StringFormatValueWrapper) != null)
                {
                    var __tmpList32__l = new System.Collections.Generic.List<object>();
                    var __tmpVar32__m = this._spnContractSale.Text as StringFormatValueWrapper;
                    foreach (var formatValue__k in __tmpVar32__m.Values)
                    {
                        __tmpList32__l.Add(new {
                            Key = "",
                                Value = ((formatValue__k).HasValue ? formatValue__k.Value : string.Empty)
                        });
                    }
                    // Overwrites any data-sentencevalues entry already in the span's Attributes
                    // with the JSON form of the list.
                    this._spnContractSale.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmpList32__l);
                }
            }
        }
    }
}
