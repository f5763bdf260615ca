/*
 * Builds part of a widget-configuration form as a lazily created tree of view elements: table
 * rows, cells, check boxes and label spans. Each Initialize method creates its element only while
 * its backing field is still null, so repeated calls reuse the same instance. Container methods
 * assign their own field first and then call the child initializers, so each child's
 * ParentElement, read at construction, points at the finished container. Check boxes read their
 * value from the model through a deferred ValueNode, while the enabled state and the label text
 * are fixed when the element is built.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
	{
        /// <summary>
        /// Creates the buyer-company-logo check box once; its ParentElement is whatever
        /// _tdcellBuyerCompanyLogoValue holds at this moment, so it is null if the cell has not
        /// been assigned yet.
        /// </summary>
        public virtual void InitializechkBuyerCompanyLogoValueElement()
        {
            if (_chkchkBuyerCompanyLogoValue == null)
            {
                // The same empty wrapper serves as both HelpText and Title, so the check box has
                // no tooltip text of its own.
                var title = new StringValueWrapper(@"");
                var @this = this;
                // ValueNode is a lambda, so the model is read each time the value is requested
                // rather than now, but IsEnabled is evaluated once here: a perspective of Create
                // or Edit gives true, and any other perspective leaves the box disabled even if
                // the perspective changes later.
                MVCViewCheckBox control = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkBuyerCompanyLogoValue"){Controller = this,Id = "chkchkBuyerCompanyLogoValue",Name = "chkchkBuyerCompanyLogoValue",ValueNode = () =>
                {
                    return Model.OpportunityWidgetConfig.Value.HasBuyerCompanyLogo;
                },IsEnabled = Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit),ParentElement = _tdcellBuyerCompanyLogoValue,HelpText = title,Title = title};
                @this._chkchkBuyerCompanyLogoValue = control;
                // The conditions short-circuit from left to right, so Value is read only when
                // OpportunityWidgetConfig has a value, and IsEnabled is read only when the node is
                // not null; if any condition fails, the model node keeps its existing NodeId.
                if (Model.OpportunityWidgetConfig.HasValue && !ReferenceEquals(Model.OpportunityWidgetConfig.Value.HasBuyerCompanyLogo, null) && Model.OpportunityWidgetConfig.Value.HasBuyerCompanyLogo.IsEnabled)
                {
                    // The identifier wraps the model node and takes the check box's Name, which
                    // ties the model field to this control's posted name.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasBuyerCompanyLogo);
				    nodeIdentifier.Name = "chkchkBuyerCompanyLogoValue";
				    Model.OpportunityWidgetConfig.Value.HasBuyerCompanyLogo.NodeId = nodeIdentifier;
				}
            }
        }
        /// <summary>
        /// Builds the label cell of the buyer-company-logo row and attaches _trrowBuyerCompanyLogo
        /// as its parent.
        /// </summary>
        public virtual void InitializecellBuyerCompanyLogoLabelElement()
        {
            if (_tdcellBuyerCompanyLogoLabel == null)
            {
                _tdcellBuyerCompanyLogoLabel = new MVCViewTableCell(null) {Controller = this,Id = "tdcellBuyerCompanyLogoLabel",ParentElement = _trrowBuyerCompanyLogo};
                _tdcellBuyerCompanyLogoLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is initialized only after the cell field is set, so the span's
                // ParentElement refers to this cell rather than null.
                InitializespnBuyerCompanyLogoLabelElement(); _tdcellBuyerCompanyLogoLabel.ChildElements.Add(_spnspnBuyerCompanyLogoLabel);
            }
        }
        /// <summary>
        /// Creates the label span whose Text, Title and HelpText all share one wrapper holding the
        /// fixed caption.
        /// </summary>
        public virtual void InitializespnBuyerCompanyLogoLabelElement()
        {
            if (_spnspnBuyerCompanyLogoLabel == null)
            {
                var title = new StringValueWrapper(@"Buyer Company Logo");
                _spnspnBuyerCompanyLogoLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnBuyerCompanyLogoLabel"){Controller = this,Id = "spnspnBuyerCompanyLogoLabel",ParentElement = _tdcellBuyerCompanyLogoLabel,HelpText = title,Title = title,Text = title};
                // This block runs only when Text holds a StringFormatValueWrapper; otherwise no
                // data-sentencevalues attribute is added.
                if (_spnspnBuyerCompanyLogoLabel.Text is StringFormatValueWrapper)
                {
                    var jsonValues = new List<object>();
                    var wrapper = _spnspnBuyerCompanyLogoLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty Lenguage and its text, and
                    // a value without content gives an empty string. For example, two values, one
                    // empty and one holding "x", give two entries with Text "" and "x".
                    foreach (var value in wrapper.Values)
                    {
                        jsonValues.Add(new
                        {
                            Lenguage = string.Empty,
                            Text = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized into an HTML attribute so client-side code can read
                    // the sentence values next to the span.
                    _spnspnBuyerCompanyLogoLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonValues);
                }
            }
        }
        /// <summary>
        /// Builds the contract-location row under _tbltblIC2. Its cells are added as spacer, value
        /// and label, and that sequence is the order they are stored in Cells.
        /// </summary>
        public virtual void InitializerowContractLocationElement()
        {
            if (_trrowContractLocation == null)
            {
                _trrowContractLocation = new MVCViewTableRow(null) {Controller = this,Id = "trrowContractLocation",ParentElement = _tbltblIC2};
                _trrowContractLocation.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs after the row field is assigned, so every cell gets
                // this row as its parent.
                InitializecellEmptyContractLocationElement(); _trrowContractLocation.Cells.Add(_tdcellEmptyContractLocation);
                InitializecellContractLocationValueElement(); _trrowContractLocation.Cells.Add(_tdcellContractLocationValue);
                InitializecellContractLocationLabelElement(); _trrowContractLocation.Cells.Add(_tdcellContractLocationLabel);
            }
        }
        /// <summary>
        /// Creates a spacer cell that spans one column and has no child elements.
        /// </summary>
        public virtual void InitializecellEmptyContractLocationElement()
        {
            if (_tdcellEmptyContractLocation == null)
            {
                _tdcellEmptyContractLocation = new MVCViewTableCell(null) {Controller = this,Id = "tdcellEmptyContractLocation",ParentElement = _trrowContractLocation,ColumnSpan = new IntValueWrapper(1)};
                _tdcellEmptyContractLocation.ColumnSpan = new IntValueWrapper(1);
            }
        }
        /// <summary>
        /// Builds the cell that holds the contract-location check box and gives it a new child
        /// collection before anything is added.
        /// </summary>
        public virtual void InitializecellContractLocationValueElement()
        {
            if (_tdcellContractLocationValue == null)
            {
                _tdcellContractLocationValue = new MVCViewTableCell(null) {Controller = this,Id = "tdcellContractLocationValue",ParentElement = _trrowContractLocation};
                _tdcellContractLocationValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializechkContractLocationValueElement(); _tdcellContractLocationValue.ChildElements.Add(_chkchkContractLocationValue);
            }
        }
        /// <summary>
        /// Same pattern as the buyer-logo check box, bound to HasContractLocation, enabled only in
        /// the Create or Edit perspective, and parented to _tdcellContractLocationValue as it
        /// stands now.
        /// </summary>
        public virtual void InitializechkContractLocationValueElement()
        {
            if (_chkchkContractLocationValue == null)
            {
                var title = new StringValueWrapper(@"");
                var @this = this;
                MVCViewCheckBox control = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkContractLocationValue"){Controller = this,Id = "chkchkContractLocationValue",Name = "chkchkContractLocationValue",ValueNode = () =>
                {
                    // This lambda is evaluated only when the element's value is requested, so the
                    // model can change between construction and rendering.
                    return Model.OpportunityWidgetConfig.Value.HasContractLocation;
                },IsEnabled = Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit),ParentElement = _tdcellContractLocationValue,HelpText = title,Title = title};
                @this._chkchkContractLocationValue = control;
                // The guard mirrors the buyer-logo one and tags the model node only when the
                // configuration exists, the node is not null, and the node is enabled.
                if (Model.OpportunityWidgetConfig.HasValue && !ReferenceEquals(Model.OpportunityWidgetConfig.Value.HasContractLocation, null) && Model.OpportunityWidgetConfig.Value.HasContractLocation.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasContractLocation);
				    // The identifier name matches the check box Name
				    // "chkchkContractLocationValue", which links the model node to this control.
				    nodeIdentifier.Name = "chkchkContractLocationValue";
				    Model.OpportunityWidgetConfig.Value.HasContractLocation.NodeId = nodeIdentifier;
				}
            }
        }
        /// <summary>
        /// Builds the contract-location label cell; the span is initialized after the field is set
        /// so that its parent is correct.
        /// </summary>
        public virtual void InitializecellContractLocationLabelElement()
        {
            if (_tdcellContractLocationLabel == null)
            {
                _tdcellContractLocationLabel = new MVCViewTableCell(null) {Controller = this,Id = "tdcellContractLocationLabel",ParentElement = _trrowContractLocation};
                _tdcellContractLocationLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializespnContractLocationLabelElement(); _tdcellContractLocationLabel.ChildElements.Add(_spnspnContractLocationLabel);
            }
        }
        /// <summary>
        /// Label span with the fixed caption "Contract Location", used for its text, title and help
        /// text.
        /// </summary>
        public virtual void InitializespnContractLocationLabelElement()
        {
            if (_spnspnContractLocationLabel == null)
            {
                var title = new StringValueWrapper(@"Contract Location");
                _spnspnContractLocationLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnContractLocationLabel"){Controller = this,Id = "spnspnContractLocationLabel",ParentElement = _tdcellContractLocationLabel,HelpText = title,Title = title,Text = title};
                // The sentence-value attribute is added only if Text is a
                // StringFormatValueWrapper, and empty values serialize as empty strings.
                if (_spnspnContractLocationLabel.Text is StringFormatValueWrapper)
                {
                    var jsonValues = new List<object>();
                    var wrapper = _spnspnContractLocationLabel.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        jsonValues.Add(new
                        {
                            Lenguage = string.Empty,
                            Text = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _spnspnContractLocationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonValues);
                }
            }
        }
        /// <summary>
        /// Builds the country-flag row under _tbltblIC2 with cells in the order spacer, value,
        /// label, the same layout as the contract-location row.
        /// </summary>
        public virtual void InitializerowContractLocationCountryFlagElement()
        {
            if (_trrowContractLocationCountryFlag == null)
            {
                _trrowContractLocationCountryFlag = new MVCViewTableRow(null) {Controller = this,Id = "trrowContractLocationCountryFlag",ParentElement = _tbltblIC2};
                _trrowContractLocationCountryFlag.Cells = new MVCViewTableCellCollection();
                InitializecellEmptyContractLocationCountryFlagElement(); _trrowContractLocationCountryFlag.Cells.Add(_tdcellEmptyContractLocationCountryFlag);
                InitializecellContractLocationCountryFlagValueElement(); _trrowContractLocationCountryFlag.Cells.Add(_tdcellContractLocationCountryFlagValue);
                InitializecellContractLocationCountryFlagLabelElement(); _trrowContractLocationCountryFlag.Cells.Add(_tdcellContractLocationCountryFlagLabel);
            }
        }
        /// <summary>
        /// Spacer cell spanning one column, parented to the country-flag row that must already be
        /// assigned for the link to be non-null.
        /// </summary>
        public virtual void InitializecellEmptyContractLocationCountryFlagElement()
        {
            if (_tdcellEmptyContractLocationCountryFlag == null)
            {
                _tdcellEmptyContractLocationCountryFlag = new MVCViewTableCell(null) {Controller = this,Id = "tdcellEmptyContractLocationCountryFlag",ParentElement = _trrowContractLocationCountryFlag,ColumnSpan = new IntValueWrapper(1)};
                _tdcellEmptyContractLocationCountryFlag.ColumnSpan = new IntValueWrapper(1);
            }
        }
        /// <summary>
        /// Creates the value cell for the country-flag row and an empty child collection for it to
        /// fill.
        /// </summary>
        public virtual void InitializecellContractLocationCountryFlagValueElement()
        {
            if (_tdcellContractLocationCountryFlagValue == null)
            {
                _tdcellContractLocationCountryFlagValue = new MVCViewTableCell(null) {Controller = this,Id = "tdcellContractLocationCountryFlagValue",ParentElement = _trrowContractLocationCountryFlag};
                _tdcellContractLocationCountryFlagValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child check box is created or reused by its initializer, and the field it
                // leaves behind is then added to this cell.
                InitializechkContractLocationCountryFlagValueElement(); _tdcellContractLocationCountryFlagValue.ChildElements.Add(_chkchkContractLocationCountryFlagValue);
            }
        }
    }
}
