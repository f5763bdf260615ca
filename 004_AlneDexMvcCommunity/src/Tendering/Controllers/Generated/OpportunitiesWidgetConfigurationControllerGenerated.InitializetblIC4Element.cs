/*
 * Builds, on demand, the view-element tree for one table of the opportunities widget configuration
 * page. The table gets three rows. The type-of-contract and contract-location rows each hold a
 * spacer cell, a cell with a checkbox bound to a model flag, and a cell with a text label. Every
 * Initialize method creates its element only while its backing field is null, assigns that field
 * first, and then calls its children's initializers and adds the results, so each child's
 * ParentElement points at the new parent. Calling the table initializer alone builds the whole
 * subtree, and calling any initializer again reuses the existing instances.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Binder;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.Converter;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.Receiver.Services.Contracts.Responses;
using Fenlalio.Translator.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Controllers;
using AlneDex.Mvc.Community.Models;
using System.Net.Http;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
    {
        #region tblIC4

        /// <summary>
        /// Stores the visibility rule as a delegate, so it is evaluated whenever IsVisible is read
        /// rather than once while the tree is built.
        /// </summary>
        public virtual void InitializetblIC4Element()
        {
            // Once the table exists, a second call neither rebuilds it nor adds its rows again.
            if (this._tbltblIC4 == null)
            {
                // IsVisible is true only when ShowObjectOfTheContract has a value and that value
                // is true, so null and false both hide the table. The delegate reads
                // Model.OpportunityWidgetConfig.Value when evaluated, so the config must be set by
                // then. ParentElement takes whatever _fdsfsInformationContext holds at this
                // moment, which is null if that element has not been initialized yet.
                this._tbltblIC4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "tbltblIC4", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Model.OpportunityWidgetConfig.Value.ShowObjectOfTheContract.HasValue && object.Equals(Model.OpportunityWidgetConfig.Value.ShowObjectOfTheContract.Value, true)), ParentElement = this._fdsfsInformationContext };
                // The collection must exist before the row initializers run, because each row is
                // added to it right after being built.
                this._tbltblIC4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Rows are added in display order: type of contract, contract location, then main
                // object CPV. _tbltblIC4 is already assigned, so each row picks it up as its
                // ParentElement.
                InitializerowOCTypeOfContractElement();
                this._tbltblIC4.ChildElements.Add(this._trrowOCTypeOfContract);
                InitializerowOCContractLocationElement();
                this._tbltblIC4.ChildElements.Add(this._trrowOCContractLocation);
                InitializerowOCMainObjectCPVElement();
                this._tbltblIC4.ChildElements.Add(this._trrowOCMainObjectCPV);
            }
        }

        #endregion
        #region rowOCTypeOfContract

        /// <summary>
        /// The three cells are added in the order spacer, checkbox, label, so the checkbox column
        /// comes before its label text.
        /// </summary>
        public virtual void InitializerowOCTypeOfContractElement()
        {
            if (this._trrowOCTypeOfContract == null)
            {
                // The showObjectContractClass CSS class is shared with the contract-location row.
                // ParentElement is read from _tbltblIC4 now, so calling this method before the
                // table initializer leaves the row without a parent.
                this._trrowOCTypeOfContract = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "trrowOCTypeOfContract", CssClass = "showObjectContractClass", ParentElement = this._tbltblIC4 };
                this._trrowOCTypeOfContract.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializecellEmptyOCTypeOfContractElement();
                this._trrowOCTypeOfContract.Cells.Add(this._tdcellEmptyOCTypeOfContract);
                InitializecellOCTypeOfContractValueElement();
                this._trrowOCTypeOfContract.Cells.Add(this._tdcellOCTypeOfContractValue);
                InitializecellOCTypeOfContractLabelElement();
                this._trrowOCTypeOfContract.Cells.Add(this._tdcellOCTypeOfContractLabel);
            }
        }

        #endregion
        #region cellEmptyOCTypeOfContract

        public virtual void InitializecellEmptyOCTypeOfContractElement()
        {
            if (this._tdcellEmptyOCTypeOfContract == null)
            {
                // A spacer with no child elements that occupies one column at the start of the
                // row.
                this._tdcellEmptyOCTypeOfContract = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcellEmptyOCTypeOfContract", ParentElement = this._trrowOCTypeOfContract, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1) };
                this._tdcellEmptyOCTypeOfContract.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1);
            }
        }

        #endregion
        #region cellOCTypeOfContractValue

        public virtual void InitializecellOCTypeOfContractValueElement()
        {
            if (this._tdcellOCTypeOfContractValue == null)
            {
                // The cell field is assigned before the checkbox initializer runs, so the checkbox
                // receives this cell as its ParentElement.
                this._tdcellOCTypeOfContractValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcellOCTypeOfContractValue", ParentElement = this._trrowOCTypeOfContract };
                this._tdcellOCTypeOfContractValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializechkOCTypeOfContractValueElement();
                this._tdcellOCTypeOfContractValue.ChildElements.Add(this._chkchkOCTypeOfContractValue);
            }
        }

        #endregion
        #region chkOCTypeOfContractValue

        public virtual void InitializechkOCTypeOfContractValueElement()
        {
            if (this._chkchkOCTypeOfContractValue == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                var _chkchkOCTypeOfContractValueTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a delegate, so the bound HasOCTypeOfContract flag is resolved on
                // each read. IsEnabled, by contrast, is computed once here and is true only when
                // CurrentPerspective is Create or Edit. A later change of perspective therefore
                // does not toggle the box; for example, any other perspective at build time yields
                // a permanently disabled checkbox.
                this._chkchkOCTypeOfContractValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkOCTypeOfContractValue") { Controller = this, Id = "chkchkOCTypeOfContractValue", Name = "chkchkOCTypeOfContractValue", ValueNode = () => Model.OpportunityWidgetConfig.Value.HasOCTypeOfContract, IsEnabled = object.Equals((Model.CurrentPerspective), (OpportunitiesWidgetConfigurationPerspectiveEnum.Create)) || object.Equals((Model.CurrentPerspective), (OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)), ParentElement = this._tdcellOCTypeOfContractValue, HelpText = _chkchkOCTypeOfContractValueTitle, Title = _chkchkOCTypeOfContractValueTitle };
                // The order of the checks matters: HasValue is tested before Value is read, and
                // the null test comes before IsEnabled. A missing config or flag therefore skips
                // registration instead of throwing, and so does a disabled flag.
                if (Model.OpportunityWidgetConfig.HasValue && Model.OpportunityWidgetConfig.Value.HasOCTypeOfContract != null && Model.OpportunityWidgetConfig.Value.HasOCTypeOfContract.IsEnabled)
                {
                    // The identifier wraps the model flag and gets exactly the checkbox's Name
                    // string, which ties the flag node to this checkbox. The two strings have to
                    // stay equal if either one is renamed.
                    var _OpportunityWidgetConfigHasOCTypeOfContractNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasOCTypeOfContract);
                    _OpportunityWidgetConfigHasOCTypeOfContractNodeId.Name = "chkchkOCTypeOfContractValue";
                    Model.OpportunityWidgetConfig.Value.HasOCTypeOfContract.NodeId = _OpportunityWidgetConfigHasOCTypeOfContractNodeId;
                }
            }
        }

        #endregion
        #region cellOCTypeOfContractLabel

        public virtual void InitializecellOCTypeOfContractLabelElement()
        {
            if (this._tdcellOCTypeOfContractLabel == null)
            {
                // Holds only the label span, which is attached after the cell field is set so that
                // the span gets this cell as its parent.
                this._tdcellOCTypeOfContractLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcellOCTypeOfContractLabel", ParentElement = this._trrowOCTypeOfContract };
                this._tdcellOCTypeOfContractLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializespnOCTypeOfContractLabelElement();
                this._tdcellOCTypeOfContractLabel.ChildElements.Add(this._spnspnOCTypeOfContractLabel);
            }
        }

        #endregion
        #region spnOCTypeOfContractLabel

        public virtual void InitializespnOCTypeOfContractLabelElement()
        {
            if (this._spnspnOCTypeOfContractLabel == null)
            {
                // The same wrapper with the literal label text is used for HelpText, Title and the
                // visible Text.
                var _spnspnOCTypeOfContractLabelTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type of Contract");
                this._spnspnOCTypeOfContractLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnOCTypeOfContractLabel") { Controller = this, Id = "spnspnOCTypeOfContractLabel", ParentElement = this._tdcellOCTypeOfContractLabel, HelpText = _spnspnOCTypeOfContractLabelTitle, Title = _spnspnOCTypeOfContractLabelTitle, Text = _spnspnOCTypeOfContractLabelTitle };
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper. Otherwise the span gets no such attribute from this
                // method.
                if (this._spnspnOCTypeOfContractLabel.Text is StringFormatValueWrapper sentenceObject1)
                {
                    var sentenceIdDictionary1 = new List<object>();
                    // Each format value becomes an object with an empty id and the value, and an
                    // absent value is written as an empty string. For example, values "A" and one
                    // without a value give [{id:"",value:"A"},{id:"",value:""}].
                    foreach (var arg1 in sentenceObject1.Values)
                    {
                        sentenceIdDictionary1.Add(new { id = string.Empty, value = arg1.HasValue ? arg1.Value : string.Empty });
                    }
                    // JsonHelper turns the list into a string meant for an HTML attribute.
                    this._spnspnOCTypeOfContractLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceIdDictionary1);
                }
            }
        }

        #endregion
        #region rowOCContractLocation

        /// <summary>
        /// Same structure as the type-of-contract row: spacer, checkbox and label cells, added in
        /// that order.
        /// </summary>
        public virtual void InitializerowOCContractLocationElement()
        {
            if (this._trrowOCContractLocation == null)
            {
                // Shares showObjectContractClass with the type-of-contract row. Like that row, it
                // takes its ParentElement from _tbltblIC4 at this moment.
                this._trrowOCContractLocation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "trrowOCContractLocation", CssClass = "showObjectContractClass", ParentElement = this._tbltblIC4 };
                this._trrowOCContractLocation.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializecellEmptyOCContractLocationElement();
                this._trrowOCContractLocation.Cells.Add(this._tdcellEmptyOCContractLocation);
                InitializecellOCContractLocationValueElement();
                this._trrowOCContractLocation.Cells.Add(this._tdcellOCContractLocationValue);
                InitializecellOCContractLocationLabelElement();
                this._trrowOCContractLocation.Cells.Add(this._tdcellOCContractLocationLabel);
            }
        }

        #endregion
        #region cellEmptyOCContractLocation

        public virtual void InitializecellEmptyOCContractLocationElement()
        {
            if (this._tdcellEmptyOCContractLocation == null)
            {
                // A one-column spacer with no children that keeps this row's columns aligned with
                // the type-of-contract row.
                this._tdcellEmptyOCContractLocation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcellEmptyOCContractLocation", ParentElement = this._trrowOCContractLocation, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1) };
                this._tdcellEmptyOCContractLocation.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1);
            }
        }

        #endregion
        #region cellOCContractLocationValue

        public virtual void InitializecellOCContractLocationValueElement()
        {
            if (this._tdcellOCContractLocationValue == null)
            {
                // The cell is assigned before its checkbox is built, so the checkbox's
                // ParentElement is this cell.
                this._tdcellOCContractLocationValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcellOCContractLocationValue", ParentElement = this._trrowOCContractLocation };
                this._tdcellOCContractLocationValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializechkOCContractLocationValueElement();
                this._tdcellOCContractLocationValue.ChildElements.Add(this._chkchkOCContractLocationValue);
            }
        }

        #endregion
        #region chkOCContractLocationValue

        public virtual void InitializechkOCContractLocationValueElement()
        {
            if (this._chkchkOCContractLocationValue == null)
            {
                var _chkchkOCContractLocationValueTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Bound through a delegate to HasOCContractLocation. The enabled state is fixed at
                // build time: it is true only in the Create or Edit perspective.
                this._chkchkOCContractLocationValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkOCContractLocationValue") { Controller = this, Id = "chkchkOCContractLocationValue", Name = "chkchkOCContractLocationValue", ValueNode = () => Model.OpportunityWidgetConfig.Value.HasOCContractLocation, IsEnabled = object.Equals((Model.CurrentPerspective), (OpportunitiesWidgetConfigurationPerspectiveEnum.Create)) || object.Equals((Model.CurrentPerspective), (OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)), ParentElement = this._tdcellOCContractLocationValue, HelpText = _chkchkOCContractLocationValueTitle, Title = _chkchkOCContractLocationValueTitle };
                // The short-circuit order guards against a missing config or flag. Registration
                // also happens only when the flag reports IsEnabled.
                if (Model.OpportunityWidgetConfig.HasValue && Model.OpportunityWidgetConfig.Value.HasOCContractLocation != null && Model.OpportunityWidgetConfig.Value.HasOCContractLocation.IsEnabled)
                {
                    // The identifier name matches the checkbox Name
                    // "chkchkOCContractLocationValue", which links this model flag to the
                    // checkbox.
                    var _OpportunityWidgetConfigHasOCContractLocationNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasOCContractLocation);
                    _OpportunityWidgetConfigHasOCContractLocationNodeId.Name = "chkchkOCContractLocationValue";
                    Model.OpportunityWidgetConfig.Value.HasOCContractLocation.NodeId = _OpportunityWidgetConfigHasOCContractLocationNodeId;
                }
            }
        }

        #endregion
        #region cellOCContractLocationLabel

        public virtual void InitializecellOCContractLocationLabelElement()
        {
            if (this._tdcellOCContractLocationLabel == null)
            {
                // The cell field is set before the span initializer runs, so the span is parented
                // to this cell.
                this._tdcellOCContractLocationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdcellOCContractLocationLabel", ParentElement = this._trrowOCContractLocation };
                this._tdcellOCContractLocationLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializespnOCContractLocationLabelElement();
                this._tdcellOCContractLocationLabel.ChildElements.Add(this._spnspnOCContractLocationLabel);
            }
        }

        #endregion
        #region spnOCContractLocationLabel

        public virtual void InitializespnOCContractLocationLabelElement()
        {
            if (this._spnspnOCContractLocationLabel == null)
            {
                // One wrapper with the literal "Contract Location" supplies HelpText, Title and
                // Text.
                var _spnspnOCContractLocationLabelTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract Location");
                this._spnspnOCContractLocationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnOCContractLocationLabel") { Controller = this, Id = "spnspnOCContractLocationLabel", ParentElement = this._tdcellOCContractLocationLabel, HelpText = _spnspnOCContractLocationLabelTitle, Title = _spnspnOCContractLocationLabelTitle, Text = _spnspnOCContractLocationLabelTitle };
                // Runs only when Text is a StringFormatValueWrapper, and then builds one entry per
                // format value.
                if (this._spnspnOCContractLocationLabel.Text is StringFormatValueWrapper sentenceObject3)
                {
                    var sentenceIdDictionary3 = new List<object>();
                    foreach (var arg3 in sentenceObject3.Values)
                    {
                        // An entry whose value is absent is stored as an empty string, so the list
                        // has exactly one entry per format value.
                        sentenceIdDictionary3.Add(new { id = string.Empty, value = arg3.HasValue ? arg3.Value : string.Empty });
                    }
                    // The serialized list becomes the span's data-sentencevalues attribute, in the
                    // same form as the type-of-contract label.
                    this._spnspnOCContractLocationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceIdDictionary3);
                }
            }
        }

        #endregion
    }
}
