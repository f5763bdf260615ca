/*
 * Builds part of the auction settings table for the request edit form as a tree of view elements,
 * each created only on first demand. Each Initialize method runs only while its backing field is
 * null. It creates the element with its parent taken from a field, runs the initializers of its
 * children, appends them in order, and registers the element under a string key through
 * AddViewElementInstance. The currency row holds a label, a read-only text box and a validation
 * cell. The auction-type row is started the same way. Row visibility comes from lambdas that read
 * model node flags each time the value is evaluated, not once at build time.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {
        /// <summary>
        /// Parent table of the currency and auction-type rows. Nothing here assigns it, so those
        /// rows copy whatever it holds when they are created.
        /// </summary>
        protected MVCViewTable _tblAuctionSettingsTable;
        /// <summary>
        /// Only read here, as the parent of the end-date validation cell, so it should be set
        /// before that cell is built.
        /// </summary>
        protected MVCViewTableRow _trEndDatetime_Container;
        protected MVCViewTableCell _trEndDatetime_ContainerTdCell3;
        protected MVCViewTableRow _trCurrency_Container;
        protected MVCViewTableCell _trCurrency_ContainerTdCell1;
        protected MVCViewLabel _lblCurrency_Label;
        protected MVCViewTableCell _trCurrency_ContainerTdCell2;
        protected MVCViewTextBox _txtCurrency_Field;
        protected MVCViewTableCell _trCurrency_ContainerTdCell3;
        protected MVCViewTableRow _trAuctionType_Container;
        protected MVCViewTableCell _trAuctionType_ContainerTdCell1;
        protected MVCViewLabel _lblAuctionType_Label;
        protected MVCViewTableCell _trAuctionType_ContainerTdCell2;
        protected MVCViewTableCell _trAuctionType_ContainerTdCell3;

        /// <summary>
        /// Creates the end-date row's third cell, which has no children and is styled for
        /// validation output, and registers it as "EndDatetime_ContainerCell3".
        /// </summary>
        public virtual void InitializeEndDatetime_ContainerCell3Element()
        {
            // The null guard turns repeat calls into no-ops, so each element is constructed and
            // registered only once per controller instance.
            if (_trEndDatetime_ContainerTdCell3 == null)
            {
                this._trEndDatetime_ContainerTdCell3 = new MVCViewTableCell(null) {
                    Controller = this,
		            Id = "trEndDatetime_Container_tdCell3",
		            CssClass = "Validation",
		            ParentElement = (MVCViewElement)_trEndDatetime_Container
	            };

                // The registry key drops the "tr" prefix and differs from the HTML Id, so lookups
                // must use the key, not the Id.
                this.AddViewElementInstance("EndDatetime_ContainerCell3", (IMVCViewElement) _trEndDatetime_ContainerTdCell3);
            }
        }

        /// <summary>
        /// Builds the currency row, then its three cells in label, field, validation order.
        /// </summary>
        public virtual void InitializeCurrency_ContainerElement()
        {
            if (_trCurrency_Container == null)
            {
                this._trCurrency_Container = new MVCViewTableRow(null) {
		            Controller = this,
		            Id = "trCurrency_Container",
		            IsVisible = new DelegateValueWrapper<bool?>(() =>
		            {
		                // Runs on each visibility check, so hiding the Code node in the model
		                // hides the whole row without rebuilding the tree.
		                return this.Model.CurrentEAuctionCurrency.Value.Code.IsVisible;
		            }),
		            ParentElement = (MVCViewElement)_tblAuctionSettingsTable
	            };
                // The row field is already assigned at this point, which is why the cell
                // initializers below can read it as their ParentElement.
                _trCurrency_Container.Cells = new MVCViewTableCellCollection();
                this.InitializeCurrency_ContainerCell1Element();
                // Each cell is added right after its initializer, so a cell that already existed
                // is reused rather than duplicated.
                _trCurrency_Container.Cells.Add(_trCurrency_ContainerTdCell1);
                this.InitializeCurrency_ContainerCell2Element();
                _trCurrency_Container.Cells.Add(_trCurrency_ContainerTdCell2);
                this.InitializeCurrency_ContainerCell3Element();
                _trCurrency_Container.Cells.Add(_trCurrency_ContainerTdCell3);
                this.AddViewElementInstance("Currency_Container", (IMVCViewElement) _trCurrency_Container);
            }
        }

        /// <summary>
        /// Creates the label cell, whose only child is the currency label.
        /// </summary>
        public virtual void InitializeCurrency_ContainerCell1Element()
        {
            if (_trCurrency_ContainerTdCell1 == null)
            {
                this._trCurrency_ContainerTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
		            Id = "trCurrency_Container_tdCell1",
		            CssClass = "Label NoWrapText",
		            ParentElement = (MVCViewElement)_trCurrency_Container
	            };
                // The child collection exists before the label initializer runs, and the label is
                // added to it afterwards.
                _trCurrency_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCurrency_LabelElement();
                _trCurrency_ContainerTdCell1.ChildElements.Add((MVCViewElement)_lblCurrency_Label);

                this.AddViewElementInstance("Currency_ContainerCell1", (IMVCViewElement) _trCurrency_ContainerTdCell1);
            }
        }

        public virtual void InitializeCurrency_LabelElement()
        {
            if (_lblCurrency_Label == null)
            {
                // HelpText and Title share this one wrapper instance, while Text below gets its
                // own wrapper with the same format string and value.
                var currency_LabelHelpTextformatValues = new StringFormatValueWrapper()
                {
                        FormatString = new StringValueWrapper("Currency{0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }),
                };
                this._lblCurrency_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblCurrency_Label") {
                    Controller = this,
                    Id = "lblCurrency_Label",
                    ParentElement = (MVCViewElement)_trCurrency_ContainerTdCell1,
                    HelpText = currency_LabelHelpTextformatValues,
                    Title = currency_LabelHelpTextformatValues,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Currency{0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") })
                    },
                    AssociatedElementId = "txtCurrency_Field"
            };

                // Text is always assigned a StringFormatValueWrapper just above, so this branch
                // runs every time.
                if (_lblCurrency_Label.Text is StringFormatValueWrapper)
		        {
		            // A single anonymous Replace/With pair is built. Its With text is ":" taken
		            // from a fresh wrapper, and it is serialized into the data-sentencevalues HTML
		            // attribute.
		            var replaceValues = new List<Object>()
		            {
		                new {
		                    Replace = string.Empty,
		                    With = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty
		                }
		            };
		            _lblCurrency_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(replaceValues);
		        }

                this.AddViewElementInstance("Currency_Label", (IMVCViewElement) _lblCurrency_Label);
            }
        }

        /// <summary>
        /// Creates the field cell and places the currency text box in it.
        /// </summary>
        public virtual void InitializeCurrency_ContainerCell2Element()
        {
            if (_trCurrency_ContainerTdCell2 == null)
            {
                this._trCurrency_ContainerTdCell2 = new MVCViewTableCell(null) {
                    Controller = this,
		            Id = "trCurrency_Container_tdCell2",
		            CssClass = "Field",
		            ParentElement = (MVCViewElement)_trCurrency_Container
	            };
                _trCurrency_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCurrency_FieldElement();
                _trCurrency_ContainerTdCell2.ChildElements.Add((MVCViewElement)_txtCurrency_Field);

                this.AddViewElementInstance("Currency_ContainerCell2", (IMVCViewElement) _trCurrency_ContainerTdCell2);
            }
        }

        /// <summary>
        /// Creates the disabled currency text box and, when the currency node allows it, stamps a
        /// node identifier onto the model.
        /// </summary>
        public virtual void InitializeCurrency_FieldElement()
        {
            if (_txtCurrency_Field == null)
            {
                // Prepare placeholders and tooltips
		        var currency_FieldPlaceholderHelpTextformatValues = new StringValueWrapper("");

                // ValueNode binds the box to the Code node, but the shown Value is the currency
                // Description fetched from CurrencyRefDataCache by code, or an empty string when
                // Code has no value. The box therefore displays a description rather than the raw
                // code.
                this._txtCurrency_Field = new MVCViewTextBox("BusinessLine.Eauctions.EAuctionRequestEdit.txtCurrency_Field") {
                    Controller = this,
                    Id = "txtCurrency_Field",
                    Name = "txtCurrency_Field",
                    ValueNode = () => (this.Model.CurrentEAuctionCurrency.Value.Code),
                    IsEnabled = false,
                    ParentElement = (MVCViewElement)_trCurrency_ContainerTdCell2,
                    HelpText = currency_FieldPlaceholderHelpTextformatValues,
                    Title = currency_FieldPlaceholderHelpTextformatValues,
                    Value = new StringValueWrapper(this.Model.CurrentEAuctionCurrency.Value.Code.HasValue ? (AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(this.Model.CurrentEAuctionCurrency.Value.Code.Value)).Description.Value : string.Empty),
                    MaxLength = 100
		    };
                // Links the text box back to its label object, the reverse of the label's
                // AssociatedElementId.
                _txtCurrency_Field.AssociatedLabel = _lblCurrency_Label;
            
	        // The node identifier is attached only when the currency value exists, its Code node
	        // is not null and that node is enabled. A disabled or missing code leaves NodeId
	        // untouched.
	        if (this.Model.CurrentEAuctionCurrency.HasValue && !ReferenceEquals(this.Model.CurrentEAuctionCurrency.Value.Code, null) && this.Model.CurrentEAuctionCurrency.Value.Code.IsEnabled)
	        {
                // The identifier carries the field name plus the same "Currency{0}"/":" label
                // format and the label's sentence code, so the model node can be traced back to
                // this field and its label text.
                var currency_FieldNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionCurrency.Value.Code)
                { 
                    Name = "txtCurrency_Field",
                    Label = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Currency{0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }),
                    },
                    SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblCurrency_Label")
		    };
                // This writes to the model, not just the view, so building the view changes the
                // Code node's NodeId.
                this.Model.CurrentEAuctionCurrency.Value.Code.NodeId = currency_FieldNodeId;
	        }

                this.AddViewElementInstance("Currency_Field", (IMVCViewElement) _txtCurrency_Field);
            }
        }

        /// <summary>
        /// Creates the currency row's empty validation cell, mirroring the end-date one.
        /// </summary>
        public virtual void InitializeCurrency_ContainerCell3Element()
        {
            if (_trCurrency_ContainerTdCell3 == null)
            {
                this._trCurrency_ContainerTdCell3 = new MVCViewTableCell(null) {
                    Controller = this,
		            Id = "trCurrency_Container_tdCell3",
		            CssClass = "Validation",
		            ParentElement = (MVCViewElement)_trCurrency_Container
	            };

                this.AddViewElementInstance("Currency_ContainerCell3", (IMVCViewElement) _trCurrency_ContainerTdCell3);
            }
        }

        /// <summary>
        /// Builds the auction-type row with the same three-cell sequence as the currency row.
        /// </summary>
        public virtual void InitializeAuctionType_ContainerElement()
        {
            if (_trAuctionType_Container == null)
            {
                this._trAuctionType_Container = new MVCViewTableRow(null) {
		            Controller = this,
		            Id = "trAuctionType_Container",
		            IsVisible = new DelegateValueWrapper<bool?>(() =>
		            {
		                // Visibility follows the EAuctionType node of the current request, and is
		                // evaluated again whenever the row's visibility is read.
		                return this.Model.CurrentEAuctionRequest.Value.EAuctionType.IsVisible;
		            }),
		            ParentElement = (MVCViewElement)_tblAuctionSettingsTable
	            };
                // As with the currency row, the row field is set before the cells are initialized
                // so that they pick it up as their parent.
                _trAuctionType_Container.Cells = new MVCViewTableCellCollection();
                this.InitializeAuctionType_ContainerCell1Element();
                _trAuctionType_Container.Cells.Add(_trAuctionType_ContainerTdCell1);
                this.InitializeAuctionType_ContainerCell2Element();
                _trAuctionType_Container.Cells.Add(_trAuctionType_ContainerTdCell2);
                this.InitializeAuctionType_ContainerCell3Element();
                _trAuctionType_Container.Cells.Add(_trAuctionType_ContainerTdCell3);
                this.AddViewElementInstance("AuctionType_Container", (IMVCViewElement) _trAuctionType_Container);
            }
        }

        /// <summary>
        /// Creates the auction-type label cell with a "Label NoWrapText" style and the auction-type
        /// label as its only child.
        /// </summary>
        public virtual void InitializeAuctionType_ContainerCell1Element()
        {
            if (_trAuctionType_ContainerTdCell1 == null)
            {
                this._trAuctionType_ContainerTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
		            Id = "trAuctionType_Container_tdCell1",
		            CssClass = "Label NoWrapText",
		            ParentElement = (MVCViewElement)_trAuctionType_Container
	            };
                // The collection is created before the label initializer so that the label can be
                // appended once it exists.
                _trAuctionType_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAuctionType_LabelElement();
                _trAuctionType_ContainerTdCell1.ChildElements.Add((MVCViewElement)_lblAuctionType_Label);

                this.AddViewElementInstance("AuctionType_ContainerCell1", (IMVCViewElement) _trAuctionType_ContainerTdCell1);
            }
        }

    }
}
